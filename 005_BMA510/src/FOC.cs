/*
 * Runs fast offset compensation (FOC) on the accelerometer of the BMA510 view passed to the
 * constructor. A click on the trigger button first saves the values of registers 0x30, 0x31, 0x32
 * and 0x55 from the register map. It then packs an enable bit, the filter coefficient and the axis
 * index into one byte and writes a fixed register sequence, pausing between writes. Next it polls
 * register 0x52 until the acc_foc_running flag clears or the poll limit is reached, and shows the
 * outcome on the LED. Finally it writes the saved values back, so the save and restore must
 * surround the sequence that overwrites those registers. Closing the form only hides it unless
 * CloseForm is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PrilaVo;
using BSTMVDLLInterface;
using GarmeZo;

namespace BMA510
{
    public partial class FOC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owning view; gives access to the sensor object, its register map and the main view's
        /// range combo box.
        /// </summary>
        private BMA510 _objbma510;
        /// <summary>
        /// Register values saved by CollectTheStateofAccelConfig and written back by
        /// RewriteTheAccelRegisterValues after each run.
        /// </summary>
        private Byte _accelState, _accelOdr, _accelFOCEn, _accelRange;
        /// <summary>
        /// Inputs to the FOC configuration byte; _filterCoefficient stays 0 until the numeric box
        /// raises ValueChanged, which matches that box's starting value of 0.
        /// </summary>
        private Byte _filterCoefficient, _focAxisValue;
        /// <summary>
        /// Used to close the Form or Hide the Form while running AHB
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// Used to store FOC Axis details
        /// </summary>
        private Dictionary<string, Byte> _focAxis = new Dictionary<string, Byte>();

        /// <summary>
        /// Indexed by position; the trigger handler shows entries 0, 2 and 3 as it moves through
        /// the run.
        /// </summary>
        string[] statusMessage = new string[] {
            "Please do not move the board",
            "Please place the sensor according to the axis.",
            "Fast offset compensation is in Progress...",
            "Fast offset compensation is completed" };


        /// <summary>
        ///  Constuctor
        /// </summary>
        /// <param name="obj"></param>
        public FOC(BMA510 obj)
        {
            InitializeComponent();
            _objbma510 = obj;
            // Must run only once per instance, because Dictionary.Add throws on a duplicate key
            // such as a second "Z-positive axis".
            AddComboBoxItems();

            // The LED starts off and is set only after a trigger run finishes.
            ledControl1.LedState = false;
        }

        /// <summary>
        ///  Add FOC Axis combobox Items
        /// </summary>
        private void AddComboBoxItems()
        {
            cmbFOCAxis.Items.Clear();
            // Values 0 to 5 follow insertion order, so each item's Value equals its combo box
            // index.
            _focAxis.Add("Z-positive axis", 0);
            _focAxis.Add("Z-negative axis", 1);
            _focAxis.Add("Y-positive axis", 2);
            _focAxis.Add("Y-negative axis", 3);
            _focAxis.Add("X-positive axis", 4);
            _focAxis.Add("X-negative axis", 5);

            foreach (KeyValuePair<string, Byte> item in _focAxis)
            {
                // Each item is the KeyValuePair itself; DisplayMember shows the Key text and
                // ValueMember names the byte.
                cmbFOCAxis.Items.Add(item);
            }
            cmbFOCAxis.DisplayMember = "Key";
            cmbFOCAxis.ValueMember = "Value";
            cmbFOCAxis.SelectedIndex = 0;
        }

        /// <summary>
        /// Used to enable and disable the buttons
        /// </summary>
        /// <param name="enable"></param>
        public void ButtonsState(bool enable)
        {
            // The enabled colours match the ones the designer gives the button, so re-enabling
            // restores its starting look.
            if (enable)
            {
                btnFOCTrigger.Enabled = true;
                btnFOCTrigger.BackColor = Color.FromArgb(0, 59, 106);
                btnFOCTrigger.ForeColor = Color.White;
            }
            else
            {
                btnFOCTrigger.Enabled = false;
                btnFOCTrigger.BackColor = SystemColors.ControlDark;
                btnFOCTrigger.ForeColor = Color.White;
            }
        }

        private void btnFOCTrigger_Click(object sender, EventArgs e)
        {
            // Everything below runs on the UI thread; each Join(100) blocks it for about 100 ms,
            // so the form does not respond until the sequence ends.
            this.Cursor = Cursors.WaitCursor;
            _objbma510.ReadType = BMA510.ReadRequestType.NormalRead;
            lblMessage.Text = statusMessage[0];
            CollectTheStateofAccelConfig();
            DisableControls(false);
            ButtonsState(false);
            // Changes the main view's range selection to its fourth entry; the range register
            // saved just before is written back at the end.
            _objbma510.cmbAccRange.SelectedIndex = 3;
            System.Threading.Thread.CurrentThread.Join(100);
            Byte[] FOCArrayTemp = new byte[2];

            byte bitMask = 0x01;
            int startIndex = 0;

            Byte temp2 = 0;
            System.Threading.Thread.CurrentThread.Join(100);
            // Starts from 0, sets bitMask under PositionLen01, then the 0–7 coefficient under
            // PositionLen13; the axis index goes under PositionLen43 on the next line.
            temp2 = BitMaskPosition.SetParamValue(BitMaskPosition.SetParamValue((Byte)startIndex, BitMaskPosition.PositionLen01, bitMask), BitMaskPosition.PositionLen13, _filterCoefficient);
            // Taken straight from SelectedIndex, which equals the item's Value because the items
            // were added as 0 to 5 in order.
            _focAxisValue = (Byte)cmbFOCAxis.SelectedIndex;
            FOCArrayTemp[0] = BitMaskPosition.SetParamValue(temp2, BitMaskPosition.PositionLen43, _focAxisValue);
            #region change

            FOCArrayTemp[1] = 0x00;

            // The same register gets a different value when the sensor reports itself as BMA580.
            if (_objbma510.SensorObject.ObjBmiAsic.SensorName != "BMA580")
            {
                _objbma510.SensorObject.ObjBmiAsic.Write(0x5E, 0x35, EWriteRespone.WriteRead);
            }
            else
            {
                _objbma510.SensorObject.ObjBmiAsic.Write(0x5E, 0x28, EWriteRespone.WriteRead);
            }
            #endregion change
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma510.SensorObject.ObjBmiAsic.WriteBytes(0x5F, FOCArrayTemp, 0x01, 0);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma510.SensorObject.ObjBmiAsic.Write(0x30, 0x0F, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma510.SensorObject.ObjBmiAsic.Write(0x31, 0x07, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma510.SensorObject.ObjBmiAsic.Write(0x32, 0x03, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);
            // When the register map shows acc_foc_en set, 0x55 is cleared and 0x54 is written
            // before re-enabling, followed by a one-second wait.
            if (_objbma510.SensorObject.ObjBmiAsic._bma510MMP.acc_foc_en)
            {
                _objbma510.SensorObject.ObjBmiAsic.Write(0x55, 0x00, EWriteRespone.WriteRead);
                System.Threading.Thread.CurrentThread.Join(100);
                _objbma510.SensorObject.ObjBmiAsic.Write(0x54, 0x01, EWriteRespone.WriteRead);
                System.Threading.Thread.CurrentThread.Join(1000);
            }

            #region change
            // As above, the value written to 0x55 depends on whether the sensor name is BMA580.
            if (_objbma510.SensorObject.ObjBmiAsic.SensorName != "BMA580")
            {
                _objbma510.SensorObject.ObjBmiAsic.Write(0x55, 0x80, EWriteRespone.WriteRead);
            }
            else
            {
                _objbma510.SensorObject.ObjBmiAsic.Write(0x55, 0x08, EWriteRespone.WriteRead);
            }
            #endregion change

            System.Threading.Thread.CurrentThread.Join(100);
            // Every write to 0x55 in this form, including the restore, is followed by writing 1 to
            // 0x54.
            _objbma510.SensorObject.ObjBmiAsic.Write(0x54, 0x01, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);

            lblMessage.Text = statusMessage[2];

            //FOC Configuartions Completed
            //Trigger the FOC

            _objbma510.SensorObject.ObjBmiAsic.ReadBytes(0x52, 0x01, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            // Reads at least once more, then every 100 ms for as long as acc_foc_running reads
            // true, for 30 polls at most; a run still going then shows as a failure.
            int focPolls = 0;
            do
            {
                this.Cursor = Cursors.WaitCursor;
                _objbma510.SensorObject.ObjBmiAsic.ReadBytes(0x52, 0x01, 0, 1);
                System.Threading.Thread.CurrentThread.Join(100);
            } while (_objbma510.SensorObject.ObjBmiAsic._bma510MMP.acc_foc_running == true && ++focPolls < 30);

            lblMessage.Text = statusMessage[3];
            // Success means acc_foc_running was false on the last poll; if all 30 polls see it
            // set, this shows Failure even though the message reads completed.
            ledControl1.LedState = !_objbma510.SensorObject.ObjBmiAsic._bma510MMP.acc_foc_running;
            ledControl1.LedText = ledControl1.LedState ? "Success" : "Failure";
            //After completing the FOC
            RewriteTheAccelRegisterValues();
            DisableControls(true);
            ButtonsState(true);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Used to collect the current State of Accelerometer Registers.
        /// </summary>
        private void CollectTheStateofAccelConfig()
        {
            // Reads the registers so that the values read at 0x30, 0x31, 0x55 and 0x32 can be
            // taken from the register map into the saved fields.
            _objbma510.SensorObject.ObjBmiAsic.ReadBytes(0x30, 0x02, 0x00, 0x01);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma510.SensorObject.ObjBmiAsic.ReadBytes(0x55, 0x01, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);

            _accelState = _objbma510.SensorObject.ObjBmiAsic._bma510MMP[0x30];
            _accelOdr = _objbma510.SensorObject.ObjBmiAsic._bma510MMP[0x31];
            _accelFOCEn = _objbma510.SensorObject.ObjBmiAsic._bma510MMP[0x55];

            _objbma510.SensorObject.ObjBmiAsic.ReadBytes(0x32, 0x01, 0x00, 0x01);
            System.Threading.Thread.CurrentThread.Join(100);
            _accelRange = _objbma510.SensorObject.ObjBmiAsic._bma510MMP[0x32];
        }

        /// <summary>
        /// Used to write the Accel Register value Back
        /// </summary>
        private void RewriteTheAccelRegisterValues()
        {
            // Writes the saved values back in a set order: state, ODR, FOC enable (followed by
            // 0x54), then range.
            _objbma510.SensorObject.ObjBmiAsic.Write(0x30, _accelState, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma510.SensorObject.ObjBmiAsic.Write(0x31, _accelOdr, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma510.SensorObject.ObjBmiAsic.Write(0x55, _accelFOCEn, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma510.SensorObject.ObjBmiAsic.Write(0x54, 0x01, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);
            _objbma510.SensorObject.ObjBmiAsic.Write(0x32, _accelRange, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);
        }

        private void FOC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Always clears the main view's menu check; unless CloseForm is true, the close is
            // cancelled and the form is hidden, so the same instance can be shown again.
            _objbma510.FOCViewMenuItemCheckState = false;
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void cmbFOCAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Casts back to the KeyValuePair stored by AddComboBoxItems; a SelectedIndex of -1
            // would make the indexer throw.
            KeyValuePair<string, Byte> temp = (KeyValuePair<string, Byte>)cmbFOCAxis.Items[cmbFOCAxis.SelectedIndex];
            _focAxisValue = temp.Value;
        }

        private void numFilterCoEff_ValueChanged(object sender, EventArgs e)
        {
            // The box allows 0 to 7 in whole steps, so the converted value always fits in a byte.
            _filterCoefficient = Convert.ToByte(numFilterCoEff.Value);
        }

        /// <summary>
        /// Used to enable/disable controls.
        /// </summary>
        /// <param name="enable"></param>
        private void DisableControls(bool enable)
        {
            // True enables the axis and coefficient inputs; the trigger handler passes false
            // before the sequence and true after it.
            cmbFOCAxis.Enabled = enable;
            numFilterCoEff.Enabled = enable;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The caption shows "Negative Axis" when checked and "Positive Axis" otherwise.
            if(checkBox1.Checked)
            {
                checkBox1.Text = "Negative Axis";
            }
            else
            {
                checkBox1.Text = "Positive Axis";
            }
        }
    }
}
