/*
 * Runs a one-click sensor self test with four checks: chip ID, a status register, calibration
 * words, and a single-shot temperature and pressure reading. It stops at the first check that
 * fails and shows that check's reason in lblStatus, or PASS when all of them pass. Each check
 * resets _waitforRegisterValue, asks _objAsic for a register read and blocks for up to 1000 ms.
 * UpdateSelfTestValues receives the replies and sets the event for the register and length it
 * recognizes. The check then reads the decoded values from PressureExtendedMMP or
 * PressureExtendedStreaming. A 3000 ms timer started after the checks re-enables the button and
 * clears the status.
 */
using PrilaVo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RenviBex
{
    public partial class BAPESelfTest : UserControl
    {
        #region members

        /// <summary>
        /// Null until AssignReference runs, so a click before that throws on the first read.
        /// </summary>
        private CAALD391 _objAsic;
        /// <summary>
        /// One event is reused for every read, and each check resets it just before its request so
        /// a leftover signal from an earlier reply cannot end its wait.
        /// </summary>
        private ManualResetEvent _waitforRegisterValue = new ManualResetEvent(false);
        /// <summary>
        /// Not placed in Controls; it gets the same reader and computes the CRC for 0xE1 replies.
        /// </summary>
        private BAPCRC _objCRC = new BAPCRC();
        /// <summary>
        /// Holds the CRC of the last 0xE1 reply; UpdateCRCValue returns at most 0xFF, so the byte
        /// cast drops nothing.
        /// </summary>
        private byte _calculatedCRC;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a pool thread unless SynchronizingObject is set,
        /// which SelfTest_Click does so the tick can touch controls.
        /// </summary>
        private System.Timers.Timer _tmr = new System.Timers.Timer();
        #endregion

        #region constructor

        public BAPESelfTest()
        {
            InitializeComponent();
        }

        #endregion

        #region public properties

        [DefaultValue(false)]
        public bool SelfTest { get; set; }

        #endregion

        #region public methods

        /// <summary>
        /// Gives the BAPCRC child the same object, which is why CAALD391 has to be usable as an
        /// ICrcReaderUtility.
        /// </summary>
        public void AssignReference(CAALD391 refAsic)
        {
            _objAsic = refAsic;
            _objCRC.AssignReference(refAsic);
        }

        /// <summary>
        /// Payload bytes start at index 6 of memValues, so for the copied blocks memValues needs at
        /// least numofBytes + 6 entries. A reply matching no branch sets nothing, and the waiting
        /// check then times out.
        /// </summary>
        public void UpdateSelfTestValues(byte registerAddress, byte startingAddress, byte numofBytes, byte[] memValues)
        {
            List<byte> tempList = new List<byte>();
            if (registerAddress == 0xD0)
            {
                _waitforRegisterValue.Set();
            }
            else if (registerAddress == 0x87)
            {
                _waitforRegisterValue.Set();
            }
            else if (registerAddress == 0x88 && numofBytes == 0x18)
            {
                _waitforRegisterValue.Set();
            }
            else if (registerAddress == 0x88 && numofBytes == 0x1a)
            {
                tempList.Clear();
                for (int counter = 6; counter < numofBytes + 6; counter++)
                {
                    tempList.Add(memValues[counter]);
                }
                _waitforRegisterValue.Set();
            }
            else if ((registerAddress == 0xE1) && numofBytes == 0x7)
            {
                // With numofBytes 7 this copies memValues[6] through memValues[12].
                for (int counter = 6; counter < numofBytes + 6; counter++)
                {
                    tempList.Add(memValues[counter]);
                }
                // ToArray hands over a copy, so CRCCalculator's in-place shifting leaves memValues
                // unchanged. The CRC is stored before Set, so a waiter sees the new value.
                _calculatedCRC = (byte)_objCRC.UpdateCRCValue(tempList.ToArray());
                _waitforRegisterValue.Set();
            }
            else if ((registerAddress == 0xF7) && numofBytes == 0x6)
            {
                // Decoding into PressureExtendedStreaming happens before Set, so
                // ValidateTemperaturePressure reads fresh values once its wait returns.
                _objAsic.PressureExtendedStreaming.BitAssignment(memValues, startingAddress, numofBytes);
                _waitforRegisterValue.Set();
            }
        }

        #endregion

        #region control events

        /// <summary>
        /// Runs on the UI thread, so each wait of up to 1000 ms freezes the control. The &amp;&amp;
        /// chain stops at the first failing check, which has already written its own message to
        /// lblStatus.
        /// </summary>
        private void SelfTest_Click(object sender, EventArgs e)
        {
            SelfTest = true;
            btnSelfTest.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            if (ValidateChipId() && ValidateI2C() && ValidateCalibrationParameters() && ValidateTemperaturePressure())
            {
                lblStatus.Text = "PASS";
            }
            // The result, PASS or a failure text, stays on screen for 3000 ms before the tick
            // clears it and re-enables the button.
            _tmr.Interval = 3000;
            _tmr.SynchronizingObject = this;
            _tmr.Elapsed += SelfTestTimeout_Tick;
            _tmr.Enabled = true;
        }

        /// <summary>
        /// Disabling the timer stops it from repeating, since System.Timers.Timer otherwise raises
        /// Elapsed every interval.
        /// </summary>
        private void SelfTestTimeout_Tick(object sender, EventArgs e)
        {
            btnSelfTest.Enabled = true;
            this.Cursor = Cursors.Default;
            SelfTest = false;
            _tmr.Enabled = false;
            lblStatus.Text = string.Empty;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Passes only when the reply arrives within 1000 ms and ChipID equals 0x60. On a timeout
        /// it shows the modal message and leaves FAIL instead of the chip ID text.
        /// </summary>
        private bool ValidateChipId()
        {
            _waitforRegisterValue.Reset();
            _objAsic.Read(0xD0);
            if (!_waitforRegisterValue.WaitOne(1000))
            {
                DisplayTimeOutMessage();
                return false;
            }
            else if (_objAsic.PressureExtendedMMP.ChipID.Equals((byte)(0x60)))
            {
                return true;
            }
            lblStatus.Text = "Self test failed.\nChip ID is incorrect";
            return false;
        }

        private bool ValidateI2C()
        {
            _waitforRegisterValue.Reset();
            _objAsic.Read(0x87);
            if (!_waitforRegisterValue.WaitOne(1000))
            {
                DisplayTimeOutMessage();
                return false;
            }
            // The indexer gives the byte held for register 0x87, and any nonzero value fails the
            // check.
            if (_objAsic.PressureExtendedMMP[0x87] == 0x0)
            {
                return true;
            }
            lblStatus.Text = "Self test failed.\nI2C not working properly";
            return false;
        }

        private bool ValidateCalibrationParameters()
        {
            _waitforRegisterValue.Reset();
            // 0x18 = 24 bytes from 0x88; UpdateSelfTestValues releases the wait only for this
            // exact length.
            _objAsic.ReadBytes(0x88, 0x18);
            if (!_waitforRegisterValue.WaitOne(1000))
            {
                DisplayTimeOutMessage();
                return false;
            }
            // Fails only when all 21 words, CWord00 to CWord20, are zero; a single nonzero word
            // lets the range check run.
            if (_objAsic.PressureExtendedMMP.CWord00 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord01 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord02 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord03 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord04 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord05 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord06 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord07 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord08 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord09 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord10 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord11 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord12 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord13 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord14 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord15 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord16 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord17 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord18 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord19 == 0x0 &&
                _objAsic.PressureExtendedMMP.CWord20 == 0x0)
            {
                lblStatus.Text = "Self test failed.\nAll Calibration Parameters" + " are 0";
                return false;
            }
            return ValidateCalibrationParametersRange();
        }

        /// <summary>
        /// Checks CWord00 to CWord11 in order against inclusive limits and reports the first word
        /// out of range under the label paired with it. For example, CWord00 = 18999 fails with
        /// Dig_T1 while 19000 passes, and CWord02 = -3001 fails with Dig_T3 even if later words are
        /// also bad.
        /// </summary>
        private bool ValidateCalibrationParametersRange()
        {
            if (Range(_objAsic.PressureExtendedMMP.CWord00, 19000, 35000))
            {
                if (Range(_objAsic.PressureExtendedMMP.CWord01, 22000, 30000))
                {
                    if (Range(_objAsic.PressureExtendedMMP.CWord02, -3000, -1000))
                    {
                        if (Range(_objAsic.PressureExtendedMMP.CWord03, 30000, 42000))
                        {
                            if (Range(_objAsic.PressureExtendedMMP.CWord04, -12970, -8000))
                            {
                                if (Range(_objAsic.PressureExtendedMMP.CWord05, -5000, 8000))
                                {
                                    if (Range(_objAsic.PressureExtendedMMP.CWord06, -10000, 18000))
                                    {
                                        if (Range(_objAsic.PressureExtendedMMP.CWord07, -500, 1100))
                                        {
                                            if (Range(_objAsic.PressureExtendedMMP.CWord08, -1000, 1000))
                                            {
                                                if (Range(_objAsic.PressureExtendedMMP.CWord09, -32768, 32767))
                                                {
                                                    if (Range(_objAsic.PressureExtendedMMP.CWord10, -30000, 10000))
                                                    {
                                                        if (Range(_objAsic.PressureExtendedMMP.CWord11, -10000, 30000))
                                                        {
                                                            return true;
                                                        }
                                                        lblStatus.Text = "Self test failed.\nDig_P9" + " is not within the range";
                                                        return false;
                                                    }
                                                    lblStatus.Text = "Self test failed.\nDig_P8" + " is not within the range";
                                                    return false;
                                                }
                                                lblStatus.Text = "Self test failed.\nDig_P7" + " is not within the range";
                                                return false;
                                            }
                                            lblStatus.Text = "Self test failed.\nDig_P6" + " is not within the range";
                                            return false;
                                        }
                                        lblStatus.Text = "Self test failed.\nDig_P5" + " is not within the range";
                                        return false;
                                    }
                                    lblStatus.Text = "Self test failed.\nDig_P4" + " is not within the range";
                                    return false;
                                }
                                lblStatus.Text = "Self test failed.\nDig_P3" + " is not within the range";
                                return false;
                            }
                            lblStatus.Text = "Self test failed.\nDig_P2" + " is not within the range";
                            return false;
                        }
                        lblStatus.Text = "Self test failed.\nDig_P1" + " is not within the range";
                        return false;
                    }
                    lblStatus.Text = "Self test failed.\nDig_T3" + " is not within the range";
                    return false;
                }
                lblStatus.Text = "Self test failed.\nDig_T2" + " is not within the range";
                return false;
            }
            lblStatus.Text = "Self test failed.\nDig_T1" + " is not within the range";
            return false;
        }

        private bool CalculateCRC()
        {
            _waitforRegisterValue.Reset();
            _objCRC.CalculateCRC();
            if (!_waitforRegisterValue.WaitOne(1000))
            {
                DisplayTimeOutMessage();
                return false;
            }
            if (_objAsic.PressureExtendedMMP.CRC.Equals(_calculatedCRC))
            {
                return true;
            }
            else
            {
                lblStatus.Text = "Self test failed.\nStored and" + " calculated CRC doesn't match";
                return false;
            }
        }

        /// <summary>
        /// Sets oversampling 1 and a single-shot measurement, then reads 6 bytes from 0xF7. The
        /// saved register 0xF4 byte is written back whether or not the reply came, so those
        /// settings are put back even on a timeout.
        /// </summary>
        private bool ValidateTemperaturePressure()
        {
            _waitforRegisterValue.Reset();
            // Read from the register mirror before the setters below run, so it is the value
            // written back afterwards.
            byte temp = _objAsic.PressureExtendedMMP[0xF4];
            _objAsic.PressureExtendedMMP.TemperatureOversampling = CAALD391MMP.OverSampling.OverSampling1;
            _objAsic.PressureExtendedMMP.PressureOverSampling = CAALD391MMP.OverSampling.OverSampling1;
            Thread.CurrentThread.Join(100);
            _objAsic.PressureExtendedMMP.Mode = CAALD391MMP.SensorMode.SingleShotMode;
            _objAsic.ReadBytes(0xF7, 0x6);
            // The result is kept rather than acted on at once, so the restore write below runs on
            // both paths.
            bool blResults = _waitforRegisterValue.WaitOne(1000);
            _objAsic.Write(0xF4, temp);
            if (!blResults)
            {
                DisplayTimeOutMessage();
                return false;
            }

            // Both limits are strict, so exactly 0 °C or 40 °C fails.
            if (_objAsic.PressureExtendedStreaming.TemperatureinDegC > 0 && _objAsic.PressureExtendedStreaming.TemperatureinDegC < 40)
            {
                // For example, 101325 Pa divides to about 1013 and passes, while 90000 Pa gives
                // exactly 900 and fails because the comparison is strict.
                if (_objAsic.PressureExtendedStreaming.PressureinPascal / 100 > 900 && _objAsic.PressureExtendedStreaming.PressureinPascal / 100 < 1100)
                {
                    return true;
                }
                lblStatus.Text = "Self test failed.\nCalculated" + " pressure is not within the range";
                return false;
            }
            lblStatus.Text = "Self test failed.\nCalculated" + " temperature is not within the range";
            return false;
        }

        /// <summary>
        /// MessageBox.Show is modal and blocks until it is dismissed; FAIL then replaces the label
        /// text, since no check message is written on a timeout.
        /// </summary>
        private void DisplayTimeOutMessage()
        {
            MessageBox.Show("Read operation has timed out. Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            lblStatus.Text = "FAIL";
        }

        /// <summary>
        /// Inclusive at both ends, so a value equal to minimum or maximum passes.
        /// </summary>
        private bool Range(int numberToCheck, int minimum, int maximum)
        {
            return (numberToCheck >= minimum && numberToCheck <= maximum);
        }

        #endregion
    }
}
