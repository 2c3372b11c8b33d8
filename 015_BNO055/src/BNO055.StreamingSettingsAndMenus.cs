/*
 * Configures and restarts sensor data streaming for the current operating mode, sets the plotters'
 * visible sample window and ring size to match, and handles the menu items that open or close the
 * tool windows. StreamingSettings is the entry point: it picks the sensor path, which computes one
 * sampling time per sensor and their common step, or the fusion path, which uses one fixed period
 * in milliseconds. The fusion path overwrites _accelSamples and _accelAswstate, which the sensor
 * path later reads. ControlStatus locks or unlocks the UI around streaming, and the child windows
 * report their closing back through SetToolStripMenuItemState.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GarmeZo;
using PrilaVo;
using LorveZo;
using DRALADOR = DralaDor;
using VELVIREX = VelviRex;
using XMLConfigData;
using System.Threading;
using BaseMasterView;
using BSTMVDLLInterface;

namespace BNO055
{
    public partial class BNO055 : BaseSensorView, IMVDLLPlugin
    {            
        /// <summary>
        /// Selects the streaming path by comparing _selectedMode with _preferredOpModes entries 1,
        /// 2 and 0, which the inline comments label sensor, fusion and config. The flag only
        /// decides whether a stop command is sent first and whether PageID is cleared. Both paths
        /// finish by starting infinite streaming, so a call with false still reconfigures and
        /// restarts the stream. If _selectedMode matches none of the three entries, nothing
        /// happens.
        /// </summary>
        private void StreamingSettings(bool startStreaming)
        {
            // On the non-start call the cached PageID is reset to 0 before the streams are
            // reconfigured.
            if (startStreaming == false)
            {
                //PageID here just indicates, which page ID is set
                _objSensor.ObjBnoAsic.PageID = 0;
            }
            // Sensor mode only configurations
            if (_selectedMode == _preferredOpModes[1])
            {
                // The plotters are cleared before the sensor path sets new x-axis ranges and ring
                // sizes.
                _objPlotter1.ResetPlotter();
                _objPlotter2.ResetPlotter();
                _objPlotter3.ResetPlotter();
                SensorModeStreamingSettings(startStreaming);
            } // Fusion mode only configurations
            else if (_selectedMode == _preferredOpModes[2])
            {
                _objPlotter1.ResetPlotter();
                _objPlotter2.ResetPlotter();
                _objPlotter3.ResetPlotter();
                // Runs before FusionModeStreamingSettings, which reads _fusionModeSamplingTime
                // when it sizes the plots and the streaming period.
                GetFusionModeSamplingTime(cmbOperationModeCombinations.Text.ToString());
                FusionModeStreamingSettings(startStreaming);
            } // Config mode only configurations
            else if (_selectedMode == _preferredOpModes[0])
            {
                // In config mode the plotters are cleared only when _configModeSelected is set, so
                // otherwise old plot data stays on screen.
                if (_configModeSelected)
                {
                    _objPlotter1.ResetPlotter();
                    _objPlotter2.ResetPlotter();
                    _objPlotter3.ResetPlotter();
                }
                // Config mode streams through the fusion path with a fixed period of 10 ms. With a
                // 10 s span the plotters show 1000 samples.
                _fusionModeSamplingTime = 10;
                FusionModeStreamingSettings(startStreaming);
            }
        }

        /// <summary>
        /// Reconfigures the raw sensor stream in a fixed order: stop streaming if starting, turn
        /// off all four sensor streams, recompute each sensor's sampling time and their common
        /// period, send that period, resize the plots, re-enable each sensor, then start infinite
        /// streaming.
        /// </summary>
        private void SensorModeStreamingSettings(bool startStreaming)
        {
            if (startStreaming)
            {
                Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            // All four feeds are switched off before the sampling times are recomputed, so none of
            // them keeps streaming under the old settings.
            AccelStreaming(false);
            MagStreaming(false);
            GyroStreaming(false);
            TemperatureStreaming(false);

            // Each sensor's time comes from the interface selection, that sensor's sampling rate,
            // its sample count and its analog switch state. The accel count and state may have
            // been last written by FusionModeStreamingSettings.
            _accelSampleTime = DRALADOR.CInterfaceSelection.CalculateSensorSamplingTime(_objSensor.ObjBnoAsic.EInterfaceSelection,
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.AccelSamplingRate, _accelSamples, _accelAswstate);
            _gyroSampleTime = DRALADOR.CInterfaceSelection.CalculateSensorSamplingTime(_objSensor.ObjBnoAsic.EInterfaceSelection,
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.GyroSamplingRate, _gyroSamples, _gyroAswstate);
            _magSampleTime = DRALADOR.CInterfaceSelection.CalculateSensorSamplingTime(_objSensor.ObjBnoAsic.EInterfaceSelection,
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.MagSamplingRate, _magSamples, _magAswState);

            // Takes the Accel/Gyro/Mag sample time and returns the GCD of the values
            DRALADOR.CInterfaceSelection.SensorSamplingTime samplingTime = DRALADOR.CInterfaceSelection.CalculateGCD(_accelSampleTime, DRALADOR.CInterfaceSelection.CalculateGCD(_gyroSampleTime, _magSampleTime));

            // The combined period's value and unit are sent as the general streaming period.
            Protocol.Set.GeneralStreamingSettings((byte)4, (byte)1, samplingTime.SamplingTime, samplingTime.timeInUnits, CommandHeaderType.NORMAL_COMMAND_HEADER);

            // The plot windows are resized only when all three sampling times are non-zero. If any
            // of them is zero, the plotters keep their previous ranges and ring sizes, although
            // streaming still restarts below.
            if (_accelSampleTime.SamplingTime != 0 && _magSampleTime.SamplingTime != 0 && _gyroSampleTime.SamplingTime != 0)
            {
                AssignXAxisRangeForPlotters(_accelSampleTime, _magSampleTime, _gyroSampleTime);

                AssignResetSamplesForPlotters(_accelSampleTime, _magSampleTime, _gyroSampleTime);
            }
            // Each sensor is re-enabled with a 100 ms pause after each command, and infinite
            // streaming starts only after all four are back on.
            AccelStreaming(true);

            Thread.Sleep(100);

            MagStreaming(true);

            Thread.Sleep(100);

            GyroStreaming(true);

            Thread.Sleep(100);

            TemperatureStreaming(true);

            Thread.Sleep(100);

            // Runs whether or not startStreaming was set, so this method always leaves the sensor
            // stream running.
            Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }
        /// <summary>
        /// Sets each plotter's x-axis window to the number of samples that _secSpan seconds hold at
        /// the sampling time of the sensor that plotter shows.
        /// </summary>
        private void AssignXAxisRangeForPlotters(DRALADOR.CInterfaceSelection.SensorSamplingTime accelSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime magSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime gyroSamplingTime)
        {
            AssignXAxisRangeForPlotter1(accelSamplingTime, magSamplingTime, gyroSamplingTime);
            AssignXAxisRangeForPlotter2(accelSamplingTime, magSamplingTime, gyroSamplingTime);
            AssignXAxisRangeForPlotter3(accelSamplingTime, magSamplingTime, gyroSamplingTime);
        }
        private void AssignXAxisRangeForPlotter3(DRALADOR.CInterfaceSelection.SensorSamplingTime accelSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime magSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime gyroSamplingTime)
        {
            // Starts from a default SensorSamplingTime. If the selection text is none of the three
            // exact, case-sensitive names, that default value is passed to NumberOfSamples.
            DRALADOR.CInterfaceSelection.SensorSamplingTime _currentSamplingTime = new DRALADOR.CInterfaceSelection.SensorSamplingTime();
            if (_currentPlot3Selection == "Accelerometer")
            {
                _currentSamplingTime = accelSamplingTime;
            }
            else if (_currentPlot3Selection == "Magnetometer")
            {
                _currentSamplingTime = magSamplingTime;
            }
            else if (_currentPlot3Selection == "Gyroscope")
            {
                _currentSamplingTime = gyroSamplingTime;
            }
            // The visible window runs from sample 0 up to the sample count for _secSpan, which is
            // cast to short before the call.
            _objPlotter3.SetXAxisRange((double)System.Convert.ToDouble(0), DRALADOR.CInterfaceSelection.NumberOfSamples(_currentSamplingTime, (short)_secSpan));
        }
        private void AssignXAxisRangeForPlotter2(DRALADOR.CInterfaceSelection.SensorSamplingTime accelSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime magSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime gyroSamplingTime)
        {
            // Same selection rule as plotter 3, keyed on _currentPlot2Selection: an unmatched name
            // falls through to the default sampling time.
            DRALADOR.CInterfaceSelection.SensorSamplingTime _currentSamplingTime = new DRALADOR.CInterfaceSelection.SensorSamplingTime();
            if (_currentPlot2Selection == "Accelerometer")
            {
                _currentSamplingTime = accelSamplingTime;
            }
            else if (_currentPlot2Selection == "Magnetometer")
            {
                _currentSamplingTime = magSamplingTime;
            }
            else if (_currentPlot2Selection == "Gyroscope")
            {
                _currentSamplingTime = gyroSamplingTime;
            }
            _objPlotter2.SetXAxisRange((double)System.Convert.ToDouble(0), DRALADOR.CInterfaceSelection.NumberOfSamples(_currentSamplingTime, (short)_secSpan));
        }
        private void AssignXAxisRangeForPlotter1(DRALADOR.CInterfaceSelection.SensorSamplingTime accelSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime magSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime gyroSamplingTime)
        {
            // Same selection rule, keyed on _currentPlot1Selection.
            DRALADOR.CInterfaceSelection.SensorSamplingTime _currentSamplingTime = new DRALADOR.CInterfaceSelection.SensorSamplingTime();
            if (_currentPlot1Selection == "Accelerometer")
            {
                _currentSamplingTime = accelSamplingTime;
            }
            else if (_currentPlot1Selection == "Magnetometer")
            {
                _currentSamplingTime = magSamplingTime;
            }
            else if (_currentPlot1Selection == "Gyroscope")
            {
                _currentSamplingTime = gyroSamplingTime;
            }
            _objPlotter1.SetXAxisRange((double)System.Convert.ToDouble(0), DRALADOR.CInterfaceSelection.NumberOfSamples(_currentSamplingTime, (short)_secSpan));
        }
        /// <summary>
        /// Sets each plotter's ring size, its ResetSamples value, from _ringBufferDuration rather
        /// than from _secSpan, so the ring can hold more or fewer samples than the visible window.
        /// </summary>
        private void AssignResetSamplesForPlotters(DRALADOR.CInterfaceSelection.SensorSamplingTime accelSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime magSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime gyroSamplingTime)
        {
            AssignResetSamplesForPlotter1(accelSamplingTime, magSamplingTime, gyroSamplingTime);
            AssignResetSamplesForPlotter2(accelSamplingTime, magSamplingTime, gyroSamplingTime);
            AssignResetSamplesForPlotter3(accelSamplingTime, magSamplingTime, gyroSamplingTime);
        }
        private void AssignResetSamplesForPlotter3(DRALADOR.CInterfaceSelection.SensorSamplingTime accelSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime magSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime gyroSamplingTime)
        {
            // A plot selection that matches no sensor name leaves the default sampling time in use
            // for the ring size.
            DRALADOR.CInterfaceSelection.SensorSamplingTime _currentSamplingTime = new DRALADOR.CInterfaceSelection.SensorSamplingTime();
            if (_currentPlot3Selection == "Accelerometer")
            {
                _currentSamplingTime = accelSamplingTime;
            }
            else if (_currentPlot3Selection == "Magnetometer")
            {
                _currentSamplingTime = magSamplingTime;
            }
            else if (_currentPlot3Selection == "Gyroscope")
            {
                _currentSamplingTime = gyroSamplingTime;
            }
            // The ring size is the sample count for _ringBufferDuration at this plotter's sensor
            // sampling time.
            _objPlotter3.ResetSamples = DRALADOR.CInterfaceSelection.NumberOfSamples(_currentSamplingTime, (short)_ringBufferDuration);
        }
        private void AssignResetSamplesForPlotter2(DRALADOR.CInterfaceSelection.SensorSamplingTime accelSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime magSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime gyroSamplingTime)
        {
            // Ring size for plotter 2, chosen by the same sensor-name match.
            DRALADOR.CInterfaceSelection.SensorSamplingTime _currentSamplingTime = new DRALADOR.CInterfaceSelection.SensorSamplingTime();
            if (_currentPlot2Selection == "Accelerometer")
            {
                _currentSamplingTime = accelSamplingTime;
            }
            else if (_currentPlot2Selection == "Magnetometer")
            {
                _currentSamplingTime = magSamplingTime;
            }
            else if (_currentPlot2Selection == "Gyroscope")
            {
                _currentSamplingTime = gyroSamplingTime;
            }
            _objPlotter2.ResetSamples = DRALADOR.CInterfaceSelection.NumberOfSamples(_currentSamplingTime, (short)_ringBufferDuration);
        }
        private void AssignResetSamplesForPlotter1(DRALADOR.CInterfaceSelection.SensorSamplingTime accelSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime magSamplingTime, DRALADOR.CInterfaceSelection.SensorSamplingTime gyroSamplingTime)
        {
            // Ring size for plotter 1, chosen by the same sensor-name match.
            DRALADOR.CInterfaceSelection.SensorSamplingTime _currentSamplingTime = new DRALADOR.CInterfaceSelection.SensorSamplingTime();
            if (_currentPlot1Selection == "Accelerometer")
            {
                _currentSamplingTime = accelSamplingTime;
            }
            else if (_currentPlot1Selection == "Magnetometer")
            {
                _currentSamplingTime = magSamplingTime;
            }
            else if (_currentPlot1Selection == "Gyroscope")
            {
                _currentSamplingTime = gyroSamplingTime;
            }
            _objPlotter1.ResetSamples = DRALADOR.CInterfaceSelection.NumberOfSamples(_currentSamplingTime, (short)_ringBufferDuration);
        }
        /// <summary>
        /// Builds the fusion streaming request from _sensorDetails and _bnoSettings, with a period
        /// of _fusionModeSamplingTime in milliseconds. It sizes all three plotters alike because
        /// every plotter shares one period, sends the general and sensor streaming settings, waits
        /// 100 ms, then starts infinite streaming regardless of startStreaming.
        /// </summary>
        private void FusionModeStreamingSettings(bool startStreaming)
        {
            if (startStreaming)
            {
                Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
            // The accel address, count, interrupt count and interrupt pin are fixed values here,
            // and the sample count below is derived from them.
            _sensorDetails.AccelAddress = 8;
            _sensorDetails.AccelCount = 48;
            _sensorDetails.NoofInterrupts = 1;
            _sensorDetails.Int1 = MultiIO.MultiIO_5;

            _bnoSettings.SensorID = 1;
            _bnoSettings.SensorCommandSize = 14;
            // When the interface selection is non-zero, SensorInterface is forced to 0. When it is
            // zero, the field keeps whatever value it already held.
            if (_objSensor.ObjBnoAsic.EInterfaceSelection != 0)
            {
                _bnoSettings.SensorInterface = 0;
            }

            _bnoSettings.AnalogSwitchState = _objSensor.ObjBnoAsic.AnalogSwitchState;
            _bnoSettings.DeviceAddress = PrilaVo.CAAMN944.DeviceAddress;

            // Total bytes per sample: 48 accel bytes plus StatusRegisterCount plus 1 interrupt.
            // With no status registers this is 49. The byte cast wraps if the sum passes 255. The
            // field is shared with the sensor path's sampling-time calculation.
            _accelSamples = (byte)(_sensorDetails.AccelCount + _sensorDetails.StatusRegisterCount + _sensorDetails.NoofInterrupts);
            // The analog switch state is copied into _accelAswstate, which the sensor path also
            // reads.
            _accelAswstate = (byte)_bnoSettings.AnalogSwitchState;

            _bnoSettings.SamplingTime = _fusionModeSamplingTime;
            _bnoSettings.SamplingTimeUnits = ESamplingTimeUnit.MilliSecond;

            _bnoSettings.SensorDetails = _sensorDetails;
            // With a 10 ms period and _secSpan of 10, NumberOfSamples returns round(10 / 0.01) =
            // 1000, so the axis spans 0 to 1000.
            _objPlotter1.SetXAxisRange((double)System.Convert.ToDouble(0), NumberOfSamples(_fusionModeSamplingTime, _secSpan)); // this is the value seen on xaxis
            _objPlotter2.SetXAxisRange((double)System.Convert.ToDouble(0), NumberOfSamples(_fusionModeSamplingTime, _secSpan)); // this is the value seen on xaxis
            _objPlotter3.SetXAxisRange((double)System.Convert.ToDouble(0), NumberOfSamples(_fusionModeSamplingTime, _secSpan)); // this is the value seen on xaxis

            // The ring width uses _ringBufferDuration at the same fusion period. For example, 60 s
            // at 10 ms gives 6000 samples.
            _objPlotter1.ResetSamples = NumberOfSamples(_fusionModeSamplingTime, _ringBufferDuration); // this is the ring width
            _objPlotter2.ResetSamples = NumberOfSamples(_fusionModeSamplingTime, _ringBufferDuration); // this is the ring width
            _objPlotter3.ResetSamples = NumberOfSamples(_fusionModeSamplingTime, _ringBufferDuration); // this is the ring width
            // The general period is sent first, as a ushort in milliseconds, and the per-sensor
            // settings follow. Both are sent before the 100 ms pause and the start command.
            Protocol.Set.GeneralStreamingSettings((byte)1, (byte)1, (ushort)_fusionModeSamplingTime, ESamplingTimeUnit.MilliSecond, CommandHeaderType.NORMAL_COMMAND_HEADER);
            Protocol.Set.SensorStreamingSettings(_bnoSettings, CommandHeaderType.NORMAL_COMMAND_HEADER, RegisterType.Eightbit, ClearOnWrite.yes);

            Thread.Sleep(100);
            Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }
        /// <summary>
        /// Locks or unlocks the parts of the UI that must not be used while streaming, depending on
        /// streamingStatus.
        /// </summary>
        private void ControlStatus(bool streamingStatus)
        {
            if (streamingStatus)
            {
                // The register access window may not exist yet, so it is only told to disable its
                // controls when present.
                if (_objRegisterAccess != null)
                {
                    _objRegisterAccess.DisableControls(true);
                }
                tabPagMemoryMap2.Hide();
                // Disable the left panel buttons
                btnResetSystem.Enabled = false;
                // Disabled buttons are also given dark and white colours.
                btnResetSystem.BackColor = SystemColors.ControlDark;
                btnResetSystem.ForeColor = Color.White;

                interruptViewToolStripMenuItem.Enabled = false;
                sensorConfigurationToolStripMenuItem.Enabled = false;

                btnReadInterruptView.Enabled = false;
                btnReadInterruptView.BackColor = SystemColors.ControlDark;
                btnReadInterruptView.ForeColor = Color.White;

                btnWriteInterruptView.Enabled = false;
                btnWriteInterruptView.BackColor = SystemColors.ControlDark;
                btnWriteInterruptView.ForeColor = Color.White;

                firmwareUpgradeToolStripMenuItem.Enabled = false;

                // The selected temperature unit index is captured when streaming starts, so
                // changing the combo box during streaming does not change this stored value.
                _selectedStreamingTemperatureUnit = (byte)cmbTemperatureUnit.SelectedIndex;

		        swUpdateToolStripMenuItem.Enabled = false;
            }
            else
            {
                if (_objRegisterAccess != null)
                {
                    _objRegisterAccess.DisableControls(false);
                }

                // The memory map tab is shown again only when streaming stops.
                tabPagMemoryMap2.Show();

                // Enable the left panel buttons
                btnResetSystem.Enabled = true;
                // Re-enabled buttons get back their RGB (0, 59, 106) background.
                btnResetSystem.BackColor = Color.FromArgb(0, 59, 106);
                btnResetSystem.ForeColor = Color.White;

                interruptViewToolStripMenuItem.Enabled = true;
                sensorConfigurationToolStripMenuItem.Enabled = true;

                btnReadInterruptView.Enabled = true;
                btnReadInterruptView.BackColor = Color.FromArgb(0, 59, 106);
                btnReadInterruptView.ForeColor = Color.White;

                btnWriteInterruptView.Enabled = true;
                btnWriteInterruptView.BackColor = Color.FromArgb(0, 59, 106);
                btnWriteInterruptView.ForeColor = Color.White;
                // Firmware upgrade and software update stay disabled after streaming stops unless
                // the board type is XPLORER or the link is USB. Either condition alone enables
                // both items.
                bool featureStatus = false;
                if ((CBoard.EBoardtype)CBoard.BoardType == CBoard.EBoardtype.XPLORER)
                {
                    featureStatus = true;
                }
                else if (_currentCommInterface == ECommunication.USB)
                {
                    featureStatus = true;
                }
                firmwareUpgradeToolStripMenuItem.Enabled = featureStatus;
		        swUpdateToolStripMenuItem.Enabled = featureStatus;
            }
        }
        /// <summary>
        /// Converts a period in milliseconds to seconds, then rounds _sec divided by that period.
        /// For example, 20 ms and 5 s give round(5 / 0.02) = 250. A zero period gives an infinite
        /// or NaN result rather than an exception, because the division is floating point.
        /// </summary>
        private double NumberOfSamples(double _samplingTime, short _sec)
        {
            _samplingTime = _samplingTime / 1000f; //convert into secs
            double _samples = Math.Round(_sec / _samplingTime);
            return _samples;
        }
        /// <summary>
        /// Callback that child windows raise to set their menu item's check mark, for example
        /// cleared when the window closes. Views not listed in the switch are ignored.
        /// </summary>
        private void SetToolStripMenuItemState(View dialogName, bool state)
        {
            switch (dialogName)
            {
                case View.RegisterAccess:
                    registerAccessToolStripMenuItem.Checked = state;
                    break;
                case View.DataExport:
                    dataExportToolStripMenuItem.Checked = state;
                    break;
                case View.SelfTest:
                    selfTestToolStripMenuItem.Checked = state;
                    break;
                case View.SensorConfiguration:
                    sensorConfigurationToolStripMenuItem.Checked = state;
                    break;
                case View.SystemConfiguration:
                    systemConfigurationToolStripMenuItem.Checked = state;
                    break;
                case View.Compass:
                    compassToolstripMenuItem.Checked = state;
                    break;
                case View.Library:
                    libraryConfigurationToolStripMenuItem.Checked = state;
                    break;
                case View.Interrupts:
                    interruptsToolStripMenuItem.Checked = state;
                    break;
                case View.FirmwareUpgrade:
                    firmwareUpgradeToolStripMenuItem.Checked = state;
                    break;
            }
        }

        /// <summary>
        /// Handles click event of DefaultView menu item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void DefaultViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the default layout of the docked panels.
            SetDefaultViewAlignment();
        }

        /// <summary>
        /// Handles click event of DataExport menu item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void DataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark is toggled first and then read as the requested state: checked opens
            // the window, unchecked closes it.
            dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;

            if (dataExportToolStripMenuItem.Checked)
            {
                // The export window is created only when absent or disposed. Its mode-dependent
                // controls are configured only at creation, so a reused window keeps the mode it
                // was built with.
                if (_objDataExport == null || _objDataExport.IsDisposed)
                {
                    _objDataExport = new DataExport(_objSensor);
                    _objDataExport.UpdateToolStripMenuEvent += new DataExport.UpdateToolstripDelgate(SetToolStripMenuItemState);
                    if (!chkConfigMode.Checked)
                    {
                        if (cmbOperationModeCombinations.SelectedIndex != -1)
                        {
                            // Each combo item is a DictionaryEntry whose Value holds the operation
                            // mode as a byte. With no selection (index -1) the mode-specific setup
                            // is skipped.
                            DictionaryEntry entry = (DictionaryEntry)cmbOperationModeCombinations.Items[cmbOperationModeCombinations.SelectedIndex];
                            byte opMode = Convert.ToByte(entry.Value);
                            _objDataExport.SetControlsBasedOnOperationMode((OperationMode)opMode);
                        }
                    }
                    else
                    {
                        _objDataExport.SetControlsForConfigMode();
                    }
                }

                // Initialize runs on every open. An empty string is passed as the mode text when
                // no operation mode is selected.
                if (cmbOperationModeCombinations.SelectedItem != null)
                {
                    _objDataExport.Initialize(cmbPowerMode.SelectedItem.ToString(), _selectedMode, cmbOperationModeCombinations.Text.ToString(), cmbTemperatureSource.SelectedItem.ToString());
                }
                else
                {
                    _objDataExport.Initialize(cmbPowerMode.SelectedItem.ToString(), _selectedMode, string.Empty, cmbTemperatureSource.SelectedItem.ToString());
                }

                _objDataExport.Show();

            }
            else
            {
                _objDataExport.Close();
            }
        }

        /// <summary>
        /// Handles click event of RegisterAccess menu item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void RegisterAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other windows, the register access window is not created here, so
            // _objRegisterAccess must already exist when this handler runs.
            registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;
            if (registerAccessToolStripMenuItem.Checked)
            {
                _objRegisterAccess.UpdateToolStripMenuEvent += new RegisterAccess.UpdateToolstripDelgate(SetToolStripMenuItemState);
                _objRegisterAccess.Initialize(_objSensor, _start);
                _objRegisterAccess.Show();
            }
            else
            {
                _objRegisterAccess.Close();
            }
        }

        /// <summary>
        /// Handles click event of GeneralSettings menu item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void GeneralSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generalSettingsToolStripMenuItem.Checked = !generalSettingsToolStripMenuItem.Checked;
            // The docked panel's visibility follows the new check state, and PanelLocation then
            // positions it.
            dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
            PanelLocation(panGeneralSettings, false);
        }

        /// <summary>
        /// Handles click event of SelfTest menu item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void SelfTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selfTestToolStripMenuItem.Checked = !selfTestToolStripMenuItem.Checked;
            if (selfTestToolStripMenuItem.Checked)
            {
                // The self-test window is created with the config-mode flag as it stood at
                // creation. Later opens reuse the window and only call Initialize again.
                if (_objSelfTest == null || _objSelfTest.IsDisposed)
                {
                    _objSelfTest = new SelfTest(_configModeSelected);
                    _objSelfTest.UpdateToolStripMenuEvent += new SelfTest.UpdateToolstripDelgate(SetToolStripMenuItemState);
                }
                _objSelfTest.Initialize(_objSensor);
                _objSelfTest.Show();
            }
            else
            {
                _objSelfTest.Close();
            }
        }

        /// <summary>
        /// Handles click event of InterruptView menu item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void InterruptViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            interruptViewToolStripMenuItem.Checked = !interruptViewToolStripMenuItem.Checked;
            // After the interrupt panel is toggled, a register read is issued on the ASIC in both
            // the show and hide cases.
            dockingManager1.SetDockVisibility(panInterruptView, interruptViewToolStripMenuItem.Checked);
            PanelLocation(panInterruptView, false);
            _objSensor.ObjBnoAsic.ReadBytes(1, 15, 17, 1);
        }

        /// <summary>
        /// BinaryViewToolStripMenuItem Click Event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void BinaryViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the binary memory view. Opening rebuilds the control if it was disposed,
            // fills the whole primary working area, sets its value ranges from the configured
            // memory map and reads the register images. Closing disposes the control, so the next
            // open rebuilds it.
            binaryViewToolStripMenuItem.Checked = !binaryViewToolStripMenuItem.Checked;
            if (binaryViewToolStripMenuItem.Checked)
            {
                if (GenericBinaryViewTwoAsics.IsDisposed)
                {
                    GenericBinaryViewTwoAsics = new GenericControls.GenericBinaryViewTwoAsics();
                    // After the control is recreated, the binary view re-subscribes its events and
                    // rebuilds its cell array so they are bound to the new instance.
                    _binaryView.SubscribeEvents();
                    _binaryView.InitializeUserControlArray(); // Chart initialize function call
                }

                GenericBinaryViewTwoAsics.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                // Because Size was just set to the working area, both differences are 0, which
                // puts the window at (0, 0) unless its size was clamped.
                GenericBinaryViewTwoAsics.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - GenericBinaryViewTwoAsics.Width), (Screen.PrimaryScreen.WorkingArea.Height - GenericBinaryViewTwoAsics.Height));
                GenericBinaryViewTwoAsics.BinaryViewMinMaxConfiguration(BnoSensorConfig.GetConfiguredBnoData().MemoryMapMinRange, BnoSensorConfig.GetConfiguredBnoData().MemoryMapMaxRange, BnoSensorConfig.GetConfiguredBnoData().MemoryMapMinRange, BnoSensorConfig.GetConfiguredBnoData().MemoryMapMaxRange, 127, 127);
                GenericBinaryViewTwoAsics.Show();
                // Check for streaming and call read image and update the cells
                if (IsStreaming)
                {
                    _objSensor.ObjBnoAsic.ReadImage(0);
                }
                else
                {
                    _objSensor.ObjBnoAsic.ReadImage(0);
                    _objSensor.ObjBnoAsic.ReadImage(1);
                }
            }
            else
            {
                GenericBinaryViewTwoAsics.Dispose();
            }

        } // BinaryViewToolStripMenuItem_Click()

        /// <summary>
        /// Handles click event of interrupts menu item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void InterruptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            interruptsToolStripMenuItem.Checked = !interruptsToolStripMenuItem.Checked;
            if (interruptsToolStripMenuItem.Checked)
            {
                // The interrupts window is created once and reused until disposed. It is shown
                // without re-initialisation.
                if (_objInterrupts == null || _objInterrupts.IsDisposed)
                {
                    _objInterrupts = new Interrupts(_objSensor);
                    _objInterrupts.UpdateToolStripMenuEvent += new Interrupts.UpdateToolstripDelgate(SetToolStripMenuItemState);
                }
                _objInterrupts.Show();
            }
            else
            {
                _objInterrupts.Close();
            }
        }

        /// <summary>
        /// Handles click event of SystemConfiguration menu item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void SystemConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            systemConfigurationToolStripMenuItem.Checked = !systemConfigurationToolStripMenuItem.Checked;
            if (systemConfigurationToolStripMenuItem.Checked)
            {
                if (_objSystemConfiguration == null || _objSystemConfiguration.IsDisposed)
                {
                    // The config-mode flag is passed only when the window is created, while
                    // Initialize runs on every open.
                    _objSystemConfiguration = new SystemConfiguration(_objSensor, _configModeSelected);
                    _objSystemConfiguration.UpdateToolStripMenuEvent += new SystemConfiguration.UpdateToolstripDelgate(SetToolStripMenuItemState);
                }
                _objSystemConfiguration.Initialize();
                _objSystemConfiguration.Show();
            }
            else
            {
                _objSystemConfiguration.Close();
            }
        }

        /// <summary>
        /// Handles click event of SensorConfiguration menu item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void SensorConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sensorConfigurationToolStripMenuItem.Checked = !sensorConfigurationToolStripMenuItem.Checked;
            if (sensorConfigurationToolStripMenuItem.Checked)
            {
                if (_objSensorConfiguration == null || _objSensorConfiguration.IsDisposed)
                {
                    // Besides the menu-state callback, the window's unit-change event is wired to
                    // SensorConfiguration_UnitUpdatedEvent, so the main view can react when units
                    // change.
                    _objSensorConfiguration = new SensorConfiguration(_objSensor, _configModeSelected);
                    _objSensorConfiguration.UpdateToolStripMenuEvent += new SensorConfiguration.UpdateToolstripDelgate(SetToolStripMenuItemState);
                    _objSensorConfiguration.UnitUpdatedEvent += new SensorConfiguration.UnitUpdated(SensorConfiguration_UnitUpdatedEvent);
                }
                _objSensorConfiguration.Initialize();
                _objSensorConfiguration.Show();
            }
            else
            {
                _objSensorConfiguration.Close();
            }
        }

        /// <summary>
        /// Handles click event of LibraryConfiguration menu item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void LibraryConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            libraryConfigurationToolStripMenuItem.Checked = !libraryConfigurationToolStripMenuItem.Checked;
            if (libraryConfigurationToolStripMenuItem.Checked)
            {
                if (_objLibraryConfiguration == null || _objLibraryConfiguration.IsDisposed)
                {
                    _objLibraryConfiguration = new LibraryConfiguration(_objSensor, _configModeSelected);
                    _objLibraryConfiguration.UpdateToolStripMenuEvent += new LibraryConfiguration.UpdateToolstripDelgate(SetToolStripMenuItemState);
                }
                _objLibraryConfiguration.Initialize();
                _objLibraryConfiguration.Show();
            }
            else
            {
                _objLibraryConfiguration.Close();
            }
        }

        /// <summary>
        /// Handles click event of Compass menu item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void CompassToolstripMenuItem_Click(object sender, EventArgs e)
        {
            compassToolstripMenuItem.Checked = !compassToolstripMenuItem.Checked;
            if (compassToolstripMenuItem.Checked)
            {
                if (_objCompass == null || _objCompass.IsDisposed)
                {
                    // A wait cursor is shown only while the compass window is being created and
                    // initialised. Reopening an existing window skips both steps.
                    Cursor = Cursors.WaitCursor;
                    _objCompass = new Compass(this);
                    _objCompass.UpdateToolStripMenuEvent += new Compass.UpdateToolstripDelgate(SetToolStripMenuItemState);
                    _objCompass.Initialize();
                    Cursor = Cursors.Default;
                }
                _objCompass.Show();
            }
            else
            {
                _objCompass.Close();
            }
        }

        /// <summary>
        /// Handles click event of SW DownloadNew toolbar item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void firmwareUpgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the firmware upgrade dialog. ShowDialog is modal, so the steps after it run
            // only once the dialog closes.
            firmwareUpgradeToolStripMenuItem.Checked = !firmwareUpgradeToolStripMenuItem.Checked;
            if (firmwareUpgradeToolStripMenuItem.Checked)
            {
                if (_objFirmwareUpgrade == null || _objFirmwareUpgrade.IsDisposed)
                {
                    _objFirmwareUpgrade = new FirmwareUpgrade(_objSensor, this);
                    _objFirmwareUpgrade.UpdateToolStripMenuEvent += new FirmwareUpgrade.UpdateToolstripDelgate(SetToolStripMenuItemState);
                }
                _objFirmwareUpgrade.ShowDialog();
            }
            else
            {
                _objFirmwareUpgrade.Close();
            }

            // Calling Join with a timeout on the current thread blocks the UI thread for the full
            // 500 ms and 100 ms. Images 0 and 1 are then re-read, whether the dialog was shown or
            // closed.
            System.Threading.Thread.CurrentThread.Join(500);
            _objSensor.ObjBnoAsic.ReadImage(0);
            System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBnoAsic.ReadImage(1);
        }

        /// <summary>
        /// Handles click event of SW UpdateVer toolbar item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void swUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Compares the device firmware version in _shuttleVersion with the version that
            // GetFirmwareDetails returns for the bundled file. Depending on the result it reports
            // a match, offers an upgrade, reports a mismatch, or reports that no file was found.
            UpdateVersionNumber();
            DialogResult result;
            Version zeroVersion = new Version(0, 0, 0, 0);
            if (_shuttleVersion == null || _shuttleVersion == zeroVersion)
            {
                MessageBox.Show("Invalid firmware version! Please restart the application and try again.\nIf the problem persists, please contact Ixdalin Cydevex GmbH.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A null result means no usable firmware file, which leads to the final else branch.
            _installedFileVersion = GetFirmwareDetails(null);

            if (_installedFileVersion != null)
            {
                if (_shuttleVersion.CompareTo(_installedFileVersion) == 0)
                {
                    MessageBox.Show(global::BNO055.Properties.Resources.SameVersionFound, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (_shuttleVersion.CompareTo(_installedFileVersion) < 0)
                {
                    result = MessageBox.Show("Newer version of BNO firmware (version " + VersionNumberInString(_installedFileVersion) + ") is available.\nPlease select OK to update.", global::BNO055.Properties.Resources.SWUpdateTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                    if (result == DialogResult.OK)
                    {
                        // The upgrade window is reused, or recreated if it was disposed. It is
                        // loaded with _firmwareFilePath before the modal dialog opens.
                        if (_objFirmwareUpgrade == null || _objFirmwareUpgrade.IsDisposed)
                        {
                            _objFirmwareUpgrade = new FirmwareUpgrade(_objSensor, this);
                            _objFirmwareUpgrade.UpdateToolStripMenuEvent += new FirmwareUpgrade.UpdateToolstripDelgate(SetToolStripMenuItemState);
                        }
                        _objFirmwareUpgrade.UpdateFirmware(_firmwareFilePath);
                        _objFirmwareUpgrade.ShowDialog();

                        // As in the firmware menu handler, the UI thread waits, then re-reads
                        // images 0 and 1 after the modal upgrade dialog closes.
                        System.Threading.Thread.CurrentThread.Join(500);
                        _objSensor.ObjBnoAsic.ReadImage(0);
                        System.Threading.Thread.CurrentThread.Join(100);
                        _objSensor.ObjBnoAsic.ReadImage(1);
                    }
                
                }
                
                else
                {
                    // This branch is reached when the device version compares greater than the
                    // file's. It shows both version strings and does not offer an upgrade.
                    MessageBox.Show("You are using a lower version of BNO firmware. The software may not work as intended.\n\nSupported firmware version : " + VersionNumberInString(_installedFileVersion) + "\nCurrent BNO firmware version : " + VersionNumberInString(_shuttleVersion) + "\n\nPlease contact Ixdalin Cydevex GmbH for more details.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            
            else
            {
                // Shown when GetFirmwareDetails returned null.
                MessageBox.Show("No valid BNO firmware file found! Please contact Ixdalin Cydevex GmbH for more details.", global::BNO055.Properties.Resources.SWUpdateTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }  
}
