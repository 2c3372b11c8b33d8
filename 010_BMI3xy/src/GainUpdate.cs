/*
 * Runs a user gain update on a BMI3xy sensor from a one-button dialog. The click handler saves the
 * owner's accelerometer and gyroscope modes, sets both to 0 and pushes each configuration. It then
 * writes 0x0301 to register 0x7E, reads register 0x11 to judge the outcome, shows Success or
 * Failure, and restores the saved modes. Register access goes through two helpers that pick a
 * dummy byte count and call the serializer handler. Unless CloseForm is set, closing only hides
 * the form.
 */
using VelviRex;
using SensorSerializerManager.Handlers.BmiHandler;
using System;
using System.Windows.Forms;

namespace BMI3xy
{
    public partial class GainUpdate : Form
    {
        private BMI3xy _objbmi3XY;
        /// <summary>
        /// Hold the modes saved by UpdateAccelAndGyroMode for ResetAccelAndGyroMode; they are
        /// meaningful only between those two calls within one click.
        /// </summary>
        private uint _accelState;
        private uint _gyroState;

        public GainUpdate(BMI3xy bmi3xy)
        {
            InitializeComponent();
            _objbmi3XY = bmi3xy;
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// Same enable and disable styling as the offset dialog's trigger button.
        /// </summary>
        public void ButtonsState(bool enable)
        {
            // make the button state
            if (enable)
            {
                btnTriggerGainUpdate.Enabled = true;
                btnTriggerGainUpdate.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                btnTriggerGainUpdate.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                btnTriggerGainUpdate.Enabled = false;
                btnTriggerGainUpdate.BackColor = System.Drawing.SystemColors.ControlDark;
                btnTriggerGainUpdate.ForeColor = System.Drawing.Color.White;
            }
        }

        private void BtnTriggerGainUpdate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ButtonsState(false);
            lblGainUpdateResult.Text = string.Empty;

            UpdateAccelAndGyroMode();

            // 0x300 | 0x01 evaluates to 0x0301, which is sent as a single 16-bit word.
            PerformBmi3WriteData(0x7E, 0x300 | 0x01);

            ushort registerVal = PerformBmi3ReadData(0x11);

            // Success needs the whole word to equal 1 or its low three bits to equal 5. For
            // example, 0x0001 passes, and 0x000D passes since 13 & 7 is 5, but 0x0009 fails
            // because its low bits are 1 and the word is not 1.
            var gyroMode = registerVal & 0x07;

            if(registerVal == 1 || (gyroMode == 5) )
            {
                lblGainUpdateResult.Text = "Success";
            }
            else
            {
                lblGainUpdateResult.Text = "Failure";
            }

            // The saved modes are restored whichever result was shown.
            ResetAccelAndGyroMode();

            ButtonsState(true);
            this.Cursor = Cursors.Default;
        }

        private void PerformBmi3WriteData(ushort address, ushort value)
        {
            // The single word is converted to a byte array, and that array's length is passed as
            // the write count.
            byte[] writeData = Utility.ConvertWordArrayToByteArray(new ushort[] { value });

            // Both named sensors, and any other name, use 3 dummy bytes for writes; reads use 4.
            uint dummyByte = 3; // Default value - BMI330
            switch (_objbmi3XY.SensorName)
            {
                case "BMI323":
                    dummyByte = 3;
                    break;

                case "BMI330":
                    dummyByte = 3;
                    break;
            }

            SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.SensorWriteRegister(address, writeData.Length, writeData, dummyByte);
        }

        private ushort PerformBmi3ReadData(ushort address)
        {
            uint dummyByte = 4; // Default value - BMI330
            switch (_objbmi3XY.SensorName)
            {
                case "BMI323":
                    dummyByte = 4;
                    break;

                case "BMI330":
                    dummyByte = 4;
                    break;
            }

            // switching to read mode
            var registerData = Bmi3SerializerHandler.Instance.SensorReadRegister(address, 1, dummyByte);

            // A null reply reads as 0, which the click handler reports as Failure, since 0 is not
            // 1 and its low bits are not 5.
            if (registerData == null)
            {
                return 0;
            }

            // Only the first element is returned, matching the single word requested above.
            return (ushort)System.Linq.Enumerable.FirstOrDefault(registerData.RegisterData);
        }

        private void UpdateAccelAndGyroMode()
        {
            // Store the current state
            _accelState = _objbmi3XY.Bmi3AccelConfig.AccMode;
            _gyroState = _objbmi3XY.Bmi3GyroConfig.GyrMode;

            // The accelerometer and then the gyroscope get mode 0, each pushed with its own
            // UpdateSensorConfiguration call before the gain write.
            _objbmi3XY.Bmi3AccelConfig.AccMode = 0x00;
            _objbmi3XY.UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);

            _objbmi3XY.Bmi3GyroConfig.GyrMode = 0x00;
            _objbmi3XY.UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Gyro);

        }

        private void ResetAccelAndGyroMode()
        {
            // Restores in the same order, accelerometer then gyroscope, from the values captured
            // at the start of the click.
            _objbmi3XY.Bmi3AccelConfig.AccMode = _accelState;
            _objbmi3XY.UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Accel);

            _objbmi3XY.Bmi3GyroConfig.GyrMode = _gyroState;
            _objbmi3XY.UpdateSensorConfiguration(Bmi3SensorTypePB.PbBmi3Gyro);
        }

        private void GainUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the owner's menu check state and the last result text, so a reopened dialog
            // starts blank.
            _objbmi3XY.GainUpdateMenuItemCheckState = false;
            lblGainUpdateResult.Text = string.Empty;

            // Unless CloseForm is set, the close is cancelled and the form is hidden for reuse.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
