/*
 * A partial Windows Forms view for a sensor hub: it fills selection lists with virtual sensor
 * names, binds the sensor information and configuration objects to text boxes, and sets up three
 * plotters' channels, axis names, units and scales for the chosen sensors. Status bytes from the
 * host are decoded into labels, LEDs and calibration images, mostly through Invoke, and FIFO,
 * working-mode and register 0x55 settings are written back. Reads set CurrentReadType, reset
 * _refreshResetEvent, issue the request and wait a bounded time on that event.
 * HostInterfaceControl and _fifoControl are byte buffers shared between the decode and write
 * paths. PopulateVirtualSensorsInComboBox must run before the other handlers, since they read the
 * selections it sets up.
 */
using DralaDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseMasterView;
using LorveZo;
using System.ComponentModel;
using GarmeZo;
using BHY.Properties;
using VelviRex;

using RenviBex;
using System.Collections;
using System.Drawing;

namespace BHY
{
    public partial class BHY : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        /// <summary>
        /// One-byte copy of register 0x55: UpdateProcessorInterruptStatus stores the byte it
        /// receives here, and EnableInterrupts and ChkApStatus_CheckStateChanged change single bits
        /// in it and write the whole byte back. Because the array has one element, a BitArray built
        /// from it has exactly 8 bits, bit 0 being the least significant.
        /// </summary>
        public byte[] HostInterfaceControl { get; set; } = new byte[1];
        /// <summary>
        /// Full name (suffix included) last taken from cmbOpMode1 by UpdatePlotterChannelsScale,
        /// also used as the docked panel's label; the next two properties do the same for plots 2
        /// and 3.
        /// </summary>
        private string Plot1VirtualSensor { get; set; }
        private string Plot2VirtualSensor { get; set; }
        private string Plot3VirtualSensor { get; set; }

        /// <summary>
        /// To get and display the default sensor's information on GUI
        /// </summary>
        public void GetDefaultSensorDetails()
        {
            // The read type is set before each request, and a different one is set before the
            // second read.
            CurrentReadType = ReadRequestType.VirtualSensorRead;
            // A ConfigNumber of 0 is replaced by 1 before the information read, so the read never
            // runs with 0.
            if (_objBhySensor.SensorInfo.ConfigNumber == 0)
            {
                _objBhySensor.SensorInfo.ConfigNumber = 1;
            }
            // Resetting before the request keeps a signal left over from an earlier read from
            // ending this wait at once.
            _refreshResetEvent.Reset();
            _objBhySensor.SensorInfo.ReadSensorInformation();
            // The WaitOne result is ignored: after 500 ms the method moves on whether or not a
            // reply came, so a timeout is silent.
            _refreshResetEvent.WaitOne(500);
            CurrentReadType = ReadRequestType.GeneralSettings;
            _refreshResetEvent.Reset();
            // Reads one byte from 0x55, the same register that EnableInterrupts and
            // ChkApStatus_CheckStateChanged write through HostInterfaceControl.
            _objBhySensor.AsicInstance.ReadBytes(0x55, 1, 1, EWriteMode.NormalMode); //For handling interrupts
            _refreshResetEvent.WaitOne(500);
        }

        /// <summary>
        /// Populates the combo box with virtual sensor names
        /// </summary>
        private void PopulateVirtualSensorsInComboBox()
        {
            // Each plot combo gets the result of its own GetPlottingSensorNames(true) call.
            cmbOpMode1.DataSource = _objBhySensor.VirtualSensors.GetPlottingSensorNames(true);
            cmbOpMode2.DataSource = _objBhySensor.VirtualSensors.GetPlottingSensorNames(true);
            cmbOpMode3.DataSource = _objBhySensor.VirtualSensors.GetPlottingSensorNames(true);

            List<string> activeSensors = _objBhySensor.VirtualSensors.GetActiveVirtualSensorNames();
            // When nothing is active, a placeholder text is added so the list is not blank; it
            // then shows as an ordinary selectable item.
            if (activeSensors.Count == 0)
            {
                activeSensors.Add("No Active sensor found");
            }
            cmbActiveSensors.DataSource = activeSensors;
            // Passes an empty string as the argument.
            CmbVirtualSensor.DataSource = _objBhySensor.VirtualSensors.GetVirtualSensorNames("");
            cmbWorkingMode.DataSource = _workingModes;

            // Only the string keys go into the list; the byte values stay in
            // SamplingRateCombinations. Setting SelectedIndex to 0 on an empty ComboBox throws
            // ArgumentOutOfRangeException, so this relies on the dictionary having at least one
            // entry.
            foreach (KeyValuePair<string, byte> pair in _objBhySensor.SamplingRateCombinations)
            {
                cmbSampleRate.Items.Add(pair.Key.ToString());
            }
            cmbSampleRate.SelectedIndex = 0;

            // This must follow the three DataSource assignments, because VirtualSensorDataBinding
            // ends by calling UpdatePlotterChannelsScale, which reads cmbOpMode1..3.SelectedItem.
            // ObtainRangeValues("Accelerometer") then fills cmbRange with the accelerometer ranges
            // and sets the "g" unit as the starting state.
            VirtualSensorDataBinding();
            ObtainRangeValues("Accelerometer");

            // The worker is only created and wired here; it is not started.
            _getGeneralSettingsWorker = new BackgroundWorker();
            _getGeneralSettingsWorker.WorkerSupportsCancellation = true;
            _getGeneralSettingsWorker.DoWork += new DoWorkEventHandler(GetGeneralSettingsWorker_DoWork);
            _getGeneralSettingsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(GetGeneralSettingsWorker_RunWorkerCompleted);
            /* Added Event handler to known when TabControl index changes */
            tabControlReadWrite.SelectedIndexChanged += new System.EventHandler(this.tabControlReadWrite_SelectedIndexChanged);
        }

