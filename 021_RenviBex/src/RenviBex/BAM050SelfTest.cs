/*
 * Runs a basic and an advanced self test on the sensor object passed to AssignReference, and shows
 * the results in the labels built in the designer half of this class. Each button click sets a
 * request flag on the sensor. It then blocks for up to 6 s on a ManualResetEvent, which
 * UpdateSelfTestStatus or UpdateAdvanceSelfTestStatus sets when results arrive. Those update
 * methods fill the labels, re-enable the button and arm one shared 2-second timer whose tick
 * clears the shown results again. AssignPositiveVoltage and AssignNegativeVoltage must be called
 * before UpdateAdvanceSelfTestStatus, which reads their stored values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using PrilaVo;

namespace RenviBex
{
    public partial class BAM050SelfTest : UserControl
    {
        /// <summary>
        /// Set true on a basic self-test click and back to false when its result is shown;
        /// bAdvSelfTestStatus does the same for the advanced test.
        /// </summary>
        public bool bSelfTest;
        /// <summary>
        /// Outcome of the last WaitOne: false means no result arrived within 6 s.
        /// bAdvancedSelfTestReceiveStatus holds the same for the advanced test.
        /// </summary>
        public bool bSelfTestReceiveStatus;
        public bool bAdvSelfTestStatus;
        public bool bAdvancedSelfTestReceiveStatus;
        CAAZL161 objSensor;
      
        private Int32 sPositiveVoltageData;
        private Int32 sNegativeVoltageData;
        private short sDiff;
        private short sAdvMagneticStrength;

        public BAM050SelfTest()
        {
            InitializeComponent();
            // Makes the timer raise Elapsed on this control's thread, so the tick handlers can
            // change controls directly.
            tmr.SynchronizingObject = this;
        }

        #region public fields
        public Byte selftestcount { set; get; }       
        /// <summary>
        /// Shared by both tests; only the handler wired by the most recent update method stays
        /// attached.
        /// </summary>
        public System.Timers.Timer tmr = new System.Timers.Timer();
        public System.Threading.ManualResetEvent waitingforselftest = new System.Threading.ManualResetEvent(false);
        public System.Threading.ManualResetEvent waitingforAdvancedselftest = new System.Threading.ManualResetEvent(false);
        /// <summary>
        /// Divisor that turns the voltage difference into the field strength shown in µT.
        /// </summary>
        private byte byMagutConversionFactor =  16;
        #endregion


        
        public void AssignReference(CAAZL161 obj)
        {
            objSensor = obj;
        }

        public void AssignPositiveVoltage(int sPositiveVoltage)
        { 
            sPositiveVoltageData = sPositiveVoltage;
        }

        public void AssignNegativeVoltage(int sNegativeVoltage)
        { 
            sNegativeVoltageData = sNegativeVoltage;
        }

        public void UpdateAdvanceSelfTestStatus()
        {
            waitingforAdvancedselftest.Set();
            btnAdvancedSelfTest.Enabled = true;
            btnAdvancedSelfTest.BackColor = Color.FromArgb(0, 59, 106);
            btnAdvancedSelfTest.ForeColor = Color.White;

            // Example: positive 2000, negative -1500 gives a difference of 3500, and 3500 / 16 =
            // 218 by integer division. The difference must fit in a short for the cast to keep its
            // value.
            sDiff = (Int16)Math.Abs(sPositiveVoltageData - sNegativeVoltageData);
            sAdvMagneticStrength = (Int16)(sDiff / byMagutConversionFactor);

            this.lblAdvSelfTestResult.Text = "";
            this.lblAdvFieldStrength.Text = "";

            // Both bounds are exclusive, so a strength of exactly 180 or 240 reports FAIL.
            if (sAdvMagneticStrength > 180 && sAdvMagneticStrength < 240)
            {
                this.lblAdvSelfTestResult.Text = "PASS";
            }
            else
                lblAdvSelfTestResult.Text = "FAIL";


            this.lblAdvFieldStrength.Text = sAdvMagneticStrength.ToString() + " µT";

            selftestcount = 0;
            bAdvSelfTestStatus = false;
            tmr.Interval = 2000;
            // Delegates compare equal by target and method, so these removals detach earlier
            // subscriptions. Removing both and adding one keeps exactly one handler, whichever
            // test ran before.
            tmr.Elapsed -= new System.Timers.ElapsedEventHandler(tmrSelfTestTimeout_Tick);
            tmr.Elapsed -= new System.Timers.ElapsedEventHandler(tmrAdvTimeout_Tick);
            tmr.Elapsed += new System.Timers.ElapsedEventHandler(tmrAdvTimeout_Tick);
            tmr.Enabled = true;

        }

        public void UpdateSelfTestStatus()
        {
            waitingforselftest.Set();
            // The shadow object's strings are shown as they are, without parsing.
            lblSelfTestXResultValue.Text = objSensor.oCAAZL161MMPShadow.SelftestXvalue;
            lblSelfTestYResultValue.Text = objSensor.oCAAZL161MMPShadow.SelftestYvalue;
            lblSelfTestZResultValue.Text = objSensor.oCAAZL161MMPShadow.SelftestZvalue;
            btnSelfTest.Enabled = true;
            bSelfTest = false;
            tmr.Interval = 2000;
            tmr.Elapsed -= new System.Timers.ElapsedEventHandler(tmrAdvTimeout_Tick);
            tmr.Elapsed -= new System.Timers.ElapsedEventHandler(tmrSelfTestTimeout_Tick);
            tmr.Elapsed += new System.Timers.ElapsedEventHandler(tmrSelfTestTimeout_Tick);
            tmr.Enabled = true;
        }
             
        private void btnSelfTest_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor; 

            waitingforselftest.Reset();
            btnSelfTest.Enabled = false;

            bSelfTest = true;
            objSensor.oCAAZL161MMP.SelfTest = true;
            // The result comes back through UpdateSelfTestStatus, which sets waitingforselftest
            // and ends the wait below.
            objSensor.ReadBytes(0x42, 5);

            // Blocks the clicking thread; returns true only if Set is called before 6000 ms pass.
            bSelfTestReceiveStatus = waitingforselftest.WaitOne(6000);  // Maximum wait time of 6 secs
            this.Cursor = Cursors.Default;
            

            // On timeout no update method will re-enable the button, so it is done here.
            if (bSelfTestReceiveStatus == false)  //select not received - timed out
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Read operation has timed out. Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                btnSelfTest.Enabled = true;
                return;
            }
         }
        #region Timeout handlers
        /// <summary>
        /// Runs 2 s after a basic result is shown: clears the X, Y and Z values.
        /// </summary>
        public void tmrSelfTestTimeout_Tick(Object sender, EventArgs e)
        {
             btnSelfTest.Enabled = true;          
             lblSelfTestXResultValue.Text = "";
             lblSelfTestYResultValue.Text = "";
             lblSelfTestZResultValue.Text = "";
             // Without this the timer would keep firing, since it repeats by default.
             tmr.Enabled = false;
        }
        #endregion
        private void btnAdvancedSelfTest_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor; 
            waitingforAdvancedselftest.Reset();
            bAdvSelfTestStatus = true;
            // Unlike the basic test, no read is issued here; only the flag is set on the sensor.
            objSensor.oCAAZL161MMP.SETADVANCEDSELFTEST = true;

            btnAdvancedSelfTest.Enabled = false;
            btnAdvancedSelfTest.BackColor = SystemColors.ControlDark;
            btnAdvancedSelfTest.ForeColor = Color.White;
            
            
            bAdvancedSelfTestReceiveStatus = waitingforAdvancedselftest.WaitOne(6000);  // Maximum wait time of 6 secs
            this.Cursor = Cursors.Default;
            

            if (bAdvancedSelfTestReceiveStatus == false)  //Advanced select not received - timed out
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Read operation has timed out. Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                btnAdvancedSelfTest.Enabled = true;
                btnAdvancedSelfTest.BackColor = Color.FromArgb(0, 59, 106);
                btnAdvancedSelfTest.ForeColor = Color.White;
                return;
            }
        }

        #region Timeout handlers

        /// <summary>
        /// Runs 2 s after an advanced result is shown: clears the result and strength labels and
        /// restores the button colours.
        /// </summary>
        public void tmrAdvTimeout_Tick(Object sender, EventArgs e)
        {
            btnAdvancedSelfTest.Enabled = true;
            btnAdvancedSelfTest.BackColor = Color.FromArgb(0, 59, 106);
            btnAdvancedSelfTest.ForeColor = Color.White;
            lblAdvFieldStrength.Text = "";
            lblAdvSelfTestResult.Text = "";
            tmr.Enabled = false;
        }
        #endregion
        /// <summary>
        /// The colours are changed along with Enabled because the button's back colour is set
        /// explicitly rather than left to the theme.
        /// </summary>
        public void DisableSelfTestControls()
        {
            btnSelfTest.Enabled = false;
            btnSelfTest.BackColor = SystemColors.ControlDark;
            btnSelfTest.ForeColor = Color.White;
        }
        public void EnableSelfTestControls()
        {
            btnSelfTest.Enabled = true;
            btnSelfTest.BackColor = Color.FromArgb(0, 59, 106);
            btnSelfTest.ForeColor = Color.White;
        }


    }
}
