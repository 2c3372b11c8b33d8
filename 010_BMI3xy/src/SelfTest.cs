/*
 * Runs accelerometer and gyroscope self-tests on the connected sensor and shows pass or fail for
 * each axis on two tabs. Each click handler follows the same steps: it sets the owning BMI3xy form
 * to normal reads, disables both buttons and clears old results. It then calls Bmi3PerformSelfTest
 * on the serializer handler singleton with a sensor id and a timeout, and writes the returned
 * fields to the labels. Closing the window clears every result and unchecks the owner's menu item,
 * and it only hides the form unless CloseForm is set.
 */
using SensorSerializerManager;
using SensorSerializerManager.Handlers.BmiHandler;
using System;
using System.Threading;
using System.Windows.Forms;
using static BMI3xy.BMI3xy;

namespace BMI3xy
{
    public partial class SelfTest : Form
    {
        /// <summary>
        /// The owning form, set once in the constructor; its ReadType, SensorName and
        /// selfTestToolStripMenuItem are read or changed here.
        /// </summary>
        private BMI3xy _objbmi3XY;

        /// <summary>
        /// While false, FormClosing cancels the close and hides the form; set it to true first so
        /// that a close really closes the form.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }

        public SelfTest(BMI3xy bmi3xy)
        {
            InitializeComponent();
            _objbmi3XY = bmi3xy;
        }

        /// <summary>
        /// Both buttons change together, so neither test can be started while either handler is
        /// running; the enabled colours are the same ones the designer sets.
        /// </summary>
        public void ButtonsState(bool enable)
        {
            if (enable)
            {
                btnTriggerAccelSelfTest.Enabled = true;
                btnTriggerAccelSelfTest.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                btnTriggerAccelSelfTest.ForeColor = System.Drawing.Color.White;

                btnTriggerGyroSelfTest.Enabled = true;
                btnTriggerGyroSelfTest.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                btnTriggerGyroSelfTest.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                btnTriggerAccelSelfTest.Enabled = false;
                btnTriggerAccelSelfTest.BackColor = System.Drawing.SystemColors.ControlDark;
                btnTriggerAccelSelfTest.ForeColor = System.Drawing.Color.White;

                btnTriggerGyroSelfTest.Enabled = false;
                btnTriggerGyroSelfTest.BackColor = System.Drawing.SystemColors.ControlDark;
                btnTriggerGyroSelfTest.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// The cast value is the sensor selector passed to Bmi3PerformSelfTest: Accel sends 1 and
        /// Gyro sends 2.
        /// </summary>
        private enum SensorId { Accel = 1, Gyro = 2, AccelGyro = 3 };

        private void BtnTriggerAccelSelfTest_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The owner is put into normal-read mode before the self-test request is sent.
            _objbmi3XY.ReadType = ReadRequestType.NormalRead;
            ButtonsState(false);
            lblAccelSelfTestResultValue.Text = string.Empty;
            lblAccelSelfTestXaxis.Text = string.Empty;
            lblAccelSelfTestYaxis.Text = string.Empty;
            lblAccelSelfTestZAxis.Text = string.Empty;

            //Perform Accel Self Test

            UInt32 timeOut = 30u;

            if (_objbmi3XY.SensorName != "BMI323")
            {
                timeOut = _objbmi3XY.SensorName == "BMI330" ? 30u : 30u;
            }

            Bmi3StResultPB bmi3ResultPB = Bmi3SerializerHandler.Instance.Bmi3PerformSelfTest((uint)SensorId.Accel, timeOut);

            // A result field of 0 shows "Fail" and any other value shows "Pass"; for example,
            // AccSensXOk = 1 gives "Pass".
            lblAccelSelfTestResultValue.Text = bmi3ResultPB.SelfTestRslt == 0 ? "Fail" : "Pass";
            lblAccelSelfTestXaxis.Text = bmi3ResultPB.AccSensXOk == 0 ? "Fail" : "Pass";
            lblAccelSelfTestYaxis.Text = bmi3ResultPB.AccSensYOk == 0 ? "Fail" : "Pass";
            lblAccelSelfTestZAxis.Text = bmi3ResultPB.AccSensZOk == 0 ? "Fail" : "Pass";

            // The handler waits one second on the current thread before the buttons are enabled
            // again.
            Thread.CurrentThread.Join(1000);
            ButtonsState(true);
            this.Cursor = Cursors.Default;
        }

        private void BtnTriggerGyroSelfTest_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _objbmi3XY.ReadType = ReadRequestType.NormalRead;
            ButtonsState(false);
            lblGyroSelfTestResultValue.Text = string.Empty;
            lblGyroSelfTestXaxis.Text = string.Empty;
            lblGyroSelfTestYaxis.Text = string.Empty;
            lblGyroSelfTestZaxis.Text = string.Empty;
            lblGyroSelfTestXDriveResult.Text = string.Empty;

            //Perform Gyro Self Test

            UInt32 timeOut = 30u;
            if (_objbmi3XY.SensorName != "BMI323")
            {
                timeOut = _objbmi3XY.SensorName == "BMI330" ? 30u : 30u;
            }

            // Passes 2 (Gyro); besides the three axes, this result also carries GyrDriveOk, shown
            // beside "Gyro Drive:".
            Bmi3StResultPB bmi3ResultPB = Bmi3SerializerHandler.Instance.Bmi3PerformSelfTest((uint)SensorId.Gyro, timeOut);

            lblGyroSelfTestResultValue.Text = bmi3ResultPB.SelfTestRslt == 0 ? "Fail" : "Pass";
            lblGyroSelfTestXaxis.Text = bmi3ResultPB.GyrSensXOk == 0 ? "Fail" : "Pass";
            lblGyroSelfTestYaxis.Text = bmi3ResultPB.GyrSensYOk == 0 ? "Fail" : "Pass";
            lblGyroSelfTestZaxis.Text = bmi3ResultPB.GyrSensZOk == 0 ? "Fail" : "Pass";
            lblGyroSelfTestXDriveResult.Text = bmi3ResultPB.GyrDriveOk == 0 ? "Fail" : "Pass";

            Thread.CurrentThread.Join(1000);
            ButtonsState(true);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The designer wires this to the whole form's FormClosing event, so it runs for both tabs.
        /// </summary>
        private void SelfTestAccel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unchecked so the owner's menu item does not stay checked once this window is gone.
            _objbmi3XY.selfTestToolStripMenuItem.Checked = false;

            lblAccelSelfTestResultValue.Text = string.Empty;
            lblAccelSelfTestXaxis.Text = string.Empty;
            lblAccelSelfTestYaxis.Text = string.Empty;
            lblAccelSelfTestZAxis.Text = string.Empty;

            lblGyroSelfTestResultValue.Text = string.Empty;
            lblGyroSelfTestXaxis.Text = string.Empty;
            lblGyroSelfTestYaxis.Text = string.Empty;
            lblGyroSelfTestZaxis.Text = string.Empty;
            lblGyroSelfTestXDriveResult.Text = string.Empty;

            // Hiding keeps this instance and its reference to the owner, so the same form can be
            // shown again with empty results.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

    }
}
