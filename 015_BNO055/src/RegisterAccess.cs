/*
 * Opens a small window for reading or writing one register byte, by address, on the page the
 * sensor is currently on. Initialize must run before either button is used, because both click
 * handlers reach the chip through the sensor object it stores. A click sets IsRegisterRead and
 * RegisterAddressRead before the chip request goes out. UpdateData later shows the address and
 * byte that came back and clears the mark. Closing only hides the window unless CloseForm is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DralaDor;
using GarmeZo;

namespace BNO055
{
    /// <summary>
    /// Reads and writes one register of the page the chip is on; writing PAGE_ID (0x07) moves to
    /// the other page. The value read comes back through the main view's memory map update.
    /// </summary>
    public class RegisterAccess : Form
    {
        private const byte PageIdRegister = 0x07;
        private CSAMN166 _objSensor;
        public RenviBex.RegisterAccess userControlRegisterAccess;

        public delegate void UpdateToolstripDelgate(BNO055.View dialog, bool state);

        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        public RegisterAccess()
        {
            userControlRegisterAccess = new RenviBex.RegisterAccess { BackColor = Color.White, Location = new Point(-1, 2), Size = new Size(524, 192) };
            Controls.Add(userControlRegisterAccess);
            BackColor = Color.White;
            ClientSize = new Size(522, 200);
            Font = new Font("Arial", 9F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Register Access";
            userControlRegisterAccess.btnReadRegAcces.Click += BtnReadRegAcces_Click;
            userControlRegisterAccess.btnWriteRegAcces.Click += BtnWriteRegAcces_Click;
            FormClosing += RegisterAccess_FormClosing;
        }

        /// <summary>
        /// Both buttons set this, and only UpdateData clears it, so a caller can check it to tell
        /// that a reply for RegisterAddressRead is still awaited.
        /// </summary>
        public bool IsRegisterRead { get; set; }

        public byte RegisterAddressRead { get; set; }

        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        public void Initialize(CSAMN166 obj, bool streamingStatus)
        {
            _objSensor = obj;
            DisableControls(streamingStatus);
        }

        /// <summary>Read and write are locked while data streams.</summary>
        public void DisableControls(bool isStreaming)
        {
            foreach (Button button in new Button[] { userControlRegisterAccess.btnReadRegAcces, userControlRegisterAccess.btnWriteRegAcces })
            {
                button.Enabled = !isStreaming;
                button.BackColor = isStreaming ? SystemColors.ControlDark : Color.FromArgb(0, 59, 106);
                button.ForeColor = Color.White;
            }
        }

        public void UpdateData(byte address, byte data)
        {
            // Invoke runs the assignments on the window's UI thread and waits for them, so
            // UpdateData can be called from another thread; the window handle must already exist
            // by then.
            Invoke((Action)(() =>
            {
                userControlRegisterAccess.numAdressRegAccess.Value = address;
                userControlRegisterAccess.numDataRegAccess1.Value = data;
            }));
            IsRegisterRead = false;
        }

        private void BtnReadRegAcces_Click(object sender, EventArgs e)
        {
            IsRegisterRead = true;
            RegisterAddressRead = (byte)userControlRegisterAccess.numAdressRegAccess.Value;
            _objSensor.ObjBnoAsic.ReadBytes(_objSensor.ObjBnoAsic.PageID, RegisterAddressRead, 1, 1);
        }

        private void BtnWriteRegAcces_Click(object sender, EventArgs e)
        {
            byte address = (byte)userControlRegisterAccess.numAdressRegAccess.Value;
            byte data = (byte)userControlRegisterAccess.numDataRegAccess1.Value;
            // A write also marks a pending read, so the byte that comes back after the request is
            // shown in the fields just as a read result would be.
            IsRegisterRead = true;
            RegisterAddressRead = address;
            // PAGE_ID is not sent as a register write here; setting PageID changes the page that
            // later reads and writes use.
            if (address == PageIdRegister)
                _objSensor.ObjBnoAsic.PageID = data;
            else
                _objSensor.ObjBnoAsic.WriteBytes(_objSensor.ObjBnoAsic.PageID, address, new byte[] { data }, EWriteRespone.WriteRead);
        }

        private void RegisterAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu is told the window is gone before the close can be cancelled, so its entry
            // clears whether the window is hidden or really closed.
            UpdateToolStripMenuEvent?.Invoke(BNO055.View.RegisterAccess, false);
            // Unless CloseForm is set, closing only hides the window for the next opening.
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