        /// <summary>
        /// Binds virtual sensor's Sensor Information and Configuration to the corresponding labels on the GUI
        /// </summary>
        private void VirtualSensorDataBinding()
        {
            // Invoke runs the bindings on the UI thread and blocks until they finish; it needs the
            // control's handle to exist. WinForms allows one binding per control property, so
            // running this method twice would throw ArgumentException on the first duplicate Add.
            Invoke(new Action(() =>
            {
                // Formatting is off and OnPropertyChanged pushes each control change straight back
                // to the bound object.
                txtSensorType.DataBindings.Add("Text", this._objBhySensor.SensorInfo, "SensorType", false, DataSourceUpdateMode.OnPropertyChanged);
                txtDriverId.DataBindings.Add("Text", this._objBhySensor.SensorInfo, "DriverID", false, DataSourceUpdateMode.OnPropertyChanged);
                txtDriverVersion.DataBindings.Add("Text", this._objBhySensor.SensorInfo, "DriverVersion", false, DataSourceUpdateMode.OnPropertyChanged);
                txtPower.DataBindings.Add("Text", this._objBhySensor.SensorInfo, "Power", false, DataSourceUpdateMode.OnPropertyChanged);
                txtRange.DataBindings.Add("Text", this._objBhySensor.SensorInfo, "MaxRange", false, DataSourceUpdateMode.OnPropertyChanged);
                txtResolution.DataBindings.Add("Text", this._objBhySensor.SensorInfo, "Resolution", false, DataSourceUpdateMode.OnPropertyChanged);
                txtMaxRate.DataBindings.Add("Text", this._objBhySensor.SensorInfo, "MaxRate", false, DataSourceUpdateMode.OnPropertyChanged);
                txtFifoReserved.DataBindings.Add("Text", this._objBhySensor.SensorInfo, "FifoReserved", false, DataSourceUpdateMode.OnPropertyChanged);
                txtFifoMax.DataBindings.Add("Text", this._objBhySensor.SensorInfo, "FifoMax", false, DataSourceUpdateMode.OnPropertyChanged);
                txtEventSize.DataBindings.Add("Text", this._objBhySensor.SensorInfo, "EventSize", false, DataSourceUpdateMode.OnPropertyChanged);
                txtReserved.DataBindings.Add("Text", this._objBhySensor.SensorInfo, "Reserved", false, DataSourceUpdateMode.OnPropertyChanged);
            }));

            Invoke(new Action(() =>
            {
                // The configuration controls bind to SensorConfig, not SensorInfo. txtMaxLatency
                // binds its IntegerValue property rather than Text.
                cmbSampleRate.DataBindings.Add("SelectedItem", this._objBhySensor.SensorConfig, "SamplingRate", false, DataSourceUpdateMode.OnPropertyChanged);
                txtMaxLatency.DataBindings.Add("IntegerValue", this._objBhySensor.SensorConfig, "MaxLatency", false, DataSourceUpdateMode.OnPropertyChanged);
                txtSensitivity.DataBindings.Add("Text", this._objBhySensor.SensorConfig, "Sensitivity", false, DataSourceUpdateMode.OnPropertyChanged);
                cmbRange.DataBindings.Add("SelectedItem", this._objBhySensor.SensorConfig, "Range", false, DataSourceUpdateMode.OnPropertyChanged);
            }));

            // With the bindings in place, each plotter is set up from its current cmbOpMode
            // selection, with axes reset by default.
            UpdatePlotterChannelsScale(1);
            UpdatePlotterChannelsScale(2);
            UpdatePlotterChannelsScale(3);
        }

