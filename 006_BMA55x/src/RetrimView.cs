/*
 * Windows Forms dialog that sends a user-entered X and Z reference acceleration in mg to the
 * sensor and runs its retrim routine, either without or with an NVM write. Both buttons share
 * RetrimProcedure. It converts the inputs to 16-bit counts, saves the interrupt map from the
 * shadow copy and writes the offset bytes and a command sequence. It then polls the status
 * register in two stages of up to ten tries each, reports the outcome in lblresult and restores
 * the interrupt map. Three combo boxes choose large offset, sample count and noise level: their
 * positions are data-bound to the shadow register object, and their change handlers copy the value
 * into the live register object and write 0x79. Closing hides the form unless CloseForm is set, so
 * one instance is reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GarmeZo;
using Syncfusion.Windows.Forms;
namespace BMA55x
{
    /// <summary>
    /// Takes the BMA55x owner in its constructor and reaches the device for every register access
    /// through its SensorObject.ObjBmiAsic.
    /// </summary>
    public class RetrimView : Form
    {
        private IContainer components;

        private Panel panRetrim;

        private Label lblZData;

        private Label lblXData;

        private ButtonAdv btnWritewithoutNVM;

        private TextBox txtZdatamg;

        private TextBox txtXdatamg;

        private NumericUpDown numUserZ;

        private NumericUpDown numUserX;

        private ButtonAdv btnwritewithNVM;

        /// <summary>
        /// Holds the outcome text; RetrimProcedure empties it at the start of each run and sets one
        /// message per outcome.
        /// </summary>
        public Label lblresult;
        private Label lblNote;
        private BMA55x _objbma55X;
        private ComboBox cmbNoiseLevel;
        private ComboBox cmbSampleCount;
        private ComboBox cmbLargeOffset;
        private Label lblNoiseLevel;
        private Label lblSampleCount;
        private Label lblLargeOffsetEn;
        /// <summary>
        /// Read by Retrim_FormClosing: false, the default, turns a close into a hide, while true
        /// lets the form close and drops its data bindings.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// Scale factor chosen by the bool acc_range of the live register object; RetrimProcedure
        /// multiplies it by 2^-15 to get the size of one count. Only these two keys exist, and
        /// acc_range is used directly as the key.
        /// </summary>
        Dictionary<bool, double> range = new Dictionary<bool, double>()
{
   {false, 4.3 },
   {true, 6.45}
};

        /// <summary>
        /// Order matters: InitializeComponent must create the combo boxes before items are added,
        /// and the items must be present before SelectedIndex is bound to the shadow register
        /// fields.
        /// </summary>
        public RetrimView(BMA55x bma55x)
        {
            _objbma55X = bma55x;
            this.InitializeComponent();
            AddComboBoxItems();
            ControlsDataBinding();
        }


        /// <summary>
        /// Enables or disables both retrim buttons together, using the same colour rules for each.
        /// </summary>
        public void RetrimButtonStatus(bool value)
        {
            ButtonColor(btnWritewithoutNVM, value);
            ButtonColor(btnwritewithNVM, value);
        }

        /// <summary>
        /// Sets the color and enabled state of the button control based on the activity status
        /// </summary>
        /// <param name="control"></param>
        /// <param name="status"></param>
        public void ButtonColor(Button control, bool status)
        {
            if (status)
            {
                control.Enabled = true;
                control.BackColor = Color.FromArgb(0, 59, 106);
                control.ForeColor = Color.White;
            }
            else
            {
                control.Enabled = false;
                control.BackColor = SystemColors.ControlDark;
                control.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Each list's Value equals its position (0..1 or 0..3), so the SelectedIndex bound in
        /// ControlsDataBinding is the same number the change handlers write into the register
        /// object.
        /// </summary>
        private void AddComboBoxItems()
        {
            cmbLargeOffset.Items.Clear();
            cmbLargeOffset.Items.AddRange(new object[]{
                                            new DictionaryEntry("Disabled", 0),
                                            new DictionaryEntry("Enabled", 1)});

            this.cmbLargeOffset.DisplayMember = "Key";
            this.cmbLargeOffset.ValueMember = "Value";


            cmbSampleCount.Items.Clear();
            cmbSampleCount.Items.AddRange(new object[]{
                                            new DictionaryEntry("2 Samples", 0),
                                            new DictionaryEntry("4 Samples", 1),
                                            new DictionaryEntry("8 Samples", 2),
                                            new DictionaryEntry("16 Samples", 3)});

            this.cmbSampleCount.DisplayMember = "Key";
            this.cmbSampleCount.ValueMember = "Value";

            cmbNoiseLevel.Items.Clear();
            cmbNoiseLevel.Items.AddRange(new object[]{
                                            new DictionaryEntry("12mg noise threshold", 0),
                                            new DictionaryEntry("24mg noise threshold", 1),
                                            new DictionaryEntry("36mg noise threshold", 2),
                                            new DictionaryEntry("48mg noise threshold", 3)});

            this.cmbNoiseLevel.DisplayMember = "Key";
            this.cmbNoiseLevel.ValueMember = "Value";
        }

        private void BtnRetrim_Click(object sender, EventArgs e)
        {
            RetrimProcedure((byte)0xBC);
        }

        private void Retrim_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu check state is cleared whether the form is only hidden or really closed.
            _objbma55X.RetrimToolStripMenuItemCheckState = false;

            if (!this.CloseForm)
            {
                // Cancelling and hiding keeps this instance, its entered values and its bindings
                // for the next time it is shown.
                e.Cancel = true;
                Hide();
            }
            else
            {
                ClearDataBinding();
            }
        }
        private void ControlsDataBinding()
        {
            // Binds each list's SelectedIndex to a field of the shadow register object and pushes
            // every selection change back at once rather than on validation.
            cmbLargeOffset.DataBindings.Add("SelectedIndex", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "large_offset_en", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbSampleCount.DataBindings.Add("SelectedIndex", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "sample_count", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbNoiseLevel.DataBindings.Add("SelectedIndex", _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP, "noise_level", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        private void ClearDataBinding()
        {
            this.cmbLargeOffset.DataBindings.Clear();
            this.cmbSampleCount.DataBindings.Clear();
            this.cmbNoiseLevel.DataBindings.Clear();
        }


        private void BtnwritewithNVM_Click(object sender, EventArgs e)
        {
            RetrimProcedure((byte)0xBE);
        }

        private void RetrimProcedure(byte retrim_command)//(0xBC) ->command without NVM (or) # (0xBE) -> command with NVM
        {
            // Declared outside the loops because its final value tells whether the first poll loop
            // ended by break (i < 10) or ran all ten tries (i == 10).
            int i;
            // Every register access below is followed by a 100 ms Join on the current thread,
            // which blocks the UI thread for several seconds per run; the wait cursor is the only
            // feedback meanwhile.
            Cursor = Cursors.WaitCursor;
            this.lblresult.Text = string.Empty;

            // Decimal division keeps the fraction, so 1500 mg becomes 1.5 before the cast to
            // double.
            double xdata = (double)(this.numUserX.Value / 1000);
            double zdata = (double)(this.numUserZ.Value / 1000);

            // One count is range × 2^-15, since 0.000030517578125 = 1/32768. With acc_range false,
            // 1000 mg gives 1.0 / (4.3/32768) ≈ 7620.47, which Convert.ToInt16 rounds to 7620
            // (0x1DC4). The ±4000 spin box limits give at most about ±30482 counts, inside Int16.
            short xdigital = Convert.ToInt16(xdata / (Convert.ToDouble(range[_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.acc_range]) * 0.000030517578125));
            short zdigital = Convert.ToInt16(zdata / (Convert.ToDouble(range[_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.acc_range]) * 0.000030517578125));


            // Splits each count into the low and high bytes of its two's complement: 7620 gives
            // 0xC4 and 0x1D, and -7620 gives 0x3C and 0xE2, because & and >> work on the
            // sign-extended int.
            byte xlsbdata = Convert.ToByte(Convert.ToInt16(xdigital) & 0xFF);
            byte xmsbdata = Convert.ToByte((Convert.ToInt16(xdigital) >> 8) & 0xFF);
            byte zlsbdata = Convert.ToByte(Convert.ToInt16(zdigital) & 0xFF);
            byte zmsbdata = Convert.ToByte((Convert.ToInt16(zdigital) >> 8) & 0xFF);

            // Taken from the shadow copy rather than read from the device, and written back near
            // the end of this method on both the success and failure paths.
            byte hwinterrupt_map = _objbma55X.SensorObject.ObjBmiAsic._bma55xShadowMMP[0x23]; // read interrupt_map register backup
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x23, 0x80, EWriteRespone.WriteRead);    // int1_feature
            Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x7E, 0xAB, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x7E, 0x05, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x7E, 0xC4, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);

            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x0D, 0x01, 0x00, 0x01);
            Thread.CurrentThread.Join(100);

            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x2C, xlsbdata, EWriteRespone.WriteRead); // write x lsb data to offset_0
            Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x2D, xmsbdata, EWriteRespone.WriteRead); // write x msb data to offset_1
            Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x2E, zlsbdata, EWriteRespone.WriteRead); // write z lsb data to offset_2
            Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x2F, zmsbdata, EWriteRespone.WriteRead); // write z msb data to offset_3
            Thread.CurrentThread.Join(100);

            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x7E, 0xCE, EWriteRespone.WriteRead);     // trim_ctrl
            Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x77, 0x00, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x79, 0x01, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x77, 0xBD, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x79, 0x01, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);


            // First stage: a try counts only if feature_intb_status is set and register 0x78 then
            // reads 0x0C. In that case 0xFF is written to 0x0C and the loop breaks; otherwise it
            // tries again, up to ten times.
            for (i = 0; i < 10; i++)
            {
                _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x0C, 0x01, 0x00, 0x01);
                Thread.CurrentThread.Join(100);
                if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.feature_intb_status == true)
                {
                    _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x78, 0x01, 0x00, 0x01);
                    Thread.CurrentThread.Join(100);

                    if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP[0x78] == 0x0C)
                    {
                        _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x0C, 0xFF, EWriteRespone.WriteRead);     // clear  interrupt status
                        lblresult.Text = "Retrim reference data receive success";
                        break;
                    }
                }
            }

            // The loop above stops early only when this run's reference data was acknowledged
            // (0x0C); only then is the retrim command sent.
            if (i < 10)
            {
                i = 0;
                _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x77, retrim_command, EWriteRespone.WriteRead);
                Thread.CurrentThread.Join(100);

                _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x79, 0x01, EWriteRespone.WriteRead);
                Thread.CurrentThread.Join(100);

                // Second stage: same polling, but each of the listed 0x78 codes ends the loop with
                // its own message. If none arrives within ten tries, the label keeps the first
                // stage's success text.
                for (i = 0; i < 10; i++)
                {
                    _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x0C, 0x01, 0x00, 0x01);
                    Thread.CurrentThread.Join(100);
                    if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.feature_intb_status == true)
                    {
                        _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x78, 0x01, 0x00, 0x01);
                        Thread.CurrentThread.Join(100);


                        if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP[0x78] == 0x0D) // Retrim Done
                        {
                            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x0C, 0xFF, EWriteRespone.WriteRead);
                            lblresult.Text = "Retrim done successfully";
                            break;
                        }
                        else if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP[0x78] == 0x0B) //Noise Level Too High
                        {
                            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x0C, 0xFF, EWriteRespone.WriteRead);
                            lblresult.Text = "Retrim failured.Noise level too high error is occured.";
                            break;
                        }
                        else if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP[0x78] == 0x0A) // Retrim MAX Attempt Reached
                        {
                            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x0C, 0xFF, EWriteRespone.WriteRead);
                            lblresult.Text = "Retrim failured.Retrim procedure Maximum attempts reached";
                            break;
                        }
                        else if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP[0x78] == 0x0E) // Retrim Offset too High
                        {
                            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x0C, 0xFF, EWriteRespone.WriteRead);
                            lblresult.Text = "Retrim failured.Offset for the correction is too high >2000mg";
                            break;
                        }
                        else if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP[0x78] == 0x10) // NVM upload Failed
                        {
                            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x0C, 0xFF, EWriteRespone.WriteRead);
                            lblresult.Text = "Retrim failured.Nvm upload failed";
                            break;
                        }
                        else if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP[0x78] == 0x08) // Retrim algo abort
                        {
                            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x0C, 0xFF, EWriteRespone.WriteRead);
                            lblresult.Text = "Retrim failured.Retrim algo aborted";
                            break;
                        }
                        else if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP[0x78] == 0x09) // Retrim sensor data saturation
                        {
                            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x0C, 0xFF, EWriteRespone.WriteRead);
                            lblresult.Text = "Retrim failured.Sensor is in saturation";
                            break;
                        }
                    }
                }
            }
            else
            {
                lblresult.Text = "Retrim failured.Retrim reference data not received";
            }
            // Reached on every path that returns normally, so the interrupt map is put back after
            // success, failure or timeout alike.
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x23, hwinterrupt_map, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);

            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x1D, 0x02, 0x00, 0x01);
            Thread.CurrentThread.Join(100);

            _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x28, 0x01, 0x00, 0x01);
            Thread.CurrentThread.Join(100);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Looks up the chosen entry, stores its Value in the live register object's noise_level
        /// and then writes 0x01 to register 0x79.
        /// </summary>
        private void cmbNoiseLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = (DictionaryEntry)cmbNoiseLevel.Items[cmbNoiseLevel.SelectedIndex];
            byte value = Convert.ToByte(item.Value);
            _objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.noise_level = value;
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x79, 0x01, EWriteRespone.WriteRead);
        }

        /// <summary>
        /// Same pattern as the noise level handler, applied to sample_count.
        /// </summary>
        private void cmbSampleCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = (DictionaryEntry)cmbSampleCount.Items[cmbSampleCount.SelectedIndex];
            byte value = Convert.ToByte(item.Value);
            _objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.sample_count = value;
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x79, 0x01, EWriteRespone.WriteRead);
        }

        /// <summary>
        /// Value 0 or 1 becomes false or true. The note about the 2000 mg limit shows only while
        /// large offset is disabled; it names the same limit as the 0x0E failure message in
        /// RetrimProcedure.
        /// </summary>
        private void cmbLargeOffset_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = (DictionaryEntry)cmbLargeOffset.Items[cmbLargeOffset.SelectedIndex];
            byte value = Convert.ToByte(item.Value);
            _objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.large_offset_en = Convert.ToBoolean(value);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x79, 0x01, EWriteRespone.WriteRead);
            if (_objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.large_offset_en == true)
                this.lblNote.Text = string.Empty;
            else
                lblNote.Text = "Note : For retrim success case,the difference between the accelerometer data and user input should be < 2000mg.";
        }

        /// <summary>
        /// Disposes the designer's component container with the form; the BMA55x object passed to
        /// the constructor is not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. Besides positions, it sets the ±4000 limits on numUserX and numUserZ
        /// that keep RetrimProcedure's counts inside Int16. It also wires both buttons, the three
        /// lists and FormClosing to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panRetrim = new System.Windows.Forms.Panel();
            this.cmbNoiseLevel = new System.Windows.Forms.ComboBox();
            this.cmbSampleCount = new System.Windows.Forms.ComboBox();
            this.cmbLargeOffset = new System.Windows.Forms.ComboBox();
            this.lblNoiseLevel = new System.Windows.Forms.Label();
            this.lblSampleCount = new System.Windows.Forms.Label();
            this.lblLargeOffsetEn = new System.Windows.Forms.Label();
            this.lblresult = new System.Windows.Forms.Label();
            this.btnwritewithNVM = new Syncfusion.Windows.Forms.ButtonAdv();
            this.numUserZ = new System.Windows.Forms.NumericUpDown();
            this.numUserX = new System.Windows.Forms.NumericUpDown();
            this.txtZdatamg = new System.Windows.Forms.TextBox();
            this.txtXdatamg = new System.Windows.Forms.TextBox();
            this.lblZData = new System.Windows.Forms.Label();
            this.lblXData = new System.Windows.Forms.Label();
            this.btnWritewithoutNVM = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblNote = new System.Windows.Forms.Label();
            this.panRetrim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUserZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUserX)).BeginInit();
            this.SuspendLayout();
            // 
            // panRetrim
            // 
            this.panRetrim.BackColor = System.Drawing.SystemColors.Control;
            this.panRetrim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panRetrim.Controls.Add(this.cmbNoiseLevel);
            this.panRetrim.Controls.Add(this.cmbSampleCount);
            this.panRetrim.Controls.Add(this.cmbLargeOffset);
            this.panRetrim.Controls.Add(this.lblNoiseLevel);
            this.panRetrim.Controls.Add(this.lblSampleCount);
            this.panRetrim.Controls.Add(this.lblLargeOffsetEn);
            this.panRetrim.Controls.Add(this.lblresult);
            this.panRetrim.Controls.Add(this.btnwritewithNVM);
            this.panRetrim.Controls.Add(this.numUserZ);
            this.panRetrim.Controls.Add(this.numUserX);
            this.panRetrim.Controls.Add(this.txtZdatamg);
            this.panRetrim.Controls.Add(this.txtXdatamg);
            this.panRetrim.Controls.Add(this.lblZData);
            this.panRetrim.Controls.Add(this.lblXData);
            this.panRetrim.Controls.Add(this.btnWritewithoutNVM);
            this.panRetrim.Location = new System.Drawing.Point(12, 12);
            this.panRetrim.Name = "panRetrim";
            this.panRetrim.Size = new System.Drawing.Size(331, 311);
            this.panRetrim.TabIndex = 365;
            // 
            // cmbNoiseLevel
            // 
            this.cmbNoiseLevel.FormattingEnabled = true;
            this.cmbNoiseLevel.Location = new System.Drawing.Point(167, 191);
            this.cmbNoiseLevel.Name = "cmbNoiseLevel";
            this.cmbNoiseLevel.Size = new System.Drawing.Size(145, 29);
            this.cmbNoiseLevel.TabIndex = 380;
            this.cmbNoiseLevel.SelectedIndexChanged += new System.EventHandler(this.cmbNoiseLevel_SelectedIndexChanged);
            // 
            // cmbSampleCount
            // 
            this.cmbSampleCount.FormattingEnabled = true;
            this.cmbSampleCount.Location = new System.Drawing.Point(167, 144);
            this.cmbSampleCount.Name = "cmbSampleCount";
            this.cmbSampleCount.Size = new System.Drawing.Size(145, 29);
            this.cmbSampleCount.TabIndex = 379;
            this.cmbSampleCount.SelectedIndexChanged += new System.EventHandler(this.cmbSampleCount_SelectedIndexChanged);
            // 
            // cmbLargeOffset
            // 
            this.cmbLargeOffset.FormattingEnabled = true;
            this.cmbLargeOffset.Location = new System.Drawing.Point(167, 100);
            this.cmbLargeOffset.Name = "cmbLargeOffset";
            this.cmbLargeOffset.Size = new System.Drawing.Size(145, 29);
            this.cmbLargeOffset.TabIndex = 378;
            this.cmbLargeOffset.SelectedIndexChanged += new System.EventHandler(this.cmbLargeOffset_SelectedIndexChanged);
            // 
            // lblNoiseLevel
            // 
            this.lblNoiseLevel.AutoSize = true;
            this.lblNoiseLevel.Location = new System.Drawing.Point(22, 194);
            this.lblNoiseLevel.Name = "lblNoiseLevel";
            this.lblNoiseLevel.Size = new System.Drawing.Size(98, 21);
            this.lblNoiseLevel.TabIndex = 377;
            this.lblNoiseLevel.Text = "Noise level";
            // 
            // lblSampleCount
            // 
            this.lblSampleCount.AutoSize = true;
            this.lblSampleCount.Location = new System.Drawing.Point(22, 147);
            this.lblSampleCount.Name = "lblSampleCount";
            this.lblSampleCount.Size = new System.Drawing.Size(119, 21);
            this.lblSampleCount.TabIndex = 376;
            this.lblSampleCount.Text = "Sample count";
            // 
            // lblLargeOffsetEn
            // 
            this.lblLargeOffsetEn.AutoSize = true;
            this.lblLargeOffsetEn.Location = new System.Drawing.Point(22, 103);
            this.lblLargeOffsetEn.Name = "lblLargeOffsetEn";
            this.lblLargeOffsetEn.Size = new System.Drawing.Size(166, 21);
            this.lblLargeOffsetEn.TabIndex = 375;
            this.lblLargeOffsetEn.Text = "Large offset Enable";
            // 
            // lblresult
            // 
            this.lblresult.Location = new System.Drawing.Point(-1, 276);
            this.lblresult.Name = "lblresult";
            this.lblresult.Size = new System.Drawing.Size(320, 27);
            this.lblresult.TabIndex = 366;
            // 
            // btnwritewithNVM
            // 
            this.btnwritewithNVM.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Office2016;
            this.btnwritewithNVM.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnwritewithNVM.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnwritewithNVM.ForeColor = System.Drawing.Color.White;
            this.btnwritewithNVM.Location = new System.Drawing.Point(184, 236);
            this.btnwritewithNVM.Name = "btnwritewithNVM";
            this.btnwritewithNVM.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.btnwritewithNVM.Size = new System.Drawing.Size(128, 25);
            this.btnwritewithNVM.TabIndex = 374;
            this.btnwritewithNVM.Text = "With NVM write";
            this.btnwritewithNVM.UseVisualStyle = false;
            this.btnwritewithNVM.Click += new System.EventHandler(this.BtnwritewithNVM_Click);
            // 
            // numUserZ
            // 
            this.numUserZ.Location = new System.Drawing.Point(167, 57);
            this.numUserZ.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numUserZ.Minimum = new decimal(new int[] { 4000, 0, 0, -2147483648 });
            this.numUserZ.Name = "numUserZ";
            this.numUserZ.Size = new System.Drawing.Size(76, 28);
            this.numUserZ.TabIndex = 373;
            // 
            // numUserX
            // 
            this.numUserX.Location = new System.Drawing.Point(167, 14);
            this.numUserX.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numUserX.Minimum = new decimal(new int[] { 4000, 0, 0, -2147483648 });
            this.numUserX.Name = "numUserX";
            this.numUserX.Size = new System.Drawing.Size(76, 28);
            this.numUserX.TabIndex = 372;
            // 
            // txtZdatamg
            // 
            this.txtZdatamg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtZdatamg.Location = new System.Drawing.Point(249, 59);
            this.txtZdatamg.Name = "txtZdatamg";
            this.txtZdatamg.ReadOnly = true;
            this.txtZdatamg.Size = new System.Drawing.Size(27, 21);
            this.txtZdatamg.TabIndex = 371;
            this.txtZdatamg.Text = "mg";
            // 
            // txtXdatamg
            // 
            this.txtXdatamg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtXdatamg.Location = new System.Drawing.Point(249, 16);
            this.txtXdatamg.Name = "txtXdatamg";
            this.txtXdatamg.ReadOnly = true;
            this.txtXdatamg.Size = new System.Drawing.Size(30, 21);
            this.txtXdatamg.TabIndex = 370;
            this.txtXdatamg.Text = "mg";
            // 
            // lblZData
            // 
            this.lblZData.AutoSize = true;
            this.lblZData.Location = new System.Drawing.Point(22, 59);
            this.lblZData.Name = "lblZData";
            this.lblZData.Size = new System.Drawing.Size(151, 21);
            this.lblZData.TabIndex = 363;
            this.lblZData.Text = "User Z input Data";
            // 
            // lblXData
            // 
            this.lblXData.AutoSize = true;
            this.lblXData.Location = new System.Drawing.Point(22, 16);
            this.lblXData.Name = "lblXData";
            this.lblXData.Size = new System.Drawing.Size(151, 21);
            this.lblXData.TabIndex = 361;
            this.lblXData.Text = "User X input Data";
            // 
            // btnWritewithoutNVM
            // 
            this.btnWritewithoutNVM.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Office2016;
            this.btnWritewithoutNVM.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnWritewithoutNVM.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWritewithoutNVM.ForeColor = System.Drawing.Color.White;
            this.btnWritewithoutNVM.Location = new System.Drawing.Point(16, 236);
            this.btnWritewithoutNVM.Name = "btnWritewithoutNVM";
            this.btnWritewithoutNVM.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.btnWritewithoutNVM.Size = new System.Drawing.Size(128, 25);
            this.btnWritewithoutNVM.TabIndex = 360;
            this.btnWritewithoutNVM.Text = "Without NVM write";
            this.btnWritewithoutNVM.UseVisualStyle = false;
            this.btnWritewithoutNVM.Click += new System.EventHandler(this.BtnRetrim_Click);
            // 
            // lblNote
            // 
            this.lblNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNote.Location = new System.Drawing.Point(0, 341);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(355, 36);
            this.lblNote.TabIndex = 375;
            this.lblNote.Text = "Note : For retrim success case,the difference between the accelerometer data and user input should be < 2000mg.";
            // 
            // RetrimView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(355, 377);
            this.Controls.Add(this.panRetrim);
            this.Controls.Add(this.lblNote);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RetrimView";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Retrim View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Retrim_FormClosing);
            this.panRetrim.ResumeLayout(false);
            this.panRetrim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUserZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUserX)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
