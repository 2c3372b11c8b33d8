/*
 * Runs a hardware self test from a button click: it issues register reads through the assigned
 * CAAZO391 object and blocks on a shared ManualResetEvent until UpdateSelfTestValues, fed with the
 * read results, signals it. The checks run in a fixed order: chip ID, the register at 0x87, the
 * calibration words and a forced temperature and pressure measurement. The first failing check
 * writes its reason to the status label and stops the rest. A three-second timer then restores the
 * button and cursor and clears the label.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using GarmeZo;
using PrilaVo;
using System.Timers;


namespace RenviBex
{
    public partial class BAPSelfTest : UserControl
    {
        #region Variables

        /// <summary>
        /// Stays null until AssignReference is called, and every check dereferences it. The test
        /// therefore must not be started before a reference is assigned.
        /// </summary>
        private CAAZO391 _objAsic = null;

        /// <summary>
        /// Starts unsignalled and is shared by all checks. Each check resets it, issues one read
        /// and waits up to 1000 ms. UpdateSelfTestValues sets it when a matching response arrives.
        /// </summary>
        private ManualResetEvent _waitforRegisterValue = new ManualResetEvent(false);


        /// <summary>
        /// Holds the same CAAZO391 reference, passed on in AssignReference. CalculateCRC relies on
        /// it to start the CRC read.
        /// </summary>
        private BAPCRC _objCRC = new BAPCRC();


        /// <summary>
        /// Its Elapsed handler ends the test display after the interval set in SelfTest_Click.
        /// </summary>
        private System.Timers.Timer _tmr = new System.Timers.Timer();

        /// <summary>
        /// Written by the 0x80 / 7-byte branch of UpdateSelfTestValues and compared against the
        /// stored CRC in CalculateCRC.
        /// </summary>
        private byte _calculatedCRC;

        #endregion

        public BAPSelfTest()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Set to true when the button is clicked and back to false when the timer fires. The
        /// attribute only informs the designer and sets no value.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool SelfTest { set; get; }

        /// <summary>
        /// Must run before any self test or register update, because both paths use _objAsic
        /// without a null check.
        /// </summary>
        public void AssignReference(CAAZO391 refAsic)
        {
            this._objAsic = refAsic;
            _objCRC.AssignReference(refAsic);
        }


        /// <summary>
        /// Each branch matches one read issued by a check, by register address and, for multi-byte
        /// reads, by byte count. Any other combination is ignored and leaves the waiting check to
        /// time out after 1000 ms.
        /// </summary>
        public void UpdateSelfTestValues(byte registerAddress, byte startingAddress, byte numofBytes, byte[] memValues)
        {
            if (registerAddress == 0xD0)
            {
                _waitforRegisterValue.Set();
            }
            else if (registerAddress == 0x87)
            {
                _waitforRegisterValue.Set();
            }
            else if (registerAddress == 0x88 && numofBytes == 24)
            {
                _waitforRegisterValue.Set();
            }
            else if (registerAddress == 0x80 && numofBytes == 7)
            {

                // Copies from startingAddress to the end of the buffer. For example, a 10-byte
                // buffer with startingAddress 3 gives 7 bytes to the CRC routine.
                byte[] dataCRC = new byte[(memValues.Length - startingAddress)];
                Array.Copy(memValues, startingAddress, dataCRC, 0, (memValues.Length - startingAddress));
                _calculatedCRC = (byte)_objCRC.UpdateCRCValue(dataCRC);

                // Signals only after _calculatedCRC is stored, so CalculateCRC never compares
                // against a value that is not yet written.
                _waitforRegisterValue.Set();
            }
            else if (registerAddress == 0xF7 && numofBytes == 6)
            {
                // Hands the six raw bytes to the STR object before signalling. This lets
                // ValidateTemperaturePressure read TemperatureinDegC and PressureinPascal as soon
                // as its wait returns.
                _objAsic.OCAAZO391STR.BitAssignment(memValues, startingAddress, numofBytes);
                _waitforRegisterValue.Set();
            }
        }

        private void SelfTest_Click(object sender, EventArgs e)
        {
            SelfTest = true;
            btnSelfTest.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // The checks run synchronously on the click thread, each waiting up to 1000 ms.
            // Because && short-circuits, the first false result stops the chain, and that check's
            // own message stays on the label.
            if (ValidateChipId() && ValidateI2C() && ValidateCalibrationParameters() && ValidateTemperaturePressure())
            {
                lblStatus.Text = "PASS";
            }

            // The timer starts only after all checks return, including any modal timeout box. The
            // three seconds therefore count from then, and any PASS or failure text is cleared
            // when they run out.
            _tmr.Interval = 3000;
            // Setting SynchronizingObject marshals Elapsed onto the control's thread, so the
            // handler can change the button, cursor and label.
            _tmr.SynchronizingObject = this;
            _tmr.Elapsed += new ElapsedEventHandler(SelfTestTimeout_Tick);
            _tmr.Enabled = true;

        }

        void SelfTestTimeout_Tick(object sender, EventArgs e)
        {
            // Disabling the timer makes the handler run once per test instead of repeating every
            // 3000 ms.
            _tmr.Enabled = false;
            btnSelfTest.Enabled = true;
            this.Cursor = Cursors.Default;
            SelfTest = false;
            lblStatus.Text = string.Empty;
        }

        /// <summary>
        /// Reads the chipId.
        /// Verifies whether BAP works fine
        /// </summary>
        /// <returns>true if chip id is fine. else false</returns>
        private bool ValidateChipId()
        {
            //Self_test status is set teo waiting
            _waitforRegisterValue.Reset();
            // The Reset just above comes before the read, so a Set left over from an earlier
            // response cannot satisfy this wait.
            _objAsic.Read((byte)0xD0);
            if (!_waitforRegisterValue.WaitOne(1000))
            {
                //Set the self_test status to error and display error message.
                DisplayTimeOutMessage();
                return false;
            }

            // Only the three values 86, 87 and 88 pass. Any other value fails with the chip ID
            // message.
            if (_objAsic.OCAAZO391MMP.ChipID == 86 || _objAsic.OCAAZO391MMP.ChipID == 87 || _objAsic.OCAAZO391MMP.ChipID == 88)
            {
                return true;
            }
            else
            {
                lblStatus.Text = "Self test failed." + "\n" + "Chip ID is incorrect";
                return false;
            }
        }

        /// <summary>
        /// Reads the I2C Devoce Address (DEV-ADD)
        /// Verifies whether I2C is working fine.
        /// </summary>
        /// <returns>true if the device address register reads 0</returns>
        private bool ValidateI2C()
        {
            _waitforRegisterValue.Reset();
            _objAsic.Read((byte)0x87);
            if (!_waitforRegisterValue.WaitOne(1000))
            {
                //Set the self_test status to error and display error message.
                DisplayTimeOutMessage();
                return false;
            }

            // The check reads the value cached for register 0x87 after the response arrives. The
            // check passes only if it is exactly 0.
            if (_objAsic.OCAAZO391MMP[(byte)0x87] == 0)
            {
                return true;
            }
            else
            {
                lblStatus.Text = "Self test failed." + "\n" + "I2C not working properly";
                return false;
            }

        }

        /// <summary>
        /// Checks that the calibration parameters are not all 0 and lie within the Min and Max value range.
        /// </summary>
        /// <returns>True if the parameters are fine. Otherwise False</returns>
        private bool ValidateCalibrationParameters()
        {
            //Self_test status is set teo waiting
            _waitforRegisterValue.Reset();
            // Requests 24 bytes starting at 0x88. UpdateSelfTestValues signals this read only when
            // numofBytes is 24.
            _objAsic.ReadBytes((byte)0x88, (byte)24);
            if (!_waitforRegisterValue.WaitOne(1000))
            {
                //Set the self_test status to error and display error message.
                DisplayTimeOutMessage();
                return false;
            }

            // Twelve zero words are rejected before the range check with a message of their own. A
            // range failure would otherwise report only the first word found out of range.
            if (_objAsic.OCAAZO391MMP.CWord00 == 0 && _objAsic.OCAAZO391MMP.CWord01 == 0 &&
                _objAsic.OCAAZO391MMP.CWord02 == 0 && _objAsic.OCAAZO391MMP.CWord03 == 0 &&
                _objAsic.OCAAZO391MMP.CWord04 == 0 && _objAsic.OCAAZO391MMP.CWord05 == 0 &&
                _objAsic.OCAAZO391MMP.CWord06 == 0 && _objAsic.OCAAZO391MMP.CWord07 == 0 &&
                _objAsic.OCAAZO391MMP.CWord08 == 0 && _objAsic.OCAAZO391MMP.CWord09 == 0 &&
                _objAsic.OCAAZO391MMP.CWord10 == 0 && _objAsic.OCAAZO391MMP.CWord11 == 0)
            {
                lblStatus.Text = "Self test failed." + "\n" + "All Calibration Parameters are 0";
                return false;
            }

            // This result becomes the result of ValidateCalibrationParameters, so a range failure
            // also ends the click's check chain.
            return ValidateCalibrationParametersRange();
        }

        /// <summary>
        /// Checks the calibration parameter values are within Min and Max values or not.
        /// </summary>
        private bool ValidateCalibrationParametersRange()
        {
            // Words are checked in order, from CWord00 to CWord11, and each failure message names
            // one word: CWord00 to CWord02 are reported as Dig_T1 to Dig_T3, and CWord03 to
            // CWord11 as Dig_P1 to Dig_P9. For example, a CWord02 value of -500 falls outside
            // -3000 to -1000 and reports Dig_T3.
            if (Range(_objAsic.OCAAZO391MMP.CWord00, 19000, 35000))
            {
                if (Range(_objAsic.OCAAZO391MMP.CWord01, 22000, 30000))
                {
                    if (Range(_objAsic.OCAAZO391MMP.CWord02, -3000, -1000))
                    {
                        if (Range(_objAsic.OCAAZO391MMP.CWord03, 30000, 42000))
                        {
                            if (Range(_objAsic.OCAAZO391MMP.CWord04, -12970, -8000))
                            {
                                if (Range(_objAsic.OCAAZO391MMP.CWord05, -5000, 8000))
                                {
                                    if (Range(_objAsic.OCAAZO391MMP.CWord06, -10000, 18000))
                                    {
                                        if (Range(_objAsic.OCAAZO391MMP.CWord07, -500, 1100))
                                        {
                                            if (Range(_objAsic.OCAAZO391MMP.CWord08, -1000, 1000))
                                            {
                                                // These bounds cover the whole signed 16-bit range,
                                                // so any 16-bit value of CWord09 passes.
                                                if (Range(_objAsic.OCAAZO391MMP.CWord09, -32768, 32767))
                                                {
                                                    if (Range(_objAsic.OCAAZO391MMP.CWord10, -30000, 10000))
                                                    {
                                                        if (Range(_objAsic.OCAAZO391MMP.CWord11, -10000, 30000))
                                                        {
                                                            return true;
                                                        }
                                                        else
                                                        {
                                                            lblStatus.Text = "Self test failed." + "\n" + "Dig_P9 is not within the range";
                                                            return false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        lblStatus.Text = "Self test failed." + "\n" + "Dig_P8 is not within the range";
                                                        return false;
                                                    }
                                                }
                                                else
                                                {
                                                    lblStatus.Text = "Self test failed." + "\n" + "Dig_P7 is not within the range";
                                                    return false;
                                                }
                                            }
                                            else
                                            {
                                                lblStatus.Text = "Self test failed." + "\n" + "Dig_P6 is not within the range";
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            lblStatus.Text = "Self test failed." + "\n" + "Dig_P5 is not within the range";
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        lblStatus.Text = "Self test failed." + "\n" + "Dig_P4 is not within the range";
                                        return false;
                                    }
                                }
                                else
                                {
                                    lblStatus.Text = "Self test failed." + "\n" + "Dig_P3 is not within the range";
                                    return false;
                                }
                            }
                            else
                            {
                                lblStatus.Text = "Self test failed." + "\n" + "Dig_P2 is not within the range";
                                return false;
                            }
                        }
                        else
                        {
                            lblStatus.Text = "Self test failed." + "\n" + "Dig_P1 is not within the range";
                            return false;
                        }
                    }
                    else
                    {
                        lblStatus.Text = "Self test failed." + "\n" + "Dig_T3 is not within the range";
                        return false;
                    }
                }
                else
                {
                    lblStatus.Text = "Self test failed." + "\n" + "Dig_T2 is not within the range";
                    return false;
                }
            }
            else
            {
                lblStatus.Text = "Self test failed." + "\n" + "Dig_T1 is not within the range";
                return false;
            }
        }

        /// <summary>
        /// Reuses the shared wait pattern: the read started by CalculateBMPCRC returns through the
        /// 0x80 / 7-byte branch, which stores _calculatedCRC. The method then compares that value
        /// with the CRC held by the MMP object.
        /// </summary>
        private bool CalculateCRC()
        {
            _waitforRegisterValue.Reset();
            _objCRC.CalculateBMPCRC();
            if (!_waitforRegisterValue.WaitOne(1000))
            {
                //Set the self_test status to error and display error message.
                DisplayTimeOutMessage();
                return false;
            }

            if ((_objAsic.OCAAZO391MMP.CRC.Equals(_calculatedCRC)))
            {
                return true;
            }
            else
            {
                lblStatus.Text = "Self test failed." + "\n" + "Stored and calculated CRC doesn't match";
                return false;
            }
        }

        /// <summary>
        /// Checks whether the sensor is generating the temperature and pressure or not.
        /// </summary>
        /// <returns>true if the temperature and pressure is within range. Else returns false</returns>
        private bool ValidateTemperaturePressure()
        {
            _waitforRegisterValue.Reset();
            // The cached control byte at 0xF4 is saved so it can be written back once the forced
            // measurement is done.
            byte oldCtrlValue = _objAsic.OCAAZO391MMP[(byte)0xF4];
            _objAsic.OCAAZO391MMP.TemperatureOversampling = CAAZO391MMP.OverSampling.X1;
            _objAsic.OCAAZO391MMP.PressureOverSampling = CAAZO391MMP.OverSampling.X1;
            // Join on the current thread cannot complete, so this call simply blocks for 100 ms
            // before forced mode is requested.
            Thread.CurrentThread.Join(100);
            _objAsic.OCAAZO391MMP.Mode = CAAZO391MMP.SensorMode.Forced;
            // Reads the six bytes from 0xF7 that UpdateSelfTestValues decodes through
            // BitAssignment.
            _objAsic.ReadBytes((byte)0xF7, (byte)6);
            bool result = _waitforRegisterValue.WaitOne(1000);
            // Restores the saved control byte before the timeout result is acted on. The sensor is
            // returned to its earlier settings whether or not the read answered.
            _objAsic.Write((byte)0xF4, oldCtrlValue);
            if (!result)
            {
                //Set the self_test status to error and display error message.
                DisplayTimeOutMessage();
                return false;
            }

            // Both bounds are exclusive. A temperature of exactly 0 or exactly 40 fails.
            if (_objAsic.OCAAZO391STR.TemperatureinDegC > 0 && _objAsic.OCAAZO391STR.TemperatureinDegC < 40)
            {
                // The pressure is divided by 100 before the comparison. The quotient must lie
                // strictly between 900 and 1100, so a quotient of exactly 900 or 1100 fails.
                if ((_objAsic.OCAAZO391STR.PressureinPascal / 100) > 900 && (_objAsic.OCAAZO391STR.PressureinPascal / 100) < 1100)
                {
                    return true;
                }
                else
                {
                    lblStatus.Text = "Self test failed." + "\n" + "Calculated pressure is not within the range";
                    return false;
                }
            }
            else
            {
                lblStatus.Text = "Self test failed." + "\n" + "Calculated temperature is not within the range";
                return false;
            }
        }

        /// <summary>
        /// The message box is modal and blocks the click thread until it is dismissed. The label
        /// then shows FAIL.
        /// </summary>
        private void DisplayTimeOutMessage()
        {
            //Show that a time out has happened
            MessageBox.Show("Read operation has timed out. Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            lblStatus.Text = "FAIL";
        }


        /// <summary>
        /// Both bounds are inclusive. Range(35000, 19000, 35000) is true, while 35001 or 18999
        /// gives false.
        /// </summary>
        private bool Range(int numberToCheck, int minimum, int maximum)
        {
            if (numberToCheck < minimum)
                return false;
            if (numberToCheck > maximum)
                return false;
            return true;
        }


        /// <summary>
        /// Disposes the designer's component container only when disposing is true. The base class
        /// then releases the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            //do not call gc suppress
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
