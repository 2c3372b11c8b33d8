/*
 * Shows three check boxes that set the sensor's interrupt latch, polarity and drive type, and
 * sends them to the sensor as one JSON configuration. Each box's CheckedChanged handler stores 1
 * or 0 in a byte property. The Write button reads those three properties through
 * InterruptConfigString and passes the JSON to SensorSerializer. The Read button fetches register
 * 46 through the shared BMM350 object and hands the value back to it so its settings controls show
 * the device state. Closing the window only hides it unless CloseForm is true, so one instance and
 * its check states are reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace BMM350
{
    /// <summary>
    /// class for Interrupt View window
    /// </summary>
    public class InterruptView : Form
    {
        /// <summary>
        /// Owning BMM350 object, used for register reads, refreshing its settings controls and
        /// clearing its menu check state.
        /// </summary>
        private BMM350 _objBMM350;
        /// <summary>
        /// proterty for check if Interrupt View form is close or not
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }
        /// <summary>
        /// property for update interrupt polarity on the feature view form
        /// </summary>
        public byte IntPolarity { get; set; }
        /// <summary>
        /// property for update interrupt mode on the feature view form
        /// </summary>
        public byte IntMode { get; set; }
        /// <summary>
        /// property for update interrupt drive type on the feature view form
        /// </summary>
        public byte IntDrive { get; set; }
        /// <summary>
        /// Constructor for Interrupt View form initialization
        /// </summary>
        /// <param name="bmm350"></param>
        public InterruptView(BMM350 bmm350)
        {
            _objBMM350 = bmm350;
            InitializeComponent();
        }
        /// <summary>
        /// Checked gives IntMode 1 and unchecked gives 0. The handler runs only when the state
        /// changes, so IntMode stays at its default 0 until the box is toggled or Checked is set
        /// from code.
        /// </summary>
        private void ChkIntMode_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkIntMode.Checked)
            {
                IntMode = 1;
            }
            else
            {
                IntMode = 0;
            }
        }

        /// <summary>
        /// Same 1/0 mapping as the mode box, stored in IntPolarity.
        /// </summary>
        private void chkIntPolarity_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIntPolarity.Checked)
            {
                IntPolarity = 1;
            }
            else
            {
                IntPolarity = 0;
            }
        }

        /// <summary>
        /// Same 1/0 mapping, stored in IntDrive, which becomes the drive-type field of the
        /// interrupt config.
        /// </summary>
        private void chkIntBehaviuor_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIntBehaviuor.Checked)
            {
                IntDrive = 1;
            }
            else
            {
                IntDrive = 0;
            }
        }

        /// <summary>
        /// button click event for write the interrupt configuration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The JSON reflects the three byte properties at the moment of the click, not a fresh
            // read of the check boxes.
            string configString = InterruptConfigString();
            SensorSerializer.SensorSerializer.SetSensorConfiguration(configString);
        }

        /// <summary>
        /// button click event for read the interrupt register value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Reads one register at address 46. data[0] needs the returned list to hold at least
            // one entry, or indexing throws.
            List<uint> data = _objBMM350.PerformReadRegisters(46, 1);
            _objBMM350.GeneralSettingControlsUpdate(46, data[0]);
        }

        /// <summary>
        /// form close event for close form or hide the from visibility
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InterruptView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The owner's menu check is cleared even when closing is cancelled, because the window
            // disappears either way.
            _objBMM350.InterruptViewToolStripMenuItemCheckState = false;
            // Cancelling the close and hiding keeps the form and its control states alive for the
            // next show; only CloseForm set to true lets it really close.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// enable/disable the buttons on the interrupt view form
        /// </summary>
        /// <param name="enable"></param>
        public void ButtonEnable(bool enable)
        {
            // Enabled buttons use the dark blue fill set in the designer and disabled ones use
            // ControlDark. The text stays white in both cases.
            if (enable)
            {
                btnRead.Enabled = enable;
                btnWrite.Enabled = enable;
                btnRead.BackColor = Color.FromArgb(0, 59, 106);
                btnRead.ForeColor = Color.White;
                btnWrite.BackColor = Color.FromArgb(0, 59, 106);
                btnWrite.ForeColor = Color.White;
            }
            else
            {
                btnRead.Enabled = enable;
                btnWrite.Enabled = enable;
                btnRead.BackColor = SystemColors.ControlDark;
                btnRead.ForeColor = Color.White;
                btnWrite.BackColor = SystemColors.ControlDark;
                btnWrite.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Each byte is cast straight to its enum, so 1 maps to the enum member whose value is 1.
        /// MapNoMap is always (Bmm350InterruptMap)1, whatever the UI shows. GeneralSettingsIndex
        /// marks the interrupt config as the populated part of StreamingConfig. The protobuf
        /// default JsonFormatter leaves out fields still at zero, so unchecked options do not
        /// appear in the JSON.
        /// </summary>
        private string InterruptConfigString()
        {
            Bmm350Configuration bmm350Config = new Bmm350Configuration();
            StreamingConfiguration gSlConfig = new StreamingConfiguration();
            Bmm350InterruptConfig interruptConfig = new Bmm350InterruptConfig();
            interruptConfig.Latch = (Bmm350InterruptLatch)IntMode;
            interruptConfig.Polarity = (Bmm350InterruptPolarity)IntPolarity;
            interruptConfig.DriverType = (Bmm350InterruptDrive)IntDrive;
            interruptConfig.MapNoMap = (Bmm350InterruptMap)1;
            gSlConfig.GeneralSettingsIndex = ConfigurationIndex.InterruptConfig;
            gSlConfig.InterruptConfiguration = interruptConfig;
            bmm350Config.StreamingConfig = gSlConfig;
            string Messages = Google.Protobuf.JsonFormatter.Default.Format(bmm350Config);
            return Messages;
        }
        /// <summary>
        /// Form Initialization function
        /// </summary>
        private void InitializeComponent()
        {
            this.winpanInOutControlInterrupt1 = new System.Windows.Forms.Panel();
            this.tlbInOutControlInterrupt1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblIntMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIntPolarity = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblBehaviourInt = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.ChkIntMode = new System.Windows.Forms.CheckBox();
            this.chkIntPolarity = new System.Windows.Forms.CheckBox();
            this.chkIntBehaviuor = new System.Windows.Forms.CheckBox();
            this.lblInOutControlInterrupt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.winpanInOutControlInterrupt1.SuspendLayout();
            this.tlbInOutControlInterrupt1.SuspendLayout();
            this.SuspendLayout();
            // 
            // winpanInOutControlInterrupt1
            // 
            this.winpanInOutControlInterrupt1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanInOutControlInterrupt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanInOutControlInterrupt1.Controls.Add(this.tlbInOutControlInterrupt1);
            this.winpanInOutControlInterrupt1.Controls.Add(this.lblInOutControlInterrupt1);
            this.winpanInOutControlInterrupt1.Location = new System.Drawing.Point(11, 11);
            this.winpanInOutControlInterrupt1.Margin = new System.Windows.Forms.Padding(2);
            this.winpanInOutControlInterrupt1.Name = "winpanInOutControlInterrupt1";
            this.winpanInOutControlInterrupt1.Size = new System.Drawing.Size(292, 200);
            this.winpanInOutControlInterrupt1.TabIndex = 373;
            // 
            // tlbInOutControlInterrupt1
            // 
            this.tlbInOutControlInterrupt1.ColumnCount = 2;
            this.tlbInOutControlInterrupt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.34483F));
            this.tlbInOutControlInterrupt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.65517F));
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblIntMode, 0, 0);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblIntPolarity, 0, 1);
            this.tlbInOutControlInterrupt1.Controls.Add(this.lblBehaviourInt, 0, 2);
            this.tlbInOutControlInterrupt1.Controls.Add(this.ChkIntMode, 1, 0);
            this.tlbInOutControlInterrupt1.Controls.Add(this.chkIntPolarity, 1, 1);
            this.tlbInOutControlInterrupt1.Controls.Add(this.chkIntBehaviuor, 1, 2);
            this.tlbInOutControlInterrupt1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbInOutControlInterrupt1.Location = new System.Drawing.Point(0, 29);
            this.tlbInOutControlInterrupt1.Margin = new System.Windows.Forms.Padding(2);
            this.tlbInOutControlInterrupt1.Name = "tlbInOutControlInterrupt1";
            this.tlbInOutControlInterrupt1.RowCount = 3;
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbInOutControlInterrupt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbInOutControlInterrupt1.Size = new System.Drawing.Size(290, 169);
            this.tlbInOutControlInterrupt1.TabIndex = 793;
            // 
            // lblIntMode
            // 
            this.lblIntMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntMode.AutoSize = true;
            this.lblIntMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntMode.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblIntMode.Font = new System.Drawing.Font("Arial", 9F);
            this.lblIntMode.Location = new System.Drawing.Point(3, 19);
            this.lblIntMode.Name = "lblIntMode";
            this.lblIntMode.Size = new System.Drawing.Size(100, 17);
            this.lblIntMode.TabIndex = 311;
            this.lblIntMode.Text = "Interrupt Mode";
            this.lblIntMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIntPolarity
            // 
            this.lblIntPolarity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntPolarity.AutoSize = true;
            this.lblIntPolarity.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntPolarity.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntPolarity.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblIntPolarity.Font = new System.Drawing.Font("Arial", 9F);
            this.lblIntPolarity.Location = new System.Drawing.Point(3, 75);
            this.lblIntPolarity.Name = "lblIntPolarity";
            this.lblIntPolarity.Size = new System.Drawing.Size(113, 17);
            this.lblIntPolarity.TabIndex = 312;
            this.lblIntPolarity.Text = "Interrupt Polarity";
            this.lblIntPolarity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBehaviourInt
            // 
            this.lblBehaviourInt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBehaviourInt.AutoSize = true;
            this.lblBehaviourInt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblBehaviourInt.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblBehaviourInt.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblBehaviourInt.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBehaviourInt.Location = new System.Drawing.Point(3, 132);
            this.lblBehaviourInt.Name = "lblBehaviourInt";
            this.lblBehaviourInt.Size = new System.Drawing.Size(134, 17);
            this.lblBehaviourInt.TabIndex = 329;
            this.lblBehaviourInt.Text = "Interrupt Drive Type";
            this.lblBehaviourInt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChkIntMode
            // 
            this.ChkIntMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ChkIntMode.AutoSize = true;
            this.ChkIntMode.Location = new System.Drawing.Point(223, 19);
            this.ChkIntMode.Name = "ChkIntMode";
            this.ChkIntMode.Size = new System.Drawing.Size(18, 17);
            this.ChkIntMode.TabIndex = 331;
            this.ChkIntMode.UseVisualStyleBackColor = true;
            this.ChkIntMode.CheckedChanged += new System.EventHandler(this.ChkIntMode_CheckedChanged);
            // 
            // chkIntPolarity
            // 
            this.chkIntPolarity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkIntPolarity.AutoSize = true;
            this.chkIntPolarity.Location = new System.Drawing.Point(223, 75);
            this.chkIntPolarity.Name = "chkIntPolarity";
            this.chkIntPolarity.Size = new System.Drawing.Size(18, 17);
            this.chkIntPolarity.TabIndex = 332;
            this.chkIntPolarity.UseVisualStyleBackColor = true;
            this.chkIntPolarity.CheckedChanged += new System.EventHandler(this.chkIntPolarity_CheckedChanged);
            // 
            // chkIntBehaviuor
            // 
            this.chkIntBehaviuor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkIntBehaviuor.AutoSize = true;
            this.chkIntBehaviuor.Location = new System.Drawing.Point(223, 132);
            this.chkIntBehaviuor.Name = "chkIntBehaviuor";
            this.chkIntBehaviuor.Size = new System.Drawing.Size(18, 17);
            this.chkIntBehaviuor.TabIndex = 333;
            this.chkIntBehaviuor.UseVisualStyleBackColor = true;
            this.chkIntBehaviuor.CheckedChanged += new System.EventHandler(this.chkIntBehaviuor_CheckedChanged);
            // 
            // lblInOutControlInterrupt1
            // 
            this.lblInOutControlInterrupt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((Syncfusion.Drawing.GradientStyle)(4)), System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblInOutControlInterrupt1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInOutControlInterrupt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInOutControlInterrupt1.Font = new System.Drawing.Font("Arial", 9F);
            this.lblInOutControlInterrupt1.Location = new System.Drawing.Point(0, 0);
            this.lblInOutControlInterrupt1.Name = "lblInOutControlInterrupt1";
            this.lblInOutControlInterrupt1.Size = new System.Drawing.Size(290, 27);
            this.lblInOutControlInterrupt1.TabIndex = 792;
            this.lblInOutControlInterrupt1.Text = "In Out Control - Interrupt ";
            this.lblInOutControlInterrupt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRead
            // 
            this.btnRead.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(32, 248);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(107, 25);
            this.btnRead.TabIndex = 374;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(186, 248);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(98, 25);
            this.btnWrite.TabIndex = 375;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // InterruptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 285);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.winpanInOutControlInterrupt1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.MaximizeBox = false;
            this.Name = "InterruptView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interrupt View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterruptView_FormClosing);
            this.winpanInOutControlInterrupt1.ResumeLayout(false);
            this.tlbInOutControlInterrupt1.ResumeLayout(false);
            this.tlbInOutControlInterrupt1.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// release all the resourses used by InterruptView object
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel winpanInOutControlInterrupt1;
        private System.Windows.Forms.TableLayoutPanel tlbInOutControlInterrupt1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntPolarity;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblBehaviourInt;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInOutControlInterrupt1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblIntMode;
        /// <summary>
        /// The check boxes are public so other code can set them; doing so raises CheckedChanged,
        /// which keeps the byte properties in step.
        /// </summary>
        public System.Windows.Forms.CheckBox ChkIntMode;
        public System.Windows.Forms.CheckBox chkIntPolarity;
        public System.Windows.Forms.CheckBox chkIntBehaviuor;
        private Button btnRead;
        private Button btnWrite;
    }
}
