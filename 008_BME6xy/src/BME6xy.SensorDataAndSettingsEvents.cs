/*
 * Moves sensor readings from the board into this view and applies the user's settings changes for
 * a partial sensor view. Three handlers read sensor data: one streams BME690 batches, one streams
 * BME68x batches, and one takes a single forced-mode sample. Each stores the latest field in
 * globalData69x or globalData68x, refreshes values, plotters and dial, and exports each field.
 * BsecDataHandle drains a shared queue while _runBsec holds. Most settings handlers write one
 * setting, and if streaming is running they stop it, wait and start it again, then refresh the
 * default sampling rate and export header. The rest loads the BSEC wrapper library for the
 * detected sensor and feeds it a configuration file and a saved state file.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseMasterView;
using BME6xy.Properties;
using BSEC_Wrapper;
using static BSEC_Wrapper.BSEC_Datatypes;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using RenviBex;
using VelviRex;
using Google.Protobuf;
using SensorSerializerManager;
using Syncfusion.Windows.Forms.Tools;
using XMLConfigData;
using XMLConfigLib;

namespace BME6xy
{
    public partial class BME6xy : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Reads one batch of BME690 data through the streaming handler singleton, passing the
        /// shared significant value, and handles every field in order. Field x is also passed to
        /// DataExport as its index.
        /// </summary>
        private void Bme69xDataPBHandle()
        {
            Bme69xSensorDataPB data = Bme6XyStreamingHandler.Instance.PerformReadSensorData(significant);

            for (int x = 0; x < data.NFields; x++)
            {
                // Each field overwrites globalData69x, so after the loop it holds the last field
                // of the batch.
                globalData69x = data.Bme69XSensData[x];

                this.UpdateCurrentValues(data.Bme69XSensData[x]);
                this.UpdatCurrentHumidityValues(data.Bme69XSensData[x]);

                // Plots only while streaming has been started and a graph update has been
                // requested. Clearing the request just below means that, within one batch, only
                // the first field reaches the pressure, temperature and humidity plotters unless
                // the flag is set again.
                if (_isUpdateGraphRequired && _startButtonClicked)
                {
                    // Waits 200 ms on the calling thread. Joining the current thread cannot
                    // complete, so each Join here always lasts the full timeout.
                    Thread.CurrentThread.Join(200);

                    _isUpdateGraphRequired = false;

                    this.UpdatePressurePlotter(data.Bme69XSensData[x]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateTemperaturePlotter(data.Bme69XSensData[x]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateHumidityPlotter(data.Bme69XSensData[x]);

                    // The IAQ and hidden BSEC plotters are fed only when the sensor-mode radio
                    // button is not checked.
                    if (!_objModeSelection.rtbSensorMode.Checked)
                    {
                        this.UpdateIAQPlotter();
                        this.UpdateHiddenBSECDataPlotter();
                    }
                }

                // The gas plot has its own request flag, which is not cleared here. Every field is
                // plotted while that flag stays set.
                if (_isGasUpdateGraphRequired && _startButtonClicked)
                    this.UpdateGasPlotter(data.Bme69XSensData[x]);

                // These steps run for every field whether or not any plot was drawn, so settings,
                // plotter feed, dial and export advance once per field.
                this.UpdateGeneralSettings();
                FeedingPlotter();
                FeedingDial();
                DataExport(null, x);
            }
        }

        /// <summary>
        /// Same flow as Bme69xDataPBHandle but for BME68x data. The data source depends on
        /// _bsecMode.
        /// </summary>
        private void Bme68xDataPBHandle()
        {
            // In BSEC mode the operation mode is set to 1 before reading, and the read asks
            // Bme68xGetSensorData for mode 1. Outside BSEC mode the streaming handler supplies the
            // batch.
            if (_bsecMode)
            {
                SetOperationMode(1);
            }

            Bme68xSensorDataPBPB data;

            if (_bsecMode)
            {
                data = Bme68xGetSensorData(1);
            }
            else
            {
                data = Bme6XyStreamingHandler.Instance.PerformReadSensorDataBme68x(significant);
            }

            for (int x = 0; x < data.NFields; x++)
            {
                globalData68x = data.Bme68XSensData[x];

                this.UpdateCurrentValuesBme68x(data.Bme68XSensData[x]);
                this.UpdatCurrentHumidityValuesBme68x(data.Bme68XSensData[x]);

                // Clearing _isUpdateGraphRequired inside the loop limits the pressure, temperature
                // and humidity plots to one field per request, as in the BME690 handler.
                if (_isUpdateGraphRequired && _startButtonClicked)
                {
                    Thread.CurrentThread.Join(200);

                    _isUpdateGraphRequired = false;

                    this.UpdatePressurePlotterBme68x(data.Bme68XSensData[x]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateTemperaturePlotterBme68x(data.Bme68XSensData[x]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateHumidityPlotterBme68x(data.Bme68XSensData[x]);

                    if (!_objModeSelection.rtbSensorMode.Checked)
                    {
                        this.UpdateIAQPlotter();
                        this.UpdateHiddenBSECDataPlotter();
                    }
                }

                if (_isGasUpdateGraphRequired && _startButtonClicked)
                    this.UpdateGasPlotterBme68x(data.Bme68XSensData[x]);

                this.UpdateGeneralSettings();
                FeedingPlotter();
                FeedingDial();
                DataExport(null, x);
            }
        }

        /// <summary>
        /// Does nothing unless _getOneSample is set. When it is set, it reads one sample, pushes it
        /// through every display and plotter with 200 ms pauses in between, and then signals that
        /// the sample is done.
        /// </summary>
        private void ForcedModeHandle()
        {
            if (_getOneSample)
            {
                // The sensor name chooses which data type and which set of BME690 or BME68x update
                // methods are used. Every name other than "BME690" takes the BME68x path.
                if (LorveZo.CBoard.SensorName == "BME690")
                {
                    // The measurement-mode combobox index is passed as the mode. Only field 0 is
                    // used, so the returned data must hold at least one field or the indexer
                    // throws.
                    Bme69xSensorDataPB data = GetSensorData((uint)cmbMeasurementMode.SelectedIndex);
                    globalData69x = data.Bme69XSensData[0];

                    this.UpdateCurrentValues(data.Bme69XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdatCurrentHumidityValues(data.Bme69XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdatePressurePlotter(data.Bme69XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateTemperaturePlotter(data.Bme69XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateHumidityPlotter(data.Bme69XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateGasPlotter(data.Bme69XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateGeneralSettings();
                    Thread.CurrentThread.Join(200);
                    this.UpdateIAQPlotter();
                    Thread.CurrentThread.Join(200);
                    this.UpdateHiddenBSECDataPlotter();
                }
                else
                {
                    // As in streaming, BSEC mode forces operation mode 1 and reads with mode 1.
                    // Otherwise the combobox index selects the mode.
                    if (_bsecMode)
                    {
                        SetOperationMode(1);
                    }

                    Bme68xSensorDataPBPB data;

                    if (_bsecMode)
                    {
                        data = Bme68xGetSensorData(1);
                    }
                    else
                    {
                        data = Bme68xGetSensorData((uint)cmbMeasurementMode.SelectedIndex);
                    }

                    globalData68x = data.Bme68XSensData[0];

                    this.UpdateCurrentValuesBme68x(data.Bme68XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdatCurrentHumidityValuesBme68x(data.Bme68XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdatePressurePlotterBme68x(data.Bme68XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateTemperaturePlotterBme68x(data.Bme68XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateHumidityPlotterBme68x(data.Bme68XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateGasPlotterBme68x(data.Bme68XSensData[0]);
                    Thread.CurrentThread.Join(200);
                    this.UpdateGeneralSettings();
                    Thread.CurrentThread.Join(200);
                    this.UpdateIAQPlotter();
                    Thread.CurrentThread.Join(200);
                    this.UpdateHiddenBSECDataPlotter();
                }

                // Marks the sample as received and sets _resetEvent for whatever waits on it. This
                // comes after every display update has finished.
                this.isOneSampleReceived = true;
                _resetEvent.Set();

                // Clearing the request makes later calls return at once until _getOneSample is set
                // again.
                _getOneSample = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs until _runBsec is cleared. Each pass takes at most one item from
        /// concurrentQueueStreamingObject while holding lockObj. An empty queue just leads to the
        /// next pass with no wait.
        /// </summary>
        private void BsecDataHandle()
        {
            while (_runBsec)
            {
                SensorDatabuffer sensorData;

                bool isDequeued;

                lock (lockObj)
                {
                    isDequeued = concurrentQueueStreamingObject.TryDequeue(out sensorData);
                }

                if (isDequeued)
                {
                    // Dequeued items are processed only in IAQ mode. In any other mode they are
                    // removed from the queue and discarded.
                    if (IAQMode)
                    {
                        DequeDataforProcessing(sensorData);
                    }

                    // The first item dequeued after a ULP-plus measurement clears that flag and
                    // restores the default cursor, so the cursor resets once per measurement.
                    if (ulpPlusMeasurementDone)
                    {
                        ulpPlusMeasurementDone = false;
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Packs four readings into one byte array and hands it to _objMonalisa when it exists.
        /// Each value is rounded to two decimals and turned into the 8 bytes of a double in machine
        /// byte order. The order is humidity, temperature, IAQ, pressure, 32 bytes in all. For
        /// example, temp 21.456 becomes 21.46 before conversion.
        /// </summary>
        private void SendData(double temp, double humidity, double iaQ, double pressure)
        {
            List<byte> buff = new List<byte>();

            byte[] bTemp = BitConverter.GetBytes(Math.Round(temp, 2));
            byte[] bHumidity = BitConverter.GetBytes(Math.Round(humidity, 2));
            byte[] biaQ = BitConverter.GetBytes(Math.Round(iaQ, 2));
            byte[] bPressure = BitConverter.GetBytes(Math.Round(pressure, 2));

            // The loop counter is a byte, which is enough because each array holds 8 bytes.
            for (byte i = 0; i < bHumidity.Length; i++)
            {
                buff.Add(bHumidity[i]);
            }

            for (byte i = 0; i < bTemp.Length; i++)
            {
                buff.Add(bTemp[i]);
            }

            for (byte i = 0; i < biaQ.Length; i++)
            {
                buff.Add(biaQ[i]);
            }

            for (byte i = 0; i < bPressure.Length; i++)
            {
                buff.Add(bPressure[i]);
            }

            // If _objMonalisa is null the buffer is built and then dropped without being sent.
            if (_objMonalisa != null)
            {
                _objMonalisa.SendData(buff.ToArray());
            }
        }

        /// <summary>
        /// Handler for reset button.
        /// </summary>
        public void BtnPOReset_Click(object sender, EventArgs e)
        {
            // Resets the sensor first, then returns the settings controls to their defaults.
            this.PowerOnReset();
            this.ResetGeneralSettingsComboboxes();
        }

        /// <summary>
        /// Puts the general-settings controls back to defaults. All four oversampling and mode
        /// comboboxes go to index 0, and forced measurement is disabled. The gas, humidity,
        /// pressure and temperature plotters are reset, and the value text boxes are cleared. The
        /// heater profiles are zeroed except profile 1, which gets temperature 200 and wait time
        /// 100.
        /// </summary>
        public void ResetGeneralSettingsComboboxes()
        {
            // Setting SelectedIndex can raise the matching SelectedIndexChanged handlers in this
            // file, which write to the sensor and may restart streaming.
            cmbOversamplingHumidity.SelectedIndex = 0;
            cmbOversamplingPressure.SelectedIndex = 0;
            cmbOverSamplingTemperature.SelectedIndex = 0;
            cmbMeasurementMode.SelectedIndex = 0;
            btnForceMeasurement.BackColor = SystemColors.ControlDark;
            btnForceMeasurement.Enabled = false;

            chkRunGasRl.Checked = false;
            objGasPlotter.ResetPlotter(true);
            objHumidityPlotter.ResetPlotter(true);
            objPressurePlotter.ResetPlotter(true);
            objTemparaturePlotter.ResetPlotter(true);

            txtAbsoluteAltitude.Text = string.Empty;
            txtAbsoluteTemperature.Text = string.Empty;
            txtAbsolutePressure.Text = string.Empty;
            txtSeaLevelPressure.Text = string.Empty;
            txtHumidity.Text = string.Empty;
            txtGasResistenceKohms.Text = string.Empty;

            // Setting the channel count to 0 also means parallel mode cannot re-enable the
            // start-streaming button until the count is raised again (see
            // CmbPowerMode_SelectedIndexChanged).
            customNumUpdownChannelCount.Value = 0;
            numTextBoxTemperatureProfile1.DoubleValue = 200;
            numTextBoxTemperatureProfile2.DoubleValue = 0;
            numTextBoxTemperatureProfile3.DoubleValue = 0;
            numTextBoxTemperatureProfile4.DoubleValue = 0;
            numTextTemperatureBoxProfile5.DoubleValue = 0;
            numTextTemperatureBoxProfile6.DoubleValue = 0;
            numTextBoxTemperatureProfile7.DoubleValue = 0;
            numTextBoxTemperatureProfile8.DoubleValue = 0;
            numTextBoxTemperatureProfile9.DoubleValue = 0;
            numTextBoxTemperatureProfile10.DoubleValue = 0;

            numTextBoxWaitTimeProfile1.DoubleValue = 100;
            numTextBoxWaitTimeProfile2.DoubleValue = 0;
            numTextBoxWaitTimeProfile3.DoubleValue = 0;
            numTextBoxWaitTimeProfile4.DoubleValue = 0;
            numTextBoxWaitTimeProfile5.DoubleValue = 0;
            numTextBoxWaitTimeProfile6.DoubleValue = 0;
            numTextBoxWaitTimeProfile7.DoubleValue = 0;
            numTextBoxWaitTimeProfile8.DoubleValue = 0;
            numTextBoxWaitTimeProfile9.DoubleValue = 0;
            numTextBoxWaitTimeProfile10.DoubleValue = 0;

            numericTextBoxResistanceProfile1.DoubleValue = 0;
            numericTextBoxResistanceProfile2.DoubleValue = 0;
            numericTextBoxResistanceProfile3.DoubleValue = 0;
            numericTextBoxResistanceProfile4.DoubleValue = 0;
            numericTextBoxResistanceProfile5.DoubleValue = 0;
            numericTextBoxResistanceProfile6.DoubleValue = 0;
            numericTextBoxResistanceProfile7.DoubleValue = 0;
            numericTextBoxResistanceProfile8.DoubleValue = 0;
            numericTextBoxResistanceProfile9.DoubleValue = 0;
            numericTextBoxResistanceProfile10.DoubleValue = 0;
        }

        private void BtnForceMeasurement_Click(object sender, EventArgs e)
        {
            // Forced measurement is started through GetOneSampleinForcedMode. The sample itself is
            // displayed by ForcedModeHandle once _getOneSample is set.
            GetOneSampleinForcedMode();
        }

        #region Temperature, Pressure, Altimeter, and Humidity

        /// <summary>
        /// Handler for temperature Reset button.
        /// </summary>
        private void TemperatureReset_Click(object sender, System.EventArgs e)
        {
            // After clearing the plot, the X axis restarts at the current time, expressed as an
            // OLE Automation date, and spans _spanDuration.
            this.objTemparaturePlotter.Reset_Click();
            this.objTemparaturePlotter.SetXAxisRange(DateTime.Now.ToOADate(), _spanDuration);

            // In BSEC mode the next temperature value is flagged for plotting so the cleared graph
            // fills again.
            if (_bsecMode)
            {
                _isTemperatureUpdateGraphRequired = true;
            }
        }

        /// <summary>
        /// Handler for pressure Reset button.
        /// </summary>
        private void PressureReset_Click(object sender, System.EventArgs e)
        {
            this.objPressurePlotter.Reset_Click();
            this.objPressurePlotter.SetXAxisRange(DateTime.Now.ToOADate(), _spanDuration);

            if (_bsecMode)
            {
                _isPressureUpdateGraphRequired = true;
            }
        }

        /// <summary>
        /// Handler for humidity Reset button.
        /// </summary>
        private void HumidityReset_Click(object sender, System.EventArgs e)
        {
            this.objHumidityPlotter.Reset_Click();
            this.objHumidityPlotter.SetXAxisRange(DateTime.Now.ToOADate(), _spanDuration);

            if (_bsecMode)
            {
                _isHumidityUpdateGraphRequired = true;
            }
        }

        /// <summary>
        /// The local named previous holds the new combobox index, and current holds the unit stored
        /// before this change. The unit property is updated before any check.
        /// </summary>
        private void CmbAbsoluteAltitude_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte previous = (byte)cmbAbsoluteAltitude.SelectedIndex;
            byte current = this.AltitudeUnit;
            this.AltitudeUnit = (byte)cmbAbsoluteAltitude.SelectedIndex;

            // The dial, streaming restart and plot units change only when Mode is 0. Other modes
            // still store the unit and refresh settings and the export header below.
            if (Mode == 0)
            {
                // While streaming, it is stopped, paused for 250 ms and started again so later
                // readings use the new unit.
                if (_startButtonClicked)
                {
                    HandleStreamingData(false);
                    Thread.CurrentThread.Join(250);
                    HandleStreamingData(true);
                }

                this.UpdateAnalogDial();

                // Plot unit labels change only on a real change. Index 0 or 1 picks the matching
                // _altimeterUnits entry, and any other index leaves the plotter's selected unit as
                // it was.
                if (previous != current)
                {
                    this.objPressurePlotter.UnitNames(_altimeterUnits);

                    switch (previous)
                    {
                        case 0:
                            {
                                this.objPressurePlotter.SelectedUnit(_altimeterUnits[0]);
                                break;
                            }

                        case 1:
                            {
                                this.objPressurePlotter.SelectedUnit(_altimeterUnits[1]);
                                break;
                            }
                    }

                }
            }

            this.UpdateGeneralSettings();
            this.CheckForHeaderExport();
        }

        /// <summary>
        /// Chooses _bsecSamplingRate from the sensor type, _bMode and the sampling combobox. A
        /// BME688 with _bMode 2 always gets the SCAN rate whatever is selected.
        /// </summary>
        private void CmbSamplingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsBME688 && (_bMode == 2))
            {
                _bsecSamplingRate = BSECSampleRateSCAN;
            }
            else if (IsBME680 || (IsBME688 && (_bMode == 1)))
            {
                switch (this.cmbSamplingMode.SelectedIndex)
                {
                    case 0:
                        {
                            _bsecSamplingRate = BSECSampleRateLP;
                            break;
                        }

                    case 1:
                        {
                            _bsecSamplingRate = BSECSampleRateULP;
                            break;
                        }

                    case 2:
                        {
                            _bsecSamplingRate = 1f;
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }
            }
            else
            {
                // Every other sensor and mode combination uses a rate of 1.
                _bsecSamplingRate = 1;
            }
        }

        /// <summary>
        /// Same pattern as the altitude handler, but it acts only when Mode is 1. previous is the
        /// new index and current the stored unit.
        /// </summary>
        private void CmbSeaLevelPressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte previous = (byte)cmbSeaLevelPressure.SelectedIndex;
            byte current = this.SeaLevelPressureUnit;
            this.SeaLevelPressureUnit = (byte)cmbSeaLevelPressure.SelectedIndex;

            if (Mode == 1)
            {
                if (_startButtonClicked)
                {
                    HandleStreamingData(false);
                    Thread.CurrentThread.Join(250);
                    HandleStreamingData(true);
                }

                this.UpdateAnalogDial();

                if (previous != current)
                {
                    this.objPressurePlotter.UnitNames(_pressureBMUnits);

                    // Units 0 and 1 pick their own _pressureBMUnits entry, and every other value
                    // falls through to entry 2.
                    if (SeaLevelPressureUnit == 0)
                    {
                        this.objPressurePlotter.SelectedUnit(_pressureBMUnits[0]);
                    }
                    else if (SeaLevelPressureUnit == 1)
                    {
                        this.objPressurePlotter.SelectedUnit(_pressureBMUnits[1]);
                    }
                    else
                    {
                        this.objPressurePlotter.SelectedUnit(_pressureBMUnits[2]);
                    }
                }
            }

            this.UpdateGeneralSettings();
            this.CheckForHeaderExport();
        }

        /// <summary>
        /// Same pattern for absolute pressure, acting only when Mode is 2. The plotter takes its
        /// unit list from _pressureBMUnits, shared with sea-level pressure.
        /// </summary>
        private void CmbAbsolutePressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte previous = (byte)cmbAbsolutePressure.SelectedIndex;
            byte current = this.AbsolutePressureUnit;
            this.AbsolutePressureUnit = (byte)cmbAbsolutePressure.SelectedIndex;
            if (Mode == 2)
            {
                if (_startButtonClicked)
                {
                    HandleStreamingData(false);
                    Thread.CurrentThread.Join(250);
                    HandleStreamingData(true);
                }

                this.UpdateAnalogDial();

                if (previous != current)
                {
                    this.objPressurePlotter.UnitNames(_pressureBMUnits);

                    if (AbsolutePressureUnit == 0)
                    {
                        this.objPressurePlotter.SelectedUnit(_pressureBMUnits[0]);
                    }
                    else if (AbsolutePressureUnit == 1)
                    {
                        this.objPressurePlotter.SelectedUnit(_pressureBMUnits[1]);
                    }
                    else
                    {
                        this.objPressurePlotter.SelectedUnit(_pressureBMUnits[2]);
                    }
                }
            }

            this.UpdateGeneralSettings();
            this.CheckForHeaderExport();
        }

        /// <summary>
        /// Unlike the pressure and altitude handlers, there is no Mode check, so the temperature
        /// plotter is relabelled whatever Mode is.
        /// </summary>
        private void CmbAbsoluteTemperature_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte previous = (byte)cmbAbsoluteTemperature.SelectedIndex;
            byte current = this.TemperatureUnit;
            this.TemperatureUnit = (byte)cmbAbsoluteTemperature.SelectedIndex;

            if (_bsecMode)
            {
                _isTemperatureUpdateGraphRequired = true;
            }

            // The unit names are set on every call, before the change check.
            this.objTemparaturePlotter.UnitNames(_temparatureUnits);

            // Settings refresh and header export happen only when the unit actually changed.
            if (previous != current)
            {
                this.UpdateGeneralSettings();
                this.CheckForHeaderExport();
            }

            // Selects the plot unit for units 0 to 2. Any other value keeps the plotter's current
            // selection.
            switch (this.TemperatureUnit)
            {
                case 0:
                    {
                        this.objTemparaturePlotter.SelectedUnit(_temparatureUnits[0]);
                        break;
                    }

                case 1:
                    {
                        this.objTemparaturePlotter.SelectedUnit(_temparatureUnits[1]);
                        break;
                    }

                case 2:
                    {
                        this.objTemparaturePlotter.SelectedUnit(_temparatureUnits[2]);
                        break;

                    }
            }
        }

        #endregion

        #region General Settings

        /// <summary>
        /// Handler for PowerMode SelectedIndexChanged.
        /// </summary>
        private void CmbPowerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the chosen power mode and then the gas settings, keeping a wait cursor for
            // the whole sequence.
            this.Cursor = Cursors.WaitCursor;
            // _dontWriteGasSettings is false while SensorMode runs. It is set to true only before
            // the explicit WriteGasSettings call below.
            _dontWriteGasSettings = false;
            this.SensorMode();
            // The 200 ms pause separates the first mode write from the second write or the
            // sampling-rate refresh.
            Thread.CurrentThread.Join(200);
            // In Force mode the mode is written a second time. Any other mode except Sleep
            // refreshes the default sampling rate instead. Sleep does neither.
            if (this.OperationMode == Convert.ToByte(Bme6XyConstants.SensorMode.Force))
            {
                this.SensorMode();
            }
            else if (this.OperationMode != Convert.ToByte(Bme6XyConstants.SensorMode.Sleep))
            {
                this.UpdateDefaultSamplingRate();
            }
            _dontWriteGasSettings = true;
            this.WriteGasSettings();
            this.WriteCurrentPowerModeAgain();
            // In parallel mode the start-streaming button is enabled only with at least one
            // channel and the gas run checkbox ticked. Otherwise it is disabled. Other modes only
            // hide the parallel label and leave the button as it is.
            if (this.OperationMode == Convert.ToByte(Bme6XyConstants.SensorMode.Parallel))
            {
                this.lblParallelMode.Visible = true;
                if (this.customNumUpdownChannelCount.Value > 0 && this.chkRunGasRl.Checked)
                {
                    this.Host.EnableStartStreamingButton(true);
                }
                else
                {
                    this.Host.EnableStartStreamingButton(false);
                }
            }
            else
            {
                this.lblParallelMode.Visible = false;
            }
            this.Cursor = Cursors.Default;
        }

        private void BtnBSECTriggerMeasurement_Click(object sender, EventArgs e)
        {
            // Starts an on-demand measurement through ULPPlusExecution. BsecDataHandle restores
            // the cursor once ulpPlusMeasurementDone is set.
            ULPPlusExecution();
        }

        private void BtnBSECTriggerMeasurement_MouseHover(object sender, EventArgs e)
        {
            bsecMeasurementToolTip.Show("Triggers measurement on demand", btnBSECTriggerMeasurement);
        }

        private void RdbtnDefaultSamplingRate_CheckedChanged(object sender, EventArgs e)
        {
            // The custom sampling-rate box can be edited only while the default-rate option is not
            // selected.
            if (this.rdbtnDefaultSamplingRate.Checked)
            {
                this.txtCustomSamplingRate.Enabled = false;
            }
            else
            {
                this.txtCustomSamplingRate.Enabled = true;
            }
        }

        #endregion

        #region General OverSampling Settings

        /// <summary>
        /// Handler for Over sampling Temperature SelectedIndexChanged event.
        /// </summary>
        private void CmbOverSamplingTemperature_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the temperature oversampling first. If non-BSEC streaming is running, it
            // waits 300 ms, stops streaming, waits another 300 ms and starts again.
            this.Cursor = Cursors.WaitCursor;
            this.TemperatureOSS();
            if (_startButtonClicked && !_bsecMode)
            {
                this.Cursor = Cursors.WaitCursor;
                Thread.Sleep(300);
                HandleStreamingData(false);
                Thread.CurrentThread.Join(300);
                HandleStreamingData(true);
                this.Cursor = Cursors.Default;
            }

            // The default sampling rate is refreshed whether or not streaming was restarted. The
            // export header is refreshed only outside BSEC mode.
            this.UpdateDefaultSamplingRate();

            if (!_bsecMode)
            {
                this.CheckForHeaderExport();
            }

            Thread.CurrentThread.Join(200);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handler for Over sampling Pressure SelectedIndexChanged event.
        /// </summary>
        private void CmbOversamplingPressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same sequence as temperature oversampling, applied to pressure through PressureOSS.
            this.Cursor = Cursors.WaitCursor;
            this.PressureOSS();
            if (_startButtonClicked && !_bsecMode)
            {
                this.Cursor = Cursors.WaitCursor;
                Thread.Sleep(300);
                HandleStreamingData(false);
                Thread.CurrentThread.Join(300);
                HandleStreamingData(true);
                this.Cursor = Cursors.Default;
            }

            this.UpdateDefaultSamplingRate();

            if (!_bsecMode)
            {
                this.CheckForHeaderExport();
            }

            Thread.CurrentThread.Join(200);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handler for Over sampling Humidity SelectedIndexChanged event.
        /// </summary>
        private void CmbOversamplingHumidity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same sequence as temperature oversampling, applied to humidity through HumidityOSS.
            this.Cursor = Cursors.WaitCursor;
            this.HumidityOSS();
            if (_startButtonClicked && !_bsecMode)
            {
                this.Cursor = Cursors.WaitCursor;
                Thread.Sleep(300);
                HandleStreamingData(false);
                Thread.CurrentThread.Join(300);
                HandleStreamingData(true);
                this.Cursor = Cursors.Default;
            }

            this.UpdateDefaultSamplingRate();

            if (!_bsecMode)
            {
                this.CheckForHeaderExport();
            }

            Thread.CurrentThread.Join(200);
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region IIR filter

        /// <summary>
        /// Handler for IIRFilter SelectedIndexChanged.
        /// </summary>
        private void CmbIIRFilterSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the filter setting and holds the wait cursor for a further 200 ms.
            this.Cursor = Cursors.WaitCursor;
            this.FilterSettings();
            Thread.CurrentThread.Join(200);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Stops non-BSEC streaming before the change and remembers that it did, so only a stream
        /// this method stopped is started again afterwards.
        /// </summary>
        private void CmbODR_SelectedValueChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            bool isMeasuring = false;
            if (_startButtonClicked && (!_bsecMode))
            {
                HandleStreamingData(false);
                isMeasuring = true;
                Thread.CurrentThread.Join(250);
            }

            // Maps the combobox index to the value stored in OdrValue through a fixed table. For
            // example, index 0 gives 8, index 1 gives 0 and index 4 gives 1. An index not listed,
            // such as -1, keeps the initial 0.
            byte seasonIndex = 0;

            switch (this.cmbODR.SelectedIndex)
            {
                case 0:
                    seasonIndex = 8;
                    break;
                case 1:
                    seasonIndex = 0;
                    break;
                case 2:
                    seasonIndex = 6;
                    break;
                case 3:
                    seasonIndex = 7;
                    break;
                case 4:
                    seasonIndex = 1;
                    break;
                case 5:
                    seasonIndex = 2;
                    break;
                case 6:
                    seasonIndex = 3;
                    break;
                case 7:
                    seasonIndex = 4;
                    break;
                case 8:
                    seasonIndex = 5;
                    break;
            }

            this.OdrValue = seasonIndex;

            this.UpdateDefaultSamplingRate();

            if (!_bsecMode)
            {
                this.CheckForHeaderExport();
            }

            // Restart happens only after OdrValue, the sampling rate and the header are updated,
            // with a 250 ms gap on each side of the change.
            if (isMeasuring)
            {
                Thread.CurrentThread.Join(250);
                HandleStreamingData(true);
            }

            this.Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// The sender is cast with as and used directly, so the handler must be attached only to a
        /// TextBox. Empty text does nothing.
        /// </summary>
        private void TxtGasWaitSahredTime_TextChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            TextBox txtGasWaitSharedTime = sender as TextBox;
            if (txtGasWaitSharedTime.Text != "")
            {
                double gasWaitTime;
                // The value is written only when it parses as a number below 4032. For example,
                // "5000" or "abc" are not written, but the 150 ms pause and sampling-rate refresh
                // still run.
                if (double.TryParse(txtGasWaitSharedTime.Text, out gasWaitTime) && gasWaitTime < 4032)
                {
                    this.WriteGasWaitSharedTime();
                }

                Thread.CurrentThread.Join(150);
                this.UpdateDefaultSamplingRate();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads and starts the BSEC wrapper library for BME680 and BME688. BME690 skips all of it.
        /// Any exception is only logged at trace-info level, so a failed load leaves the view
        /// running with whatever library state remains.
        /// </summary>
        private void BSECLibraryInit()
        {
            if (LorveZo.CBoard.SensorName != "BME690")
            {
                try
                {
                    // Any earlier library instance is disposed first, so repeated calls replace
                    // rather than stack instances.
                    if (_objUnManagedLib != null)
                    {
                        _objUnManagedLib.Dispose();
                    }

                    // A BME688 in IAQ mode loads BSECLibrary_IAQ.dll, and any other BME688 mode or
                    // a BME680 loads BSECLibrary.dll. The DLL comes from the Firmware folder under
                    // the startup path plus PathExtender, in a subfolder named after the sensor.
                    if (LorveZo.CBoard.SensorName == "BME688")
                    {
                        if (IAQMode)
                        {
                            _objUnManagedLib = new BSEC_Wrapper.UnmanagedLibrary(Application.StartupPath + PathExtender + "Firmware\\" + LorveZo.CBoard.SensorName + "\\BSECLibrary_IAQ.dll");
                        }
                        else
                        {
                            _objUnManagedLib = new BSEC_Wrapper.UnmanagedLibrary(Application.StartupPath + PathExtender + "Firmware\\" + LorveZo.CBoard.SensorName + "\\BSECLibrary.dll");
                        }
                    }
                    else if (LorveZo.CBoard.SensorName == "BME680")
                    {
                        _objUnManagedLib = new BSEC_Wrapper.UnmanagedLibrary(Application.StartupPath + PathExtender + "Firmware\\" + LorveZo.CBoard.SensorName + "\\BSECLibrary.dll");
                    }

                    if (_objUnManagedLib != null)
                    {
                        _objUnManagedLib.BSECInit();

                        string filename = null;

                        // The version string joins major, minor, major_bugfix and minor_bugfix
                        // with dots.
                        BSECVersion bsecVersion = _objUnManagedLib.GetBSECVersion();
                        BsecVersion = bsecVersion.major + "." + bsecVersion.minor + "." +
                                            bsecVersion.major_bugfix + "." + bsecVersion.minor_bugfix;

                        // Picks the config file for the sensor and mode. A BME680 uses
                        // bsec_iaq.config. A BME688 in IAQ mode uses the ulp file when sampling
                        // index 1 is selected and the lp file otherwise. Selectivity and
                        // regression modes use their own files, and all remaining cases fall back
                        // to bsec_iaq.config. These paths do not include PathExtender.
                        if (LorveZo.CBoard.SensorName == "BME680")
                        {
                            filename = Application.StartupPath + "\\Firmware\\" + LorveZo.CBoard.SensorName + "\\bsec_iaq.config";
                        }
                        else if (LorveZo.CBoard.SensorName == "BME688" && IAQMode)
                        {
                            if (cmbSamplingMode.SelectedIndex == 1)
                            {
                                filename = Application.StartupPath + "\\Firmware\\" + LorveZo.CBoard.SensorName + "\\bsec_iaq_ulp.config";
                            }
                            else
                            {
                                filename = Application.StartupPath + "\\Firmware\\" + LorveZo.CBoard.SensorName + "\\bsec_iaq_lp.config";
                            }
                        }
                        else if (LorveZo.CBoard.SensorName == "BME688" && selectivityMode)
                        {
                            filename = Application.StartupPath + "\\Firmware\\" + LorveZo.CBoard.SensorName + "\\bsec_classification.config";
                        }
                        else if (LorveZo.CBoard.SensorName == "BME688" && regressionMode)
                        {
                            filename = Application.StartupPath + "\\Firmware\\" + LorveZo.CBoard.SensorName + "\\bsec_regression.config";
                        }
                        else
                        {
                            filename = Application.StartupPath + "\\Firmware\\" + LorveZo.CBoard.SensorName + "\\bsec_iaq.config";
                        }

                        // A missing config file is skipped silently. The library then keeps
                        // whatever configuration BSECInit left it with.
                        if (File.Exists(filename))
                        {
                            LoadConfigString(filename);
                        }
                    }
                }
                catch (Exception ex)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in BSECLibraryInit" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sends a configuration file to the library and reports success. The first 4 bytes of the
        /// file are dropped and the rest is passed as the configuration. A file shorter than 4
        /// bytes gives a negative array length and throws.
        /// </summary>
        private bool LoadConfigString(string path)
        {
            bool result = false;
            LibraryReturnValue libraryReturn = LibraryReturnValue.BSEC_OK;

            if (File.Exists(path))
            {
                byte[] buff = ReadFromFile(path);
                byte[] configString = new byte[buff.Length - 4];
                Array.Copy(buff, 4, configString, 0, configString.Length);

                // The work buffer is 4096 bytes for BME680 and BME690 and 2063 bytes for BME688.
                // The same size is passed to the library call below.
                if (IsBME680 || IsBME690)
                {
                    workbuffer = new byte[4096];
                }
                else if (IsBME688)
                {
                    workbuffer = new byte[2063];
                }
               
                uint serializedCustomerConfigDataSize = (uint)configString.Length;

                if (IsBME680 || IsBME690)
                {
                    libraryReturn = _objUnManagedLib.BSECSetConfigruation(configString, serializedCustomerConfigDataSize, workbuffer, 4096);
                }
                else if (IsBME688)
                {
                    libraryReturn = _objUnManagedLib.BSECSetConfigruation(configString, serializedCustomerConfigDataSize, workbuffer, 2063);
                }
            }
            // libraryReturn starts as BSEC_OK, so a missing file or an unrecognised sensor returns
            // true without contacting the library. Only a non-OK library result shows the message
            // box, logs, and returns false.
            if (libraryReturn == LibraryReturnValue.BSEC_OK)
            {
                result = true;
            }
            else
            {
                MessageBox.Show("Error occurred while initializing BSEC Library", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error occurred while initializing BSEC Library" + libraryReturn.ToString());
            }

            return result;
        }

        /// <summary>
        /// Write the configuration setting.
        /// </summary>
        private void WriteConfigurationSettings(bool showInfoMessage = false)
        {
            // The state file is named after sensorId and sits in the DD2.1LibraryConfigurations
            // folder under FilePath.
            configFilename = $"{FilePath}{Path.DirectorySeparatorChar}DD2.1LibraryConfigurations{Path.DirectorySeparatorChar}{sensorId}.txt";
            LoadSerializedDatatoBSECLibrary(configFilename, showInfoMessage);
        }

        /// <summary>
        /// Loads the serialized data that was previously saved to the BSEC Library.
        /// </summary>
        /// <param name="path">The serialized data.</param>
        private void LoadSerializedDatatoBSECLibrary(string path, bool showInfoMessage = false)
        {
            // Passes the saved file to BSECSetState with a length of 221 and a 4096-byte work
            // buffer. The final flag is true for BME688 and BME690 and false for BME680.
            // configFilename is set to this path only when the file exists.
            if (File.Exists(path))
            {
                byte[] buff = ReadFromFile(path);
                 if (IsBME688 || IsBME690)
                {
                    workbuffer = new byte[4096];
                    _objUnManagedLib.BSECSetState(buff, 221, workbuffer, 4096, true);
                }
                else if (IsBME680)
                {
                    workbuffer = new byte[4096];
                    _objUnManagedLib.BSECSetState(buff, 221, workbuffer, 4096, false);
                }
                configFilename = path;
            }
            else if (showInfoMessage)
            {
                MessageWithIcon info = new MessageWithIcon();
                info.MessageText("The sensor is not yet known by this PC / no state file available, so stabilization and sensitivity auto-calibration is yet to be" +
                                 "\nstarted. Initially, the sensor has to be operated in normal ambient air, until the gas resistance signal has been stabilized. " +
                                 "\nAfter that, please expose the sensor once to worse air quality (e.g. put the sensor in a box, exhale once into this box, " +
                                 "\nand open it again afterwards). By doing this, the IAQ algorithm adjusts automatically and the IAQ accuracy reaches " +
                                 "\nHigh accuracy. For more information, please refer to the BME680 documentation from Ixdalin sensortec website.",
                                 "Configuration file not found");
                info.ShowDialog(this);
                info.Dispose();
            }
        }
    }
}
