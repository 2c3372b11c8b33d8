/*
 * A Windows Forms dialog for reading or writing one byte of a sensor register at a chosen address.
 * The constructor builds the controls and sets the buttons from the current streaming state.
 * Initialize must then supply the sensor and hook up the Read and Write buttons, and
 * DisposeRegisterAccess unhooks them. Each click records the target address, sets IsRegisterRead
 * and issues a one-byte transfer. UpdateData later shows an address/value pair and clears the
 * flag.
 */
using DralaDor;
using System;
using System.Windows.Forms;
using GarmeZo;
using RenviBex;
using System.Drawing;
using XMLConfigData;

namespace BHY2
{
    public class RegisterAccess : Form
    {
        private CSensorBHY_2 _objSensor;
        private BHY2 _objBhy;
        private RenviBex.RegisterAccess userControlRegisterAccess;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Raised on close with false, so the owner can update the menu entry for this view.
        /// </summary>
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        public RegisterAccess(BHY2 objBhy)
        {
            _objBhy = objBhy;
            InitializeComponent();
            // Buttons start disabled if the device is already streaming.
            UpdateButtonStatus(_objBhy.IsStreaming);
        }

        public bool IsRegisterRead { get; set; }

        public byte RegisterAddressRead { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }

        public void UpdateButtonStatus(bool isStreaming)
        {
            this.EnableDisableButton(userControlRegisterAccess.btnReadRegAcces, isStreaming);
            this.EnableDisableButton(userControlRegisterAccess.btnWriteRegAcces, isStreaming);
        }

        /// <summary>
        /// The control updates go through Invoke, so a caller on another thread can use this
        /// method; the flag is cleared only after the fields are set.
        /// </summary>
        public void UpdateData(byte address, byte data)
        {
            this.Invoke((Action)(() =>
            {
                userControlRegisterAccess.numAdressRegAccess.Value = address;
                userControlRegisterAccess.numDataRegAccess1.Value = data;
            }));
            this.IsRegisterRead = false;
        }

        public void Initialize(CSensorBHY_2 obj, bool streamingStatus)
        {
            _objSensor = obj;
            // Until this runs, _objSensor is null and the buttons have no handlers.
            userControlRegisterAccess.btnReadRegAcces.Click += this.BtnReadRegAcces_Click;
            userControlRegisterAccess.btnWriteRegAcces.Click += this.BtnWriteRegAcces_Click;
            FormClosing += RegisterAccess_FormClosing;
        }

        public void DisposeRegisterAccess()
        {
            userControlRegisterAccess.btnReadRegAcces.Click -= this.BtnReadRegAcces_Click;
            userControlRegisterAccess.btnWriteRegAcces.Click -= this.BtnWriteRegAcces_Click;
        }

        public void GetMinMaxRegAddressValue()
        {
            userControlRegisterAccess.numAdressRegAccess.Minimum = _objBhy.BHy2SensorConfig.GetConfiguredBmiData().RegAccessMinRange;
            // Moves the current value down to the new minimum, so the address field starts at the
            // bottom of the configured range.
            userControlRegisterAccess.numAdressRegAccess.Value = userControlRegisterAccess.numAdressRegAccess.Minimum;
            userControlRegisterAccess.numAdressRegAccess.Maximum = _objBhy.BHy2SensorConfig.GetConfiguredBmiData().RegAccessMaxRange;
        }

        private void EnableDisableButton(Button button, bool isStreaming)
        {
            // Register access is blocked while streaming. Disabled buttons turn grey; enabled
            // buttons get a fixed custom colour.
            button.Enabled = !isStreaming;
            if (isStreaming)
            {
                button.BackColor = System.Drawing.SystemColors.ControlDark;
            }
            else
            {
                button.BackColor = Color.FromArgb(0, 59, 106);
            }

            button.ForeColor = System.Drawing.Color.White;
        }

        private void RegisterAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (UpdateToolStripMenuEvent != null)
            {
                UpdateToolStripMenuEvent.Invoke(BHY2.View.RegisterAccess, false);
            }

            // Unless CloseForm is set, closing is cancelled and the window is only hidden. The
            // instance and its handlers stay alive and can be shown again.
            if (!this.CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void BtnWriteRegAcces_Click(object sender, EventArgs e)
        {
            byte[] writeData = new byte[1];
            writeData[0] = (byte)userControlRegisterAccess.numDataRegAccess1.Value;
            this.IsRegisterRead = true;
            // The written address is stored as RegisterAddressRead, the same as for a read.
            this.RegisterAddressRead = (byte)userControlRegisterAccess.numAdressRegAccess.Value;
            _objSensor.AsicInstance.WriteBytes((byte)userControlRegisterAccess.numAdressRegAccess.Value, writeData, EWriteRespone.WriteOnly, EWriteMode.NormalMode, 200, 1, 0);

            // Writing the value 1 to address 20 also calls ResetSystem after the write.
            if (userControlRegisterAccess.numAdressRegAccess.Value == 20 && writeData[0] == 1)
            {
                _objBhy.ResetSystem();
            }
        }

        private void BtnReadRegAcces_Click(object sender, EventArgs e)
        {
            this.IsRegisterRead = true;
            this.RegisterAddressRead = (byte)userControlRegisterAccess.numAdressRegAccess.Value;
            // Marks the next response as an address read before the request goes out.
            _objBhy.CurrentReadType = BHY2.ReadRequestType.AddressRead;
            _objSensor.AsicInstance.ReadBytes((byte)userControlRegisterAccess.numAdressRegAccess.Value, 1, 1, EWriteMode.NormalMode);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterAccess));
            this.userControlRegisterAccess = new RenviBex.RegisterAccess();
            this.SuspendLayout();
            // 
            // userControlRegisterAccess
            // 
            this.userControlRegisterAccess.BackColor = System.Drawing.Color.White;
            this.userControlRegisterAccess.Location = new System.Drawing.Point(-1, 2);
            this.userControlRegisterAccess.Name = "userControlRegisterAccess";
            this.userControlRegisterAccess.Size = new System.Drawing.Size(524, 192);
            this.userControlRegisterAccess.TabIndex = 0;
            // 
            // RegisterAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(522, 200);
            this.Controls.Add(this.userControlRegisterAccess);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "RegisterAccess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Access";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisterAccess_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Carries the view being changed and its new state; the close handler always passes false.
        /// </summary>
        public delegate void UpdateToolstripDelgate(BHY2.View dialog, bool state);
    }
}
