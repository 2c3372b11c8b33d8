/*
 * Sets up, writes and displays the multi-profile gas measurement on the sensor view, and
 * calibrates altitude from a reference sea-level pressure. Per-profile wait times and heater
 * values are read from the profile table and written to consecutive device registers, and the
 * resistance value is mirrored into the display boxes. The profile count in
 * customNumUpdownChannelCount drives the table rows, the export header and rows, the plotter axes
 * and the streaming channel count, so these must agree. Streaming is configured through the
 * GarmeZo protocol. The first streamed sample fixes the plotter's Y scale once per session,
 * guarded by _isPlotterYScaleDone. Calibration and sea-level lookup fill the calibration user
 * control and restart streaming if it is running.
 */
using BaseMasterView;
using PrilaVo;
using LorveZo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BSTMVDLLInterface;
using VelviRex;
using Syncfusion.Windows.Forms.Tools;
using GarmeZo;
using DralaDor;
using RenviBex;


namespace BME280
{
    public partial class BME280 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Builds the four '#'-prefixed lines that head a data export: sensor name, profile count,
        /// and per-profile wait time and temperature text. The last line has no trailing newline.
        /// </summary>
        private string BME680DataExportHeader()
        {
            string sTemplates;
            sTemplates = "";
            sTemplates = sTemplates + string.Format("# Data export for : {0}", textBoxSensorName.Text) + Environment.NewLine;
            sTemplates = sTemplates + string.Format("# Number of Profiles : {0}", customNumUpdownChannelCount.Value) + Environment.NewLine;
            sTemplates = sTemplates + string.Format("# Wait time for each channel : {0}", GetWaitTimeProfilevalues()) + Environment.NewLine;
            sTemplates += string.Format("# Temperature for each channel : {0}", GetTemperatureProfilevalues());
            return sTemplates;
        }

        /// <summary>
        /// Reads column 1 of table rows 1..N, where N is the profile count. The result has the form
        /// "Profile1 Time value : x, Profile2 Time value : y, ".
        /// </summary>
        private StringBuilder GetWaitTimeProfilevalues()
        {
            StringBuilder waittimevalues = new StringBuilder();
            for (byte i = 1; i <= customNumUpdownChannelCount.Value; i++)
            {
                var sttvalue = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(1, i);
                waittimevalues.Append("Profile" + i.ToString() + " Time value : " + sttvalue.Text + ", ");
            }
            // Removes the comma of the final ", " and leaves a trailing space. This needs at least
            // one profile, because with an empty builder Length - 2 would be negative.
            waittimevalues.Remove(waittimevalues.Length - 2, 1);
            return waittimevalues;
        }

        /// <summary>
        /// Same pattern as GetWaitTimeProfilevalues, but it reads column 2 of rows 1..N and trims
        /// the final comma in the same way.
        /// </summary>
        private StringBuilder GetTemperatureProfilevalues()
        {
            StringBuilder temperaturevalues = new StringBuilder();
            for (byte i = 1; i <= customNumUpdownChannelCount.Value; i++)
            {
                var sttemp = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(2, i);
                temperaturevalues.Append("Profile" + i.ToString() + " Temperature value : " + sttemp.Text + ", ");
            }
            temperaturevalues.Remove(temperaturevalues.Length - 2, 1);
            return temperaturevalues;
        }

        /// <summary>
        /// Column header for exported rows: an RSense/Rheat_actual pair per profile, then three
        /// fixed columns, in the same order that BME680DataExportToFile writes values.
        /// </summary>
        private StringBuilder BME680FrameHeader()
        {
            StringBuilder strHeader = new StringBuilder();
            StringBuilder strChannelHeader = new StringBuilder();
            for (byte i = 1; i <= customNumUpdownChannelCount.Value; i++)
            {
                strChannelHeader.Append($"RSense{i}- kΩ, Rheat_actual{i}- Ω, ");
            }
            strHeader.Append(strChannelHeader + "VSense - V, gas_range_rl, V_adc ");
            strHeader.Remove(strHeader.Length - 2, 1);
            return strHeader;
        }

