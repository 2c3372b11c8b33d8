using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DralaDor;

namespace BNO055
{
    /// <summary>
    /// The chip's self test: started through SYS_TRIGGER (0x3F, bit 0) in config mode; ST_RESULT
    /// (0x36) holds one bit per part, set when that part passed.
    /// </summary>
    public class SelfTest : Form
    {
        private const byte SysTriggerRegister = 0x3F, SelfTestResultRegister = 0x36;
        private static readonly string[] Parts = { "Accelerometer", "Magnetometer", "Gyroscope", "Microcontroller" };
        private readonly Label[] _results = new Label[Parts.Length];
        private readonly Button _btnRun = new Button { Text = "Run self test", Location = new Point(20, 140), Size = new Size(120, 28), ForeColor = Color.White, FlatStyle = FlatStyle.Flat };
        private readonly Label _lblMessage = new Label { Location = new Point(150, 140), Size = new Size(200, 40) };
        private CSAMN166 _objSensor;

        public delegate void UpdateToolstripDelgate(BNO055.View dialog, bool state);

        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        public SelfTest(bool isConfigMode)
        {
            Text = "Self Test";
            ClientSize = new Size(360, 190);
            BackColor = Color.White;
            Font = new Font("Arial", 9F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            for (int i = 0; i < Parts.Length; i++)
            {
                Controls.Add(new Label { Text = Parts[i], Location = new Point(20, 20 + 28 * i), Size = new Size(140, 20) });
                _results[i] = new Label { Text = "-", Location = new Point(170, 20 + 28 * i), Size = new Size(120, 20), TextAlign = ContentAlignment.MiddleCenter };
                Controls.Add(_results[i]);
            }
            Controls.Add(_btnRun);
            Controls.Add(_lblMessage);
            _btnRun.Click += BtnRun_Click;
            FormClosing += SelfTest_FormClosing;
            BNO055.UpdateControlsInConfigurationForms += UpdateControls;
            UpdateControls(isConfigMode);
        }

        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>Reads the result of the self test the chip ran last (at power on, if no other).</summary>
        public void Initialize(CSAMN166 obj)
        {
            _objSensor = obj;
            _objSensor.ObjBnoAsic.ReadBytes(0, SelfTestResultRegister, 1, 1);
        }

        /// <summary>Shows the bits of ST_RESULT once the main view has taken them in.</summary>
        public void UpdateSelfTestResult()
        {
            byte result = _objSensor.ObjBnoAsic.ObjCAAMN944MMP1[SelfTestResultRegister];
            MethodInvoker show = () =>
            {
                for (int i = 0; i < Parts.Length; i++)
                {
                    bool passed = (result & (1 << i)) != 0;
                    _results[i].Text = passed ? "Passed" : "Failed";
                    _results[i].BackColor = passed ? Color.LightGreen : Color.LightCoral;
                }
            };
            if (IsHandleCreated) BeginInvoke(show); else show();
        }

        /// <summary>The self test can only be started in config mode.</summary>
        public void UpdateControls(bool configMode)
        {
            _btnRun.Enabled = configMode;
            _btnRun.BackColor = configMode ? Color.FromArgb(0, 59, 106) : SystemColors.ControlDark;
            _lblMessage.Text = configMode ? string.Empty : "The self test can be started only in config mode.";
        }

        private void BtnRun_Click(object sender, EventArgs e)
        {
            _objSensor.ObjBnoAsic.Write(0, SysTriggerRegister, 0x01);
            // The chip needs about 400 ms for the test before the result is read.
            Thread.CurrentThread.Join(400);
            _objSensor.ObjBnoAsic.ReadBytes(0, SelfTestResultRegister, 1, 1);
        }

        private void SelfTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            UpdateToolStripMenuEvent?.Invoke(BNO055.View.SelfTest, false);
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
