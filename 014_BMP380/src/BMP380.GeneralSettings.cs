/*
 * Sets up and drives the general settings panel for the pressure sensor view. It fills the
 * settings combo boxes with label/value pairs, selects initial entries from the sensor's register
 * image or from defaults, computes a default sampling rate, and builds the header and data rows
 * for data export. Most methods branch on BMP380Enabled, using SensorBMP380Object and objBMP380
 * when it is set and SensorObject.ObjBAP284 otherwise. Selection handlers read the chosen entry's
 * Value, pass it to the device object together with bTransmit, then call CheckForHeaderExport.
 * _continueSensorModeSelection stops the power mode handler from writing, and _resetDone
 * suppresses oversampling writes and configuration checks during a reset. Combo items must exist
 * before InitialComboBoxSettings assigns SelectedIndex, and FrameHeader's columns must stay in the
 * order that GetDataforDataexport fills them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BaseMasterView;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace BMP380
{
    public partial class BMP380 : BaseSensorView, IMVDLLPlugin
    {
        #region Methods

        /// <summary>
        /// Fills the five settings combo boxes with DictionaryEntry pairs whose Key is the label
        /// shown and whose Value is a numeric string. In every list the Value equals the entry's
        /// position; the ODR list, for example, runs "0" to "17" over 18 entries. This lets
        /// InitialComboBoxSettings assign register fields straight to SelectedIndex, and lets the
        /// handlers convert Value back to a byte for the device.
        /// </summary>
        private void BMP380DictionaryItems()
        {
            // -- Power Mode --
            cmbPowerMode.Items.Clear();
            // The list was cleared just above, so calling this method again replaces the entries
            // instead of appending a second set.
            cmbPowerMode.Items.AddRange(new object[]
            {
                new DictionaryEntry("Sleep", "0"),
                new DictionaryEntry("Normal", "1"),
                new DictionaryEntry("Force", "2")
            });
            // Key and Value name the DictionaryEntry properties, so the label is displayed while
            // the handlers cast the selected item to DictionaryEntry and read Value themselves.
            cmbPowerMode.DisplayMember = "Key";
            cmbPowerMode.ValueMember = "Value";
 
            // -- Temperature Oversampling --
            cmbOverSamplingTemperature.Items.Clear();
            cmbOverSamplingTemperature.Items.AddRange(new object[]
            {
                new DictionaryEntry("OS x 1", "0"),
                new DictionaryEntry("OS x 2", "1"),
                new DictionaryEntry("OS x 4", "2"),
                new DictionaryEntry("OS x 8", "3"),
                new DictionaryEntry("OS x 16", "4"),
                new DictionaryEntry("OS x 32", "5")
            });
            cmbOverSamplingTemperature.DisplayMember = "Key";
            cmbOverSamplingTemperature.ValueMember = "Value";

            // -- Oversampling Pressure --
            cmbOversamplingPressure.Items.Clear();
            cmbOversamplingPressure.Items.AddRange(new object[]
            {
                new DictionaryEntry("OS x 1", "0"),
                new DictionaryEntry("OS x 2", "1"),
                new DictionaryEntry("OS x 4", "2"),
                new DictionaryEntry("OS x 8", "3"),
                new DictionaryEntry("OS x 16", "4"),
                new DictionaryEntry("OS x 32", "5")
            });
            cmbOversamplingPressure.DisplayMember = "Key";
            cmbOversamplingPressure.ValueMember = "Value";

            // -- IIR Filter Setting --
            cmbIIRFilterSetting.Items.Clear();
            // Here the labels differ from the stored values: "Off" maps to "0" and label "3" maps
            // to "2". Device writes must therefore use Value, while the export header records the
            // label text.
            cmbIIRFilterSetting.Items.AddRange(new object[]
            {
                new DictionaryEntry("Off", "0"),
                new DictionaryEntry("1", "1"),
                new DictionaryEntry("3", "2"),
                new DictionaryEntry("7", "3"),
                new DictionaryEntry("15", "4"),
                new DictionaryEntry("31", "5"),
                new DictionaryEntry("63", "6"),
                new DictionaryEntry("127", "7")
            });
            cmbIIRFilterSetting.DisplayMember = "Key";
            cmbIIRFilterSetting.ValueMember = "Value";

            // -- ODR Settings --
            cmbODR.Items.Clear();
            // Index 0 is the highest listed rate, and each later Value is one higher as the label
            // rate drops. CmbODR_SelectedIndexChanged trims "Hz" from these labels to fill the
            // sampling rate text box.
            cmbODR.Items.AddRange(new object[]
            {
                new DictionaryEntry("200 Hz", "0"),
                new DictionaryEntry("100 Hz", "1"),
                new DictionaryEntry("50 Hz", "2"),
                new DictionaryEntry("25 Hz", "3"),
                new DictionaryEntry("12.5 Hz", "4"),
                new DictionaryEntry("6.25 Hz", "5"),
                new DictionaryEntry("3.1 Hz", "6"),
                new DictionaryEntry("1.5 Hz", "7"),
                new DictionaryEntry("0.78 Hz", "8"),
                new DictionaryEntry("0.39 Hz", "9"),
                new DictionaryEntry("0.2 Hz", "10"),
                new DictionaryEntry("0.1 Hz", "11"),
                new DictionaryEntry("0.05 Hz", "12"),
                new DictionaryEntry("0.02 Hz", "13"),
                new DictionaryEntry("0.01 Hz", "14"),
                new DictionaryEntry("0.006 Hz", "15"),
                new DictionaryEntry("0.003 Hz", "16"),
                new DictionaryEntry("0.0015 Hz", "17"),
            });
            cmbODR.DisplayMember = "Key";
            cmbODR.ValueMember = "Value";
        }

        /// <summary>
        /// Update the default sampling rate.
        /// </summary>
        /// <returns>Default sampling time</returns>
        private CInterfaceSelection.SensorSamplingTime UpdateDefaultSamplingRate()
        {
            // The sampling period is the sum of entries from the lookups _measurementTime and
            // _standByTime, picked by the combo selections. The text box shows 1000 divided by
            // that period, and the period is returned scaled into a ushort with a unit. When the
            // default rate radio button is not checked, samplingTime stays 0, so the returned
            // struct has SamplingTime 0 and the unit that new SensorSamplingTime() holds.
            double samplingTime = 0;
            float samplingRate = 0;
            CInterfaceSelection.SensorSamplingTime defRate = new CInterfaceSelection.SensorSamplingTime();

            // A combo with no selection (-1) would index the lookup arrays out of range, so the
            // unfilled struct is returned and the text box is left unchanged. This also covers the
            // calls made during InitialComboBoxSettings before both combos have a selection.
            if (cmbOverSamplingSettings.SelectedIndex == -1 ||
                cmbStandbyTime.SelectedIndex == -1)
            {
                return defRate;
            }

            if (rdbtnDefaultSamplingRate.Checked)
            {
                // Power mode index 0 adds the standby time to the measurement time; any other
                // index uses the measurement time alone. Example: measurement 5.5 plus standby 0.5
                // gives 6, and 1000 / 6 is shown as "166.67".
                if (cmbPowerMode.SelectedIndex == 0)
                {
                    samplingTime = _measurementTime[cmbOverSamplingSettings.SelectedIndex] 
                        + _standByTime[cmbStandbyTime.SelectedIndex];
                }
                else
                {
                    samplingTime = _measurementTime[cmbOverSamplingSettings.SelectedIndex];
                }
                samplingRate = (1000 / (float)samplingTime);
                txtDefaultSamplingRate.Text = Math.Round(samplingRate, 2).ToString();

                // Periods under 65.5 are multiplied by 1000 and tagged MilliSecond, so 6 becomes
                // 6000. Even 65.4 becomes 65400, which still fits under the ushort limit of 65535.
                // Longer periods are rounded up to whole units and tagged Second, so 100.2 becomes
                // 101.
                if (samplingTime <  65.5)
                {
                    samplingTime *= 1000.0;
                    defRate.timeInUnits = ESamplingTimeUnit.MilliSecond;
                }
                else
                {
                    samplingTime = Math.Ceiling(samplingTime);
                    defRate.timeInUnits = ESamplingTimeUnit.Second;
                }
            }
            // The cast drops any fraction left after scaling; 6.0004 becomes 6000.4 and is stored
            // as 6000.
            defRate.SamplingTime = (ushort)samplingTime;

            return defRate;
        }

        /// <summary>
        /// Initials the combo box setting.
        /// </summary>
        private void InitialComboBoxSettings()
        {
            // Mode 0 checks the first plotter mode entry, and PressurePlotterModeIndex runs after
            // the check so it sees the new state. The unit combos take the stored unit properties'
            // numeric values as their list positions.
            Mode = 0;

            objPressurePlotter.Plottermode.Items[Mode].Checked = true;
            PressurePlotterModeIndex();

            cmbAbsoluteAltitude.SelectedIndex = (int)AltitudeUnit;
            cmbAbsolutePressure.SelectedIndex = (int)AbsolutePressureUnit;
            cmbSeaLevelPressure.SelectedIndex = (int)SeaLevelPressureUnit;
            cmbAbsoluteTemperature.SelectedIndex = (int)TemperatureUnit;
            _objCalibration.userControlCalibration.cmbReferenceAltitude.SelectedIndex = 0;
            _objCalibration.userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex = (int)SeaLevelPressureUnit;

            // The BAP380MMP register fields are used directly as indexes, which relies on the
            // Value-equals-position layout built by BMP380DictionaryItems. A field larger than its
            // list's last index makes SelectedIndex throw ArgumentOutOfRangeException.
            if (BMP380Enabled)
            {
                cmbIIRFilterSetting.SelectedIndex = SensorBMP380Object.ObjBAP380.BAP380MMP.pt_iir_filter;
                cmbODR.SelectedIndex = SensorBMP380Object.ObjBAP380.BAP380MMP.subdiv_pow;
                cmbOversamplingPressure.SelectedIndex = SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_p;
                cmbOverSamplingTemperature.SelectedIndex = SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_t;
                // Clearing _continueSensorModeSelection makes CmbPowerMode_SelectedIndexChanged
                // skip BMP380SensorMode, so the sensor's current mode is shown without being
                // written back. Mode 3 is shown as index 1 ("Normal"), while 0 and 2 map to the
                // same index.
                _continueSensorModeSelection = false;
                cmbPowerMode.SelectedIndex = (SensorBMP380Object.ObjBAP380.BAP380MMP.mode == 3) ? 1 : SensorBMP380Object.ObjBAP380.BAP380MMP.mode;
            
                _continueSensorModeSelection = true;
                // Standby, force measurement, the unit combos, the IIR filter and the host's start
                // streaming button start disabled. CheckConfigurationError re-enables all of them
                // except force measurement once the sensor reports mode 3 and no streaming is
                // running.
                cmbStandbyTime.Enabled = false;
                btnForceMeasurement.Enabled = false;
                btnForceMeasurement.BackColor = System.Drawing.SystemColors.ControlDark;
                ControlUnitComboBox(false);
                cmbIIRFilterSetting.Enabled = false;
                Host.EnableStartStreamingButton(false);
            }

            else
            {
                // Setting these indexes fires the selection handlers, which take their non-BMP380
                // branches: PressureOSS, TemperatureOSS, SensorMode plus the rate update, and
                // filterSettings.
                cmbOversamplingPressure.SelectedIndex = 0;
                cmbOverSamplingTemperature.SelectedIndex= 0;
                cmbPowerMode.SelectedIndex = 1;                
                cmbIIRFilterSetting.SelectedIndex = 0; 
            }

            // Oversampling settings and standby time are set last. Until both have a selection,
            // the rate update triggered by the power mode change above returns early; when the
            // standby change handler fires, it writes the index to t_sb and recomputes the rate.
            if (!BMP380Enabled)
            {
                cmbOverSamplingSettings.SelectedIndex = 5;
                cmbStandbyTime.SelectedIndex = 0; 
            }
        }

        /// <summary>
        /// Gets the header for data export.
        /// </summary>
        /// <returns></returns>
        private string[] GetHeaderforDataexport()
        {
            // Returns three header lines, each starting with "#", whose fields are joined by
            // CharacterDelimiter: device settings, oversampling and filter labels, then column
            // names. The plotter mode is the text of the first checked Plottermode item, or empty
            // when none is checked.
            string plotterMode = string.Empty;
            string firstLine = string.Empty;
            foreach (BarItem item in objPressurePlotter.Plottermode.Items)
            {
                if (item.Checked)
                {
                    plotterMode = item.Text;
                    break;
                }
            }

            List<string> headerLines = new List<string>();
            // The BMP380 line records ODR and the two channel checkboxes as True/False; the other
            // path records the oversampling settings and standby time labels instead.
            if (BMP380Enabled)
            {
                firstLine = string.Format(
                "# Plotter Mode -{0}" + CharacterDelimiter + "Power Mode -{1}" +
                CharacterDelimiter + "ODR -{2}" + CharacterDelimiter
                + "Pressure Enabled -{3}" + CharacterDelimiter +
                "Temperature Enabled -{4}" + CharacterDelimiter,
                plotterMode, cmbPowerMode.Text, cmbODR.Text, ChkPressureEnable.Checked,
                 chkTemperatureEnable.Checked);
            }
            else
            {
                firstLine = string.Format("# Plotter Mode -{0}" + 
                    CharacterDelimiter + "Power Mode -{1}" +
                CharacterDelimiter + "Oversampling settings -{2}" +
                CharacterDelimiter + "Standby time -{3}", plotterMode, cmbPowerMode.Text,
                cmbOverSamplingSettings.Text, cmbStandbyTime.Text);
            }
            headerLines.Add(firstLine);
            // Combo Text is the display label, so an IIR entry is written as "7", not as its
            // stored value "3".
            firstLine = string.Format("# Temperature Oversampling -{0}" +
                CharacterDelimiter + "Pressure Oversampling -{1}" + CharacterDelimiter + "IIR filter co-efficient -{2}",
                cmbOverSamplingTemperature.Text, cmbOversamplingPressure.Text, cmbIIRFilterSetting.Text);
            headerLines.Add(firstLine);
            // System time and six raw byte columns come first, then FrameHeader appends the value
            // and interrupt columns in the same order that GetDataforDataexport adds them after
            // the raw bytes.
            firstLine = string.Format("# system_time_ns" + CharacterDelimiter + " pressure_msb" +
                CharacterDelimiter + " pressure_lsb" + CharacterDelimiter + " pressure_xlsb" +
                CharacterDelimiter + " temperature_msb" + CharacterDelimiter + " temperature_lsb" +
                CharacterDelimiter + " temperature_xlsb" + CharacterDelimiter);
            firstLine += FrameHeader();
            headerLines.Add(firstLine);
            return headerLines.ToArray();
        }

        /// <summary>
        /// Frame the header line data.
        /// </summary>
        private string FrameHeader()
        {
            // When Mode is not 2, the columns are altitude, pressure, sea-level pressure and
            // temperature; when Mode is 2, only pressure and temperature. Unit suffixes come from
            // Enum.GetName on the stored value, so a pressure unit naming member X gives
            // "pressure_X". A value with no matching member yields null, which string.Format
            // renders as empty, giving "pressure_".
            string datasetHeader = string.Empty;
            if (Mode != 2)
            {
                datasetHeader += string.Format("altitude_{0}" + CharacterDelimiter,
                          Enum.GetName(typeof(DralaDor.PressureDomain.Altitudeunit), AltitudeUnit));

                datasetHeader += string.Format("pressure_{0}" + CharacterDelimiter,
                    Enum.GetName(typeof(DralaDor.PressureDomain.Pressureunit), AbsolutePressureUnit));

                datasetHeader += string.Format("pressure_sea_level_{0}" + CharacterDelimiter,
                    Enum.GetName(typeof(DralaDor.PressureDomain.Pressureunit), SeaLevelPressureUnit));

                // A TemperatureUnit matching none of the three cases adds no temperature column.
                switch (TemperatureUnit)
                {
                    case (byte)(DralaDor.PressureDomain.Temperatureunit.Celsius):
                        datasetHeader += "temperature_deg_celsius" + CharacterDelimiter;
                        break;
                    case (byte)(DralaDor.PressureDomain.Temperatureunit.Fahrenheit):
                        datasetHeader += "temperature_deg_fahrenheit" + CharacterDelimiter;
                        break;
                    case (byte)(DralaDor.PressureDomain.Temperatureunit.Kelvin):
                        datasetHeader += "temperature_kelvin" + CharacterDelimiter;
                        break;
                }
            }
            else
            {
                datasetHeader += string.Format("pressure_{0}" + CharacterDelimiter,
                    Enum.GetName(typeof(DralaDor.PressureDomain.Pressureunit), AbsolutePressureUnit));

                //Set the headeline as per the required units
                switch (TemperatureUnit)
                {
                    case (byte)(DralaDor.PressureDomain.Temperatureunit.Celsius):
                        datasetHeader += "temperature_deg_celsius" + CharacterDelimiter;
                        break;
                    case (byte)(DralaDor.PressureDomain.Temperatureunit.Fahrenheit):
                        datasetHeader += "temperature_deg_fahrenheit" + CharacterDelimiter;
                        break;
                    case (byte)(DralaDor.PressureDomain.Temperatureunit.Kelvin):
                        datasetHeader += "temperature_kelvin" + CharacterDelimiter;
                        break;
                }
            }
            // BMP380 adds separate pressure and temperature data-ready columns before the shared
            // data-ready column. hardware_interrupt_1 is always last and has no trailing
            // delimiter.
            if (BMP380Enabled)
            {
                datasetHeader += "pressure_dataready_interrupt" + CharacterDelimiter;
                datasetHeader += "temperature_dataready_interrupt" + CharacterDelimiter;
            }
            datasetHeader += "dataready_interrupt" + CharacterDelimiter;
            datasetHeader += "hardware_interrupt_1";
            return datasetHeader;
        }
        
        /// <summary>
        /// Update streaming when wakeup ODR is different.
        /// </summary>
        public void UpdateStreaming()
        {
             // Restarts streaming only while it is running: stop, wait 250 ms, then start again.
             // Thread.CurrentThread.Join with a timeout cannot finish on its own thread, so it
             // simply blocks for the full time. cmbStandbyTime_SelectedValueChanged repeats this
             // sequence.
             if (blStartButtonClicked)
            {
                HandleStreamingData(false, false);
                Thread.CurrentThread.Join(250);
                HandleStreamingData(true, false);
            }
        }

        /// <summary>
        /// Checks the Configuration Error.
        /// </summary>
        public void CheckConfigurationError()
        {
            try
            {
                // Reads the diagnostic register, then either falls back to power mode index 0 with
                // streaming stopped, or reads the power control register and matches the controls
                // to the reported mode. All of this is skipped while a reset has _resetDone set.
                // Exceptions are only logged with their message.
                Cursor = Cursors.WaitCursor;

                if (!_resetDone)
                {
                    // Holding Objectlock keeps these reads and control updates from interleaving
                    // with other blocks that lock the same object. The 200 ms wait comes before
                    // the first read.
                    lock (Objectlock)
                    {
                        Cursor = Cursors.WaitCursor;
                        Thread.CurrentThread.Join(200);
                        SensorBMP380Object.ObjBAP380.ReadBytes((byte)EBMP380MMReg.BMP380_M_DIAGConf,
                      (byte)BMP380ByteLength.BMP380_ONE_BYTE, EWriteMode.NormalMode);
                        // conf_err is checked after the diagnostic read. When it is set,
                        // HandlePowerModeComboBox(0) runs with _continueSensorModeSelection
                        // cleared, so the selection handler does not call BMP380SensorMode.
                        // Streaming is then stopped and the start button disabled, while the power
                        // mode combo is left usable.
                        if(SensorBMP380Object.ObjBAP380.BAP380MMP.conf_err == true)
                        {
                            _continueSensorModeSelection = false;
                            HandlePowerModeComboBox(0);
                            _continueSensorModeSelection = true;
                            HandleStreamingData(false, true);
                            DisableStartStreaming(false);
                            cmbPowerMode.Enabled = true;
                        }
                        else
                        {
                            
                            // sensorData keeps the bytes returned by the power control read for
                            // the bit test further down; mode is read from BAP380MMP after this
                            // read.
                            byte[] sensorData = SensorBMP380Object.ObjBAP380.ReadBytes((byte)(EBMP380MMReg.BMP380_M_PWR_CTRL), (byte)(BMP380ByteLength.BMP380_ONE_BYTE), EWriteMode.NormalMode);
                            if (SensorBMP380Object.ObjBAP380.BAP380MMP.mode == 3)
                            {
                                // The first time mode 3 is seen with no sample yet, one sample is
                                // fetched and both plotters are refreshed and reset.
                                if (!isOneSampleReceived)
                                {
                                    GetoneBMP380PressureSampleOnFormLoad(false);
                                    UpdatePressurePlotter();
                                    UpdateTemperaturePlotter();
                                    TemperaturePlotterReset();
                                    PressurePlotterReset();
                                }
                                // The configuration controls are re-enabled only when streaming is
                                // not started and either no FIFO object exists or FIFO streaming
                                // has started. An existing FIFO object that is not streaming
                                // leaves them unchanged.
                                bool configResetRequired = true;
                                if (!blStartButtonClicked)
                                {
                                    if (null != _objFIFO)
                                    {
                                        if (!_objFIFO.FIFOStreamingStarted)
                                        {
                                            configResetRequired = false;
                                        }
                                    }
                                    if (configResetRequired)
                                    {
                                        cmbStandbyTime.Enabled = true;
                                        ControlUnitComboBox(true);
                                        btnForceMeasurement.Enabled = false;

                                        btnForceMeasurement.BackColor = System.Drawing.SystemColors.ControlDark;
                                        Host.EnableStartStreamingButton(true);
                                        cmbIIRFilterSetting.Enabled = true;
                                        if (null != _objFIFO)
                                        {
                                            _objFIFO.DisableButton(true);
                                        }
                                    }
                                }
                            }


                            // Mode 0 stops streaming and disables the start button. For any other
                            // mode that returned data, if neither bit of mask 0x30 is set in the
                            // byte at _dataStartIndex, the combo is moved to index 0. That change
                            // fires CmbPowerMode_SelectedIndexChanged, which honours
                            // _continueSensorModeSelection as it currently stands.
                            if (SensorBMP380Object.ObjBAP380.BAP380MMP.mode == 0)
                            {
                                HandleStreamingData(false, true);
                                DisableStartStreaming(false);
                                Thread.CurrentThread.Join(200);
                            }
                            else if (sensorData.Length > 0)
                            {
                                if ((sensorData[_dataStartIndex] & 0x30) == 0)
                                {
                                    cmbPowerMode.SelectedIndex = 0;
                                    Thread.CurrentThread.Join(200);
                                }
                            }
                        }
                    }
                    // Reached only when _resetDone was false and no exception was thrown; the wait
                    // cursor set at the top is reset here.
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLine(ex.Message);
            }
        }
        
        /// <summary>
        /// Gets the data for data export.
        /// </summary>
        private string[] GetDataforDataexport()
        {
            // Builds one data row whose column order matches FrameHeader. Each raw byte is first
            // turned into two uppercase hex digits, then padded to width 2 and prefixed with "0x",
            // so a PressureMSB of 10 becomes "0x0A".
            string datasetData = "{0,2:X2}";
            List<string> dataLine = new List<string>();

            //Update the PressureTemperature raw data
            dataLine.Add("0x" + string.Format(datasetData, objPressureTempData.PressureMSB.ToString("X2")));
            dataLine.Add("0x" + string.Format(datasetData, objPressureTempData.PressureLSB.ToString("X2")));
            dataLine.Add("0x" + string.Format(datasetData, objPressureTempData.PressureXLSB.ToString("X2")));
            dataLine.Add("0x" + string.Format(datasetData, objPressureTempData.TempMSB.ToString("X2")));
            dataLine.Add("0x" + string.Format(datasetData, objPressureTempData.TempLSB.ToString("X2")));
            dataLine.Add("0x" + string.Format(datasetData, objPressureTempData.TempXLSB.ToString("X2")));

            //Update other sensor data
            if (BMP380Enabled)
            {
                // A disabled channel (press_en or temp_en false) adds empty strings in its place,
                // so later columns keep their positions. Mode 2 leaves out altitude and sea-level
                // pressure, as FrameHeader does.
                if (Mode != 2)
                {
                    if (SensorBMP380Object.ObjBAP380.BAP380MMP.press_en)
                    {
                        dataLine.Add(currentAltitude);
                        dataLine.Add(currentAbsolutePressure);
                        dataLine.Add(currentSeaLevelPressure);
                    }
                    else
                    {
                        dataLine.Add(string.Empty);
                        dataLine.Add(string.Empty);
                        dataLine.Add(string.Empty);
                    }
                    if (SensorBMP380Object.ObjBAP380.BAP380MMP.temp_en)
                    {
                        dataLine.Add(currentTemperature);
                    }
                    else
                    {
                        dataLine.Add(string.Empty);
                    }
                }
                else
                {
                    if (SensorBMP380Object.ObjBAP380.BAP380MMP.press_en)
                    {
                        dataLine.Add(currentAbsolutePressure);
                    }
                    else
                    {
                        dataLine.Add(string.Empty);
                    }
                    if (SensorBMP380Object.ObjBAP380.BAP380MMP.temp_en)
                    {
                        dataLine.Add(currentTemperature);
                    }
                    else
                    {
                        dataLine.Add(string.Empty);
                    }
                }
                // Convert.ToByte writes the three data-ready flags as 0 or 1, while Interrupt1
                // uses its own ToString.
                dataLine.Add(Convert.ToByte(SensorBMP380Object.ObjBAP380.PressureStreaming.PressureDataReadyInterrupt).ToString());
                dataLine.Add(Convert.ToByte(SensorBMP380Object.ObjBAP380.PressureStreaming.TemperatureDataReadyInterrupt).ToString());
                dataLine.Add(Convert.ToByte(SensorBMP380Object.ObjBAP380.PressureStreaming.DataReadyInterrupt).ToString());
                dataLine.Add(SensorBMP380Object.ObjBAP380.PressureStreaming.Interrupt1.ToString());
            }
            else
            {
                // On this path a channel counts as disabled when its oversampling field,
                // osrs_pressure or osrs_temperature, is 0.
                if (Mode != 2)
                {
                    if (SensorObject.ObjBAP284.BAP284MMP.osrs_pressure != 0)
                    {
                        dataLine.Add(currentAltitude);
                        dataLine.Add(currentAbsolutePressure);
                        dataLine.Add(currentSeaLevelPressure);
                    }
                    else
                    {
                        dataLine.Add(string.Empty);
                        dataLine.Add(string.Empty);
                        dataLine.Add(string.Empty);
                    }

                    if (SensorObject.ObjBAP284.BAP284MMP.osrs_temperature != 0)
                    {
                        dataLine.Add(currentTemperature);
                    }
                    else
                    {
                        dataLine.Add(string.Empty);
                    }
                }
                else
                {
                    if (SensorObject.ObjBAP284.BAP284MMP.osrs_pressure != 0)
                    {
                        dataLine.Add(currentAbsolutePressure);
                    }
                    else
                    {
                        dataLine.Add(string.Empty);
                    }

                    if (SensorObject.ObjBAP284.BAP284MMP.osrs_temperature != 0)
                    {
                        dataLine.Add(currentTemperature);
                    }
                    else
                    {
                        dataLine.Add(string.Empty);
                    }
                }
                // BMP382Enabled takes the two interrupt columns from BMP362PressureStreaming;
                // otherwise they come from PressureStreaming. Either way exactly two columns are
                // added, matching FrameHeader without the BMP380 extras.
                if (BMP382Enabled)
                {
                    dataLine.Add(Convert.ToByte(SensorObject.ObjBAP284.BMP362PressureStreaming.DataReadyInterrupt).ToString());
                    dataLine.Add(SensorObject.ObjBAP284.BMP362PressureStreaming.Interrupt1.ToString());
                }
                else
                {
                    dataLine.Add(Convert.ToByte(SensorObject.ObjBAP284.PressureStreaming.DataReadyInterrupt).ToString());
                    dataLine.Add(SensorObject.ObjBAP284.PressureStreaming.Interrupt1.ToString());
                }
            }
            return dataLine.ToArray();
        }

        #endregion

        #region Events

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cmbPowerMode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CmbPowerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With BMP380, the mode is written only when _continueSensorModeSelection is set, so
            // changes made while it is cleared only update the display. The other path always
            // applies the mode, then refreshes the default sampling rate text.
            if (BMP380Enabled)
            {
                if (_continueSensorModeSelection)
                {
                    BMP380SensorMode();
                }
            }
            else
            {
                SensorMode();
                UpdateDefaultSamplingRate();
            }
        }

        /// <summary>
        /// Handle the CmbIIRfilterSetting_SelectedIndexChanged Combox event.
        /// </summary>
        /// <param name="sender">CmbIIRfilterSetting</param>
        /// <param name="e">Event args</param>
        private void cmbIIRfilterSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1, as after Items.Clear, returns early. Otherwise the entry's Value is
            // converted to a byte (label "15" gives 4) and passed to FilterSettings with
            // bTransmit, and the export header is then checked.
            if (BMP380Enabled)
            {
                if (cmbIIRFilterSetting.SelectedIndex == -1)
                {
                    return;
                }

                var pairs = cmbIIRFilterSetting.Items[cmbIIRFilterSetting.SelectedIndex];
                var value = Convert.ToByte(((DictionaryEntry)pairs).Value);
                objBMP380.FilterSettings(value, bTransmit);
                CheckForHeaderExport();
            }
            else
            {
                filterSettings();
            }
        }

        /// <summary>
        /// Handle TemperatureOSS_SelectedIndexChanged event.
        /// </summary>
        /// <param name="sender">CmbOverSamplingTemperature</param>
        /// <param name="e">Event args</param>
        private void cmbOverSamplingTemperature_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While _resetDone is set, the device write is skipped but CheckForHeaderExport still
            // runs. Selecting "OS x 8", for example, sends 3.
            if (BMP380Enabled)
            {
                if (!_resetDone)
                {
                    var pairs = cmbOverSamplingTemperature.Items[cmbOverSamplingTemperature.SelectedIndex];
                    var value = Convert.ToByte(((DictionaryEntry)pairs).Value);
                    objBMP380.TemperatureOSS(value, bTransmit);
                }
                CheckForHeaderExport();
            }
            else
            {
                TemperatureOSS();
            }
        }
        
        /// <summary>
        /// Cmbs the oversampling pressure_ selected index changed.
        /// </summary>
        /// <param name="sender">CmbOverSamplingPressure</param>
        /// <param name="e">Event args</param>
        private void cmbOversamplingPressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BMP380Enabled)
            {
                // An empty selection returns before any write or header check. As with
                // temperature, the write is skipped during a reset; "OS x 32" sends 5.
                if (cmbOversamplingPressure.SelectedIndex == -1)
                {
                    return;
                }
                if (!_resetDone)
                {
                    var pairs = cmbOversamplingPressure.Items[cmbOversamplingPressure.SelectedIndex];
                    var value = Convert.ToByte(((DictionaryEntry)pairs).Value);
                    objBMP380.PressureOSS(value, bTransmit);
                }
                CheckForHeaderExport();
            }
            else
            {
                PressureOSS();
            }
        }
       
        /// <summary>
        /// Handles the CheckedChanged event of the ChkPressureEnable 
        /// control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The 
        /// <see cref="System.EventArgs"/> instance containing the event 
        /// data.</param>
        private void ChkPressureEnable_CheckedChanged(object sender, EventArgs e)
        {
            // PressureEnableCheck stays true for the whole update. With bTransmit set, press_en is
            // assigned from the checkbox and the thread blocks 2000 ms before the header check.
            // The power mode combo is enabled while at least one channel is checked and disabled
            // when both are cleared.
            this.Cursor = Cursors.WaitCursor;
            PressureEnableCheck = true;
            if (bTransmit)
            {
                SensorBMP380Object.ObjBAP380.BAP380MMP.press_en = ChkPressureEnable.Checked;
                Thread.CurrentThread.Join(2000);
            }
            CheckForHeaderExport();
            PressureEnableCheck = false;

            if (chkTemperatureEnable.Checked || ChkPressureEnable.Checked)
            {
                this.cmbPowerMode.Enabled = true;
            }
            if (!chkTemperatureEnable.Checked && !ChkPressureEnable.Checked)
            {
                this.cmbPowerMode.Enabled = false;
            }
            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Handles the CheckedChanged event of the chkTemperatureEnable 
        /// control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The 
        /// <see cref="System.EventArgs"/> instance containing the event 
        /// data.</param>
        private void ChkTemperatureEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors ChkPressureEnable_CheckedChanged for temp_en, with TempenableCheck held true
            // around the write, the 2000 ms wait and the header check.
            TempenableCheck = true;
            this.Cursor = Cursors.WaitCursor;
            if (bTransmit)
            {
                SensorBMP380Object.ObjBAP380.BAP380MMP.temp_en = chkTemperatureEnable.Checked;
                Thread.CurrentThread.Join(2000);
            }

            CheckForHeaderExport();

            TempenableCheck = false;
            if (chkTemperatureEnable.Checked || ChkPressureEnable.Checked)
            {
                this.cmbPowerMode.Enabled = true;
            }
            if (!chkTemperatureEnable.Checked && !ChkPressureEnable.Checked)
            {
                this.cmbPowerMode.Enabled = false;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handle CmbODR_SelectedIndexChanged event.
        /// </summary>
        /// <param name="sender">CmbODR</param>
        /// <param name="e">Event args</param>
        private void CmbODR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Value is sent through objBMP380.ODR whatever BMP380Enabled holds. With the
            // default rate radio button checked, the text box gets the label with 'H', 'z' and
            // spaces trimmed from both ends, so "12.5 Hz" becomes "12.5" and "0.0015 Hz" becomes
            // "0.0015".
            if (cmbODR.SelectedIndex == -1)
            {
                return;
            }

            var pairs = cmbODR.Items[cmbODR.SelectedIndex];
            var value = Convert.ToByte(((DictionaryEntry)pairs).Value);
            objBMP380.ODR(value, bTransmit);
            CheckForHeaderExport();
            if (rdbtnDefaultSamplingRate.Checked)
            {
                txtDefaultSamplingRate.Text = ((DictionaryEntry)pairs).Key.ToString().Trim(new char[]{'H','z',' '});
            }
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the CmbStandbyTime control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbStandbyTime_SelectedValueChanged(object sender, EventArgs e)
        {
            // t_sb receives the raw selection index; an empty selection of -1 casts to byte 255 in
            // the default unchecked context.
            SensorObject.ObjBAP284.BAP284MMP.t_sb =
                (byte)(cmbStandbyTime.SelectedIndex);
            if (blStartButtonClicked)
            {
                HandleStreamingData(false, false);
                Thread.CurrentThread.Join(250);
                HandleStreamingData(true, false);
            }
            // The rate is recomputed after any streaming restart, and the header check comes last.
            UpdateDefaultSamplingRate();
            CheckForHeaderExport();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the CmbOverSamplingSettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbOverSamplingSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            Oversamplingsettings();
        }

        /// <summary>
        /// Handles the Click event of the btnSoftreset control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The 
        /// <see cref="System.EventArgs"/> instance containing the event 
        /// data.</param>
        private void btnSoftreset_Click(object sender, EventArgs e)
        {
            // _resetDone stays true for the whole of ResetSensor. Oversampling handlers fired
            // during the reset therefore skip their device writes, and CheckConfigurationError
            // does nothing; the flag is cleared afterwards.
            Cursor = Cursors.WaitCursor;
            _resetDone = true;
            ResetSensor();
            _resetDone = false;
            this.Cursor = Cursors.Default;
        }

         /// <summary>
        /// Handles the Click event of the BtnPOReset control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnPOReset_Click(object sender, EventArgs e)
        {
            // Applies the same _resetDone guard around PowerOnReset that btnSoftreset_Click places
            // around ResetSensor.
            Cursor = Cursors.WaitCursor;
            _resetDone = true;
            PowerOnReset();
            _resetDone = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Cmbs the absolute temperature_ selected index changed.
        /// </summary>
        /// <param name="sender">CmbAbsoluteTemperature</param>
        /// <param name="e">Event args</param>
        private void CmbAbsoluteTemperature_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous unit is captured before TemperatureUnit is overwritten, so a real
            // change can be detected. UpdateTemperaturePlotter runs on every selection, while the
            // plotter unit, current values, settings and export header are refreshed only when the
            // unit differs. _temparatureUnits positions 0, 1 and 2 pair with Celsius, Fahrenheit
            // and Kelvin.
            var tempUnit = (byte)(cmbAbsoluteTemperature.SelectedIndex);
            var demoTempUnit = TemperatureUnit;
            TemperatureUnit = (byte)(cmbAbsoluteTemperature.SelectedIndex);
            UpdateTemperaturePlotter();

            //update the frameheader once the unit are changed
            if (tempUnit != demoTempUnit)
            {
                switch (TemperatureUnit)
                {
                    case (byte)(DralaDor.PressureDomain.Temperatureunit.Celsius):
                        objTemperaturePlotter.SelectedUnit(_temparatureUnits[0]);
                        break;
                    case (byte)(DralaDor.PressureDomain.Temperatureunit.Fahrenheit):
                        objTemperaturePlotter.SelectedUnit(_temparatureUnits[1]);
                        break;
                    case (byte)(DralaDor.PressureDomain.Temperatureunit.Kelvin):
                        objTemperaturePlotter.SelectedUnit(_temparatureUnits[2]);
                        break;
                }
                UpdateCurrentValues();
                UpdateGeneralSettings();
                CheckForHeaderExport();
            }
        }

        #endregion
    }

}