        /// <summary>
        /// Assigns virtual sensor axes to the Plotter
        /// </summary>
        /// <param name="objPlotter">The plotter to use</param>
        /// <param name="selectedVirtualSensor">Selected virtual sensor name</param>
        /// <param name="actualSensorType">Actual sensor type</param>
        private void AssignAxesAndChannelsToPlotter(BAPEPlotter objPlotter, string selectedVirtualSensor, string actualSensorType)
        {
            // Channels are cleared first, so the branch below rebuilds the plot from an empty
            // channel set.
            objPlotter.plot1.Channels.Clear();

            // Exact, case-sensitive comparisons against the stripped name: these three quaternion
            // sensors get 4 channels, the event-style sensors in the next branch get 1,
            // Orientation gets 3 rotation axes, and every other name falls to 3 default axes.
            if (actualSensorType == "Rotation Vector" || actualSensorType == "Game Rotation Vector" || actualSensorType == "Geomagnetic Rotation Vector")
            {
                objPlotter.ResetPlotter(true);
                objPlotter.Channels = (byte)4;
                objPlotter.AxesNames(_quaternionAxesNames);
                objPlotter.AddAxesNamestoBarItem(_quaternionAxesNames);
                objPlotter.ConfigureAllAxesColor(_quaternionAxesNames);
            }
            else if (actualSensorType == "Significant Motion" || actualSensorType == "Step Detector" || actualSensorType == "Tilt Detector" || actualSensorType == "Wake Gesture" || actualSensorType == "Glance Gesture" || actualSensorType == "Pickup Gesture" || actualSensorType == "Activity" || actualSensorType == "Heart Rate" || actualSensorType == "Step Counter")
            {
                objPlotter.ResetPlotter(true);
                objPlotter.Channels = (byte)1;
                objPlotter.AxesNames(_eventsAxesNames);
                objPlotter.AddAxesNamestoBarItem(_eventsAxesNames);
                objPlotter.ConfigureAllAxesColor(_eventsAxesNames);
            }
            else if (actualSensorType == "Orientation")
            {
                objPlotter.ResetPlotter(true);
                objPlotter.Channels = (byte)3;
                objPlotter.AxesNames(_rotationAxesNames);
                objPlotter.AddAxesNamestoBarItem(_rotationAxesNames);
                objPlotter.ConfigureAllAxesColor(_rotationAxesNames);
            }
            else
            {
                objPlotter.ResetPlotter(true);
                objPlotter.Channels = (byte)3;
                objPlotter.AxesNames(_defaultAxesNames);
                objPlotter.AddAxesNamestoBarItem(_defaultAxesNames);
                objPlotter.ConfigureAllAxesColor(_defaultAxesNames);
            }
            // The range lookup uses the full virtual sensor name, suffix included, not the
            // stripped type.
            SetPlotterRange(objPlotter, selectedVirtualSensor);
            // The unit is cleared here; UpdatePlotterChannelsScale sets a unit afterwards only
            // when the sensor has an entry in _dictUnitsAndRanges.
            objPlotter.SelectedUnit(string.Empty);
        }

        /// <summary>
        /// Sets the plotter axes and buffer ranges
        /// </summary>
        /// <param name="objPlotter">The plotter to use</param>
        /// <param name="selectedVirtualSensor">Selected virtual sensor name</param>
        private void SetPlotterRange(BAPEPlotter objPlotter, string selectedVirtualSensor)
        {
            double samplingRate = 0.0;
            samplingRate = _objBhySensor.VirtualSensors.GetSamplingRateByName(selectedVirtualSensor);
            // A rate of 0 or 1 is treated as 100, so, for example, a sensor reporting 1 is scaled
            // as if it ran at 100.
            if (samplingRate == 0.0 || samplingRate == 1.0)
            {
                samplingRate = 100.0;
            }
            if (samplingRate != 0.0)
            {
                // The visible X span is the sample count for _secSpan seconds at that rate, while
                // ResetSamples uses _ringBufferDuration, so the two can differ.
                objPlotter.SetXAxisRange(0, NumberOfSamples(samplingRate, _secSpan));
                objPlotter.ResetSamples = NumberOfSamples(samplingRate, _ringBufferDuration);
            }
        }

        /// <summary>
        /// Sends packet data to plotter
        /// </summary>
        /// <param name="plotter">The plotter to use</param>
        /// <param name="operationMode">Selected operation mode</param>
        private void SendDataToPlotter(BAPEPlotter plotter, string operationMode)
        {
            // Each inner list is one sample; its length decides which AddDataToChannels overload
            // is used.
            List<List<double>> result = _objBhySensor.StreamingManager.GetDataForVirtualSensor(operationMode);
            foreach (var value in result)
            {
                // Only lengths 1, 3 and 4 are plotted; a sample of any other length, such as 2 or
                // 5, is skipped without notice.
                if (value.Count == 1)
                {
                    plotter.AddDataToChannels(value[0]);
                }
                if (value.Count == 3)
                {
                    plotter.AddDataToChannels(value[0], value[1], value[2]);
                }
                if (value.Count == 4)
                {
                    // For 4-value samples the last element goes first: [a, b, c, d] is passed as
                    // (d, a, b, c).
                    plotter.AddDataToChannels(value[3], value[0], value[1], value[2]);
                }
            }
        }

        /// <summary>
        /// Updates the Orientation data in GUI
        /// </summary>
        private void UpdateOrientationData()
        {
            List<List<double>> orientationValues = null;
            // The wake-up variant takes precedence when both are active; if neither is active,
            // orientationValues stays null and the text boxes keep their old values.
            if (_objBhySensor.VirtualSensors.IsActive(global::BHY.Properties.Resources.ORIENTATION_WAKEUP))
            {
                orientationValues = _objBhySensor.StreamingManager.GetDataForVirtualSensor(global::BHY.Properties.Resources.ORIENTATION_WAKEUP);
            }
            else if (_objBhySensor.VirtualSensors.IsActive(global::BHY.Properties.Resources.ORIENTATION_NON_WAKEUP))
            {
                orientationValues = _objBhySensor.StreamingManager.GetDataForVirtualSensor(global::BHY.Properties.Resources.ORIENTATION_NON_WAKEUP);
            }
            if (orientationValues != null)
            {
                // Every sample overwrites the same three boxes, so only the last sample stays on
                // screen. Each sample must hold at least 3 values. Unlike the Update* methods that
                // use Invoke, the controls are set directly here, so this must run on the UI
                // thread.
                foreach (var value in orientationValues)
                {
                    // "0.#" keeps at most one decimal and drops a trailing zero: 12.34 shows as
                    // "12.3" and 5.0 as "5".
                    txtHeading.Text = value[0].ToString("0.#");
                    txtPitch.Text = value[1].ToString("0.#");
                    txtRoll.Text = value[2].ToString("0.#");
                }
            }
        }

