/*
 * Builds the text of a delimited sensor data export. HeaderExport writes the "#" preamble and the
 * column-name line once, then clears isHeaderExportNeeded. ParallelModedataexport,
 * SequentialModedataExport and BSECLibrraryDataExport each return the gas and BSEC fields of one
 * data row. Preamble text comes from BME680DataExportHeader and the two profile helpers, and
 * column names come from FrameHeader, which passes its partial header on to FrameHeaderPart2. All
 * of them read shared form state such as _bsecMode, _bMode, the channel-count control and
 * CharacterDelimiter, and the row builders also set the gasValid and gasStability fields.
 */
using LorveZo;
using BSTMVDLLInterface;
using DralaDor;
using RenviBex;
using VelviRex;
using GenericControls;
using Google.Protobuf;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BME6xy
{
    public partial class BME6xy : BaseMasterView.BaseSensorView, IMVDLLPlugin
    {
        #region Private Methods

        /// <summary>
        /// This method is used to write data header to excel sheet
        /// </summary>
        private void HeaderExport()
        {
            // Both modes stay empty when no item in the matching plotter menu is checked, so the
            // header line then shows its label with nothing after the dash.
            string pressureMode = string.Empty;
            string humidityMode = string.Empty;

            //Reading selected Mode selection from pressure plotter
            foreach (BarItem ditem in objPressurePlotter.Plottermode.Items)
            {
                // Only the first checked item counts; the break stops the scan there even if a
                // later item is also checked.
                if (ditem.Checked == true)
                {
                    pressureMode = ditem.Text;
                    break;
                }
            }

            //Reading selected Mode selection from humidity plotter
            foreach (BarItem dhItem in objHumidityPlotter.Plottermode.Items)
            {
                // Same first-checked-item rule as for the pressure plotter.
                if (dhItem.Checked == true)
                {
                    humidityMode = dhItem.Text;
                    break;
                }
            }

            // A blank line, then the "#" preamble; DateTime.Now.ToString() uses the current
            // culture's format, so the layout of the start stamp depends on the machine's
            // settings.
            ObjDataExport.filehandler.WriteLine(" ");
            ObjDataExport.filehandler.WriteLine("# Development Desktop v" + Utility.GetBuildVersion());
            ObjDataExport.filehandler.WriteLine("# Data Export for Sensor : " + CBoard.SensorName);
            ObjDataExport.filehandler.WriteLine("# Start: " + DateTime.Now.ToString());
            // Adds the control mode line and, in sensor mode, the conversion count, profile wait
            // times, profile temperatures and shared wait time; the string carries its own inner
            // line breaks.
            ObjDataExport.filehandler.WriteLine(BME680DataExportHeader());

            // Sensor mode writes register-level settings and raw register column names; BSEC mode
            // instead writes library details and a fixed column set of its own.
            if (!_bsecMode)
            {
                // Uses the WriteLine format overload: CharacterDelimiter is concatenated into the
                // format text first, then {0} to {3} are filled from the four combo and menu texts
                // after it.
                ObjDataExport.filehandler.WriteLine("# Pressure Plotter Mode -{0}" + CharacterDelimiter + " Humidity Plotter Mode -{1}" +
                    CharacterDelimiter + "Power Mode -{2}" + CharacterDelimiter + " Wake up period -{3}",
                    pressureMode, humidityMode, cmbMeasurementMode.Text, cmbODR.Text);


                // Oversampling and IIR filter settings are written as the combo boxes' display
                // text, not as register codes.
                ObjDataExport.filehandler.WriteLine("# Temperature Oversampling -{0}" + CharacterDelimiter + " Pressure Oversampling -{1}" + CharacterDelimiter +
                    " Humidity Oversampling -{2}" + CharacterDelimiter + " IIR filter co-efficient -{3}",
                    cmbOverSamplingTemperature.Text, cmbOversamplingPressure.Text,
                    cmbOversamplingHumidity.Text, cmbIIRFilterSetting.Text);


                // The fixed raw-register names come first and FrameHeader supplies the remaining
                // names in place of {0}; this order has to match the field order of the rows
                // written for the same mode, or values land under the wrong columns.
                ObjDataExport.filehandler.WriteLine("# sensor_time_ns" + CharacterDelimiter + " pressure_msb" + CharacterDelimiter + " pressure_lsb"
                    + CharacterDelimiter + " pressure_xlsb" + CharacterDelimiter + " temperature_msb" + CharacterDelimiter + " temperature_lsb" + CharacterDelimiter + " temperature_xlsb"
                    + CharacterDelimiter + " humidity_msb" + CharacterDelimiter + " humidity_lsb" + CharacterDelimiter + " {0}", FrameHeader());
            }
            else
            {
                // bsecSamplingModes is indexed directly by cmbSamplingMode.SelectedIndex, so a
                // selection has to exist whenever IAQMode is set.
                if (IAQMode)
                {
                    ObjDataExport.filehandler.WriteLine("# BSEC Sampling mode: " + bsecSamplingModes[cmbSamplingMode.SelectedIndex]);
                }

                ObjDataExport.filehandler.WriteLine("# BSEC Library version: " + BsecVersion);

                // Selectivity takes precedence over regression, and regression over IAQ, if more
                // than one flag is set; with none set, no mode line is written. Each mode line
                // appends Environment.NewLine, so a blank line follows it in the file.
                if (selectivityMode)
                {
                    ObjDataExport.filehandler.WriteLine("# BSEC Mode: Selectivity Mode" + Environment.NewLine);
                }
                else if (regressionMode)
                {
                    ObjDataExport.filehandler.WriteLine("# BSEC Mode: Regression Mode" + Environment.NewLine);
                }
                else if (IAQMode)
                {
                    ObjDataExport.filehandler.WriteLine("# BSEC Mode: IAQ Mode" + Environment.NewLine);
                }

                // Unlike the sensor-mode column line, the BSEC column lines have no leading "#"
                // and end with a trailing delimiter, which gives readers that split on the
                // delimiter an empty last column.
                if (IAQMode)
                {
                    ObjDataExport.filehandler.WriteLine("sampling_time_ns" + CharacterDelimiter + "iaq" + CharacterDelimiter + "iaq_accuracy" + CharacterDelimiter
                   + "static_iaq" + CharacterDelimiter + "temperature_raw" + CharacterDelimiter + "humidity_raw" + CharacterDelimiter + "temperature_deg_celsius" + CharacterDelimiter
                   + "humidity_percentage" + CharacterDelimiter + "pressure_raw" + CharacterDelimiter + "gas_resistance_raw" + CharacterDelimiter + "gas_percentage" + CharacterDelimiter
                   + "co2_ppm" + CharacterDelimiter + "bvoc_ppm" + CharacterDelimiter + "stabilization_status" + CharacterDelimiter + "run_in_status" + CharacterDelimiter + "gas_resistance_ohm" + CharacterDelimiter
                   + "bsec_status" + CharacterDelimiter);
                }
                else
                {
                    // Non-IAQ BSEC output lists four target predictions, then their four accuracy
                    // columns, then raw inputs, gas_index and bsec_status.
                    ObjDataExport.filehandler.WriteLine("sampling_time_ns" + CharacterDelimiter + "target_1_prediction" + CharacterDelimiter + "target_2_prediction" + CharacterDelimiter
                   + "target_3_prediction" + CharacterDelimiter + "target_4_prediction" + CharacterDelimiter + "prediction_accuracy_1" + CharacterDelimiter + "prediction_accuracy_2" + CharacterDelimiter
                   + "prediction_accuracy_3" + CharacterDelimiter + "prediction_accuracy_4" + CharacterDelimiter + "pressure_raw" + CharacterDelimiter + "temperature_raw"
                   + CharacterDelimiter + "humidity_raw" + CharacterDelimiter + "gas_resistance_raw" + CharacterDelimiter + "gas_index" + CharacterDelimiter + "bsec_status" + CharacterDelimiter);
                }

            }
            // Clearing the flag after writing keeps the preamble and columns to a single block;
            // setting isHeaderExportNeeded again causes the next call to write a fresh block.
            isHeaderExportNeeded = false;

        }

        /// <summary>
        /// Creates the header for the frame
        /// </summary>
        /// <returns></returns>
        private string FrameHeader()
        {
            // In BSEC mode there are no frame columns and an empty string is returned;
            // HeaderExport only calls this from its sensor-mode branch.
            if (!_bsecMode)
            {
                string header = string.Empty;
                // In parallel mode no compensated-value columns are added here, and the still
                // empty header goes straight to FrameHeaderPart2.
                if (_bMode != (byte)Bme680Modesselection.ParallelMode)
                {
                    // Outside forced mode the set includes altitude and sea-level pressure; forced
                    // mode drops those two and keeps pressure, temperature and the three humidity
                    // and dew point columns.
                    if (Mode != (byte)BMEModesselection.ForcedMode)
                    {
                        // Enum.GetName turns the stored unit value into its member name for the
                        // column suffix; these Format-built names are followed by the delimiter
                        // with no space, unlike the entries added in FrameHeaderPart2.
                        header += string.Format("altitude_{0}" + CharacterDelimiter, Enum.GetName(typeof(Altitudeunit), AltitudeUnit));
                        header += string.Format("pressure_{0}" + CharacterDelimiter, Enum.GetName(typeof(Pressureunit), AbsolutePressureUnit));
                        header += string.Format("pressure_sea_level_{0}" + CharacterDelimiter, Enum.GetName(typeof(Pressureunit), SeaLevelPressureUnit));

                        // A TemperatureUnit that matches none of the three cases adds no
                        // temperature column at all.
                        switch (TemperatureUnit)
                        {
                            case (byte)BMETemperatureunit.DegC:
                                header += "temperature_deg_celsius" + CharacterDelimiter;
                                break;
                            case (byte)BMETemperatureunit.DegF:
                                header += "temperature_deg_fahrenheit" + CharacterDelimiter;
                                break;

                            case (byte)BMETemperatureunit.Kelvin:
                                header += "temperature_kelvin" + CharacterDelimiter;
                                break;
                        }

                        // The humidity and dew point suffixes are fixed text, so they do not
                        // follow any unit setting.
                        header += string.Format("relative_humidity_{0}" + CharacterDelimiter, "percentage");
                        header += string.Format("absolute_humidity_{0}" + CharacterDelimiter, "gm3");
                        header += string.Format("dew_point_{0}" + CharacterDelimiter, "deg_celsius");
                    }
                    else
                    {
                        // Same absolute-pressure unit lookup as in the non-forced branch, without
                        // the altitude and sea-level columns.
                        header += string.Format("pressure_{0}" + CharacterDelimiter, Enum.GetName(typeof(Pressureunit), AbsolutePressureUnit));

                        // Same three-way unit choice as above; an unmatched unit again adds
                        // nothing.
                        switch (TemperatureUnit)
                        {
                            case (byte)BMETemperatureunit.DegC:
                                header += "temperature_deg_celsius" + CharacterDelimiter;
                                break;
                            case (byte)BMETemperatureunit.DegF:
                                header += "temperature_deg_fahrenheit" + CharacterDelimiter;
                                break;

                            case (byte)BMETemperatureunit.Kelvin:
                                header += "temperature_kelvin" + CharacterDelimiter;
                                break;
                        }

                        header += string.Format("relative_humidity_{0}" + CharacterDelimiter, "percentage");
                        header += string.Format("absolute_humidity_{0}" + CharacterDelimiter, "gm3");
                        header += string.Format("dew_point_{0}" + CharacterDelimiter, "deg_celsius");
                    }
                }

                // Gas, BSEC and trigger columns are appended by FrameHeaderPart2 to whatever was
                // built here.
                return FrameHeaderPart2(header);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Frame Header Part2
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        private string FrameHeaderPart2(string header)
        {
            // The whole gas-column block is skipped in parallel mode, so only the BSEC and trigger
            // columns below can be added then.
            if (_bMode != (byte)Bme680Modesselection.ParallelMode)
            {
                // In BSEC mode a single kOhm column is added; otherwise there is one per channel,
                // counted by customNumUpdownChannelCount.
                if (_bsecMode)
                {
                    header += "gas_resistance0_kohm" + CharacterDelimiter + " ";
                }
                else
                {
                    // Example: a channel count of 2 gives "gas_resistance0_kohm" and
                    // "gas_resistance1_kohm", each followed by the delimiter and a space; a count
                    // of 0 adds nothing.
                    StringBuilder gasResKohm = new StringBuilder();
                    for (int count = 0; count < customNumUpdownChannelCount.Value; count++)
                    {
                        gasResKohm.Append("gas_resistance");
                        gasResKohm.Append(count.ToString());
                        gasResKohm.Append("_kohm");
                        gasResKohm.Append(CharacterDelimiter);
                        gasResKohm.Append(" ");
                    }
                    header += gasResKohm.ToString();
                }

                // BSEC mode again gets one combined raw column, while sensor mode splits each
                // channel into two register bytes.
                if (_bsecMode)
                {
                    header += "gas_resistance_raw" + CharacterDelimiter + " ";
                }
                else
                {
                    // Each channel gets an MSB and an LSB name, so 2 channels give four names in
                    // the order 0_msb, 0_lsb, 1_msb, 1_lsb, matching the two raw fields per
                    // channel that the parallel and sequential row builders write.
                    StringBuilder gasResRaw = new StringBuilder();
                    for (int count = 0; count < customNumUpdownChannelCount.Value; count++)
                    {
                        gasResRaw.Append("gas_resistance");
                        gasResRaw.Append(count.ToString());
                        gasResRaw.Append("_msb");
                        gasResRaw.Append(CharacterDelimiter);
                        gasResRaw.Append(" ");
                        gasResRaw.Append("gas_resistance");
                        gasResRaw.Append(count.ToString());
                        gasResRaw.Append("_lsb");
                        gasResRaw.Append(CharacterDelimiter);
                        gasResRaw.Append(" ");
                    }
                    header += gasResRaw.ToString();
                }

                // These three names follow the per-channel columns, in the same order as the gas
                // range, valid and stability fields the row builders append last.
                header += "gas_range" + CharacterDelimiter + " ";
                header += "gas_valid" + CharacterDelimiter + " ";
                header += "gas_heatstab" + CharacterDelimiter + " ";
            }

            // The BSEC output columns depend on the mode-selection radio button rather than on
            // _bsecMode, so the two are tested separately here and in the trigger block below.
            if (_objModeSelection.rtbBSECMode.Checked)
            {
                // IAQ columns are added for IsBME680 in any mode, and for other sensors only when
                // _bMode is IAQ mode.
                if (IsBME680 || (!IsBME680 && _bMode == (byte)Bme680Modesselection.IAQMode))
                {

                    // iaq_status receives the IAQ text shown by airQuality1 in
                    // BSECLibrraryDataExport, not a numeric code.
                    header += "iaq" + CharacterDelimiter + " ";
                    header += "iaq_status" + CharacterDelimiter + " ";
                    header += "iaq_accuracy" + CharacterDelimiter + " ";
                }

                // Non-BME680 parallel mode instead gets four gas-estimate columns, matching the
                // four estimate fields BSECLibrraryDataExport writes in that case.
                if (!IsBME680 && _bMode == (byte)Bme680Modesselection.ParallelMode)
                {
                    header += "gas_estimate_1" + CharacterDelimiter + " ";
                    header += "gas_estimate_2" + CharacterDelimiter + " ";
                    header += "gas_estimate_3" + CharacterDelimiter + " ";
                    header += "gas_estimate_4" + CharacterDelimiter + " ";
                }

                // The three extra outputs appear only when _bsecHiddenOuputs is set, under the
                // same sensor and mode condition as the IAQ columns.
                if (_bsecHiddenOuputs)
                {
                    if (IsBME680 || (!IsBME680 && _bMode == (byte)Bme680Modesselection.IAQMode))
                    {
                        header += string.Format("co2_{0}" + CharacterDelimiter, "ppm");
                        // stationary_iaq has no unit, so its format argument is empty and the name
                        // ends at the delimiter.
                        header += string.Format("stationary_iaq{0}" + CharacterDelimiter, "");
                        header += string.Format("tvoc_{0}" + CharacterDelimiter, "ppm");
                    }
                }
            }
            // Trigger-datalog columns require all three of _bsecTriggerDatalog, _bsecMode and
            // IsBME680 together.
            if (_bsecTriggerDatalog && _bsecMode && IsBME680)
            {
                header += "heater_temperature" + CharacterDelimiter + "heating_duration" + CharacterDelimiter
                    + "humidity_oversampling" + CharacterDelimiter + "pressure_oversampling" + CharacterDelimiter
                    + "temperature_oversampling" + CharacterDelimiter + "run_gas" + CharacterDelimiter
                    + "trigger_measurement" + CharacterDelimiter + "_gasProcessedData" + CharacterDelimiter
                    + "_tempProcessedData" + CharacterDelimiter + "_pressureProcessedData" + CharacterDelimiter
                    + "_humidityProcessedData" + CharacterDelimiter + "_nextCall" + CharacterDelimiter
                    + "resHeat" + CharacterDelimiter;
            }

            // The returned string ends with a delimiter, often followed by a space, which becomes
            // the end of the column line.
            return header;

        }

        /// <summary>
        /// data export header variables
        /// </summary>
        /// <returns></returns>
        private string BME680DataExportHeader()
        {
            // Builds several "#" lines joined by Environment.NewLine; HeaderExport writes the
            // whole string with one WriteLine, which supplies the final line break.
            string header = string.Empty;
            // The control-mode wording follows the radio button; only the sensor-mode line carries
            // its own line break, because nothing more is appended when _bsecMode is set as well.
            if (_objModeSelection.rtbBSECMode.Checked)
            {
                header += string.Format("# Control mode : {0}", "BSEC mode");
            }
            else
            {
                header += string.Format("# Control mode : {0}", "Sensor mode") + Environment.NewLine;
            }

            if (!_bsecMode)
            {
                // In forced mode the channel-count value is reported as a single conversion index,
                // otherwise as the number of conversions; the wait-time helper reads the control
                // the same way.
                if (OperationMode == (byte)global::BME6xy.Mode.ForcedMode)
                {
                    header += string.Format("# Conversion index : {0}", customNumUpdownChannelCount.Value) + Environment.NewLine;
                }
                else
                {
                    header += string.Format("# Number of Conversions : {0}", customNumUpdownChannelCount.Value) + Environment.NewLine;
                }

                // Both profile helpers return StringBuilders, which string.Format renders through
                // ToString.
                header += string.Format("# Wait time for each channel : {0}", GetWaitTimeProfilevalues()) + Environment.NewLine;
                header += string.Format("# Temperature for each channel : {0}", GetTemperatureProfilevalues()) + Environment.NewLine;
                // The final line has no trailing newline of its own, and the textbox text is
                // written exactly as entered.
                header += string.Format("# Gas shared wait time : {0}", txtGasWaitSahredTime.Text);
            }
            return header;
        }

        /// <summary>
        /// Logs the wait time of Profile
        /// </summary>
        /// <returns></returns>
        private StringBuilder GetWaitTimeProfilevalues()
        {
            // Reads wait times from column 2 of the profile table; rows are offset by one, so
            // profile n sits in row n + 1.
            StringBuilder waitTimeprofileData = new StringBuilder();
            // Forced mode reports only the profile whose index equals the channel-count value;
            // other modes list profiles 0 to count - 1.
            if (OperationMode == (byte)global::BME6xy.Mode.ForcedMode)
            {
                // Each cell read here must hold a NumericTextBox: any other control makes the cast
                // throw, and an empty cell returns null, which then fails on .Text.
                NumericTextBox txtbox = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(2, (int)customNumUpdownChannelCount.Value + 1);
                waitTimeprofileData.Append("profile_" + customNumUpdownChannelCount.Value.ToString() + " _time_value_" + txtbox.Text + CharacterDelimiter + " ");
            }
            else
            {
                // The byte counter only reaches the limit while the channel count stays below 256.
                for (byte count = 0; count < customNumUpdownChannelCount.Value; count++)
                {
                    NumericTextBox txtbox = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(2, count + 1);
                    waitTimeprofileData.Append("profile_" + count.ToString() + " _time_value_" + txtbox.Text + CharacterDelimiter + " ");
                }
            }

            // Drops the delimiter of the last entry and keeps its trailing space. With "," as the
            // delimiter, "profile_0 _time_value_10, profile_1 _time_value_20, " loses the comma at
            // Length - 2 and ends in "20 ". This removes a one-character delimiter fully, but only
            // the last character of a longer one. The length check keeps an empty builder from
            // being given a negative index.
            if (waitTimeprofileData.Length != 0)
            {
                waitTimeprofileData.Remove(waitTimeprofileData.Length - 2, 1);
            }

            return waitTimeprofileData;
        }

        /// <summary>
        /// Logs the temperature of the profile
        /// </summary>
        /// <returns></returns>
        private StringBuilder GetTemperatureProfilevalues()
        {
            // Same table layout and row offset as the wait-time helper, but reads column 1.
            StringBuilder temperatureProfileData = new StringBuilder();

            // Forced mode is decided here from cmbMeasurementMode.SelectedIndex, while the
            // wait-time helper uses OperationMode, so the two lines only describe the same
            // profiles when both agree.
            if (cmbMeasurementMode.SelectedIndex == (byte)global::BME6xy.Mode.ForcedMode)
            {
                NumericTextBox txtbox = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(1, (int)customNumUpdownChannelCount.Value + 1);
                // Example: a channel count of 3 and cell text 320 give
                // "profile_3_temperature_value_320", followed by the delimiter and a space.
                temperatureProfileData.Append("profile_" + customNumUpdownChannelCount.Value.ToString() + "_temperature_value_" + txtbox.Text + CharacterDelimiter + " ");
            }
            else
            {
                for (byte count = 0; count < customNumUpdownChannelCount.Value; count++)
                {
                    NumericTextBox txtbox = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(1, count + 1);
                    // The loop label has no underscore before "temperature": profile 0 with cell
                    // text 300 gives "profile_0temperature_value_300".
                    temperatureProfileData.Append("profile_" + count.ToString() + "temperature_value_" + txtbox.Text + CharacterDelimiter + " ");
                }
            }

            if (temperatureProfileData.Length != 0)
            {
                // Same trimming of the final delimiter as in the wait-time helper.
                temperatureProfileData.Remove(temperatureProfileData.Length - 2, 1);
            }

            return temperatureProfileData;
        }

        /// <summary>
        /// Gets the parallel measurement mode data to export
        /// </summary>
        /// <returns></returns>
        private string ParallelModedataexport()
        {

            // "{0,12:X2}" renders at least two uppercase hex digits, right-aligned to width 12;
            // the later Trim removes the padding, so a register value of 90 becomes "0x5A".
            string regValue = "{0,12:X2}";

            // Selects globalData69x only for an exact match of this sensor-name literal; every
            // other name uses globalData68x.
            if (CBoard.SensorName == "BME690")
            {
                // gasValid and gasStability are fields, so the flags set here from the status word
                // remain set after this call returns.
                gasValid = ((globalData69x.Status & (uint)Statusbitmask.GasValid) != 0) ? true : false;
                gasStability = ((globalData69x.Status & (uint)Statusbitmask.GasStab) != 0) ? true : false;

                StringBuilder gasStreamingData = new StringBuilder();

                // result is used only for its length, which is the channel count.
                string[] result = new string[(int)customNumUpdownChannelCount.Value];

                // When the reading is valid and stable, each channel gets one kOhm field, filled
                // only in the slot equal to GasIndex. Example: 3 channels, GasIndex 1 and 123456
                // ohm give ",123.46,,". A GasIndex outside 0 to count - 1 leaves every slot empty.
                if (gasValid && gasStability == true)
                {
                    for (byte i = 0; i < result.Length; i++)
                    {
                        if (globalData69x.GasIndex == i)
                        {
                            gasStreamingData.Append((globalData69x.GasResistance / 1000d).ToString("0.##"));
                        }
                        else
                        {
                            gasStreamingData.Append(string.Empty);
                        }
                        gasStreamingData.Append(CharacterDelimiter);
                    }

                    // Each channel takes two fields: the indexed one gets "0x" plus the MSB and
                    // "0x" plus the LSB, and the others get two empty fields. The bytes come from
                    // significant, not from globalData69x.
                    for (byte i = 0; i < result.Length; i++)
                    {
                        if (globalData69x.GasIndex == i)
                        {
                            gasStreamingData.Append("0x" + string.Format(regValue, (int)significant.GasMSB).Trim() + CharacterDelimiter);
                            gasStreamingData.Append("0x" + string.Format(regValue, (int)significant.GasLSB).Trim());
                        }
                        else
                        {
                            gasStreamingData.Append(string.Empty);
                            gasStreamingData.Append(CharacterDelimiter);
                        }
                        gasStreamingData.Append(CharacterDelimiter);
                    }
                    // Reads the gas range register from the device during export and keeps only
                    // the bits in Threshold.GasRangeDataouput; "0.##" on a uint just prints the
                    // whole number.
                    uint gasRange = (readRegs((byte)Registeraddress.GasRangeReg, 1).RegisterData[0]) & (uint)Threshold.GasRangeDataouput;
                    gasStreamingData.Append(gasRange.ToString("0.##"));
                    gasStreamingData.Append(CharacterDelimiter);
                    // Booleans are written as 0 or 1 through Convert.ToByte.
                    gasStreamingData.Append(Convert.ToByte(gasValid));
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(Convert.ToByte(gasStability));
                    gasStreamingData.Append(CharacterDelimiter);
                }
                else
                {
                    // When the reading is invalid or unstable, four empty fields are written
                    // regardless of the channel count, followed by the two flags as 0 or 1.
                    gasStreamingData.Append(string.Empty);
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(string.Empty);
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(string.Empty);
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(string.Empty);
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(Convert.ToByte(gasValid));
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(Convert.ToByte(gasStability));
                    gasStreamingData.Append(CharacterDelimiter);
                }
                return gasStreamingData.ToString();
            }
            else
            {
                // Same row layout as the branch above, read from globalData68x.
                gasValid = ((globalData68x.Status & (uint)Statusbitmask.GasValid) != 0) ? true : false;
                gasStability = ((globalData68x.Status & (uint)Statusbitmask.GasStab) != 0) ? true : false;
                StringBuilder gasStreamingData = new StringBuilder();

                string[] result = new string[(int)customNumUpdownChannelCount.Value];

                if (gasValid && gasStability == true)
                {
                    for (byte i = 0; i < result.Length; i++)
                    {
                        if (globalData68x.GasIndex == i)
                        {
                            gasStreamingData.Append((globalData68x.GasResistance / 1000d).ToString("0.##"));
                        }
                        else
                        {
                            gasStreamingData.Append(string.Empty);
                        }
                        gasStreamingData.Append(CharacterDelimiter);
                    }

                    for (byte i = 0; i < result.Length; i++)
                    {
                        if (globalData68x.GasIndex == i)
                        {
                            gasStreamingData.Append("0x" + string.Format(regValue, (int)significant.GasMSB).Trim() + CharacterDelimiter);
                            gasStreamingData.Append("0x" + string.Format(regValue, (int)significant.GasLSB).Trim());
                        }
                        else
                        {
                            gasStreamingData.Append(string.Empty);
                            gasStreamingData.Append(CharacterDelimiter);
                        }
                        gasStreamingData.Append(CharacterDelimiter);
                    }
                    uint gasRange = (readRegs((byte)Registeraddress.GasRangeReg, 1).RegisterData[0]) & (uint)Threshold.GasRangeDataouput;
                    gasStreamingData.Append(gasRange.ToString("0.##"));
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(Convert.ToByte(gasValid));
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(Convert.ToByte(gasStability));
                    gasStreamingData.Append(CharacterDelimiter);
                }
                else
                {
                    gasStreamingData.Append(string.Empty);
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(string.Empty);
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(string.Empty);
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(string.Empty);
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(Convert.ToByte(gasValid));
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(Convert.ToByte(gasStability));
                    gasStreamingData.Append(CharacterDelimiter);
                }

                return gasStreamingData.ToString();
            }
        }

        /// <summary>
        /// Gets the sequential measurement mode data to export
        /// </summary>
        private string SequentialModedataExport()
        {
            // Same hex format and trimming as in ParallelModedataexport.
            string regValue = "{0,12:X2}";

            if (CBoard.SensorName == "BME690")
            {
                gasValid = ((globalData69x.Status & (uint)Statusbitmask.GasValid) != 0) ? true : false;
                gasStability = ((globalData69x.Status & (uint)Statusbitmask.GasStab) != 0) ? true : false;

                // Unlike the parallel export, an invalid or unstable reading returns an empty
                // string, so the row gets no gas fields at all; the flags are still updated first.
                if (gasValid && gasStability == true)
                {
                    StringBuilder gasStreamingData = new StringBuilder();

                    string[] result = new string[(int)customNumUpdownChannelCount.Value];

                    // Same per-channel slotting by GasIndex as the parallel export, dividing by
                    // 1000 to get kOhm.
                    for (byte i = 0; i < result.Length; i++)
                    {
                        if (globalData69x.GasIndex == i)
                        {
                            gasStreamingData.Append((globalData69x.GasResistance / 1000d).ToString("0.##"));
                        }
                        else
                        {
                            gasStreamingData.Append(string.Empty);
                        }
                        gasStreamingData.Append(CharacterDelimiter);
                    }

                    // The extra string.Empty appends add nothing, so each channel still
                    // contributes exactly two raw fields.
                    for (byte i = 0; i < result.Length; i++)
                    {
                        if (globalData69x.GasIndex == i)
                        {
                            gasStreamingData.Append("0x" + string.Format(regValue, (int)significant.GasMSB).Trim() + CharacterDelimiter);
                            gasStreamingData.Append("0x" + string.Format(regValue, (int)significant.GasLSB).Trim());
                            gasStreamingData.Append(string.Empty);
                        }
                        else
                        {
                            gasStreamingData.Append(string.Empty);
                            gasStreamingData.Append(CharacterDelimiter);
                            gasStreamingData.Append(string.Empty);
                        }
                        gasStreamingData.Append(CharacterDelimiter);
                    }

                    // Reads the gas range register live, using the same mask as the parallel
                    // export.
                    uint gasRange = (readRegs((byte)Registeraddress.GasRangeReg, 1).RegisterData[0]) & (uint)Threshold.GasRangeDataouput;
                    gasStreamingData.Append(gasRange.ToString("0.##"));
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(Convert.ToByte(gasValid));
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(Convert.ToByte(gasStability));
                    gasStreamingData.Append(CharacterDelimiter);

                    return gasStreamingData.ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                // Every sensor name other than the one tested above takes this path through
                // globalData68x.
                gasValid = ((globalData68x.Status & (uint)Statusbitmask.GasValid) != 0) ? true : false;
                gasStability = ((globalData68x.Status & (uint)Statusbitmask.GasStab) != 0) ? true : false;

                if (gasValid && gasStability == true)
                {
                    StringBuilder gasStreamingData = new StringBuilder();

                    string[] result = new string[(int)customNumUpdownChannelCount.Value];

                    for (byte i = 0; i < result.Length; i++)
                    {
                        if (globalData68x.GasIndex == i)
                        {
                            gasStreamingData.Append((globalData68x.GasResistance / 1000d).ToString("0.##"));
                        }
                        else
                        {
                            gasStreamingData.Append(string.Empty);
                        }
                        gasStreamingData.Append(CharacterDelimiter);
                    }

                    for (byte i = 0; i < result.Length; i++)
                    {
                        if (globalData68x.GasIndex == i)
                        {
                            gasStreamingData.Append("0x" + string.Format(regValue, (int)significant.GasMSB).Trim() + CharacterDelimiter);
                            gasStreamingData.Append("0x" + string.Format(regValue, (int)significant.GasLSB).Trim());
                            gasStreamingData.Append(string.Empty);
                        }
                        else
                        {
                            gasStreamingData.Append(string.Empty);
                            gasStreamingData.Append(CharacterDelimiter);
                            gasStreamingData.Append(string.Empty);
                        }
                        gasStreamingData.Append(CharacterDelimiter);
                    }

                    uint gasRange = (readRegs((byte)Registeraddress.GasRangeReg, 1).RegisterData[0]) & (uint)Threshold.GasRangeDataouput;
                    gasStreamingData.Append(gasRange.ToString("0.##"));
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(Convert.ToByte(gasValid));
                    gasStreamingData.Append(CharacterDelimiter);
                    gasStreamingData.Append(Convert.ToByte(gasStability));
                    gasStreamingData.Append(CharacterDelimiter);

                    return gasStreamingData.ToString();
                }
                else
                {
                    return "";
                }

            }
        }
        /// <summary>
        /// This method gives library calculated data export
        /// </summary>
        /// <param name="objDataBuffer"></param>
        /// <returns></returns>
        private string BSECLibrraryDataExport(SensorDatabuffer objDataBuffer)
        {
            // The flags here always come from globalData68x, whatever the sensor name.
            gasValid = ((globalData68x.Status & (uint)Statusbitmask.GasValid) != 0) ? true : false;
            gasStability = ((globalData68x.Status & (uint)Statusbitmask.GasStab) != 0) ? true : false;

            StringBuilder bsecData = new StringBuilder();

            // Non-BME680 parallel BSEC rows start with the gas index value as their first field.
            if (!IsBME680 && _bsecMode && _bMode == (byte)Bme680Modesselection.ParallelMode)
            {
                bsecData.Append(globalData68x.GasIndex.ToString());
                bsecData.Append(CharacterDelimiter);
            }

            // Outside parallel mode five gas fields are written: kOhm, ADC value, range, valid and
            // stability. The invalid branch writes the same five, three of them empty, so later
            // columns keep their positions.
            if (_bMode != (byte)Bme680Modesselection.ParallelMode)
            {
                if (objDataBuffer._rawGasValid)
                {
                    bsecData.Append((globalData68x.GasResistance / 1000d).ToString("0.##"));
                    bsecData.Append(CharacterDelimiter);

                    // AdcGasHigh is used when it is above zero; otherwise AdcGasLow is written.
                    if (globalData68x.AdcData.AdcGasHigh > 0)
                    {
                        bsecData.Append(globalData68x.AdcData.AdcGasHigh.ToString("0.##"));
                    }
                    else
                    {
                        bsecData.Append(globalData68x.AdcData.AdcGasLow.ToString("0.##"));
                    }

                    bsecData.Append(CharacterDelimiter);
                    // The gas range here comes from the buffer's streaming object, not from a
                    // register read.
                    bsecData.Append(objDataBuffer.objSensor.ObjBAPE680.GasStreaming.gasRangeRL.ToString("0.##"));
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(Convert.ToByte(gasValid));
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(Convert.ToByte(gasStability));
                    bsecData.Append(CharacterDelimiter);
                }
                else
                {
                    // The three delimiters produce three empty fields in place of kOhm, ADC value
                    // and range.
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(string.Empty);
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(string.Empty);
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(Convert.ToByte(gasValid));
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(Convert.ToByte(gasStability));
                    bsecData.Append(CharacterDelimiter);
                }
            }

            // Same condition as the IAQ columns in FrameHeaderPart2, giving three fields: IAQ
            // value, the text shown by airQuality1 and the accuracy.
            if (IsBME680 || (!IsBME680 && _bMode == (byte)Bme680Modesselection.IAQMode))
            {
                if (objDataBuffer._iaqValid)
                {

                    bsecData.Append(objDataBuffer._iaqValue.ToString("0.##"));
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(airQuality1.IAQText);
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(objDataBuffer._iaqAccuracy.ToString());
                    bsecData.Append(CharacterDelimiter);
                }
                else
                {
                    // Three delimiters give three empty fields, the same width as the valid case.
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(string.Empty);
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(string.Empty);
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(string.Empty);
                }
            }

            // Each estimate takes exactly one field whether or not it is valid, in the order 1 to
            // 4 to match gas_estimate_1 to gas_estimate_4.
            if (!IsBME680 && _bsecMode && _bMode == (byte)Bme680Modesselection.ParallelMode)
            {
                if (objDataBuffer._gasEstimateValid1)
                {
                    bsecData.Append(objDataBuffer._gasEstimateValue1.ToString());
                    bsecData.Append(CharacterDelimiter);
                }
                else
                {
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(string.Empty);
                }

                if (objDataBuffer._gasEstimateValid2)
                {
                    bsecData.Append(objDataBuffer._gasEstimateValue2.ToString());
                    bsecData.Append(CharacterDelimiter);
                }
                else
                {
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(string.Empty);
                }

                if (objDataBuffer._gasEstimateValid3)
                {
                    bsecData.Append(objDataBuffer._gasEstimateValue3.ToString());
                    bsecData.Append(CharacterDelimiter);
                }
                else
                {
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(string.Empty);
                }

                if (objDataBuffer._gasEstimateValid4)
                {
                    bsecData.Append(objDataBuffer._gasEstimateValue4.ToString());
                    bsecData.Append(CharacterDelimiter);
                }
                else
                {
                    bsecData.Append(CharacterDelimiter);
                    bsecData.Append(string.Empty);
                }
            }

            // CO2, unscaled IAQ and TVOC fill the co2_ppm, stationary_iaq and tvoc_ppm columns in
            // that order, one field each, whether or not they are valid.
            if (_bsecHiddenOuputs)
            {
                if (IsBME680 || (!IsBME680 && _bMode == (byte)Bme680Modesselection.IAQMode))
                {
                    if (objDataBuffer._co2ValueValid)
                    {

                        bsecData.Append(objDataBuffer._co2Value.ToString("0.##"));
                        bsecData.Append(CharacterDelimiter);
                    }
                    else
                    {
                        bsecData.Append(CharacterDelimiter);
                        bsecData.Append(string.Empty);
                    }

                    if (objDataBuffer._unscaledIAQValid)
                    {

                        bsecData.Append(objDataBuffer._unscaledIAQ.ToString("0.##"));
                        bsecData.Append(CharacterDelimiter);
                    }
                    else
                    {
                        bsecData.Append(CharacterDelimiter);
                        bsecData.Append(string.Empty);
                    }

                    if (objDataBuffer._tvocEstimateValid)
                    {

                        bsecData.Append(objDataBuffer._tvocEstimate.ToString("0.##"));
                        bsecData.Append(CharacterDelimiter);
                    }
                    else
                    {
                        bsecData.Append(CharacterDelimiter);
                        bsecData.Append(string.Empty);
                    }
                }
            }



            return bsecData.ToString();
        }
        #endregion
    }

}
