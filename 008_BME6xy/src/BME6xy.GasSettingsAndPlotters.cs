/*
 * Handles the gas-sensor side of the sensor view. It formats gas readings into delimited export
 * text, turns heater temperatures from the profile table into heater register values and writes
 * them, and lays out and auto-scales the gas, IAQ and hidden BSEC-value plotters. The BSEC mode,
 * the measurement-mode index and the channel count decide which branch each method takes. The
 * profile table is addressed as row index plus one, with column 1 holding heater temperatures and
 * column 2 wait times. Fields such as gasValid, gasStability, scaleMin, span and resetanceHeat are
 * shared between calls and hold whatever the last method wrote.
 */
namespace BME6xy
{
    using BSEC_Wrapper;
    using PrilaVo;
    using LorveZo;
    using RenviBex;
    using VelviRex;
    using BaseMasterView;
    using BSTMVDLLInterface;
    using SensorSerializerManager;
    using Syncfusion.Windows.Forms.Tools;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using static BSEC_Wrapper.BSEC_Datatypes;
    using System.Text;
    #region DLLEntryPoint
    /// <summary>
    /// Class responsible to interact with the MAster View
    /// </summary>
    #endregion

    public partial class BME6xy : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// This method will get called from the Stop method to get filenames and store  the serialized bytes
        /// </summary>
        private string GasDataExportToFile(SensorDatabuffer objDataBuffer = null)
        {
            // Builds one export fragment. In BSEC mode the whole text comes from
            // BSECLibrraryDataExport, and objDataBuffer is used only there. Otherwise the
            // measurement-mode index picks the branch, and the board's sensor name picks whether
            // the sample is read from globalData69x or globalData68x. Any other mode index leaves
            // the builder empty, and an empty string is returned.
            var sbStringtoExport = new StringBuilder();
            if (_objModeSelection.rtbBSECMode.Checked == true)
            {
                sbStringtoExport.Append(BSECLibrraryDataExport(objDataBuffer));
            }
            else
            {
                // Mode indices 3 and 2 append text only when both the gasValid bit (value 32) and
                // the gasStability bit (value 16) are set, so a sample without both adds nothing
                // to the export.
                if ((cmbMeasurementMode).SelectedIndex == 3)
                {
                    // The sensor name string chooses which global structure holds the latest
                    // sample; every other name falls through to globalData68x.
                    if (LorveZo.CBoard.SensorName == "BME690")
                    {
                        // The flags are stored in shared fields, so later readers of gasValid and
                        // gasStability see these values even when nothing is appended.
                        gasValid = (globalData69x.Status & 32) != 0;
                        gasStability = (globalData69x.Status & 16) != 0;
                        if (gasValid == true && gasStability == true)
                        {
                            sbStringtoExport.Append(SequentialModedataExport());
                        }
                    }
                    else
                    {
                        gasValid = (globalData68x.Status & 32) != 0;
                        gasStability = (globalData68x.Status & 16) != 0;
                        if (gasValid == true && gasStability == true)
                        {
                            sbStringtoExport.Append(SequentialModedataExport());
                        }
                    }
                }
                else if ((cmbMeasurementMode).SelectedIndex == 2)
                {
                    if (LorveZo.CBoard.SensorName == "BME690")
                    {
                        // 1 << 5 is 32 and 1 << 4 is 16, so this branch tests the same bits as the
                        // index 3 branch.
                        gasValid = (globalData69x.Status & (1 << 5)) != 0;
                        gasStability = (globalData69x.Status & (1 << 4)) != 0;
                        if (gasValid == true && gasStability == true)
                        {
                            sbStringtoExport.Append(ParallelModedataexport());
                        }
                    }
                    else
                    {
                        gasValid = (globalData68x.Status & (1 << 5)) != 0;
                        gasStability = (globalData68x.Status & (1 << 4)) != 0;
                        if (gasValid == true && gasStability == true)
                        {
                            sbStringtoExport.Append(ParallelModedataexport());
                        }

                    }
                }
                else if ((cmbMeasurementMode).SelectedIndex == 1)
                {
                    // Mode index 1 writes its fields without requiring the flags. Instead, the two
                    // flags are exported as 0 or 1 at the end of the row.
                    if (LorveZo.CBoard.SensorName == "BME690")
                    {
                        gasValid = (globalData69x.Status & (1 << 5)) != 0;
                        gasStability = (globalData69x.Status & (1 << 4)) != 0;
                        // Resistance is divided by 1000 and formatted with up to two decimals in
                        // the current culture, so 152340 becomes 152.34 (152,34 where the comma is
                        // the decimal separator). CharacterDelimiter follows every field,
                        // including the last.
                        sbStringtoExport.Append((globalData69x.GasResistance / 1000.0).ToString("0.##", CultureInfo.CurrentCulture));
                        sbStringtoExport.Append(CharacterDelimiter);
                        sbStringtoExport.Append((globalData69x.AdcData.AdcGas).ToString("0.##", CultureInfo.CurrentCulture));
                        sbStringtoExport.Append(CharacterDelimiter);
                        // Only the low four bits of the byte read from register 45 are kept,
                        // giving 0 to 15. This is a live register read made at export time, not a
                        // value stored with the sample.
                        uint gasRange = readRegs(45, 1).RegisterData[0] & 15;
                        sbStringtoExport.Append(gasRange.ToString("0.##", CultureInfo.CurrentCulture));
                        sbStringtoExport.Append(CharacterDelimiter);
                        // Convert.ToByte on a bool yields 1 for true and 0 for false.
                        sbStringtoExport.Append(Convert.ToByte(gasValid));
                        sbStringtoExport.Append(CharacterDelimiter);
                        sbStringtoExport.Append(Convert.ToByte(gasStability));
                        sbStringtoExport.Append(CharacterDelimiter);
                    }
                    else
                    {
                        gasValid = (globalData68x.Status & (1 << 5)) != 0;
                        gasStability = (globalData68x.Status & (1 << 4)) != 0;
                        sbStringtoExport.Append((globalData68x.GasResistance / 1000.0).ToString("0.##", CultureInfo.CurrentCulture));
                        sbStringtoExport.Append(CharacterDelimiter);
                        // A nonzero AdcGasHigh is preferred; AdcGasLow is written only when
                        // AdcGasHigh is zero, so one ADC column serves both.
                        if (globalData68x.AdcData.AdcGasHigh > 0)
                        {
                            sbStringtoExport.Append((globalData68x.AdcData.AdcGasHigh).ToString("0.##", CultureInfo.CurrentCulture));
                        }
                        else
                        {
                            sbStringtoExport.Append((globalData68x.AdcData.AdcGasLow).ToString("0.##", CultureInfo.CurrentCulture));
                        }
                        sbStringtoExport.Append(CharacterDelimiter);
                        uint gasRange = readRegs(45, 1).RegisterData[0] & 15;
                        sbStringtoExport.Append(gasRange.ToString("0.##", CultureInfo.CurrentCulture));
                        sbStringtoExport.Append(CharacterDelimiter);
                        sbStringtoExport.Append(Convert.ToByte(gasValid));
                        sbStringtoExport.Append(CharacterDelimiter);
                        sbStringtoExport.Append(Convert.ToByte(gasStability));
                        sbStringtoExport.Append(CharacterDelimiter);
                    }
                }
            }
            return sbStringtoExport.ToString();
        }