        /// <summary>
        /// To update and reset plotter 1's axes and ranges
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbOpMode1_SelectedChangeCommitted(object sender, EventArgs e)
        {
            // The null guard matters because UpdatePlotterChannelsScale dereferences SelectedItem;
            // with the default argument, the axes are rebuilt.
            if (cmbOpMode1.SelectedItem == null)
                return;
            UpdatePlotterChannelsScale(1);
        }

        /// <summary>
        /// To update and reset plotter 2's axes and ranges
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbOpMode2_SelectedChangeCommitted(object sender, EventArgs e)
        {
            if (cmbOpMode2.SelectedItem == null)
                return;
            UpdatePlotterChannelsScale(2);
        }

        /// <summary>
        /// To update and reset plotter 3's axes and ranges
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbOpMode3_SelectedChangeCommitted(object sender, EventArgs e)
        {
            if (cmbOpMode3.SelectedItem == null)
                return;
            UpdatePlotterChannelsScale(3);
        }

        /// <summary>
        /// Obtains actual sensor name from virtual sensor name
        /// </summary>
        private string GetActualSensorName(string name)
        {
            // Cuts the name at the first '(': "Accelerometer(Wakeup)" gives "Accelerometer", and a
            // name without '(' is returned unchanged. A null name throws.
            if (name.Contains('('))
            {
                return name.Substring(0, name.IndexOf('('));
            }
            else
            {
                return name;
            }
        }

        /// <summary>
        /// Updates the plotter axes and ranges
        /// </summary>
        /// <param name="plotterIndex">Plotter index</param>
        private void UpdatePlotterChannelsScale(int plotterIndex, bool isResetAxesNeeded = true)
        {
            // All three cases do the same work for their own combo, plotter and dock panel; an
            // index outside 1 to 3 does nothing. Any exception, such as a null SelectedItem, is
            // only logged, and it can leave a plotter half configured.
            try{
            List<long> rangeValues;
            switch (plotterIndex)
            {
                case 1:
                    {
                        Plot1VirtualSensor = cmbOpMode1.SelectedItem.ToString();
                        string actualSensorName = GetActualSensorName(Plot1VirtualSensor);
                        // With isResetAxesNeeded false, the channels and axis names are kept and
                        // only the dock label and Y scale are refreshed.
                        if (isResetAxesNeeded)
                        {
                            AssignAxesAndChannelsToPlotter(_objPlotter1, Plot1VirtualSensor, actualSensorName);
                        }
                        dockingManager1.SetDockLabel(panPlotter1, Plot1VirtualSensor);
                        if (_dictUnitsAndRanges.ContainsKey(actualSensorName))
                        {
                            // The unit is whichever key the enumerator yields first from the
                            // sensor's inner dictionary. If that dictionary is empty, MoveNext
                            // returns false and reading Current throws, and the catch below logs
                            // it.
                            IEnumerator keys = _dictUnitsAndRanges[actualSensorName].Keys.GetEnumerator();
                            keys.MoveNext();
                            rangeValues = _dictUnitsAndRanges[actualSensorName][keys.Current.ToString()];
                            _objPlotter1.SelectedUnit(keys.Current.ToString());
                            // Elements 1 and 4 are added to the absolute values of elements 0 and
                            // 3. For example, {-16, 16, 4, -8, 8} gives arguments -16, 32, 4, -8,
                            // 16. Each list needs at least five elements.
                            _objPlotter1.SetAutoScaleYAxis(rangeValues[0], Math.Abs(rangeValues[0]) + rangeValues[1], (int)rangeValues[2],
                                rangeValues[3], Math.Abs(rangeValues[3]) + rangeValues[4]);
                        }
                    }
                    break;
                case 2:
                    {
                        Plot2VirtualSensor = cmbOpMode2.SelectedItem.ToString();
                        string actualSensorName = GetActualSensorName(Plot2VirtualSensor);
                        if (isResetAxesNeeded)
                        {
                            AssignAxesAndChannelsToPlotter(_objPlotter2, Plot2VirtualSensor, actualSensorName);
                        }
                        dockingManager1.SetDockLabel(panPlotter2, Plot2VirtualSensor);
                        if (_dictUnitsAndRanges.ContainsKey(actualSensorName))
                        {
                            IEnumerator keys = _dictUnitsAndRanges[actualSensorName].Keys.GetEnumerator();
                            keys.MoveNext();
                            rangeValues = _dictUnitsAndRanges[actualSensorName][keys.Current.ToString()];
                            _objPlotter2.SelectedUnit(keys.Current.ToString());
                            _objPlotter2.SetAutoScaleYAxis(rangeValues[0], Math.Abs(rangeValues[0]) + rangeValues[1], (int)rangeValues[2],
                                rangeValues[3], Math.Abs(rangeValues[3]) + rangeValues[4]);
                        }
                    }
                    break;
                case 3:
                    {
                        Plot3VirtualSensor = cmbOpMode3.SelectedItem.ToString();
                        string actualSensorName = GetActualSensorName(Plot3VirtualSensor);
                        if (isResetAxesNeeded)
                        {
                            AssignAxesAndChannelsToPlotter(_objPlotter3, Plot3VirtualSensor, actualSensorName);
                        }
                        dockingManager1.SetDockLabel(panPlotter3, Plot3VirtualSensor);
                        if (_dictUnitsAndRanges.ContainsKey(actualSensorName))
                        {
                            IEnumerator keys = _dictUnitsAndRanges[actualSensorName].Keys.GetEnumerator();
                            keys.MoveNext();
                            rangeValues = _dictUnitsAndRanges[actualSensorName][keys.Current.ToString()];
                            _objPlotter3.SelectedUnit(keys.Current.ToString());
                            _objPlotter3.SetAutoScaleYAxis(rangeValues[0], Math.Abs(rangeValues[0]) + rangeValues[1], (int)rangeValues[2],
                                rangeValues[3], Math.Abs(rangeValues[3]) + rangeValues[4]);
                        }
                    }
                    break;
            }
            }
            catch(Exception ex)
            {
                BSTTraceLog.WriteLine("Exception in UpdatePlotterChannelsScale" + ex.Message);
            }
        }

