/*
 * Reads and writes single sensor registers by address through an embedded register access control.
 * A read fetches one value through the shared BMM350 object, shows it and, except for the power
 * mode register, refreshes the owner's settings controls. A write first lets the owner adjust
 * values for the ODR, axis and power mode registers. It then sends the address and byte as
 * protobuf JSON and waits. After a soft reset it rereads the register map and restores normal mode
 * before updating the owner's controls. Closing hides the form unless CloseForm is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RenviBex;
namespace BMM350
{
    /// <summary>
    ///  Class For RegisterAccess window
    /// </summary>
    public class RegisterAccess : Form
    {
        /// <summary>
        /// proterty for check if RegisterAccess form is close or not
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }
        /// <summary>
        /// Owner shared with the other views; it reads registers, adjusts written values and
        /// updates its settings controls.
        /// </summary>
        private BMM350 _bmm350;
        /// <summary>
        /// Address and value that together are treated as the soft reset command in the write
        /// handler.
        /// </summary>
        private const byte resetAddress = 0x7E;
        private const byte resetValue = 0xB6;
        /// <summary>
        /// RegisterAccess Constructor for initlaize the form 
        /// </summary>
        /// <param name="bmm350"></param>
        public RegisterAccess(BMM350 bmm350)
        {
            _bmm350 = bmm350;
            InitializeComponent();
            // Handlers are attached after InitializeComponent because registerAccess is only
            // created there; attaching them earlier would dereference null.
            registerAccess.btnReadRegAcces.Click += new System.EventHandler(btnReadRegAcces_Click);
            registerAccess.btnWriteRegAcces.Click += new System.EventHandler(btnWriteRegAcces_Click);
        }

        /// <summary>
        /// button click event for read register value in standard mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadRegAcces_Click(object sender, EventArgs e)
        {
            var data = _bmm350.PerformReadRegisters((byte)registerAccess.numAdressRegAccess.Value, 1);
            registerAccess.numDataRegAccess1.Value = (decimal)data[0];
            // For the power mode register the value is only shown in the data field and does not
            // refresh the owner's controls.
            if (registerAccess.numAdressRegAccess.Value != _bmm350.PowerModeRegister)
            {
                _bmm350.GeneralSettingControlsUpdate((byte)registerAccess.numAdressRegAccess.Value, (byte)data[0]);
            }
        }
        /// <summary>
        /// button click event for write register value in standard mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteRegAcces_Click(object sender, EventArgs e)
        {
            byte[] tempRegister;
            tempRegister = new byte[1];
            // Convert.ToByte rounds the decimal and throws OverflowException for values outside 0
            // to 255.
            tempRegister[0] = Convert.ToByte(registerAccess.numDataRegAccess1.Value);
            // For the ODR, axis and power mode registers the owner returns a possibly adjusted
            // byte. That byte replaces both the value to send and the field, so the field shows
            // what is actually written.
            if (registerAccess.numAdressRegAccess.Value == _bmm350.OdrRegister)
            {
                byte averagingValue = _bmm350.SetAveragingSampleValue((byte)registerAccess.numDataRegAccess1.Value);
                tempRegister[0] = averagingValue;
                registerAccess.numDataRegAccess1.Value = Convert.ToDecimal(averagingValue);
            }
            if (registerAccess.numAdressRegAccess.Value == _bmm350.AxisRegister)
            {
                var ValueAxis = _bmm350.CheckAxesSelection((byte)registerAccess.numDataRegAccess1.Value);
                tempRegister[0] = ValueAxis;
                registerAccess.numDataRegAccess1.Value = Convert.ToDecimal(ValueAxis);
            }
            if (registerAccess.numAdressRegAccess.Value == _bmm350.PowerModeRegister)
            {
                byte value = _bmm350.UpdatePowerModeValues((byte)registerAccess.numDataRegAccess1.Value);
                tempRegister[0] = value;
                registerAccess.numDataRegAccess1.Value = Convert.ToDecimal(value);
            }

            // Single-byte write message: the address, a length of 1 and one data byte, serialized
            // to JSON for SensorSerializer.
            Bmm350RegisterReadWriteData messageBmm350RegisterReadWriteData = new Bmm350RegisterReadWriteData();
            messageBmm350RegisterReadWriteData.RegisterAddress = (uint)registerAccess.numAdressRegAccess.Value;
            messageBmm350RegisterReadWriteData.Length = 1;
            messageBmm350RegisterReadWriteData.Data.Add(tempRegister[0]);
            SensorSerializer.SensorSerializer.PerformWriteRegisters(Google.Protobuf.JsonFormatter.Default.Format(messageBmm350RegisterReadWriteData));
            // Join on the current thread with a timeout simply waits about 200 ms, blocking the UI
            // thread, before the reset check and the refresh.
            Thread.CurrentThread.Join(200);
            // check if the soft reset command was written
            if (registerAccess.numAdressRegAccess.Value == resetAddress && registerAccess.numDataRegAccess1.Value == resetValue)
            {
                // A further 500 ms passes before the register map is reread. Normal mode is set
                // only after that reread.
                Thread.CurrentThread.Join(500);
                _bmm350.ReadRegisterMap();
                _bmm350.NormalMode();
            }
            // Unlike the read path, the owner's controls are refreshed for every address,
            // including the power mode register, using the final field value.
            _bmm350.GeneralSettingControlsUpdate((byte)registerAccess.numAdressRegAccess.Value, (byte)registerAccess.numDataRegAccess1.Value);
        }

        /// <summary>
        /// form close event for close form or hide the from visibility
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisterAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu check is cleared before deciding whether to cancel, since the window
            // disappears in both cases.
            _bmm350.RegisterAccessMenuItemCheckState = false;
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
        /// <summary>
        /// enable/disable the buttons on the register view form
        /// </summary>
        /// <param name="Enable"></param>
        public void DisableButtons(bool Enable)
        {
            // The argument is applied directly, so true enables both buttons with the dark blue
            // fill and false disables them in ControlDark.
            registerAccess.btnReadRegAcces.Enabled = Enable;
            registerAccess.btnWriteRegAcces.Enabled = Enable;
            if (Enable)
            {
                registerAccess.btnReadRegAcces.BackColor = Color.FromArgb(0, 59, 106);
                registerAccess.btnWriteRegAcces.BackColor = Color.FromArgb(0, 59, 106);
            }
            else
            {
                registerAccess.btnReadRegAcces.BackColor = SystemColors.ControlDark;
                registerAccess.btnWriteRegAcces.BackColor = SystemColors.ControlDark;
            }
        }
        /// <summary>
        /// Form Initialization function
        /// </summary>
        private void InitializeComponent()
        {
            this.registerAccess = new RenviBex.RegisterAccess();
            this.SuspendLayout();
            // 
            // registerAccess
            // 
            this.registerAccess.BackColor = System.Drawing.Color.White;
            this.registerAccess.Location = new System.Drawing.Point(-2, 1);
            this.registerAccess.Name = "registerAccess";
            this.registerAccess.Size = new System.Drawing.Size(522, 191);
            this.registerAccess.TabIndex = 0;
            // 
            //RegisterAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(519, 189);
            this.Controls.Add(this.registerAccess);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RegisterAccess";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Access";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisterAccess_FormClosing);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// release all the resourses used by RegisterAccess object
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
        public RenviBex.RegisterAccess registerAccess;
    }
}