        /// <summary>
        /// Formats one export row from the latest streamed frame: per profile, RSense then
        /// RHeatActual, then voltage, gas range and ADC voltage, all comma separated. The
        /// GasChannelsData list must hold at least as many entries as the profile count.
        /// </summary>
        private string BME680DataExportToFile()
        {
            StringBuilder dataLogEntry = new StringBuilder();
            string seperator = ",";
            for (byte i = 0; i < customNumUpdownChannelCount.Value; i++)
            {
                // With the "#.##" custom format a zero reading prints as an empty field and 0.5
                // prints as ".5".
                dataLogEntry.Append(objGasSensor.OCAALD791.GasSensorStreaming.GasChannelsData[i].RSensedata.ToString("#.##"));
                dataLogEntry.Append(seperator);
                dataLogEntry.Append(objGasSensor.OCAALD791.GasSensorStreaming.GasChannelsData[i].RHeatActualdata.ToString());
                dataLogEntry.Append(seperator);
            }
            dataLogEntry.Append(objGasSensor.OCAALD791.GasSensorStreaming.Voltage);
            dataLogEntry.Append(seperator);
            dataLogEntry.Append(objGasSensor.OCAALD791.GasSensorStreaming.GasRangeRl);
            dataLogEntry.Append(seperator);
            dataLogEntry.Append(objGasSensor.OCAALD791.GasSensorStreaming.VoltageAdc);
            return dataLogEntry.ToString();
        }
        /// <summary>
        /// Swaps the general-settings panel contents. When gas support is off, only the BME280
        /// general settings panel is shown. When it is on, the configuration and profile panels
        /// replace it, the gas plotter menu item appears and streaming start is disabled.
        /// </summary>
        public void BME680ControlsVisbilityHandling()
        {
            if (BME680Enabled == false)
            {
                panGeneralSettings.Controls.Remove(gradientPanelConfigurationSettings);
                panGeneralSettings.Controls.Remove(gradientPanelProfileSettings);
                panGeneralSettings.Controls.Add(panelContiainsBME280GeneralSettings);
            }
            else
            {
                panGeneralSettings.Controls.Remove(panelContiainsBME280GeneralSettings);
                panGeneralSettings.Controls.Add(gradientPanelConfigurationSettings);
                panGeneralSettings.Controls.Add(gradientPanelProfileSettings);
                gasToolStripMenuItem.Visible = true;
                DisableStartStreaming();
            }
        }
        /// <summary>
        /// Clicks the logging button first, then closes the log file, so the file is closed after
        /// logging is toggled.
        /// </summary>
        public void CloseDatalog()
        {
            ObjDataExport.btnDataLogging.PerformClick();
            ObjDataExport.CloseDatalogFile();
        }

        /// <summary>
        /// Wires the plotter's Reset button to Reset_Click, builds the axes from the current
        /// profile count, then resets the plotter ranges.
        /// </summary>
        public void GasPlotterInitialization()
        {
            objGasPlotter.Reset.Click += new EventHandler(Reset_Click);
            AddGasDataAxistoPlotter();
            ReseteGasPlotter();
        }

        /// <summary>
        /// Sets Enabled on the wait-time and temperature boxes (columns 1 and 2) of table row index
        /// + 1, so index 0 is row 1. Passing true enables the boxes, whatever the parameter name
        /// suggests.
        /// </summary>
        private void ControlDisableEnable(byte index, bool disabled)
        {
            var channelcontrol = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(1, index + 1);
            channelcontrol.Enabled = disabled;
            var profileTemp = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(2, index + 1);
            profileTemp.Enabled = disabled;
        }

        /// <summary>
        /// Hides the tab control, removes its first tab page from the form's Controls, and puts the
        /// BME280 general settings panel into the general settings area.
        /// </summary>
        private void AlginGeneralSettingsControlsBME680()
        {

            tabControlBME680.Visible = false;
            Controls.Remove(this.tabControlBME680.TabPages[0]);
            panGeneralSettings.Controls.Add(panelContiainsBME280GeneralSettings);
        }