        /// <summary>
        /// To get the corresponding minimum and maximum range values for selected virtual sensor
        /// </summary>
        /// <param name="virtualSensor">Selected virtual sensor</param>
        private void ObtainRangeValues(string virtualSensor)
        {
            // Only these six names change the range list and unit; any other sensor leaves
            // cmbRange and lblRangeUnit as they were. Each handled name must be a key in
            // _virtualSensorsRange, or the lookup throws here without being caught.
            switch (virtualSensor)
            {
                case "Accelerometer":
                case "Gravity":
                case "Linear Acceleration":
                    PopulateRangeCombobox(_virtualSensorsRange[virtualSensor]);
                    lblRangeUnit.Text = "g";
                    break;
                case "Magnetometer":
                case "Uncalibrated Magnetometer":
                    PopulateRangeCombobox(_virtualSensorsRange[virtualSensor]);
                    lblRangeUnit.Text = _MICROTESLA;
                    break;
                case "Gyroscope":
                case "Uncalibrated Gyroscope":
                    PopulateRangeCombobox(_virtualSensorsRange[virtualSensor]);
                    lblRangeUnit.Text = "°/s";
                    break;
            }
        }

        /// <summary>
        /// To update suspend mode in GUI
        /// </summary>
        /// <param name="workingModeIndex">Index of the working mode</param>
        /// <param name="odr">Output data rate</param>
        private void UpdateWorkingMode(int workingModeIndex, int odr)
        {
            Invoke(new Action(() =>
            {
                try
                {
                    // For example, odr 25 shows as "25 Hz".
                    txtODR.Text = odr.ToString() + " Hz";
                    // An index outside the list throws inside the delegate, and the catch logs it
                    // instead of passing it back through Invoke.
                    cmbWorkingMode.SelectedIndex = workingModeIndex;
                }
                catch(Exception ex)
                {
                    BSTTraceLog.WriteLine("Exception in UpdateWorkingMode" + ex.Message);
                }
            }));
        }

        /// <summary>
        /// To update BHI Working status in GUI
        /// </summary>
        /// <param name="data">Data received from host</param>
        private void UpdateBHIWorkingStatus(byte data)
        {
            Invoke(new Action(() =>
            {
                // Bit 0 is checked before bit 1, so 0x03 shows Reset, 0x02 StandBy, and 0x00 or
                // 0x04 Normal. HostStatusInstance is updated together with the text.
                if (IsBitSet(data, 0))
                {
                    txtBHIWorkingStatus.Text = " Reset";
                    HostStatusInstance = HostStatus.Reset;
                }
                else if (IsBitSet(data, 1))
                {
                    txtBHIWorkingStatus.Text = " StandBy";
                    HostStatusInstance = HostStatus.Standby;
                }
                else
                {
                    txtBHIWorkingStatus.Text = " Normal";
                    HostStatusInstance = HostStatus.Normal;
                }
            }));
        }

        /// <summary>
        /// To update error status in GUI
        /// </summary>
        /// <param name="data">Data received from host</param>
        private void UpdateErrorStatus(byte data)
        {
            Invoke(new Action(() =>
            {
                // The raw byte is the lookup key into _errorCodes; with no catch here, a failed
                // lookup reaches the caller as an exception from Invoke.
                txtErrorStatus.Text = _errorCodes[data];
            }));
        }

        /// <summary>
        /// Checks if a bit is set in the byte value
        /// </summary>
        /// <param name="data">Actual data</param>
        /// <param name="pos">Position to check</param>
        /// <returns>Returns true if bit is set and false otherwise</returns>
        private bool IsBitSet(byte data, int pos)
        {
            // Bit 0 is the least significant: for data 0x22 and pos 5, 0x22 & 0x20 is non-zero, so
            // the result is true.
            return (data & (1 << pos)) != 0;
        }

        /// <summary>
        /// To update FIFO control bytes in GUI
        /// </summary>
        private void UpdateFIFOSize()
        {
            Invoke(new Action(() =>
            {
                // _fifoControl holds four little-endian 16-bit values: wake-up watermark in bytes
                // 0-1, wake-up size in 2-3, non-wake-up watermark in 4-5 and non-wake-up size in
                // 6-7. For example, bytes 0x00, 0x02 give 0x0200 = 512.
                ushort wakeupWaterMark = (ushort)((_fifoControl[1] << 8) | _fifoControl[0]);
                ushort wakeupSize = (ushort)((_fifoControl[3] << 8) | _fifoControl[2]);
                ushort nonWakeupWaterMark = (ushort)((_fifoControl[5] << 8) | _fifoControl[4]);
                ushort nonWakeupSize = (ushort)((_fifoControl[7] << 8) | _fifoControl[6]);
                // Assigning a NumericUpDown.Value outside its Minimum..Maximum throws
                // ArgumentOutOfRangeException. Each assignment also runs the ValueChanged handler,
                // which calls EnableDisableButton(btnFIFOWrite, false), so the call at the end of
                // this block is the one left in effect.
                numWakeupWaterMark.Value = wakeupWaterMark;
                txtWakeupFIFOSize.Text = wakeupSize.ToString();
                numNonWakeupWaterMark.Value = nonWakeupWaterMark;
                txtNonWakeupFIFOSize.Text = nonWakeupSize.ToString();
                // Setting the numeric values above raises their ValueChanged handlers; the write
                // button is disabled here once both values have been loaded from the device.
                EnableDisableButton(btnFIFOWrite, true);
            }));
        }

