/*
 * Connects a BMP380 sensor view to its register memory map and to a calibration panel, acting
 * throughout on the view held in _objBMP284 rather than on this instance. Setting methods write
 * combo-box indices into memory-map fields, and memory-map events flow back the other way. Those
 * events refresh the matching combo boxes and, for some properties, start a background thread
 * running CheckConfigurationError. A FIFO byte buffer is split into a list of frame records, one
 * per header byte. The calibration handlers convert sea-level pressure between hPa, mmHg and PSI
 * and altitude between metres and feet. They cache the converted values in fields so that a later
 * unit change can show the stored value without parsing the text again.
 */
namespace BMP380
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;

    using BaseMasterView;
    using PrilaVo;
    using LorveZo;
    using BSTMVDLLInterface;
    using GarmeZo;
    using DralaDor;
    using RenviBex;
    using VelviRex;
    using Syncfusion.Windows.Forms.Tools;

    public partial class BMP380 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Wraps an existing view; every setting and event handler below reads and writes through
        /// the stored object instead of this instance's own state.
        /// </summary>
        public BMP380(BMP380 obj)
        {
            _objBMP284 = obj;
        }

        /// <summary>
        /// method that subscribe all the events of BMP280 ASIC(FOC state) 
        /// </summary>
        public void SubscribeBMP380MemoryMapEvents()
        {
            // Each call adds another handler, so an extra call without a matching UnSubscribe call
            // makes every memory-map event run the handlers twice.
            BMP380MMP.ASICPropertyUpdateEvent += new BMP380MMP.AsicProperty(BMP380MMPASICPropertyUpdateEvent);
            BMP380MMP.BinaryViewUpdateEvent += new BMP380MMP.BinaryViewUpdate(BMP380MMP_BinaryViewUpdateEvent);
        }

        /// <summary>
        /// method that unSubscribe all the events of BMP280 ASIC(FOC state) 
        /// </summary>
        public void UnSubscribeBMP380MemoryMapEvents()
        {
            // Removal works with freshly built delegates because delegate equality compares the
            // target and the method, so these match the ones added in
            // SubscribeBMP380MemoryMapEvents.
            BMP380MMP.ASICPropertyUpdateEvent -= new BMP380MMP.AsicProperty(BMP380MMPASICPropertyUpdateEvent);
            BMP380MMP.BinaryViewUpdateEvent -= new BMP380MMP.BinaryViewUpdate(BMP380MMP_BinaryViewUpdateEvent);
        }

        /// <summary>
        /// Indices 0 to 7 are written unchanged as the IIR filter value, for example index 3
        /// becomes 0x03. Any other index, or transmit set to false, leaves the memory map
        /// untouched.
        /// </summary>
        public void FilterSettings(byte selectedIndex, bool transmit)
        {
            switch (selectedIndex)
            {
                case 0:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.pt_iir_filter = 0x00;
                    break;
                case 1:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.pt_iir_filter = 0x01;
                    break;

                case 2:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.pt_iir_filter = 0x02;
                    break;
                case 3:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.pt_iir_filter = 0x03;
                    break;
                case 4:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.pt_iir_filter = 0x04;
                    break;
                case 5:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.pt_iir_filter = 0x05;
                    break;
                case 6:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.pt_iir_filter = 0x06;
                    break;
                case 7:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.pt_iir_filter = 0x07;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same mapping as FilterSettings, applied to the temperature oversampling field: indices 0
        /// to 7 pass through as-is, and other values are ignored.
        /// </summary>
        public void TemperatureOSS(byte selectedIndex, bool transmit)
        {
            switch (selectedIndex)
            {
                case 0:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_t = 0x00;
                    break;
                case 1:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_t = 0x01;
                    break;

                case 2:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_t = 0x02;
                    break;
                case 3:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_t = 0x03;
                    break;
                case 4:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_t = 0x04;
                    break;
                case 5:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_t = 0x05;
                    break;

                case 6:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_t = 0x06;
                    break;
                case 7:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_t = 0x07;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same mapping for the pressure oversampling field: index 0 to 7 is written as the same
        /// number, and anything else is dropped.
        /// </summary>
        public void PressureOSS(byte selectedIndex, bool transmit)
        {
            switch (selectedIndex)
            {
                case 0:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_p = 0x00;
                    break;
                case 1:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_p = 0x01;
                    break;

                case 2:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_p = 0x02;
                    break;
                case 3:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_p = 0x03;
                    break;
                case 4:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_p = 0x04;
                    break;
                case 5:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_p = 0x05;
                    break;

                case 6:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_p = 0x06;
                    break;

                case 7:
                    if (transmit)
                        _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_p = 0x07;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Unlike the three methods above, the index is written without any range check, so any
        /// byte value reaches subdiv_pow when transmit is true.
        /// </summary>
        public void ODR(byte selectedIndex, bool transmit)
        {
            if (transmit)
                _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.subdiv_pow = selectedIndex;
        }

        /// <summary>
        /// This event moniters the events raised from ASIC
        /// </summary>
        /// <param name="prop">Property from the ASIC raised as a cue</param>
        /// <param name="index">index of the prop as specifed in the register notes</param>
        private void BMP380MMPASICPropertyUpdateEvent(string prop, byte index)
        {
            // Transmit stays false while the combo boxes are refreshed from the memory map and is
            // set back to true at the end of the handler.
            _objBMP284.Transmit = false;
            switch (prop)
            {
                // Power mode values 1 and 2 only refresh the combo box. Every other mode also
                // starts a configuration-check thread.
                case "mode":
                    {
                        _objBMP284.HandlePowerModeComboBox(index);
                        if (_objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.mode == 1 ||
                            _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.mode == 2)
                        {
                        }
                        else
                        {
                            if (_objBMP284.LockRequired)
                            {
                                // The lock is held only while the thread is created and started;
                                // CheckConfigurationError itself runs after the lock is released
                                // unless it takes the lock on its own.
                                lock (_objBMP284.Objectlock)
                                {
                                    configCheckThread = new Thread(_objBMP284.CheckConfigurationError);
                                    configCheckThread.Start();
                                };
                            }
                            else
                            {
                                configCheckThread = new Thread(_objBMP284.CheckConfigurationError);
                                configCheckThread.Start();
                            }
                        }
                    }
                    break;
                // The pressure oversampling combo box is refreshed only when both PowermodeCheck
                // and PressureEnableCheck are false. Otherwise the event is ignored.
                case "osrs_p":
                    {
                        if (!_objBMP284.PowermodeCheck && !_objBMP284.PressureEnableCheck)
                            _objBMP284.HandlePressureOsrComboBox(index);
                    }
                    break;
                case "osrs_t":
                    {
                        // Same guard as osrs_p. Here the configuration check is started before the
                        // temperature combo box is refreshed, so the two can overlap.
                        if (!_objBMP284.PowermodeCheck && !_objBMP284.PressureEnableCheck)
                        {
                            if (_objBMP284.LockRequired)
                            {
                                lock (_objBMP284.Objectlock)
                                {
                                    configCheckThread = new Thread(_objBMP284.CheckConfigurationError);
                                    configCheckThread.Start();
                                };
                            }
                            else
                            {
                                configCheckThread = new Thread(_objBMP284.CheckConfigurationError);
                                configCheckThread.Start();
                            }
                            _objBMP284.HandleTemperatureOsrComboBox(index);
                        }
                    }
                    break;

                case "pt_iir_filter":
                    {
                        _objBMP284.HandleIIRFilterComboBox(index);
                    }
                    break;
                // A change of output data rate refreshes the combo box, then the streaming state,
                // then runs the configuration check, in that order.
                case "subdiv_pow":
                    {
                        _objBMP284.HandleODRComboBox(index);
                        _objBMP284.UpdateStreaming();
                        if (_objBMP284.LockRequired)
                        {
                            lock (_objBMP284.Objectlock)
                            {
                                configCheckThread = new Thread(_objBMP284.CheckConfigurationError);
                                configCheckThread.Start();
                            };
                        }
                        else
                        {
                            configCheckThread = new Thread(_objBMP284.CheckConfigurationError);
                            configCheckThread.Start();
                        }
                    }
                    break;
                case "press_en":
                    // The first argument selects the channel: 1 for pressure and 0 for
                    // temperature. Any non-zero index counts as enabled.
                    _objBMP284.HandlePressureTemperatureEnableComboBox(1, Convert.ToBoolean(index));
                    break;
                case "temp_en":
                    _objBMP284.HandlePressureTemperatureEnableComboBox(0, Convert.ToBoolean(index));
                    break;
                case "conf_err":
                    {
                        byte readRegisterValue;
                        // Reads the raw byte at memory-map address 0x02 instead of using the event
                        // index.
                        readRegisterValue = _objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP[0x02];
                        // After the shift, Convert.ToBoolean is true for any non-zero value. Any
                        // set bit at position 2 or above therefore counts as an error: 0x04 gives
                        // 1 (true), 0x02 gives 0 (false), and 0x08 gives 2 (true).
                        _objBMP284.SetUpdateErrorStatus(Convert.ToBoolean(readRegisterValue >> 2));
                        if (Convert.ToBoolean(readRegisterValue >> 2))
                        {
                            // FIFO streaming is stopped only when the error flag is set. Clearing
                            // the flag does not restart it.
                            _objBMP284.StopFIFODataStreaming();
                        }
                    }
                    break;
                case "pth_data_select":
                    {
                        // Passes the current memory-map value of pth_data_select, not the event
                        // index.
                        _objBMP284.UpdateFIFOSettings(_objBMP284.SensorBMP380Object.ObjBAP380.BAP380MMP.pth_data_select);
                    }
                    break;

                default:
                    break;
            }
            _objBMP284.Transmit = true;
        }

        /// <summary>
        /// This event moniters the events raised from ASIC binary update 
        /// </summary>
        /// <param name="byindex">byIndex the property raised as a que</param>
        private void BMP380MMP_BinaryViewUpdateEvent(byte byindex)
        {
            // Forwards the changed register index so the binary view can redraw that register.
            _objBMP284.UpdateBinaryView(byindex);
        }

        #region BMP380 FIFO data parsing

        /// <summary>
        /// Builds a new frame list on every call and returns it. The list is also kept in
        /// _fifoFrameDetails, which SplitHeaderandDataInfo appends to, so that field must be reset
        /// here before any frame is parsed.
        /// </summary>
        private List<FrameDetails> ParseBMP380FIFOdata(byte[] data)
        {
            _fifoFrameDetails = new List<FrameDetails>();
            int skipLen = 0;
            // num serves only as the loop test. The first pass always parses position 0, and each
            // pass jumps to the position returned for the next header. A buffer of 0 or 1 bytes
            // yields no frames. Example: header 0x94 at 0 returns 7, then header 0x90 at 7 returns
            // 11, and the loop ends once that value reaches data.Length.
            for (int num = 1; num < data.Length; num = skipLen)
            {
                skipLen = SplitHeaderandDataInfo(data, skipLen);
            }

            return _fifoFrameDetails;
        }
        /// <summary>
        /// Reads one frame at position, appends exactly one FrameDetails to _fifoFrameDetails and
        /// returns the position of the next header. index counts payload bytes, three per field
        /// read.
        /// </summary>
        private int SplitHeaderandDataInfo(byte[] data, int position)
        {
            int index = 0;
            bool IsAbnormalConfiguration = true;
            try
            {
                FrameDetails _fifoFrameInfo = new FrameDetails();
                // Only these four header values carry sensor data. Each data field is three bytes,
                // read as xlsb, lsb, msb, starting right after the header.
                if (data[position] == 0x94 ||
                    data[position] == 0x84 ||
                    data[position] == 0x90 ||
                    data[position] == 0xA0)
                {
                    _fifoFrameInfo.FrameInfo = data[position];
                    // 0x94 carries temperature at +1..+3 and pressure at +4..+6, six payload bytes
                    // in all. Clearing IsAbnormalConfiguration stops the single-field checks below
                    // from reading the same bytes again.
                    if (data[position] == 0x94)
                    {
                        IsAbnormalConfiguration = false;
                        index += 3;
                        _fifoFrameInfo.Tempxlsb = data[position + 1];
                        _fifoFrameInfo.Templsb = data[position + 2];
                        _fifoFrameInfo.Tempmsb = data[position + 3];
                        _fifoFrameInfo.SensorTempeartureAvailable = true;
                        _fifoFrameInfo.SensorControlAvailable = true;

                        index += 3;

                        _fifoFrameInfo.Pressxlsb = data[position + 4];
                        _fifoFrameInfo.Presslsb = data[position + 5];
                        _fifoFrameInfo.Pressmsb = data[position + 6];
                        _fifoFrameInfo.SensorPressureAvailable = true;
                        _fifoFrameInfo.SensorControlAvailable = true;
                    }

                    // Bit tests with 0x94 handled above: 0x90 matches only this test (0x90 & 0x84
                    // is 0x80, and 0x90 & 0xA0 is 0x80). It therefore yields one temperature field
                    // and returns position + 4.
                    if (((data[position] & 0x90) == 0x90) && IsAbnormalConfiguration)
                    {
                        index += 3;

                        _fifoFrameInfo.Tempxlsb = data[position + 1];
                        _fifoFrameInfo.Templsb = data[position + 2];
                        _fifoFrameInfo.Tempmsb = data[position + 3];
                        _fifoFrameInfo.SensorTempeartureAvailable = true;
                        _fifoFrameInfo.SensorControlAvailable = true;
                    }
                    // 0x84 matches only this test, because 0x84 & 0x90 and 0x84 & 0xA0 are both
                    // 0x80, so pressure is read from +1..+3.
                    if (((data[position] & 0x84) == 0x84) && IsAbnormalConfiguration)
                    {
                        index += 3;
                        _fifoFrameInfo.Pressxlsb = data[position + 1];
                        _fifoFrameInfo.Presslsb = data[position + 2];
                        _fifoFrameInfo.Pressmsb = data[position + 3];
                        _fifoFrameInfo.SensorPressureAvailable = true;
                        _fifoFrameInfo.SensorControlAvailable = true;
                    }
                    // This test needs no IsAbnormalConfiguration guard, because among the four
                    // accepted headers only 0xA0 matches it. It reads the sensor time from +1..+3.
                    if ((data[position] & 0xA0) == 0xA0)
                    {
                        index += 3;
                        _fifoFrameInfo.Timexlsb = data[position + 1];
                        _fifoFrameInfo.Timelsb = data[position + 2];
                        _fifoFrameInfo.Timemsb = data[position + 3];
                        _fifoFrameInfo.SensorTimeAvailable = true;
                        _fifoFrameInfo.SensorControlAvailable = true;
                    }
                }
                // Control frames have a single payload byte, which is skipped, not read. FrameInfo
                // 17 and 18 are 0x11 and 0x12 written in decimal.
                if (data[position] == 0x12 || data[position] == 0x11)
                {
                    if (data[position] == 0x11)
                    {
                        _fifoFrameInfo.FrameInfo = 17;
                        _fifoFrameInfo.ConfigurationError = true;
                        index += 1;
                    }
                    if (data[position] == 0x12)
                    {
                        _fifoFrameInfo.FrameInfo = 18;
                        _fifoFrameInfo.ConfigurationChange = true;
                        index += 1;
                    }
                }
                // A header outside the six known values still appends an empty FrameDetails, and
                // the returned position advances by just one byte.
                _fifoFrameDetails.Add(_fifoFrameInfo);
            }
            catch (Exception _exception)
            {
                // A frame cut short by the end of the buffer throws on the first missing byte.
                // index has already been raised for that field, so the frame is not added. The
                // returned position then lies past the end, and the parse loop stops.
                VelviRex.BSTTraceLog.Write(_exception.Message);
            }

            // One header byte plus the payload. For example, 0x94 at position 10 returns 10 + 1 +
            // 6 = 17, and 0x11 at 10 returns 12.
            return index + 1 + position;
        }

        #endregion

        #region Calibration

        /// <summary>
        /// Scales the value by the factor for the selected pressure unit: index 1 multiplies by
        /// 0.749 and index 2 by 0.0145, while index 0 or none leaves it as is. The result is
        /// rounded to two decimals. Example: 1013.25 at index 2 gives 14.692125, which rounds to
        /// 14.69.
        /// </summary>
        private float SeaLevelPressureForSelectedUnit(float pressureValue)
        {
            switch (_objCalibration.userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
            {
                case 1:
                    pressureValue = pressureValue * 0.749f;
                    break;
                case 2:
                    pressureValue = pressureValue * 0.0145f;
                    break;
                default:
                    break;
            }
            pressureValue = (float)Math.Round(pressureValue, 2);
            return pressureValue;
        }

        /// <summary>
        /// Returns true when the value is out of range, and errorMessage then names the allowed
        /// bounds in the selected unit. The bounds are minimumPressureinPascal and
        /// maximumPressureinPascal scaled by the unit constant, and values exactly on a bound pass.
        /// If no known unit index is selected, it returns false with an empty message.
        /// </summary>
        private bool CheckBoundaryConditionsforPressure(double inputRefPressure, out string errorMessage)
        {
            bool boundaryConditionReached = false;
            errorMessage = "";
            switch (_objCalibration.userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
            {
                case 0:
                    if (inputRefPressure < minimumPressureinPascal *ONEPASCAL ||
                        inputRefPressure> maximumPressureinPascal * ONEPASCAL)
                    {
                        errorMessage = string.Format("Value entered is out of range for reference sea level pressure. Please enter a value between {0} and {1} hpa.", (minimumPressureinPascal * ONEPASCAL).ToString(), (maximumPressureinPascal * ONEPASCAL).ToString());
                        boundaryConditionReached = true;
                    }
                    break;
                case 1:
                    if (inputRefPressure < minimumPressureinPascal * ONETORR ||
                        inputRefPressure > maximumPressureinPascal * ONETORR)
                    {
                        errorMessage = string.Format("Value entered is out of range for reference sea level pressure. Please enter a value between {0} and {1} mmHg.", (minimumPressureinPascal * ONETORR).ToString(), (maximumPressureinPascal * ONETORR).ToString());
                        boundaryConditionReached = true;
                    }
                    break;
                case 2:
                    if (inputRefPressure < minimumPressureinPascal * ONEPSI ||
                        inputRefPressure > maximumPressureinPascal * ONEPSI)
                    {
                        errorMessage = string.Format("Value entered is out of range for reference sea level pressure. Please enter a value between {0} and {1} PSI.", (minimumPressureinPascal * ONEPSI).ToString(), (maximumPressureinPascal * ONEPSI).ToString());
                        boundaryConditionReached = true;
                    }
                    break;
                default:
                    break;
            }
            return boundaryConditionReached;
        }

        /// <summary>
        /// Only unit index 1 changes the value, scaling it by ONEFEET. Any other index returns the
        /// altitude unchanged.
        /// </summary>
        private double AltitudeValueForSelectedUnit(double altitude)
        {
            if (refAltitudeUnit == 1)
                altitude = altitude * ONEFEET;
            return altitude;
        }

        /// <summary>
        /// Scales the entered value by the factor for its unit (100, 133.51 or 6896.55 for indices
        /// 0, 1 and 2), then by ONEPASCAL. Example: 1013.25 at index 0 becomes 101325 before the
        /// final ONEPASCAL scaling.
        /// </summary>
        private double ConvertInputPressureTohPa(double inputRefPressure)
        {
            switch (_objCalibration.userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex)
            {
                case 0:
                    inputRefPressure = 100 * inputRefPressure;
                    break;
                case 1:
                    inputRefPressure = 133.51f * inputRefPressure;
                    break;
                case 2:
                    inputRefPressure = 6896.55f * inputRefPressure;
                    break;
                default:
                    break;
            }
            inputRefPressure = inputRefPressure * (float)ONEPASCAL;
            return inputRefPressure;
        }

        /// <summary>
        /// Caches the same pressure in all three units, each rounded to three decimals.
        /// cmbReferenceSeaLevelPressure_SelectedIndexChanged shows these cached values on a unit
        /// switch, so they must be refreshed whenever the entered pressure changes.
        /// </summary>
        private void SeaLevelPressureUnitConversion(double pressureinPascal)
        {
            seaLevelPressureinhPa = Math.Round(ONEPASCAL * pressureinPascal, 3);
            seaLevelPressureinmmHg = Math.Round(ONETORR * pressureinPascal, 3);
            seaLevelPressureinPSI = Math.Round(ONEPSI * pressureinPascal, 3);
        }
        /// <summary>
        /// Stores altitude in metres, rounded to three decimals, in the field that
        /// cmbReferenceAltitude_SelectedIndexChanged converts for display.
        /// </summary>
        private void AltitudeUnitConversion(double altitudemeter)
        {
            altitudeinMeter = Math.Round(altitudemeter, 3);
        }

        /// <summary>
        /// Must run once before the panel is used. It wires all panel events through EventMapping,
        /// so a second call would attach every handler twice.
        /// </summary>
        private void InitialiseCalibrationPanel()
        {
            _objCalibration.userControlCalibration.ResizeForm(_objCalibration);

            EventMapping();
            this._objCalibration.userControlCalibration.btnSearch.Enabled = false;
            this._objCalibration.userControlCalibration.btnSearch.BackgroundImage = global::BMP380.Properties.Resources.search02_disabled;
            // Places the address list directly under the location box, with the same width and a
            // fixed height of 75.
            m_ctrlAddressList.Location = new Point(this._objCalibration.userControlCalibration.txtLocation.Location.X, this._objCalibration.userControlCalibration.txtLocation.Location.Y + this._objCalibration.userControlCalibration.txtLocation.Size.Height);
            m_ctrlAddressList.Size = new System.Drawing.Size(this._objCalibration.userControlCalibration.txtLocation.Width, 75); ;
            m_ctrlAddressList.DoubleClick += new EventHandler(CtrlAddressList_DoubleClick);
            m_ctrlAddressList.Leave += new EventHandler(CtrlAddressList_Leave);

            // The text box shows 1013.25 while both unit indices are reset to 0, matching the hPa
            // and metre units in which the cached values are held.
            _objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = 1013.25;
            SeaLevelPressureUnitConversion(DEFAULT_SEA_LEVEL_PRESSURE);
            refSealLevelPressureUnit = 0;
            refAltitudeUnit = 0;
            float altidutetemp;
            try
            {

                // Standard barometric altitude formula, 44330 × (1 − (p / 1013.25)^0.190294),
                // using the streamed pressure scaled by ONEPASCAL from whichever sensor variant is
                // enabled. A scaled pressure of 1013.25 gives 0 m, and 900 gives about 989 m.
                if (BMP380Enabled)
                    altidutetemp = Convert.ToSingle(44330 * (1 - Math.Pow((Convert.ToDouble(ONEPASCAL * ((PressureTemperatureCal)SensorBMP380Object.ObjBAP380.PressureStreaming).PressureinPascal) / 1013.25), 0.190294)));
                else if (BMP382Enabled)
                    altidutetemp = Convert.ToSingle(44330 * (1 - Math.Pow((Convert.ToDouble(ONEPASCAL * ((PressureTemperatureCal)SensorObject.ObjBAP284.BMP362PressureStreaming).PressureinPascal) / 1013.25), 0.190294)));
                else
                    altidutetemp = Convert.ToSingle(44330 * (1 - Math.Pow((Convert.ToDouble(ONEPASCAL * ((PressureTemperatureCal)SensorObject.ObjBAP284.PressureStreaming).PressureinPascal) / 1013.25), 0.190294)));
                // The computed altitude is rounded to two decimals for display. It is then stored
                // in metres in altitudeinMeter via AltitudeUnitConversion.
                _objCalibration.userControlCalibration.txtReferenceAltitude.DoubleValue = Math.Round((double)altidutetemp, 2);
                AltitudeUnitConversion(_objCalibration.userControlCalibration.txtReferenceAltitude.DoubleValue);
            }
            catch (DivideByZeroException)
            {
                _objCalibration.userControlCalibration.txtReferenceAltitude.DoubleValue = 0;
            }
        }

        private void EventMapping()
        {
            _objCalibration.userControlCalibration.rdbtnRefseapressure.CheckChanged += new EventHandler(rdbtnRefseapressure_CheckChanged);
            this._objCalibration.userControlCalibration.btnCalibrate.Click += new EventHandler(btnCalibrate_Click);
            this._objCalibration.userControlCalibration.btnGetSeaLevelPressure.Click += new System.EventHandler(btnGetSeaLevelPressure_Click);
            this._objCalibration.userControlCalibration.btnSearch.Click += new System.EventHandler(btnSearch_Click);
            this._objCalibration.userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndexChanged += new System.EventHandler(this.cmbReferenceSeaLevelPressure_SelectedIndexChanged);
            this._objCalibration.userControlCalibration.cmbReferenceAltitude.SelectedIndexChanged += new EventHandler(cmbReferenceAltitude_SelectedIndexChanged);
            this._objCalibration.userControlCalibration.txtReferenceAltitude.Leave +=new EventHandler(this.txtReferenceAltitude_Leave);

            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.Leave += new EventHandler(this.txtReferenceSeaLevelPressure_Leave);
            this._objCalibration.userControlCalibration.txtLocation.TextChanged +=new EventHandler(txtLocation_TextChanged);
            // The geocoder object is created here, so it exists only after
            // InitialiseCalibrationPanel has run.
            _objCoder = new VelviRex.GoogleGeocoderV3(new VelviRex.FreeWeatherReport());

        }

        /// <summary>
        /// Converts the entered pressure to pascals using the stored unit field, not the combo box:
        /// hPa × 100, mmHg ÷ 0.00749, PSI ÷ 0.000144797. It then refreshes the three cached values.
        /// Example: 760 mmHg gives 101468.62.
        /// </summary>
        private void txtReferenceSeaLevelPressure_Leave(object sender, EventArgs e)
        {
            try
            {
                float referencePressure = Convert.ToSingle(_objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue);
                switch (refSealLevelPressureUnit)
                {
                    case 0:
                        referencePressure = referencePressure * 100;
                        break;
                    case 1:
                        referencePressure = (float)Math.Round(referencePressure / 0.00749, 2);
                        break;
                    case 2:
                        referencePressure = (float)Math.Round(referencePressure / 0.000144797, 2);
                        break;
                    default:
                        break;
                }
                SeaLevelPressureUnitConversion(referencePressure);
            }
            catch (FormatException)
            {
                // Text that cannot be converted is cleared, and the cached pressures keep their
                // previous values.
                this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.Text = "";
            }
        }

        private void txtReferenceAltitude_Leave(object sender, EventArgs e)
        {
            try
            {
                // Parses with the invariant culture, so a decimal point is expected whatever the
                // system locale. The local variable hides the field of the same name, which is set
                // only through AltitudeUnitConversion.
                float altitudeinMeter = (float)Convert.ToDouble(this._objCalibration.userControlCalibration.txtReferenceAltitude.Text, System.Globalization.CultureInfo.InvariantCulture);
                if (refAltitudeUnit == 1)
                    altitudeinMeter = altitudeinMeter * 0.3048f;
                AltitudeUnitConversion(altitudeinMeter);
            }
            catch (FormatException)
            {
                this._objCalibration.userControlCalibration.txtReferenceAltitude.Text = "";
            }
        }

        private void txtLocation_TextChanged(object sender, EventArgs e)
        {
            // The search and sea-level buttons are enabled only once the location text has three
            // or more characters.
            if (_objCalibration.userControlCalibration.txtLocation.Text.Length > 2)
            {
                _objCalibration.userControlCalibration.btnGetSeaLevelPressure.Enabled = true;
                _objCalibration.userControlCalibration.btnGetSeaLevelPressure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
                this._objCalibration.userControlCalibration.btnSearch.Enabled = true;
                this._objCalibration.userControlCalibration.btnSearch.BackgroundImage = global::BMP380.Properties.Resources.search02_off;
            }
            else
            {
                _objCalibration.userControlCalibration.btnGetSeaLevelPressure.Enabled = false;
                _objCalibration.userControlCalibration.btnGetSeaLevelPressure.BackColor = System.Drawing.SystemColors.ControlDark;
                this._objCalibration.userControlCalibration.btnSearch.Enabled = false;
                this._objCalibration.userControlCalibration.btnSearch.BackgroundImage = global::BMP380.Properties.Resources.search02_disabled;
            }
        }

        private void cmbReferenceSeaLevelPressure_SelectedIndexChanged(object sender, EventArgs e)
        {

            double changedValue = 0;
            // The previous unit is kept so that the displayed value is converted only when the
            // selection really changes.
            byte lastSelectedIndex = this.refSealLevelPressureUnit;
            this.refSealLevelPressureUnit = (byte)_objCalibration.userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex;     //Saving the selected unit Type in Variable

            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.Text = this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.Text.Trim();

            // With an empty text box, only the unit field changes. The range, unit label and
            // displayed value stay as they were.
            if (this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.Text.Length > 0)
            {
                if (lastSelectedIndex != this.refSealLevelPressureUnit)
                {
                    switch (this.refSealLevelPressureUnit)
                    {
                        // Each unit shows its cached value and sets the allowed range: hPa 920 to
                        // 1080, mmHg 689 to 808.9, PSI 13.34 to 15.66.
                        case 0:
                            changedValue = seaLevelPressureinhPa;
                            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 1080;
                            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 920;
                            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "hPa";
                            break;
                        case 1:
                            changedValue = seaLevelPressureinmmHg;
                            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 808.9;
                            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 689;
                            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "mmHg";
                            break;
                        case 2:
                            changedValue = seaLevelPressureinPSI;
                            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue = 15.66;
                            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue = 13.34;
                            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit = "PSI";
                            break;
                        default:
                            break;
                    }
                    _objCalibration.userControlCalibration.lblReferencePressure.Text = string.Format("Sea level pressure must be in the range of ({0}-{1}){2}", _objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.MinimumValue.ToString(), _objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.MaximumValue.ToString(), _objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.TextBoxUnit.ToString());
                    // The value comes from the cache filled by SeaLevelPressureUnitConversion, not
                    // from converting the current text.
                    _objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = changedValue;
                }
            }
        }

        private void cmbReferenceAltitude_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte lastSelectedIndex = this.refAltitudeUnit;
            double changedValue = 0;
            // The unit field is updated even when the text is empty or the unit has not changed.
            this.refAltitudeUnit = (byte)_objCalibration.userControlCalibration.cmbReferenceAltitude.SelectedIndex;     //Saving the selected unit Type in Variable
            if (refAltitudeUnit != lastSelectedIndex)
            {

                this._objCalibration.userControlCalibration.txtReferenceAltitude.Text = _objCalibration.userControlCalibration.txtReferenceAltitude.Text.Trim();
                if (this._objCalibration.userControlCalibration.txtReferenceAltitude.Text.Length > 0)
                {
                    switch (refAltitudeUnit)
                    {
                        // The display is derived from the cached metres and sets the allowed
                        // range: -500 to 9000 m, or -1640 to 29520 ft. Example: 100 m shows as
                        // 328.08 ft.
                        case 0:
                            changedValue = Math.Round(altitudeinMeter, 2);
                            _objCalibration.userControlCalibration.txtReferenceAltitude.MinimumValue = -500;
                            _objCalibration.userControlCalibration.txtReferenceAltitude.MaximumValue = 9000;
                            _objCalibration.userControlCalibration.txtReferenceAltitude.TextBoxUnit = "m";
                            break;
                        case 1:
                            changedValue = Math.Round(altitudeinMeter * 3.2808399, 2);
                            _objCalibration.userControlCalibration.txtReferenceAltitude.MinimumValue = -1640;
                            _objCalibration.userControlCalibration.txtReferenceAltitude.MaximumValue = 29520;
                            _objCalibration.userControlCalibration.txtReferenceAltitude.TextBoxUnit = "ft";
                            break;
                        default:
                            break;
                    }
                    _objCalibration.userControlCalibration.txtReferenceAltitude.DoubleValue = changedValue;
                }
            }
        }

        /// <summary>
        /// Selecting a reference pressure makes the pressure box editable and the altitude box
        /// read-only, and clearing the selection reverses both.
        /// </summary>
        private void rdbtnRefseapressure_CheckChanged(object sender, EventArgs e)
        {
            this._objCalibration.userControlCalibration.txtReferenceSeaLevelPressure.ReadOnly = !this._objCalibration.userControlCalibration.rdbtnRefseapressure.Checked;
            this._objCalibration.userControlCalibration.txtReferenceAltitude.ReadOnly = this._objCalibration.userControlCalibration.rdbtnRefseapressure.Checked;
            this._objCalibration.userControlCalibration.cmbReferenceSeaLevelPressure.Enabled = this._objCalibration.userControlCalibration.rdbtnRefseapressure.Checked;
            _objCalibration.userControlCalibration.txtLocation.Enabled = this._objCalibration.userControlCalibration.rdbtnRefseapressure.Checked;
            // Here any non-empty location enables the search and sea-level buttons together with
            // the radio button. txtLocation_TextChanged, by contrast, needs more than two
            // characters.
            if (_objCalibration.userControlCalibration.txtLocation.Text != "")
            {
                this._objCalibration.userControlCalibration.btnSearch.Enabled = this._objCalibration.userControlCalibration.rdbtnRefseapressure.Checked;
                this._objCalibration.userControlCalibration.btnGetSeaLevelPressure.Enabled = this._objCalibration.userControlCalibration.rdbtnRefseapressure.Checked;
                if (this._objCalibration.userControlCalibration.rdbtnRefseapressure.Checked)
                {
                    this._objCalibration.userControlCalibration.btnSearch.BackgroundImage = global::BMP380.Properties.Resources.search02_off;
                    _objCalibration.userControlCalibration.btnGetSeaLevelPressure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
                }
                else
                {
                    this._objCalibration.userControlCalibration.btnSearch.BackgroundImage = global::BMP380.Properties.Resources.search02_disabled;
                    _objCalibration.userControlCalibration.btnGetSeaLevelPressure.BackColor = System.Drawing.SystemColors.ControlDark;
                }
            }
        }

        #endregion
    }
}
