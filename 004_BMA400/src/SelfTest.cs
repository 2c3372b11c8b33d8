/*
 * Runs an accelerometer self-test from a dialog and shows a status text for each axis. The button
 * handler puts the sensor in normal power mode with OSR_8, then calls GetDataFromSensor twice.
 * Each call enables self-test on all three axes with a given sign and reads one sample into the
 * matching field. Both samples go to RenviBex's DoSelfTest, and ClearSelftestConfig then turns the
 * self-test bits off. Closing the window only hides it unless CloseForm is set.
 */
namespace BMA400
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;
    using GarmeZo;
    using DralaDor;

    /// <summary>
    /// Self test
    /// </summary>
    public partial class SelfTest : Form
    {
        /// <summary>
        /// Receives the decoded axis values before they are copied into the per-sign sample.
        /// </summary>
        private BMA400 _objBMA400;
        private SensorBMA400 _objSensorObject;
        private bool _closeForm = false;
        /// <summary>
        /// Holds the sample read with the self-test sign set to true.
        /// </summary>
        private RenviBex.UserControlSelfTest.accelData postiveAxisData = new RenviBex.UserControlSelfTest.accelData();
        /// <summary>
        /// Holds the sample read with the self-test sign set to false.
        /// </summary>
        private RenviBex.UserControlSelfTest.accelData negativeAxisData = new RenviBex.UserControlSelfTest.accelData();
        private RenviBex.UserControlSelfTest objSelfTest = new RenviBex.UserControlSelfTest();

        /// <summary>
        /// Initializes a new instance of the <see cref="SelfTest"/> class.
        /// </summary>
        /// <param name="bma400Instance">BMA400 object</param>
        /// <param name="sensorInstance">Sensor object</param>
        public SelfTest(BMA400 bma400Instance, SensorBMA400 sensorInstance)
        {
            this._objBMA400 = bma400Instance;
            this._objSensorObject = sensorInstance;
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets and sets Close Form
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm
        {
            get { return this._closeForm; }
            set { this._closeForm = value; }
        }

        /// <summary>
        /// Handles form closing event of SelfTest form
        /// </summary>
        /// <param name="sender">sender component</param>
        /// <param name="e">event arguments</param>
        private void SelfTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While CloseForm is false the close is cancelled and the form hidden, so this
            // instance and its last results stay available to be shown again.
            if (!this.CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Event handling for trigger self-test button
        /// </summary>
        /// <param name="sender">sender component</param>
        /// <param name="e">event arguments</param>
        private void BtnTriggerSelfTest_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.ClearResults();

            // The mode is written only when it differs from normal.
            if (this._objSensorObject.ObjBAA400.BAA400MMP.acc_config0_power_mode != (byte)BMA400.BMA400Enums.AccPowerMode.PWR_MODE_NORMAL)
            {
                this._objSensorObject.ObjBAA400.BAA400MMP.acc_config0_power_mode = (byte)BMA400.BMA400Enums.AccPowerMode.PWR_MODE_NORMAL;
            }

            if (this._objSensorObject.ObjBAA400.BAA400MMP.acc_config1_osr != (byte)BMA400.BMA400Enums.OSR.OSR_8)
            {
                this._objSensorObject.ObjBAA400.BAA400MMP.acc_config1_osr = (byte)BMA400.BMA400Enums.OSR.OSR_8;
            }

            // The false-sign read comes first and fills negativeAxisData; the true-sign read then
            // fills postiveAxisData.
            this.GetDataFromSensor(false);
            this.GetDataFromSensor(true);
            // The first three entries of the returned list are shown as the X, Y and Z status
            // texts.
            List<string> axisStatus = objSelfTest.DoSelfTest(this.postiveAxisData, this.negativeAxisData, 0x07, 800, 800, 400, 0);
            this.lblXAxisStatus.Text = axisStatus[0];
            this.lblYAxisStatus.Text = axisStatus[1];
            this.lblZAxisStatus.Text = axisStatus[2];
            // Disables self-test on every axis after the results are displayed.
            this.ClearSelftestConfig();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the status labels to their designer text, so a new run does not show the
        /// previous run's results.
        /// </summary>
        private void ClearResults()
        {
            this.lblXAxisStatus.Text = "Self Test X : ";
            this.lblYAxisStatus.Text = "Self Test Y : ";
            this.lblZAxisStatus.Text = "Self Test Z : ";
        }

        private void ClearSelftestConfig()
        {
            this._objSensorObject.ObjBAA400.BAA400MMP.self_test_acc_self_test_sign = true;
            this._objSensorObject.ObjBAA400.BAA400MMP.self_test_acc_self_test_en_x = false;
            this._objSensorObject.ObjBAA400.BAA400MMP.self_test_acc_self_test_en_y = false;
            this._objSensorObject.ObjBAA400.BAA400MMP.self_test_acc_self_test_en_z = false;
            // Blocks the calling thread for 500 ms, because a thread joining itself only returns
            // when the timeout ends.
            Thread.CurrentThread.Join(500);
        }

        /// <summary>
        /// Does not return the sample; it stores it in postiveAxisData or negativeAxisData, as
        /// chosen by sign.
        /// </summary>
        private void GetDataFromSensor(bool sign)
        {
            this._objSensorObject.ObjBAA400.BAA400MMP.self_test_acc_self_test_sign = sign;
            this._objSensorObject.ObjBAA400.BAA400MMP.self_test_acc_self_test_en_x = true;
            this._objSensorObject.ObjBAA400.BAA400MMP.self_test_acc_self_test_en_y = true;
            this._objSensorObject.ObjBAA400.BAA400MMP.self_test_acc_self_test_en_z = true;
            // Pauses 500 ms between enabling self-test and reading the data registers.
            Thread.CurrentThread.Join(500);
            byte[] readData = this._objSensorObject.ObjBAA400.ReadBytes(
                (byte)BMA400.BMA400Defs.BMA400_ADDRESS.BMA400_ACC_X_LSB_ADDRESS,
                (byte)AppResources.Constants.REGISTER_LEN_6,    // Number of register to be read
                EWriteMode.NormalMode);

            // If the buffer is not longer than LEN_12, nothing is stored and the previous sample
            // for this sign is kept.
            if (AppResources.Constants.LEN_12 < readData.Length)
            {
                /* Accel Data X-axis */
                this._objBMA400.AccelData.XValue = (short)(((readData[8]) << 8) | (readData[7]));
                // Each axis is read as low byte then high byte, giving a signed 16-bit value; for
                // example, bytes 0x10 then 0xFF give 0xFF10, which is -240.
                this._objBMA400.AccelData.YValue = (short)(((readData[10]) << 8) | (readData[9]));
                this._objBMA400.AccelData.ZValue = (short)(((readData[12]) << 8) | (readData[11]));

                /* Updating the value of Self-test result data*/
                if (sign)
                {
                    this.postiveAxisData.accelDataX = this._objBMA400.AccelData.XValue;
                    this.postiveAxisData.accelDataY = this._objBMA400.AccelData.YValue;
                    this.postiveAxisData.accelDataZ = this._objBMA400.AccelData.ZValue;
                }
                else
                {
                    this.negativeAxisData.accelDataX = this._objBMA400.AccelData.XValue;
                    this.negativeAxisData.accelDataY = this._objBMA400.AccelData.YValue;
                    this.negativeAxisData.accelDataZ = this._objBMA400.AccelData.ZValue;
                }
            }
        }
    }
}