        /// <summary>
        /// To update Physical sensors working in GUI
        /// </summary>
        /// <param name="data">Data array received from host</param>
        private void UpdatePhysicalSensorWorking(byte[] data)
        {
            // data must hold at least 15 bytes, 5 per sensor: accelerometer 0-4, gyroscope 5-9,
            // magnetometer 10-14. In each group, bytes 0-1 are the little-endian rate, bytes 2-3
            // the range, and byte 4 is a status byte whose bits 7..5 select a power-mode text (0
            // to 7) and whose bit 0 drives the interrupt LED. For example, status 0x61 gives power
            // index 3 and a lit LED.
            int accelPower = (data[4] & 0xe0) >> 5;
            int gyroPower = (data[9] & 0xe0) >> 5;
            int magPower = (data[14] & 0xe0) >> 5;

            // The ranges reach StreamingManager on the calling thread, before the GUI update below
            // is marshalled to the UI thread.
            _objBhySensor.StreamingManager.AccelActualRange = (data[3] << 8) | (data[2]);
            _objBhySensor.StreamingManager.MagActualRange = (data[13] << 8) | (data[12]);
            _objBhySensor.StreamingManager.GyroActualRange = (data[8] << 8) | (data[7]);

            Invoke(new Action(() =>
            {
                txtAccelSampling.Text = ((data[1] << 8) | data[0]).ToString() + " Hz";
                txtAccelRange.Text = ((data[3] << 8) | (data[2])).ToString() + " g";
                txtAccelPower.Text = _powerModeValues[accelPower];

                txtGyroSampling.Text = ((data[6] << 8) | data[5]).ToString() + " Hz";
                txtGyroRange.Text = ((data[8] << 8) | data[7]).ToString() + " °/s";
                txtGyroPower.Text = _powerModeValues[gyroPower];

                txtMagSampling.Text = ((data[11] << 8) | data[10]).ToString() + " Hz";
                txtMagRange.Text = ((data[13] << 8) | data[12]).ToString() + " µT";
                txtMagPower.Text = _powerModeValues[magPower];

                AccelInterruptLed.LedState = IsBitSet(data[4], 0);
                GyroInterruptLed.LedState = IsBitSet(data[9], 0);
                MagInterruptLed.LedState = IsBitSet(data[14], 0);

            }));
        }

        /// <summary>
        /// To update calibration status for accel/gyro/mag in GUI
        /// </summary>
        /// <param name="data">Data array received from host</param>
        /// <param name="sensor">Sensor whose calibration status is updated</param>
        private void UpdateCalibrationStatus(byte[] data, CalibStatus sensor)
        {
            Invoke(new Action(() =>
            {
                // All three sensors read their status from data[8]; the sensor argument only picks
                // which picture box changes, and any other CalibStatus value changes none of them.
                if (sensor == CalibStatus.Accel)
                {
                    picAccelCalibStatus.Image = GetImage(data[8]);
                }
                else if (sensor == CalibStatus.Gyro)
                {
                    picGyroCalibStatus.Image = GetImage(data[8]);
                }
                else if (sensor == CalibStatus.Mag)
                {
                    picMagCalibStatus.Image = GetImage(data[8]);
                }
            }));
        }

        /// <summary>
        /// To update processor interrupt status checkbox
        /// </summary>
        /// <param name="data">data</param>
        private void UpdateProcessorInterruptStatus(byte data)
        {
            // The byte is stored before the checkbox changes. Setting Checked raises the
            // checkbox's change events only when the value actually changes. If
            // ChkApStatus_CheckStateChanged is attached to this checkbox, it then writes back this
            // same byte, with bit 5 matching the box.
            HostInterfaceControl[0] = data;
            if (IsBitSet(data, 5))
            {
                chkApStatus.Checked = true;
            }
            else
            {
                chkApStatus.Checked = false;
            }
        }

        /// <summary>
        /// To configure interrupts received from host
        /// </summary>
        /// <param name="isEnable">Required info to enable or disable interrupts</param>
        private void EnableInterrupts(bool isEnable)
        {
            //If bit 7 is high ('1') - All nonwake up FIFO interrupts are disabled                        
            //If bit 3 is high ('1') - All wake up FIFO interrupts are disabled
            //To enable all interrupts, we have to clear those bits(7,3)
            BitArray regResult = new BitArray(HostInterfaceControl);
            //To clear those bits,we set false
            if (isEnable)
            {
                regResult.Set(3, false);
                regResult.Set(7, false);
            }
            else
            {
                regResult.Set(3, true);
                regResult.Set(7, true);
            }
            // CopyTo writes the changed bits back into the shared byte, so the next bit change
            // starts from this value, and then the whole byte is written to 0x55.
            regResult.CopyTo(HostInterfaceControl, 0);
            _objBhySensor.AsicInstance.WriteOnly(0x55, HostInterfaceControl[0]);
        }

