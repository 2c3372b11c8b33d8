using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using PrilaVo;

namespace RenviBex
{
    public partial class SelfTestGyro : UserControl
    {
        #region"Constants"
        public const byte SELFTESTADDRESS = 0x3C;
        public const byte NUMBEROFBYTES = 0x01;
        #endregion

        public SelfTestGyro()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            SelfTestEnableStatus = false;
            SelfTestReceiveStatus = false;
        }

        #region "Private Variables"
        private PrilaVo.CAAZF271 m_objSensor = null;
        private ManualResetEvent m_waitingforselftest = new ManualResetEvent(false);
        #endregion
        #region "Public Properties"
        public bool SelfTestEnableStatus { get; set; }
        public bool SelfTestReceiveStatus { get; set; }
        [Category("Panel Size")]
        [Browsable(true), Editor("ComboBox", "System.Windows.Forms"), Bindable(true)]
        [Description("Resizes the gyro self test panel size")]
        public Size SelfTestPanelSize
        {
            get
            {
                return this.Size;
            }

            set
            {
                this.Size = value;
                // The inner panel stays 10 pixels smaller each way, e.g. 338 x 152 gives 328 x
                // 142.
                panGyroSelfTest.Size = new Size(value.Width - 10, value.Height - 10);
            }
        }

        #endregion


        /// <summary>
        /// Must be called before the self-test button is clicked, since the click handler uses this
        /// reference without a check.
        /// </summary>
        public void AssignReference(PrilaVo.CAAZF271 obj)
        {
            m_objSensor = obj;
        }

        public void SelfTestResult(byte bySelfTestValue)
        {
            bool st = false;
            m_waitingforselftest.Set();
            bool bIsTestOk = Convert.ToBoolean(PrilaVo.CAAZF271BMP.GetParamValue(bySelfTestValue, PrilaVo.CAAZF271BMP.SelfTestResult));
            st = Convert.ToBoolean(PrilaVo.CAAZF271BMP.GetParamValue(bySelfTestValue, PrilaVo.CAAZF271BMP.SelfTestRateOK));
            // PASS needs the result bit clear and the rate-OK bit set; every other combination
            // shows FAIL.
            if ((bIsTestOk == false ) && (st != false ))
                lblResultValue.Text = "PASS";
            else
                lblResultValue.Text = "FAIL";
            SelfTestEnableStatus = false;
            // The timer raises Elapsed on this control's thread about 2 seconds later, which
            // unlocks the button.
            ResetTimer.Enabled = true;
        }
        /// <summary>
        /// Event handler method for Self Test Button
        /// This event handler is called when the self test button is clicked in the sensor configuration page
        /// This method will first call the sensor layer private method that will wrap the self test command into a packet and then sends out
        /// on the serial bus.
        /// After triggering the self test command, the test will be successful or fail only after the next data ready cycle, this will be 
        /// indicated by the sensor layer, so for the user layer, we need to indicate this, so the user cannot click on the self test button
        /// again. For this we are disabling the self test button. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelfTest_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Clear the event before triggering, so a result signalled by an earlier test cannot
            // satisfy this wait.
            m_waitingforselftest.Reset();
            btnGyroSelfTest.Enabled = false;
            SelfTestEnableStatus = true;
            m_objSensor.oCAAZF271MMP.SelfTest = true;
            Thread.Sleep(50);
            m_objSensor.ReadBytes(SELFTESTADDRESS, 1, NUMBEROFBYTES, 0x00);
            // Blocks the UI thread for up to 6 seconds; only SelfTestResult setting the event ends
            // the wait early.
            SelfTestReceiveStatus = m_waitingforselftest.WaitOne(6000);
            this.Cursor = Cursors.Default;
            // On timeout the button is unlocked here; after a result it stays locked until the
            // reset timer fires.
            if (SelfTestReceiveStatus == false)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Read operation has timed out. Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnGyroSelfTest.Enabled = true;
            }
        }

        /// <summary>
        /// Event handler method for elapsing reset timer
        /// This will activate the reset self test button after a fixed period of time
        /// Timer: due to logistical issues with the hardware-dual channel application
        /// there is no way to get a notification even for both application to provide the self test results
        /// Thus the timer is setup to give a rough estimate, to enable the self test button after 2 seconds
        /// will this ensure both the applications provide atleast one update of the self test result
        /// this event handler is called when the timer has elapsed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResetTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            btnGyroSelfTest.Enabled = true;
            lblResultValue.Text = string.Empty;
            // Disabling here makes each start of the timer fire only once.
            ResetTimer.Enabled = false;
        }
    }

}