        /// <summary>
        /// Writes one wait-time byte per profile to registers 0x64, 0x65, and so on. The value
        /// comes from column 2 of the profile table and is rounded to an integer. Each byte carries
        /// a multiplier code in the PositionLen62 field and a count in the PositionLen06 field.
        /// </summary>
        private void WriteWaitTimeData()
        {
            int[] waittimesArray = new int[Convert.ToByte(customNumUpdownChannelCount.Value)];
            byte registerAddress = 0x64;
            byte writeWaitTimedata = 0;

            for (int i = 0; i < customNumUpdownChannelCount.Value; i++)
            {
                var waittimecontrol = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(2, 1 + i);

                waittimesArray[i] = Convert.ToInt16(waittimecontrol.DoubleValue);

            }

            for (int j = 0; j < waittimesArray.Length; j++)
            {
                // Values up to 63 fit directly, with multiplier code 0. For example, 40 is written
                // as code 0, count 40.
                if (waittimesArray[j] <= 63)
                {
                    writeWaitTimedata = 0;
                    writeWaitTimedata = BitMaskPosition.SetParamValue(writeWaitTimedata, BitMaskPosition.PositionLen62, 0x00);
                    writeWaitTimedata = BitMaskPosition.SetParamValue(writeWaitTimedata, BitMaskPosition.PositionLen06, Convert.ToByte(waittimesArray[j]));
                    objGasSensor.OCAALD791.Write(registerAddress, writeWaitTimedata, EWriteRespone.WriteRead);
                    registerAddress = Convert.ToByte(registerAddress + 0x01);
                }
                else
                {
                    // Larger values are divided with integer division, which truncates. 200
                    // becomes 200/16 = 12 with code 0x02. Anything above 1008 (63 × 16) uses 64
                    // with code 0x03, so 2000 becomes 31.
                    var quotient = 16;
                    byte registerMask = 0x02;
                    if (waittimesArray[j] > 1008)
                    {
                        quotient = 64;
                        registerMask = 0x03;
                    }
                    byte valueinByte = Convert.ToByte((waittimesArray[j] / quotient));
                    writeWaitTimedata = 0;
                    writeWaitTimedata = BitMaskPosition.SetParamValue(writeWaitTimedata, BitMaskPosition.PositionLen62, registerMask);
                    writeWaitTimedata = BitMaskPosition.SetParamValue(writeWaitTimedata, BitMaskPosition.PositionLen06, valueinByte);
                    objGasSensor.OCAALD791.Write(registerAddress, writeWaitTimedata, EWriteRespone.WriteRead);
                    // The 400 ms pause follows only the scaled writes; a direct write moves on at
                    // once.
                    System.Threading.Thread.CurrentThread.Join(400);
                    registerAddress = Convert.ToByte(registerAddress + 0x01);
                }

            }
        }

        /// <summary>
        /// Writes each profile's 16-bit heater value as two bytes, low byte first, into consecutive
        /// registers starting at 0x50. Profile 0 uses 0x50/0x51 and profile 1 uses 0x52/0x53. For
        /// example, 300 = 0x012C is written as 0x2C and then 0x01.
        /// </summary>
        private void WriteResHeatforEachChannel()
        {
            short resHeatvalue;
            byte registerAddress = 0x50;
            byte resHeatvalueLSB;
            byte resHeatvalueMSB;
            for (byte i = 0; i < customNumUpdownChannelCount.Value; i++)
            {
                var resheatcontrol = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(1, 1 + i);

                // The column 1 value is truncated to a short. The same value is then shown in the
                // profile's resistance box before it is sent.
                resHeatvalue = (short)resheatcontrol.DoubleValue;
                UpdateGasResistanceDataforEachProfile(i, resHeatvalue);
                resHeatvalueLSB = Convert.ToByte(resHeatvalue & 0x00FF);
                resHeatvalueMSB = Convert.ToByte((resHeatvalue & 0xFF00) >> 8);
                objGasSensor.OCAALD791.Write(registerAddress, resHeatvalueLSB, EWriteRespone.WriteRead);
                // The 300 ms pause sits between the low and high byte writes of each profile.
                System.Threading.Thread.CurrentThread.Join(300);
                registerAddress = Convert.ToByte(registerAddress + 0x01);
                objGasSensor.OCAALD791.Write(registerAddress, resHeatvalueMSB, EWriteRespone.WriteRead);
                registerAddress = Convert.ToByte(registerAddress + 0x01);
            }
        }