        /// <summary>
        /// To enable AP polling of flags by providing interrupts
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkApStatus_CheckStateChanged(object sender, EventArgs e)
        {
            // Only bit 5 changes, so 0x00 becomes 0x20 when the box is checked, and 0x28 becomes
            // 0x08 when it is cleared. All other bits are kept from the last stored value.
            BitArray regResult = new BitArray(HostInterfaceControl);

            //If Bit 5 is (1), AP status polling without interrupt is allowed
            //To enable AP polling, we have to set that bit
            if (chkApStatus.Checked)
            {
                regResult.Set(5, true);
            }
            //To disable AP polling, we have to clear that bit
            else
            {
                regResult.Set(5, false);
            }

            regResult.CopyTo(HostInterfaceControl, 0);
            _objBhySensor.AsicInstance.WriteOnly(0x55, HostInterfaceControl[0]);
        }

        /// <summary>
        /// To get the corresponding image based on the received value
        /// </summary>
        /// <param name="value">Received value</param>
        /// <returns>Corresponding image</returns>
        private Bitmap GetImage(int value)
        {
            Bitmap bitmapImage = null;
            // Values 0 to 3 map to images 1 to 4, each one number higher; any other value, for
            // example 7, gets image 0.
            switch (value)
            {
                case 0:
                    bitmapImage = Resources.CalibrationStatusImage1;
                    break;
                case 1:
                    bitmapImage = Resources.CalibrationStatusImage2;
                    break;
                case 2:
                    bitmapImage = Resources.CalibrationStatusImage3;
                    break;
                case 3:
                    bitmapImage = Resources.CalibrationStatusImage4;
                    break;
                default:
                    bitmapImage = Resources.CalibrationStatusImage0;
                    break;
            }
            return bitmapImage;
        }

        /// <summary>
        /// Populates Range combobox with corresponding range values
        /// </summary>
        /// <param name="rangeValues">Range values</param>
        private void PopulateRangeCombobox(List<short> rangeValues)
        {
            try
            {
            // Each call wraps the list in a new BindingSource and makes it cmbRange's data source,
            // replacing the previous list. A failure is only logged.
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = null;
            bindingSource.DataSource = rangeValues;
            cmbRange.DataSource = bindingSource;
            }
            catch(Exception ex)
            {
                BSTTraceLog.WriteLine("Exception in PopulateRangeCombobox" + ex.Message);
            }
        }