        /// <summary>
        /// Prepares the gas plotter by hooking Reset_Click to the plotter's reset button, building
        /// the axis list for the current mode, and then resetting the plot. Each call adds another
        /// subscription to the Click event, so repeated calls make Reset_Click run more than once
        /// per click.
        /// </summary>
        public void GasPlotterInitialization()
        {
            objGasPlotter.Reset.Click += new EventHandler(Reset_Click);
            this.AddGasDataAxistoPlotter();
            ReseteGasPlotter();
        }

        /// <summary>
        /// Returns the profile table and the IAQ display to defaults. Table rows 2 to 10 are
        /// zeroed, and the first profile gets 200 for temperature and 100 for wait time. The
        /// channel count is enabled again, and the IAQ widget shows indicator 1, value 0 and the
        /// text Good.
        /// </summary>
        public void ClearGasSettings()
        {
            ClearProfileTextboxes();
            numTextBoxTemperatureProfile1.DoubleValue = 200;
            numTextBoxWaitTimeProfile1.DoubleValue = 100;
            this.customNumUpdownChannelCount.Enabled = true;
            airQuality1.IAQIndicator = 1;
            airQuality1.IAQValue = "0";
            airQuality1.IAQText = "  Good";
        }

        /// <summary>
        /// Writes the profile settings currently in the table through the same handler the write
        /// button uses, passing a null sender and null arguments, and then restores the defaults.
        /// If the write throws, the exception is printed to the console and not rethrown, and
        /// ClearGasSettings does not run.
        /// </summary>
        public void WriteSingleChannelDefaultData()
        {
            try
            {
                ButtonAdvWriteProfileSettings_Click(null, null);
                ClearGasSettings();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Saves serialized state with the state bytes first and the size bytes directly after
        /// them, so the size bytes form the tail of the file. A null or empty filename writes
        /// nothing. A missing directory is created, and File.Create replaces any existing file.
        /// </summary>
        public void WriteToFile(string filename, byte[] serialisedString, byte[] sizeofSerializedState)
        {
            if (filename != null && filename != string.Empty)
            {
                string directoryPath = Path.GetDirectoryName(filename);
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }
                using (Stream destination = File.Create(filename))
                {
                    destination.Write(serialisedString, 0, serialisedString.Length);
                    destination.Write(sizeofSerializedState, 0, sizeofSerializedState.Length);
                    destination.Close();
                }
            }
        }

        /// <summary>
        /// Zeroes columns 1, 2 and 3 of table rows 2 to 10. setText 0 is skipped, so the first
        /// profile row keeps its values. Cells with no control return null and are passed over.
        /// </summary>
        private void ClearProfileTextboxes()
        {
            for (byte setText = 0; setText < 10; setText++)
            {
                if (setText != 0)
                {
                    NumericTextBox ntbr = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(1, (setText) + 1);
                    if (ntbr != null)
                    {
                        ntbr.Text = "0";
                    }

                    NumericTextBox ntb = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(2, (setText) + 1);
                    if (ntb != null)
                    {
                        ntb.Text = "0";
                    }
                    NumericTextBox ntbt = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(3, (setText) + 1);
                    if (ntbt != null)
                    {
                        ntbt.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Sets Enabled on the column 1 and column 2 boxes of table row index + 1. The disabled
        /// argument is assigned straight to Enabled, so true enables the boxes.
        /// </summary>
        private void ControlDisableEnable(byte index, bool disabled)
        {
            // Index 10 is treated as 9, so channel counts of 9 and 10 both reach table row 10, the
            // last profile row.
            if (index == 10)
            {
                index = 9;
            }
            NumericTextBox ntbr = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(1, index + 1);
            if (ntbr != null)
            {
                ntbr.Enabled = disabled;
            }

            NumericTextBox ntb = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(2, index + 1);
            if (ntb != null)
            {
                ntb.Enabled = disabled;
            }
        }

        /// <summary>
        /// Converts heater temperatures from the profile table into heater register values and
        /// writes them to registers counted from 0x5a. Nothing happens unless chkRunGasRl is
        /// checked.
        /// </summary>
        private void WriteResHeatforEachChannel()
        {
            byte regAddress = 0x5a;
            if (chkRunGasRl.Checked == true)
            {
                // Forced mode writes one profile only. Both the table row and the register offset
                // come from the channel count, so a count of 3 reads table row 4 and writes
                // register 0x5d.
                if ((byte)(OperationMode) == CCommon.FORCED_MODE)
                {
                    NumericTextBox ntb = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(1, 1 + (byte)customNumUpdownChannelCount.Value);
                    if (ntb != null)
                    {
                        // Temperatures outside 200 to 400 skip the conversion, so the previous
                        // resetanceHeat value is shown and written again for this channel.
                        if (ntb.DoubleValue >= 200 && ntb.DoubleValue <= 400)
                        {
                            resetanceHeat = CalculateHeatResistance((short)(ntb.DoubleValue));
                        }
                        // The converted value is also shown in the profile's resistance box before
                        // the register write.
                        UpdateGasResistanceDataforEachProfile((byte)(customNumUpdownChannelCount.Value), resetanceHeat);

                        byte regAddr = Convert.ToByte(regAddress + (byte)customNumUpdownChannelCount.Value);
                        byte[] serGprData = Utility.ConvertWordArrayToByteArray(new[] { Convert.ToUInt16((resetanceHeat).ToString(CultureInfo.CurrentCulture)) });
                        writeRegs(regAddr, 0x01, serGprData);
                    }
                }
                else
                {
                    // Other modes walk table rows 1 through the channel count and write
                    // consecutive registers from 0x5a. For a count of 3, rows 1 to 3 go into 0x5a,
                    // 0x5b and 0x5c.
                    for (byte channels = 0; channels < customNumUpdownChannelCount.Value; channels++)
                    {
                        NumericTextBox ntb = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(1, 1 + channels);
                        if (ntb != null)
                        {
                            if (ntb.DoubleValue >= 200 && ntb.DoubleValue <= 400)
                            {
                                resetanceHeat = CalculateHeatResistance((short)(ntb.DoubleValue));
                            }

                            UpdateGasResistanceDataforEachProfile(channels, resetanceHeat);
                            byte[] serGprData = Utility.ConvertWordArrayToByteArray(new[] { Convert.ToUInt16((resetanceHeat).ToString(CultureInfo.CurrentCulture)) });
                            // The address advances only after a row that has a control, so a
                            // missing control leaves no gap in the register sequence.
                            byte regGasAddress = regAddress;
                            regAddress++;
                            writeRegs(regGasAddress, 0x01, serGprData);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads three signed coefficients and two further register bytes from the device and
        /// combines them with the requested temperature into one byte-sized heater value. The
        /// method also writes a register, so each call briefly changes device state as well as
        /// reading it.
        /// </summary>
        private byte CalculateHeatResistance(short heaterTemp)
        {
            byte heatRangeConst = 49;
            byte heatValue = 25;
            // gg2 is assembled with register 0xEC as the high byte and 0xEB as the low byte. The
            // unchecked cast lets values from 0x8000 upward wrap to negative numbers instead of
            // throwing.
            byte gg2Lsb = Convert.ToByte(BitMaskPosition.GetParamValue(Convert.ToByte((readRegs(0xEB, 1)).RegisterData[0]), BitMaskPosition.PositionLen08));
            short gg2 = unchecked((short)((Convert.ToByte(BitMaskPosition.GetParamValue(Convert.ToByte((readRegs(0xEC, 1)).RegisterData[0]), BitMaskPosition.PositionLen08))) << 8 | gg2Lsb));
            // gg1 and gg3 reinterpret their bytes as signed, so 0xFF becomes -1.
            sbyte gg1 = (sbyte)(BitMaskPosition.GetParamValue(Convert.ToByte((readRegs(0xED, 1)).RegisterData[0]), BitMaskPosition.PositionLen08));
            sbyte gg3 = (sbyte)(BitMaskPosition.GetParamValue(Convert.ToByte((readRegs(0xEE, 1)).RegisterData[0]), BitMaskPosition.PositionLen08));
            // Register 0x73 is set to 16 here and back to 0 after the next two reads. Those reads
            // of 0x02 and 0x00 must stay between the two writes, because they are meant to run
            // while 0x73 holds 16.
            byte[] serGprData = Utility.ConvertWordArrayToByteArray(new[] { Convert.ToUInt16((0x10).ToString(CultureInfo.CurrentCulture)) });
            writeRegs(0x73, 0x01, serGprData);
            byte hrSwitchingError = Convert.ToByte(BitMaskPosition.GetParamValue(Convert.ToByte((readRegs(0x02, 1)).RegisterData[0]), BitMaskPosition.PositionLen08));
            byte resHeatValue = Convert.ToByte(BitMaskPosition.GetParamValue(Convert.ToByte((readRegs(0x00, 1)).RegisterData[0]), BitMaskPosition.PositionLen08));
            serGprData = Utility.ConvertWordArrayToByteArray(new[] { Convert.ToUInt16((0x00).ToString(CultureInfo.CurrentCulture)) });
            writeRegs(0x73, 0x01, serGprData);
            // Worked example with gg1 = 16, gg2 = 0, gg3 = 0, rangeSwErrTemp = 0, resHeatValue = 0
            // and heaterTemp = 300: var1 = 50, var2 = 0.00235, var4 = 50 × 1.705 = 85.25, var5 =
            // 85.25, heatRes = 60.25, and 3.4 × 60.25 = 204.85, which rounds to 205.
            double var1 = (gg1 / (16.0)) + (heatRangeConst);
            double var2 = ((gg2 / 32768.0) * (0.0005)) + (0.00235);
            double var3 = gg3 / 1024.0;
            double var4 = var1 * (1.0 + var2 * heaterTemp);
            double var5 = var4 + (var3 * heatValue);
            // Bits 4 and 5 of the byte from register 0x02 give a value from 0 to 3. That value
            // scales var5 by 4/(4 + r), for example 4/6 when r is 2.
            byte rangeSwErrTemp = Convert.ToByte((hrSwitchingError & 0x30) >> 4);
            double heatRes = ((((var5 * (4.0 / (4.0 + (rangeSwErrTemp))))) * (1 / (1 + ((double)(resHeatValue) * 0.002)))) - (25));
            // Midpoint values round away from zero before the cast to byte, so 204.5 becomes 205.
            return (byte)Math.Round(3.4 * heatRes, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Shows a value in the resistance box of profile 0 to 9, which are the boxes numbered 1 to
        /// 10. Any other profile number changes nothing.
        /// </summary>
        private void UpdateGasResistanceDataforEachProfile(byte profile, short resistanceValue)
        {
            switch (profile)
            {
                case 0:
                    {
                        numericTextBoxResistanceProfile1.DoubleValue = resistanceValue;
                        break;
                    }

                case 1:
                    {
                        numericTextBoxResistanceProfile2.DoubleValue = resistanceValue;
                        break;
                    }

                case 2:
                    {
                        numericTextBoxResistanceProfile3.DoubleValue = resistanceValue;
                        break;
                    }

                case 3:
                    {
                        numericTextBoxResistanceProfile4.DoubleValue = resistanceValue;
                        break;
                    }

                case 4:
                    {
                        numericTextBoxResistanceProfile5.DoubleValue = resistanceValue;
                        break;
                    }

                case 5:
                    {
                        numericTextBoxResistanceProfile6.DoubleValue = resistanceValue;
                        break;
                    }

                case 6:
                    {
                        numericTextBoxResistanceProfile7.DoubleValue = resistanceValue;
                        break;
                    }

                case 7:
                    {
                        numericTextBoxResistanceProfile8.DoubleValue = resistanceValue;
                        break;
                    }

                case 8:
                    {
                        numericTextBoxResistanceProfile9.DoubleValue = resistanceValue;
                        break;
                    }

                case 9:
                    {
                        numericTextBoxResistanceProfile10.DoubleValue = resistanceValue;
                        break;
                    }
            }
        }

        /// <summary>
        /// Writes resistanceValue into the temperature box of profile 0 to 9. Other profile numbers
        /// are ignored.
        /// </summary>
        private void UpdateTemperatureEachProfile(byte profile, short resistanceValue)
        {
            switch (profile)
            {
                case 0:
                    {
                        numTextBoxTemperatureProfile1.DoubleValue = resistanceValue;
                        break;
                    }

                case 1:
                    {
                        numTextBoxTemperatureProfile2.DoubleValue = resistanceValue;
                        break;
                    }

                case 2:
                    {
                        numTextBoxTemperatureProfile3.DoubleValue = resistanceValue;
                        break;
                    }

                case 3:
                    {
                        numTextBoxTemperatureProfile4.DoubleValue = resistanceValue;
                        break;
                    }

                case 4:
                    {
                        numTextTemperatureBoxProfile5.DoubleValue = resistanceValue;
                        break;
                    }

                case 5:
                    {
                        numTextTemperatureBoxProfile6.DoubleValue = resistanceValue;
                        break;
                    }

                case 6:
                    {
                        numTextBoxTemperatureProfile7.DoubleValue = resistanceValue;
                        break;
                    }

                case 7:
                    {
                        numTextBoxTemperatureProfile8.DoubleValue = resistanceValue;
                        break;
                    }

                case 8:
                    {
                        numTextBoxTemperatureProfile9.DoubleValue = resistanceValue;
                        break;
                    }

                case 9:
                    {
                        numTextBoxTemperatureProfile10.DoubleValue = resistanceValue;
                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds the gas plotter's channel count and axis names from the operation mode, the
        /// BSEC flag and the channel count. Every name is RSense followed by a number.
        /// </summary>
        private void AddGasDataAxistoPlotter()
        {
            _gasAxis.Clear();
            byte gasChannels = 0;
            byte start = 0;
            // Forced mode uses a single channel named after the current channel count, for example
            // RSense3 for a count of 3.
            if ((byte)(OperationMode) == CCommon.FORCED_MODE)
            {
                gasChannels = 1;
                _gasAxis.Add("RSense" + this.customNumUpdownChannelCount.Value.ToString(CultureInfo.CurrentCulture));
            }
            else
            {
                // BSEC mode always plots 10 channels; otherwise the channel count decides.
                if (_bsecMode == true)
                {
                    gasChannels = 10;
                }
                else
                {
                    gasChannels = (byte)this.customNumUpdownChannelCount.Value;
                }
                // A count of 0 becomes one channel, and the name loop starts at 0, producing the
                // single axis RSense0. Any nonzero count starts at 1, so a count of 4 gives
                // RSense1 to RSense4.
                if (gasChannels == 0)
                {
                    // Sequential 0 is not valid. Plotter wont go to 0 axis
                    gasChannels = 1;
                }
                else
                {
                    start = 1;
                }
                if (_bsecMode == true)
                {
                    gasChannels = 10;
                    // Because gasChannels is 10 here, start is always 1, giving RSense1 to
                    // RSense10.
                    for (int setaxis = start; setaxis <= 10; setaxis++)
                    {
                        _gasAxis.Add("RSense" + setaxis.ToString());
                    }
                }
                else
                {
                    for (int setaxis = start; setaxis <= this.customNumUpdownChannelCount.Value; setaxis++)
                    {
                        _gasAxis.Add("RSense" + setaxis.ToString());
                    }
                }
            }

            // Channels is set before the names are passed on. An empty axis list skips the naming
            // and colour calls, but the axis label, the hidden units bar and the time-format x
            // axis are still applied.
            objGasPlotter.Channels = gasChannels;

            if (_gasAxis.Count != 0)
            {
                objGasPlotter.AxesNames(_gasAxis);
                objGasPlotter.AddAxesNamestoBarItem(_gasAxis);
                objGasPlotter.ConfigureAllAxesColor(_gasAxis);
            }
            objGasPlotter.Axisname = "Resistance - kΩ";
            objGasPlotter.UnitsBarItemVisibility = false;
            objGasPlotter.EnableXAxistoTimeFormat = true;
        }

        /// <summary>
        /// Hands one batch of inputs to the unmanaged library's DoStep and returns its outputs
        /// together with its status code. When no library object exists, the result is an empty
        /// array with status 0.
        /// </summary>
        private (Output[], short) FeedDataToBSECLibrary(BSEC_Wrapper.BSEC_Datatypes.Input[] input, byte numberofInputs)
        {
            Output[] bsecOutputs = new BSEC_Wrapper.BSEC_Datatypes.Output[0];
            short retVal = 0;
            if (_objUnManagedLib != null)
            {
                (bsecOutputs, retVal) = _objUnManagedLib.DoStep(input, numberofInputs);
            }

            return (bsecOutputs, retVal);
        }

        /// <summary>
        /// Adds the current IAQ value to the IAQ plotter on the calling thread. It then queues the
        /// label, status and notification updates to the UI thread with BeginInvoke, which returns
        /// without waiting.
        /// </summary>
        private void UpdateAirQuality()
        {
            // Update the IAQ Plotter
            objIAQPlotter.AddDataToChannels(new double[] { _indoorAirQuality });

            BeginInvoke((MethodInvoker)(() =>
            {
                // IAQSettings holds seven inclusive ranges as lower and upper pairs at indices 0–1
                // through 12–13, and the first match sets the text. A value in none of them,
                // including one between two ranges, leaves the previous text and status unchanged.
                if (_indoorAirQuality >= IAQSettings[0] && _indoorAirQuality <= IAQSettings[1])
                {
                    airQuality1.IAQText = "         Excellent";
                    _airQualityStatus = "IAQ is Excellent";
                }
                else if (_indoorAirQuality >= IAQSettings[2] && _indoorAirQuality <= IAQSettings[3])
                {
                    airQuality1.IAQText = "            Good";
                    _airQualityStatus = "IAQ is Good";
                }
                else if (_indoorAirQuality >= IAQSettings[4] && _indoorAirQuality <= IAQSettings[5])
                {
                    airQuality1.IAQText = "     Lightly polluted";
                    _airQualityStatus = "IAQ is Lightly polluted";
                }
                else if (_indoorAirQuality >= IAQSettings[6] && _indoorAirQuality <= IAQSettings[7])
                {
                    airQuality1.IAQText = " Moderately polluted";
                    _airQualityStatus = "IAQ is Moderately polluted";
                }
                else if (_indoorAirQuality >= IAQSettings[8] && _indoorAirQuality <= IAQSettings[9])
                {
                    airQuality1.IAQText = "    Heavily polluted";
                    _airQualityStatus = "IAQ is Heavily polluted";
                }
                else if (_indoorAirQuality >= IAQSettings[10] && _indoorAirQuality <= IAQSettings[11])
                {
                    airQuality1.IAQText = "  Severely polluted";
                    _airQualityStatus = "IAQ is Severely polluted";
                }
                else if (_indoorAirQuality >= IAQSettings[12] && _indoorAirQuality <= IAQSettings[13])
                {
                    airQuality1.IAQText = "  Extremely polluted";
                    _airQualityStatus = "IAQ is Extremely polluted";
                }

                // The balloon appears only when the status differs from the tray icon's current
                // text, so a steady IAQ band does not repeat the notification.
                if (notifyIcon1.Text != _airQualityStatus && _airQualityStatus != string.Empty)
                {
                    notifyIcon1.BalloonTipText = _airQualityStatus;
                    notifyIcon1.Text = _airQualityStatus;
                    notifyIcon1.Visible = true;
                    notifyIcon1.ShowBalloonTip(100);
                }

                // The accuracy image is refreshed on every call, whether or not the band changed.
                airQuality1.UpdateAccuracyImage(_bsecAccurary);
            }));
        }

        /// <summary>
        /// This method will update the plotter whe the device is streaming
        /// </summary>
        /// <param name="sensData"></param>
        /// <param name="dataobject"></param>
        private void UpdateGasPlotter(Bme69xDataPB sensData, SensorDatabuffer dataobject = null)
        {
            // Sets the gas plotter's Y window around a usable reading, with scaleMin = value -
            // division and span = 2 × division. For 150.7 kΩ and a division of 20, the cast to int
            // gives 150, so scaleMin is 130 and span is 40.
            if (_bsecMode == true)
            {
                if (dataobject != null)
                {
                    // With a data buffer, the BSEC streaming fields decide. Gasrl must be nonzero
                    // and both GasValidRl and HeatStab must be set; otherwise the window starts at
                    // 0 with span 12000.
                    if (dataobject.objSensor.ObjBAPE680.GasStreaming.Gasrl != 0 && dataobject.objSensor.ObjBAPE680.GasStreaming.GasValidRl && dataobject.objSensor.ObjBAPE680.GasStreaming.HeatStab)
                    {
                        double tempValue = dataobject.objSensor.ObjBAPE680.GasStreaming.Gasrl;
                        if (tempValue != 0)
                        {
                            scaleMin = (int)tempValue - division;
                            span = (division * 2);
                            objGasPlotter.SetYAxisRange(scaleMin, span, 1);
                            objGasPlotter.ResetPlotter(true);
                        }
                        else
                        {
                            objGasPlotter.SetYAxisRange(0, 12000, 1);
                            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Gas value zero during intial scaling");
                        }
                    }
                    else
                    {
                        objGasPlotter.SetYAxisRange(0, 12000, 1);
                    }
                }
                else
                {
                    // Without a buffer, the CCommon masks set the shared gasValid and gasStability
                    // fields, and scaling also needs chkRunGasRl checked.
                    gasValid = (sensData.Status & CCommon.MASK_05_32_BIT_POSITION) != 0;
                    gasStability = (sensData.Status & CCommon.MASK_04_16_BIT_POSITION) != 0;

                    if (chkRunGasRl.Checked == true && gasValid == true && gasStability == true)
                    {
                        // GasResistance is divided by 1000, so 150700 becomes 150.7 before the
                        // window is computed.
                        double tempValue = sensData.GasResistance / 1000.0;
                        if (tempValue != 0)
                        {
                            scaleMin = (int)tempValue - division;
                            span = (division * 2);
                            objGasPlotter.SetYAxisRange(scaleMin, span, 1);
                            objGasPlotter.ResetPlotter(true);
                            // Only the paths that scale from sensData clear
                            // _isGasUpdateGraphRequired. The data-buffer path leaves it as it was,
                            // and ReseteGasPlotter sets it again in BSEC mode.
                            _isGasUpdateGraphRequired = false;
                        }
                        else
                        {
                            // A zero resistance, or a sample without both flags, falls back to a
                            // window starting at 0 with span 100. The zero case is also written to
                            // the trace log.
                            objGasPlotter.SetYAxisRange(0, 100, 1);
                            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Gas value zero during intial scaling");
                        }
                    }
                    else
                    {
                        objGasPlotter.SetYAxisRange(0, 100, 1);
                    }
                }
            }
            else
            {
                // Outside BSEC mode the same checkbox and flag rules apply, with the same result
                // as the buffer-less BSEC path.
                gasValid = (sensData.Status & CCommon.MASK_05_32_BIT_POSITION) != 0;
                gasStability = (sensData.Status & CCommon.MASK_04_16_BIT_POSITION) != 0;

                if (chkRunGasRl.Checked == true && gasValid == true && gasStability == true)
                {
                    double tempValue = sensData.GasResistance / 1000.0;
                    if (tempValue != 0)
                    {
                        scaleMin = (int)tempValue - division;
                        span = (division * 2);
                        objGasPlotter.SetYAxisRange(scaleMin, span, 1);
                        objGasPlotter.ResetPlotter(true);
                        _isGasUpdateGraphRequired = false;
                    }
                    else
                    {
                        objGasPlotter.SetYAxisRange(0, 100, 1);
                        BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Gas value zero during intial scaling");
                    }
                }
                else
                {
                    objGasPlotter.SetYAxisRange(0, 100, 1);
                }
            }
        }

        /// <summary>
        /// Applies the same scaling rules as UpdateGasPlotter to a Bme68xDataPB sample. This
        /// includes the 12000 and 100 fallback spans and the clearing of _isGasUpdateGraphRequired.
        /// </summary>
        private void UpdateGasPlotterBme68x(Bme68xDataPB sensData, SensorDatabuffer dataobject = null)
        {
            if (_bsecMode == true)
            {
                if (dataobject != null)
                {
                    if (dataobject.objSensor.ObjBAPE680.GasStreaming.Gasrl != 0 && dataobject.objSensor.ObjBAPE680.GasStreaming.GasValidRl && dataobject.objSensor.ObjBAPE680.GasStreaming.HeatStab)
                    {
                        double tempValue = dataobject.objSensor.ObjBAPE680.GasStreaming.Gasrl;
                        if (tempValue != 0)
                        {
                            scaleMin = (int)tempValue - division;
                            span = (division * 2);
                            objGasPlotter.SetYAxisRange(scaleMin, span, 1);
                            objGasPlotter.ResetPlotter(true);
                        }
                        else
                        {
                            objGasPlotter.SetYAxisRange(0, 12000, 1);
                            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Gas value zero during intial scaling");
                        }
                    }
                    else
                    {
                        objGasPlotter.SetYAxisRange(0, 12000, 1);
                    }
                }
                else
                {
                    gasValid = (sensData.Status & CCommon.MASK_05_32_BIT_POSITION) != 0;
                    gasStability = (sensData.Status & CCommon.MASK_04_16_BIT_POSITION) != 0;

                    if (chkRunGasRl.Checked == true && gasValid == true && gasStability == true)
                    {
                        double tempValue = sensData.GasResistance / 1000.0;
                        if (tempValue != 0)
                        {
                            scaleMin = (int)tempValue - division;
                            span = (division * 2);
                            objGasPlotter.SetYAxisRange(scaleMin, span, 1);
                            objGasPlotter.ResetPlotter(true);
                            _isGasUpdateGraphRequired = false;
                        }
                        else
                        {
                            objGasPlotter.SetYAxisRange(0, 100, 1);
                            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Gas value zero during intial scaling");
                        }
                    }
                    else
                    {
                        objGasPlotter.SetYAxisRange(0, 100, 1);
                    }
                }
            }
            else
            {
                gasValid = (sensData.Status & CCommon.MASK_05_32_BIT_POSITION) != 0;
                gasStability = (sensData.Status & CCommon.MASK_04_16_BIT_POSITION) != 0;

                if (chkRunGasRl.Checked == true && gasValid == true && gasStability == true)
                {
                    double tempValue = sensData.GasResistance / 1000.0;
                    if (tempValue != 0)
                    {
                        scaleMin = (int)tempValue - division;
                        span = (division * 2);
                        objGasPlotter.SetYAxisRange(scaleMin, span, 1);
                        objGasPlotter.ResetPlotter(true);
                        _isGasUpdateGraphRequired = false;
                    }
                    else
                    {
                        objGasPlotter.SetYAxisRange(0, 100, 1);
                        BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Gas value zero during intial scaling");
                    }
                }
                else
                {
                    objGasPlotter.SetYAxisRange(0, 100, 1);
                }
            }
        }

        /// <summary>
        /// This method will update the plotter whe the device is streaming
        /// </summary>
        /// <param name="dataobject"></param>
        private void UpdateIAQPlotter(SensorDatabuffer dataobject = null)
        {
            // In BSEC mode the window is centred on the buffer's _iaqValue, and nothing changes
            // when no buffer is given. Outside BSEC mode, _indoorAirQuality is used. A zero value
            // falls back to a window starting at 0 with span 20. An IAQ of 57.9 with a division of
            // 20 gives scaleMin 37 and span 40.
            if (_bsecMode == true)
            {
                if (dataobject != null)
                {
                    if (dataobject._iaqValue != 0)
                    {
                        if (dataobject._iaqValue != 0)
                        {
                            scaleMin = (int)dataobject._iaqValue - division;
                            span = (division * 2);
                            objIAQPlotter.SetYAxisRange(scaleMin, span, 1);
                            objIAQPlotter.ResetPlotter(true);
                        }
                        else
                        {
                            objIAQPlotter.SetYAxisRange(0, 20, 1);
                            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "IAQ value zero during initial scaling");
                        }
                    }
                    else
                    {
                        objIAQPlotter.SetYAxisRange(0, 20, 1);
                    }
                }
            }
            else
            {
                if (_indoorAirQuality != 0)
                {
                    if (_indoorAirQuality != 0)
                    {
                        scaleMin = (int)_indoorAirQuality - division;
                        span = (division * 2);
                        objIAQPlotter.SetYAxisRange(scaleMin, span, 1);
                        objIAQPlotter.ResetPlotter(true);
                    }
                    else
                    {
                        objIAQPlotter.SetYAxisRange(0, 20, 1);
                        BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "IAQ value zero during initial scaling");
                    }
                }
                else
                {
                    objIAQPlotter.SetYAxisRange(0, 20, 1);
                }
            }
        }

        /// <summary>
        /// This method will update the plotter whe the device is streaming
        /// </summary>
        /// <param name="dataobject"></param>
        private void UpdateHiddenBSECDataPlotter(SensorDatabuffer dataobject = null)
        {
            // Does nothing without a buffer. The three menu items are checked in turn, and each
            // checked one overwrites scaleMin, so TVOC wins over CO2 and CO2 over unscaled IAQ.
            // The span is 2 × division.
            if (dataobject != null)
            {
                if (unscaledDataBarItem.Checked == true)
                {
                    scaleMin = (int)dataobject._unscaledIAQ - division;
                }
                if (co2DataBarItme.Checked == true)
                {
                    scaleMin = (int)dataobject._co2Value - division;
                }
                if (tvocDataBarItem.Checked == true)
                {
                    scaleMin = (int)dataobject._tvocEstimate - division;
                }
                span = (division * 2);
                objHiddenBSECValuesPlotter.SetYAxisRange(scaleMin, span, 1);
                objHiddenBSECValuesPlotter.ResetPlotter(true);
            }
        }

        /// <summary>
        /// This method will be called to disable the checkboxes in the view while streaming to avoid user interaction
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", 
            MessageId = "System.Windows.Forms.Control.set_Enabled(System.Boolean)",
            Justification = "RSense String not be localized")]
        private void DisableControlsWhileStreaming(bool disabled)
        {
            // Every Enabled assignment takes the disabled argument directly. True enables the
            // controls and paints the buttons dark blue; false disables them and greys them with
            // ControlDark.
            btnAdvWriteProfileSettings.Enabled = disabled;
            // In BSEC mode the BSEC state and config menu items follow the argument; otherwise the
            // register-export button and its colour do.
            if (_bsecMode == true)
            {
                loadBSECToolStripMenuItem.Enabled = disabled;
                saveBSECStarteToolStripMenuItem.Enabled = disabled;
                loadConfigStringToolStripMenuItem.Enabled = disabled;
            }
            else
            {
                btnExportRegisters.Enabled = disabled;
                if (disabled)
                {
                    btnExportRegisters.BackColor = Color.FromArgb(0, 59, 106);
                }
                else
                {
                    btnExportRegisters.BackColor = SystemColors.ControlDark;
                }
            }

            if (disabled)
            {
                btnAdvWriteProfileSettings.BackColor = Color.FromArgb(0, 59, 106);
                // The force-measurement button is enabled only for mode index 1 outside BSEC mode,
                // but it is disabled for index 1 in either mode.
                if ((cmbMeasurementMode).SelectedIndex == 1 && _objModeSelection.rtbBSECMode.Checked != true)
                {
                    btnForceMeasurement.Enabled = disabled;
                    btnForceMeasurement.BackColor = Color.FromArgb(0, 59, 106);
                }
            }
            else
            {
                btnAdvWriteProfileSettings.BackColor = SystemColors.ControlDark;
                if ((cmbMeasurementMode).SelectedIndex == 1)
                {
                    btnForceMeasurement.Enabled = disabled;
                    btnForceMeasurement.BackColor = SystemColors.ControlDark;
                }
            }

            // The channel count and measurement mode are left untouched in BSEC mode.
            if (_objModeSelection.rtbBSECMode.Checked != true)
            {
                customNumUpdownChannelCount.Enabled = disabled;
            }

            // Mode index 1 toggles only the table row at the channel count (a count of 3 reaches
            // row 4) plus the three oversampling boxes. Other indices toggle rows 1 through the
            // channel count and leave the oversampling boxes alone.
            if ((cmbMeasurementMode).SelectedIndex == 1)
            {
                if (_objModeSelection.rtbBSECMode.Checked != true)
                {
                    ControlDisableEnable((byte)(customNumUpdownChannelCount.Value), disabled);
                    cmbOversamplingHumidity.Enabled = disabled;
                    cmbOversamplingPressure.Enabled = disabled;
                    cmbOverSamplingTemperature.Enabled = disabled;
                }
            }
            else
            {
                if (_objModeSelection.rtbBSECMode.Checked != true)
                {
                    for (byte channels = 0; channels < customNumUpdownChannelCount.Value; channels++)
                    {
                        ControlDisableEnable((channels), disabled);
                    }
                }
            }
            if (_objModeSelection.rtbBSECMode.Checked != true)
            {
                cmbMeasurementMode.Enabled = disabled;
            }
            // Sampling mode follows the argument in every mode.
            cmbSamplingMode.Enabled = disabled;
        }

        /// <summary>
        /// Clears the gas plot and restarts the time axis at the current moment, expressed as an
        /// OLE Automation date, with _spanDuration as its width. In BSEC mode it also sets
        /// _isGasUpdateGraphRequired, the flag that the sensData scaling paths clear.
        /// </summary>
        private void ReseteGasPlotter()
        {
            objGasPlotter.Reset_Click();
            objGasPlotter.SetXAxisRange(System.DateTime.Now.ToOADate(), _spanDuration);
            if (_bsecMode == true)
            {
                _isGasUpdateGraphRequired = true;
            }
        }

        /// <summary>
        /// This method will calculate the maximum wait time from the profile text boxes
        /// </summary>
        /// <returns></returns>
        private ushort MaxWaitTime()
        {
            // A channel count of 0 still gets a one-element array, so Max() always has an element
            // and returns 0 when no wait box is found.
            byte noOfChannels = 0;
            int index = 0;
            if ((byte)this.customNumUpdownChannelCount.Value == 0)
            {
                noOfChannels = 1;
            }
            else
            {
                noOfChannels = (byte)this.customNumUpdownChannelCount.Value;
            }
            int[] maxValue = new int[noOfChannels];

            // The loop runs index from 0 to the channel count inclusive, reading column 2 of rows
            // 1 to count + 1, but only indices that fit the array are stored. For a count of 3,
            // rows 1 to 3 are used and row 4 is not, so waits of 100, 150 and 80 return 150.
            for (; index <= customNumUpdownChannelCount.Value; index++)
            {
                NumericTextBox ntb = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(2, index + 1);
                if (ntb != null && maxValue.Length >= index + 1)
                {
                    // Convert.ToInt16 rounds the double to the nearest whole number, with ties to
                    // even, so 150.5 becomes 150.
                    maxValue[index] = Convert.ToInt16(ntb.DoubleValue);
                }
            }
            // The largest wait is cast to ushort for the caller.
            return (ushort)maxValue.Max();
        }

        /// <summary>
        /// Toggles the gas plot panel. The menu check flips first, and the dock visibility then
        /// follows the new state. In BSEC mode, PanelLocation is also called for the panel with
        /// false.
        /// </summary>
        private void GasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gasToolStripMenuItem.Checked = !gasToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(this.panGasSensorPlotter, gasToolStripMenuItem.Checked);

            if (_objModeSelection.rtbBSECMode.Checked)
            {
                PanelLocation(this.panGasSensorPlotter, false);
            }
        }
    }
}