        /// <summary>
        /// Copies a value into the resistance display box for profiles 0–9. Any other index is
        /// ignored.
        /// </summary>
        private void UpdateGasResistanceDataforEachProfile(byte profile, short resistanceValue)
        {
            switch (profile)
            {
                case 0:
                    numericTextBoxResistanceProfile1.DoubleValue = resistanceValue;
                    break;
                case 1:
                    numericTextBoxResistanceProfile2.DoubleValue = resistanceValue;
                    break;
                case 2:
                    numericTextBoxResistanceProfile3.DoubleValue = resistanceValue;
                    break;
                case 3:
                    numericTextBoxResistanceProfile4.DoubleValue = resistanceValue;
                    break;
                case 4:
                    numericTextBoxResistanceProfile5.DoubleValue = resistanceValue;
                    break;
                case 5:
                    numericTextBoxResistanceProfile6.DoubleValue = resistanceValue;
                    break;
                case 6:
                    numericTextBoxResistanceProfile7.DoubleValue = resistanceValue;
                    break;
                case 7:
                    numericTextBoxResistanceProfile8.DoubleValue = resistanceValue;
                    break;
                case 8:
                    numericTextBoxResistanceProfile9.DoubleValue = resistanceValue;
                    break;
                case 9:
                    numericTextBoxResistanceProfile10.DoubleValue = resistanceValue;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the plotter channel count and rebuilds the axis names RSense1..RSenseN from the
        /// profile count. The same list is passed to the names, the bar items and the colour setup,
        /// so all three stay in step.
        /// </summary>
        private void AddGasDataAxistoPlotter()
        {
            objGasPlotter.Channels = Convert.ToByte(customNumUpdownChannelCount.Value);
            _gasAxis.Clear();
            for (int i = 1; i <= customNumUpdownChannelCount.Value; i++)
            {
                _gasAxis.Add($"RSense{i}");
            }
            objGasPlotter.AxesNames(_gasAxis);
            objGasPlotter.AddAxesNamestoBarItem(_gasAxis);
            objGasPlotter.Axisname = "Resistance - kΩ";
            objGasPlotter.UnitsBarItemVisibility = false;
            objGasPlotter.ConfigureAllAxesColor(_gasAxis);
        }
        /// <summary>
        /// Plots the RSense value of the profile index reported by the latest frame, as a single
        /// value per call. The first call after the flag is cleared also sets the Y scale from that
        /// sample.
        /// </summary>
        private void FeedDatatoGasPlotter()
        {
            int channelindex = objGasSensor.OCAALD791.GasSensorStreaming.ChannelIndex;
            double RSensevalue = objGasSensor.OCAALD791.GasSensorStreaming.GasChannelsData[channelindex].RSensedata;
            if (_isPlotterYScaleDone == false)
            {
                UpdateGasPlotter();
                _isPlotterYScaleDone = true;
            }
            objGasPlotter.AddDataToChannels(new double[] { RSensevalue });
        }

        /// <summary>
        /// Centres the Y axis on the current RSense reading. With division 1000 and a reading of
        /// 5000.7, the range starts at 4000 and spans 2000, covering 4000–6000. A zero reading or a
        /// null data list falls back to 0–12000. An empty list leaves the axis unchanged.
        /// </summary>
        private void UpdateGasPlotter()
        {
            if (objGasSensor.OCAALD791.GasSensorStreaming.GasChannelsData != null)
            {
                if ((objGasSensor.OCAALD791.GasSensorStreaming.GasChannelsData).Count > 0)
                {
                    int channelindex = objGasSensor.OCAALD791.GasSensorStreaming.ChannelIndex;
                    double RSensevalue = objGasSensor.OCAALD791.GasSensorStreaming.GasChannelsData[channelindex].RSensedata;
                    if (RSensevalue != 0)
                    {
                        scaleMin = ((int)RSensevalue - (division));
                        span = division * 2;
                        objGasPlotter.SetYAxisRange(scaleMin, span, 1);
                        objGasPlotter.ResetPlotter(true);
                    }
                    else
                    {
                        objGasPlotter.SetYAxisRange(0, 12000, 1);
                        BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Gas value zero during intial scaling");
                    }
                }
            }
            else
            {
                objGasPlotter.SetYAxisRange(0, 12000, 1);
            }
        }
        /// <summary>
        /// Passing false disables the write button, the profile-count control and every active
        /// profile row, and true enables them again. Either call clears _isPlotterYScaleDone, so
        /// the next plotted sample rescales the Y axis.
        /// </summary>
        private void DisableControlsWhileStreaming(bool disabled)
        {
            btnAdvWriteProfileSettings.Enabled = disabled;
            customNumUpdownChannelCount.Enabled = disabled;
            _isPlotterYScaleDone = false;
            for (byte i = 0; i < customNumUpdownChannelCount.Value; i++)
            {
                ControlDisableEnable(i, disabled);
            }
        }
        /// <summary>
        /// Clears the plotter and sets the X width to the number of samples that fit, using the
        /// largest profile wait time in milliseconds as the sampling period. A period of 0 is
        /// raised to 1 before the sample count is worked out.
        /// </summary>
        private void ReseteGasPlotter()
        {
            objGasPlotter.Reset_Click();
            _bme680SamplingTime.SamplingTime = MaxWaitTime();
            if (_bme680SamplingTime.SamplingTime == 0)
            {
                _bme680SamplingTime.SamplingTime = 1;
            }
            _bme680SamplingTime.timeInUnits = ESamplingTimeUnit.MilliSecond;
            double XAxisWidth;
            XAxisWidth = DralaDor.CInterfaceSelection.NumberOfSamples(_bme680SamplingTime,(short) bySeconds);
            objGasPlotter.SetXAxisRange(0, XAxisWidth);
            UpdateGasPlotter();
        }
        /// <summary>
        /// Resets all ten table rows, not just the active ones. Rows whose controls are missing are
        /// skipped through the null checks. Row 1 is re-enabled and set to "0" in the wait-time,
        /// temperature and resistance columns, while rows 2–10 are emptied. Then the count returns
        /// to 1 and the plotter and edit controls are re-enabled.
        /// </summary>
        public void ClearGasSettings()
        {
            for (byte i = 0; i < 10; i++)
            {
                var resheatcontrol = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(1, i + 1);
                if (resheatcontrol != null)
                {
                    if (i == 0)
                    {
                        resheatcontrol.Enabled = true;
                        resheatcontrol.Text = "0";
                    }
                    else
                    {
                        resheatcontrol.Text = String.Empty;
                    }
                }

                var resheatTempcontrol = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(2, i + 1);
                if (resheatTempcontrol != null)
                {
                    if (i == 0)
                    {
                        resheatTempcontrol.Enabled = true;
                        resheatTempcontrol.Text = "0";
                    }
                    else
                    {
                        resheatTempcontrol.Text = String.Empty;
                    }
                }

                var resheatResistancecontrol = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(3, i + 1);
                if (resheatResistancecontrol != null)
                {
                    if (i == 0)
                    {
                        resheatResistancecontrol.Text = "0";
                    }
                    else
                    {
                        resheatResistancecontrol.Text = String.Empty;
                    }
                }

            }
            customNumUpdownChannelCount.Value = 1;
            objGasPlotter.ResetPlotter(true);
            customNumUpdownChannelCount.Enabled = true;
            btnAdvWriteProfileSettings.Enabled = true;
        }

        /// <summary>
        /// Prepares gas streaming. The sampling time is only computed locally, without being sent
        /// to the device. The channel count and the X range are set the same way ReseteGasPlotter
        /// sets them.
        /// </summary>
        private void GasStreamingSetting()
        {
            EStreamingFeature streamingFeature;
            double xWindow = 0;
            BME680FirstDataSetStreaming(false);

            // Number of channels
            objGasSensor.OCAALD791.GasSensorStreaming.GasChannelsCount = Convert.ToInt32(customNumUpdownChannelCount.Value);
            _bme680SamplingTime.SamplingTime = MaxWaitTime();
            if (_bme680SamplingTime.SamplingTime == 0)
            {
                _bme680SamplingTime.SamplingTime = 1;
            }
            // X Range
            _bme680SamplingTime.timeInUnits = ESamplingTimeUnit.MilliSecond;
            xWindow = DralaDor.CInterfaceSelection.NumberOfSamples(_bme680SamplingTime,(short) bySeconds);
            objGasPlotter.SetXAxisRange(0, xWindow);

            // Only SPDUAL boards get the synchronous settings and a start command for infinite
            // synchronous streaming. On other boards this method starts nothing.
            if (LorveZo.CBoard.BoardType == CBoard.EBoardtype.SPDUAL)
            {
                SynchronousDataStreamingSettings();
                streamingFeature = EStreamingFeature.SyncchronousStreaming;
                GarmeZo.Protocol.Set.StartStopStreaming(streamingFeature, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }
        /// <summary>
        /// Returns the largest rounded column-2 value among the active profiles, the same column
        /// WriteWaitTimeData sends. The profile count must be at least 1, because Max on an empty
        /// array throws.
        /// </summary>
        private UInt16 MaxWaitTime()
        {
            byte channels = (byte)customNumUpdownChannelCount.Value;
            int[] waittimesArray = new int[channels];
            for (int i = 0; i < customNumUpdownChannelCount.Value; i++)
            {
                var waittimecontrol = (NumericTextBox)tableLayoutPanelProfileSettings.GetControlFromPosition(2, 1 + i);

                waittimesArray[i] = Convert.ToInt16(waittimecontrol.DoubleValue);

            }
            UInt16 maxWaittime = (ushort)waittimesArray.Max();
            return maxWaittime;
        }
        /// <summary>
        /// Toggles the menu check mark and shows or hides the gas plotter dock panel to match it.
        /// </summary>
        private void GasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gasToolStripMenuItem.Checked = !gasToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panGasSensorPlotter, gasToolStripMenuItem.Checked);
        }
        /// <summary>
        /// Row index 0 is never changed here. Indices 1..count-1 are enabled and
        /// count.._maximumChannelCount-1 are disabled. With a count of 3 and a maximum of 10,
        /// indices 1–2 are enabled and 3–9 are disabled.
        /// </summary>
        private void CustomNumUpdownChannelCount_ValueChanged(object sender, EventArgs e)
        {
            byte intDropDownBoxCount = Convert.ToByte(customNumUpdownChannelCount.Value);
            for (byte i = 1; i < intDropDownBoxCount; i++)
            { ControlDisableEnable(i, true); }
            for (byte i = intDropDownBoxCount; i < _maximumChannelCount; i++)
            { ControlDisableEnable(i, false); }
        }
        /// <summary>
        /// Writes the profile configuration in a fixed order. First the profile count goes into the
        /// PositionLen04 field of the cached CtrlGas1 value at register 0x71, followed by a 200 ms
        /// pause. Then 0x28 goes to 0x70, then the wait times and the heater values. Last, the
        /// plotter axes are rebuilt for the new count.
        /// </summary>
        private void ButtonAdvWriteProfileSettings_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            byte ControlRegGas1Value = BitMaskPosition.SetParamValue(objGasSensor.OCAALD791.GasSensorStreaming.CtrlGas1, BitMaskPosition.PositionLen04, Convert.ToByte(customNumUpdownChannelCount.Value));
            objGasSensor.OCAALD791.Write(0x71, ControlRegGas1Value, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(200);
            objGasSensor.OCAALD791.Write(0x70, 0x28, EWriteRespone.WriteRead);
            WriteWaitTimeData();
            WriteResHeatforEachChannel();
            AddGasDataAxistoPlotter();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Handler attached to the plotter's Reset button in GasPlotterInitialization.
        /// </summary>
        private void Reset_Click(object sender, EventArgs e)
        {
            ReseteGasPlotter();
        }
        /// <summary>
        /// Toggles the menu check mark and shows or hides the stagnant-gas plotter dock panel to
        /// match it.
        /// </summary>
        private void GasStagnantToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gasStagnantToolStripMenuItem.Checked = !gasStagnantToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panGasStagnentPlotter, gasStagnantToolStripMenuItem.Checked);
        }
        /// <summary>
        /// With the BME280 option checked, the register-access address is limited to the configured
        /// pressure range. The maximum changes only when it is greater than the minimum; otherwise
        /// the earlier maximum stays. Unchecking restores the full 0–255 range with the value at 0.
        /// </summary>
        private void rdbtnBME280_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnBME280.Checked)
            {
                var tmpPressureConfig = objReadEnvironementalSensorConfig.GetConfiguredPressureExtendedData();
                ObjRegisterAccess.numAdressRegAccess.Minimum = tmpPressureConfig.RegAccessMinRange;
                if (tmpPressureConfig.RegAccessMaxRange > tmpPressureConfig.RegAccessMinRange)
                {
                    ObjRegisterAccess.numAdressRegAccess.Maximum = tmpPressureConfig.RegAccessMaxRange;
                }
                ObjRegisterAccess.numAdressRegAccess.Value = tmpPressureConfig.RegAccessMinRange;
            }
            else
            {
                ObjRegisterAccess.numAdressRegAccess.Minimum = 0;
                ObjRegisterAccess.numAdressRegAccess.Maximum = 255;
                ObjRegisterAccess.numAdressRegAccess.Value = 0;
            }
        }
        /// <summary>
        /// Builds the streaming description: 16 data bytes from GAS_DATA_START and 2 status bytes
        /// from STATUS, with no interrupts, over SPI chip select MultiIO0. It stores the computed
        /// sampling time in _bme280SamplingTime. Microsecond units are kept and all other units
        /// become milliseconds.
        /// </summary>
        private void BME680FirstDataSetStreaming(bool transmitRequired)
        {
            SSensorStreamingSetting sensorStreamSettings = new SSensorStreamingSetting();
            SSensorDetails streamDetails = new SSensorDetails();

            // Sensor input output configuration

            streamDetails.AccelAddress = (byte)SensorRegisterMapping.GAS_DATA_START; //0x1D
            streamDetails.AccelCount = 16;
            streamDetails.StatusRegisterAddress = (byte)SensorRegisterMapping.STATUS;     //0x42
            streamDetails.StatusRegisterCount = 0x02;     //0x42 - 0x43  
            streamDetails.Int1 = MultiIO.None;
            streamDetails.Int2 = MultiIO.None;
            streamDetails.NoofInterrupts = 0;

            // Sensor streaming settings
            sensorStreamSettings.SensorID = 1;    // Id is used to identify the corresponding
            sensorStreamSettings.SensorCommandSize = 15;
            sensorStreamSettings.SensorInterface = ESensorAndChipSelect.ChipSelectMultiIO0;
            ESensorInterface sensorInterface = ESensorInterface.SPI;
            sensorStreamSettings.AnalogSwitchState = EONOFF.OFF;
            sensorStreamSettings.DeviceAddress = CAALD791.DeviceAddress;
            double maximumRangevalue;
            maximumRangevalue = 500;

            _bme280SamplingTime = DralaDor.CInterfaceSelection.CalculateSensorSamplingTime(sensorInterface,maximumRangevalue,  (byte)(streamDetails.AccelCount + streamDetails.StatusRegisterAddress +
                                                                          streamDetails.NoofInterrupts), (byte)sensorStreamSettings.AnalogSwitchState);
            sensorStreamSettings.SamplingTime = _bme280SamplingTime.SamplingTime;
            if (_bme280SamplingTime.timeInUnits == ESamplingTimeUnit.MicroSecond)
            {
                sensorStreamSettings.SamplingTimeUnits = ESamplingTimeUnit.MicroSecond;
            }
            else
            {
                sensorStreamSettings.SamplingTimeUnits = ESamplingTimeUnit.MilliSecond;
            }
            sensorStreamSettings.SensorDetails = streamDetails;
            // Settings are sent to the board only when transmitRequired is true. With false, only
            // the sampling-time field is updated.
            if (transmitRequired == true)
            {
                GarmeZo.Protocol.Set.SensorStreamingSettings(sensorStreamSettings, CommandHeaderType.NORMAL_COMMAND_HEADER, RegisterType.Eightbit, ClearOnWrite.no);
            }


        }

        /// <summary>
        /// Builds the synchronous streaming settings, keeps them in _synchronousSettings and sends
        /// them at once. It reads 15 data bytes plus 2 status bytes when MultiIO_1 signals data
        /// ready, with no timestamp.
        /// </summary>
        private void SynchronousDataStreamingSettings()
        {
            _synchronousSettings = new SSynchronousStreamingSetting();
            _synchronousSettings.SensorID = 1;
            _synchronousSettings.TimeStamp = TimeStampRequirement.GETNOSTAMP;
            _synchronousSettings.SensorInterface = ESensorAndChipSelect.ChipSelectMultiIO0;
            _synchronousSettings.DataReadyLine = MultiIO.MultiIO_1;
            _synchronousSettings.DeviceAddress = CAALD791.DeviceAddress;
            _synchronousSettings.StreamDetails.DataRegisterAddress = (byte)SensorRegisterMapping.GAS_DATA_START; //0x1D
            _synchronousSettings.StreamDetails.DataCount = 15;
            _synchronousSettings.StreamDetails.StatusRegisterAddress = (byte)SensorRegisterMapping.STATUS; //0x42
            _synchronousSettings.StreamDetails.StatusRegisterCount = 0x02;
            _synchronousSettings.StreamDetails.NoofInterrupts = 0;
            GarmeZo.Protocol.Set.SynchronousStreamingSettings(_synchronousSettings, CommandHeaderType.NORMAL_COMMAND_HEADER, 0xFFFF); 
         }

        /// <summary>
        /// Selects the channel by writing it to 0x71, then writes the updated CtrlGas0 value to
        /// 0x70 and pauses 200 ms after the write.
        /// </summary>
        private void SetResetGasSettingsStreaming(bool status, byte channel)
        {
            objGasSensor.OCAALD791.Write(0x71, channel, EWriteRespone.WriteRead);//RUN GAS at first
            // The same status bit is placed at two positions of the cached CtrlGas0 value, one
            // after the other, so both bits are always set or cleared together.
            byte ResetGas = BitMaskPosition.SetParamValue(objGasSensor.OCAALD791.GasSensorStreaming.CtrlGas0, BitMaskPosition.PositionLen31, Convert.ToByte(status));
            ResetGas = BitMaskPosition.SetParamValue(ResetGas, BitMaskPosition.PositionLen51, Convert.ToByte(status));
            objGasSensor.OCAALD791.Write(0x70, ResetGas, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(200);
        }

        /// <summary>
        /// The sea-level pressure entry and the altitude entry are exclusive: one is read-only
        /// whenever the other is editable. The search and lookup buttons change state and
        /// appearance only while a location is entered.
        /// </summary>
        private void rdbtnRefseapressure_CheckChanged(object sender, EventArgs e)
        {
            userControlCalibration.txtReferenceSeaLevelPressure.ReadOnly = !(userControlCalibration.rdbtnRefseapressure.Checked);
            userControlCalibration.txtReferenceAltitude.ReadOnly = userControlCalibration.rdbtnRefseapressure.Checked;
            userControlCalibration.cmbReferenceSeaLevelPressure.Enabled = userControlCalibration.rdbtnRefseapressure.Checked;
            userControlCalibration.txtLocation.Enabled = userControlCalibration.rdbtnRefseapressure.Checked;
            if (userControlCalibration.txtLocation.Text != "")
            {
                userControlCalibration.btnSearch.Enabled = userControlCalibration.rdbtnRefseapressure.Checked;
                userControlCalibration.btnGetSeaLevelPressure.Enabled = userControlCalibration.rdbtnRefseapressure.Checked;
                if ((userControlCalibration.rdbtnRefseapressure.Checked == true))
                {
                    userControlCalibration.btnSearch.BackgroundImage = Properties.Resources.search02_off;
                    userControlCalibration.btnGetSeaLevelPressure.BackColor = Color.FromArgb(0, 59, 106);
                }
                else

                {
                    userControlCalibration.btnSearch.BackgroundImage = Properties.Resources.search02_disabled;
                    userControlCalibration.btnGetSeaLevelPressure.BackColor = System.Drawing.SystemColors.ControlDark;
                }
            }
        }

        /// <summary>
        /// CheckBoundaryConditionsforPressure returns true when the reference value is rejected, so
        /// true shows the error and skips calibration.
        /// </summary>
        private void btnCalibrate_Click(object sender, EventArgs e)
        {
            double valueInHpa;
            double pressurewithAltitudeCompInPascal;
            string errormessage;
            double pressureInPascal = objSensor.OCAALD391.PressureExtendedStreaming.PressureinPascal;
            pressurewithAltitudeCompInPascal = Convert.ToSingle(pressureInPascal * ONEPASCAL);
            valueInHpa = (float)userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue;
            if (CheckBoundaryConditionsforPressure(valueInHpa, out errormessage) == true)
            {
                MessageBox.Show(errormessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            else
            {

                valueInHpa = ConvertInputPressureTohPa(valueInHpa);

                double dAlti;
                // Uses the standard barometric formula, altitude = 44330 × (1 − (p/p0)^0.190294).
                // A ratio of 1 gives 0 m. A measured pressure of 0.9 × the reference gives 44330 ×
                // (1 − 0.98015) ≈ 880 m.
                var altitude = Convert.ToDouble(44330 * (1 - Math.Pow(Convert.ToDouble(pressurewithAltitudeCompInPascal) / valueInHpa, 0.190294)));
                dAlti = altitude;
                altitude = AltitudeValueForSelectedUnit(altitude);
                // The altitude is kept in metres, rounded to 2 places, while the box shows it
                // converted to the selected unit.
                dAltitueInMeter = Math.Round(dAlti, 2);
                altitudeinMeter = dAltitueInMeter;
                userControlCalibration.txtReferenceAltitude.DoubleValue = Math.Round(altitude, 2);
                this.cmbSeaLevelPressure.SelectedIndex = userControlCalibration.cmbReferenceSeaLevelPressure.SelectedIndex;
                referencePressureinhPa = valueInHpa;
                if (Mode == 1)
                {
                    analogDisplay.CurrentValue = (float)valueInHpa;
                }
                UpdateCurrentValues();
                UpdateGeneralSettings();
                // If streaming is running, it is stopped and restarted 250 ms later so the new
                // reference is applied.
                if (blStartButtonClicked == true)
                {
                    //we are in streaming mode
                    //calibration was done during streaming , we need to restart the streaming after calibration
                    HandleStreamingData(false, false);
                    System.Threading.Thread.Sleep(250);
                    HandleStreamingData(true, false);
                }

            }

        }

        /// <summary>
        /// Looks up the entered location and uses only the first address found. A failed lookup or
        /// an empty address list shows the coder's error and returns early after re-enabling the
        /// box and the cursor.
        /// </summary>
        private void btnGetSeaLevelPressure_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            userControlCalibration.txtLocation.Enabled = false;
            if (_objCoder.GetRelatedLocations(userControlCalibration.txtLocation.Text) == false || _objCoder.AddressList.Count == 0)
            {
                MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                userControlCalibration.txtLocation.Enabled = true;
                Cursor.Current = Cursors.Default;
                return;
            }
            else
            {
                string bmStatus;
                string strLocation;
                string addressList = _objCoder.AddressList[0];
                strLocation = _objCoder.GetLatAndLon(addressList, out bmStatus);
                // The status text is compared case-insensitively with "ok". Any other status shows
                // the coder's error and skips the pressure lookup.
                if (bmStatus.ToLower() == "ok")
                {
                    userControlCalibration.txtLocation.Text = _objCoder.AddressList[0];
                    string airPressure;
                    if (_objCoder.GetWeatherData(strLocation, "pressure", out airPressure) == false)
                    {
                        MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        userControlCalibration.txtLocation.Enabled = true;
                        Cursor.Current = Cursors.Default;
                        return;
                    }

                    // The fetched pressure is passed multiplied by 100 to the unit conversion,
                    // while the displayed reference uses the raw value in the selected unit,
                    // rounded to 2 places.
                    SeaLevelPressureUnitConversion(Convert.ToDouble(airPressure) * 100);
                    double references = SeaLevelPressureForSelectedUnit(Convert.ToDouble(airPressure));
                    userControlCalibration.txtReferenceSeaLevelPressure.DoubleValue = Math.Round(references, 2);

                    // A failed map load shows an error but keeps the pressure already filled in.
                    if (_objCoder.LoadMap(userControlCalibration.pictureBox1, strLocation) == false)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    }
                }

                else
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(_objCoder.ErrorMessage, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Every path that reaches here re-enables the location box and restores the
                // cursor, whatever the lookup outcome.
                userControlCalibration.txtLocation.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

    }
}