        /// <summary>
        /// Event Handler to hide or show Plot3
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event handler</param>
        private void ChkPlot3_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three handlers shows or hides its plotter panel to match its checkbox.
            dockingManager1.SetDockVisibility(panPlotter3, chkPlot3.Checked);
        }

        /// <summary>
        /// Event Handler to hide or show Plot2
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event handler</param>
        private void ChkPlot2_CheckedChanged(object sender, EventArgs e)
        {
            dockingManager1.SetDockVisibility(panPlotter2, chkPlot2.Checked);
        }

        /// <summary>
        /// Event Handler to hide or show Plot1
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event handler</param>
        private void ChkPlot1_CheckedChanged(object sender, EventArgs e)
        {
            dockingManager1.SetDockVisibility(panPlotter1, chkPlot1.Checked);
        }

        /// <summary>
        /// This event gets activated when virtual sensor index changes in the combobox
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event handler</param>
        private void CmbVirtualSensor_SelectedChangeCommitted(object sender, EventArgs e)
        {
            // Both flags are cleared before the null check, so even a null selection forces the
            // next tab switch to read again.
            readInfoUpdated = false;
            writeInfoUpdated = false;

            if (CmbVirtualSensor.SelectedItem == null)
                return;
            string actualSensorName = GetActualSensorName(CmbVirtualSensor.SelectedItem.ToString());
            ObtainRangeValues(actualSensorName);

            if (!string.IsNullOrEmpty(CmbVirtualSensor.SelectedItem.ToString()))
            {
                _currentVirtualSensorForUpdate = actualSensorName;
                // Significant Motion, Step Detector and Step Counter get the entries of
                // SamplingRateEnableDisable instead of the sampling-rate list.
                if (_currentVirtualSensorForUpdate == "Significant Motion" || _currentVirtualSensorForUpdate == "Step Detector" || _currentVirtualSensorForUpdate == "Step Counter")
                {
                    cmbSampleRate.Items.Clear();
                    foreach (var samplingRate in _objBhySensor.SamplingRateEnableDisable)
                    {
                        cmbSampleRate.Items.Add(samplingRate.Key.ToString());
                    }
                }
                else
                {
                    cmbSampleRate.Items.Clear();
                    foreach (KeyValuePair<string, byte> pair in _objBhySensor.SamplingRateCombinations)
                    {
                        cmbSampleRate.Items.Add(pair.Key.ToString());
                    }
                   
                }
                // The first entry is selected again after each refill; the same empty-list rule as
                // at start-up applies.
                cmbSampleRate.SelectedIndex = 0;
                UpdateRawDataText();
                // Write and read config numbers are looked up from the full selected name, suffix
                // included, while the range list above used the stripped name.
                _objBhySensor.SensorConfig.ConfigNumber = _objBhySensor.VirtualSensors.GetWriteConfigByName(CmbVirtualSensor.SelectedItem.ToString());
                _objBhySensor.SensorInfo.ConfigNumber = _objBhySensor.VirtualSensors.GetReadConfigByName(CmbVirtualSensor.SelectedItem.ToString());
                CurrentReadType = ReadRequestType.VirtualSensorRead;
                // Only the visible tab's data is read, and its flag is set so that
                // tabControlReadWrite_SelectedIndexChanged can skip a repeat read while streaming.
                if (tabControlReadWrite.SelectedIndex == 0)
                {
                    _objBhySensor.SensorInfo.ReadSensorInformation();
                    readInfoUpdated = true;
                }
                else
                {
                    _objBhySensor.SensorConfig.ReadSensorConfiguration(_objBhySensor.SensorConfig.ConfigNumber);
                    writeInfoUpdated = true;
                }
            }
        }

        /// <summary>
        /// Event handler for Tab page index change
        /// </summary>
        /// <param name="sender">Object reference</param>
        /// <param name="e">Arguments passed</param>
        private void tabControlReadWrite_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both config numbers are refreshed from the current selection, so a null
            // CmbVirtualSensor.SelectedItem throws here without being caught.
            _objBhySensor.SensorInfo.ConfigNumber = _objBhySensor.VirtualSensors.GetReadConfigByName(CmbVirtualSensor.SelectedItem.ToString());
            _objBhySensor.SensorConfig.ConfigNumber = _objBhySensor.VirtualSensors.GetWriteConfigByName(CmbVirtualSensor.SelectedItem.ToString());
            CurrentReadType = ReadRequestType.VirtualSensorRead;
            if (tabControlReadWrite.SelectedIndex == 0)
            {
                // Reads when not streaming, or when streaming and this tab has not been read since
                // the last sensor change. Example: while streaming, a sensor change on tab 0 sets
                // only readInfoUpdated, so the first switch to tab 1 reads the configuration once
                // and later switches read nothing.
                if(IsStreaming == false || (IsStreaming == true && readInfoUpdated == false))
                {
                _objBhySensor.SensorInfo.ReadSensorInformation();
                readInfoUpdated = true;
               }
            }
            else
            {
                if(IsStreaming == false || (IsStreaming == true && writeInfoUpdated == false))
                {
                _objBhySensor.SensorConfig.ReadSensorConfiguration(_objBhySensor.SensorConfig.ConfigNumber);
                writeInfoUpdated = true;
                }
            }
        }

        /// <summary>
        /// To update Suspension mode configuration
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Args</param>
        private void CmbWorkingMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbWorkingMode.SelectedItem != null)
            {
                // The loop starts at 1, so selecting entry 0 of _workingModes sends nothing. The
                // first entry whose text matches wins.
                for (int i = 1; i < _workingModes.Count; i++)
                {
                    if (cmbWorkingMode.SelectedItem.ToString() == _workingModes[i])
                    {
                        byte[] workingModeBytes = new byte[2];
                        // With workingModeBytes[0] as the high byte, the pair forms a 16-bit mask
                        // with only bit i set. For i = 3 it is {0x00, 0x08}, and for i = 9 it is
                        // {0x02, 0x00}.
                        if (i <= 7)
                        {
                            workingModeBytes[0] = 0;
                            workingModeBytes[1] = (byte)Math.Pow(2, i);
                        }
                        else
                        {
                            workingModeBytes[0] = (byte)Math.Pow(2, i - 8);
                            workingModeBytes[1] = 0x00;
                        }
                        _objBhySensor.WriteParameter(0x02, 0x09, 0x5C, workingModeBytes);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// This event is raised when Numeric WakeUp WaterMark value has changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event params</param>
        private void numWakeupWaterMark_ValueChanged(object sender, EventArgs e)
        {
            // Runs on every change, including values set in code by UpdateFIFOSize.
            EnableDisableButton(btnFIFOWrite, false);
        }

        /// <summary>
        /// This event is raised when numeric non-wakeup is changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event params</param>
        private void numNonWakeupWaterMark_ValueChanged(object sender, EventArgs e)
        {
            EnableDisableButton(btnFIFOWrite, false);
        }

        /// <summary>
        /// This event is raised to update FIFO configuration
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event params</param>
        private void btnFIFOWrite_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The watermarks are written only after a fresh read of the FIFO parameter has
            // signalled _refreshResetEvent within 1000 ms. On a timeout nothing is written and
            // only the cursor is restored.
            CurrentReadType = ReadRequestType.FIFOWaterMark;
            _refreshResetEvent.Reset();
            _objBhySensor.ReadParameter(0x01, 0x02, 0x08);
            if (_refreshResetEvent.WaitOne(1000) == true)
            {
                // Only the watermark bytes 0-1 and 4-5 are replaced, little-endian. For example,
                // 300 (0x012C) gives 0x2C and then 0x01. Bytes 2-3 and 6-7 keep whatever
                // _fifoControl holds. Converting a decimal outside 0 to 65535 to ushort throws
                // OverflowException.
                _fifoControl[0] = (byte)(((ushort)numWakeupWaterMark.Value) & 0xFF);
                _fifoControl[1] = (byte)((((ushort)numWakeupWaterMark.Value) & 0xFF00) >> 8);
                _fifoControl[4] = (byte)(((ushort)numNonWakeupWaterMark.Value) & 0xFF);
                _fifoControl[5] = (byte)((((ushort)numNonWakeupWaterMark.Value) & 0xFF00) >> 8);
                _objBhySensor.WriteParameter(0x01, 0x02, 0x5C, _fifoControl);
            }
            this.Cursor = Cursors.Default;
        }
    }
}
