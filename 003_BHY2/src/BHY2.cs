/*
 * Runs the sensor view for a sensor hub: it fills the selector lists, binds the info and config
 * text boxes to the sensor object, and sets up three plotters to match the virtual sensor chosen
 * for each. Choosing a sensor calls UpdatePlotterChannelsScale, which picks a channel layout, axis
 * names and a Y scale from _dictUnitsAndRanges. SendDataToPlotter then takes streamed samples,
 * puts their values in plotter order and widens the pressure scale as readings move. Other methods
 * turn raw bytes from the device into UI state, such as FIFO sizes, physical sensor settings and
 * interrupt bits. The host interface byte is cached in a field so that single-bit changes can be
 * written back. Work that touches controls goes through Invoke so it runs on the UI thread.
 */
using BaseMasterView;
using PRILAVO;
using DralaDor;
using RenviBex;
using VelviRex;
using BSTMVDLLInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using BHY2.Properties;
using Syncfusion.Windows.Forms.Tools;
using GarmeZo;
using LorveZo;

namespace BHY2
{
    public partial class BHY2 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// List of configured virtual sensor IDs, read and written by code outside this part of the
        /// class.
        /// </summary>
        public List<int> ConfiguredVirtualSensor { get; set; }
        /// <summary>
        /// Cached interrupt-control bytes. EnableInterrupts edits bits 0 and 1 of this array in
        /// place and writes only its first byte back, so it must be non-null and hold at least one
        /// byte first.
        /// </summary>
        public byte[] HostInterruptControl { get; set; }
        
        /// <summary>
        /// Maps an error byte from the device to the text shown in txtErrorStatus. The getter
        /// returns the field itself, so callers see and can change the same dictionary
        /// UpdateErrorStatus reads.
        /// </summary>
        public Dictionary<byte, string> ErrorCode 
        { 
            get 
            {
                return _errorCode;
            } 
        }
        /// <summary>
        /// Exposes the backing list directly rather than a copy.
        /// </summary>
        public List<string> IntBasedVirtualSensor 
        { 
            get 
            { 
                return intBasedVirtualSensors; 
            } 
        }
        /// <summary>
        /// Exposes the backing list directly, so changes made by a caller show up here.
        /// </summary>
        public List<string> OnChangeEnvironmentalVirtualSensors 
        {
            get 
            { 
                return onChangeEnvironmentalVirtualSensors; 
            } 
        }
        /// <summary>
        /// Returns the environmental sensor list field as is.
        /// </summary>
        public List<string> EnvironmentalVirtualSensor 
        {
            get
            {
                return
            environmentalVirtualSensors;
            }
        }
        /// <summary>
        /// Display name last chosen in cmbOpMode1. UpdatePlotterChannelsScale sets it, and it
        /// becomes the dock label of the first plot panel.
        /// </summary>
        string Plot1VirtualSensor { get; set; }
        string Plot2VirtualSensor{ get; set; }
        string Plot3VirtualSensor{ get; set; }
        
        /// <summary>
        /// Loads the default details for the selected virtual sensor, then asks the device for
        /// general settings. CurrentReadType is switched before each step, presumably so the code
        /// that handles replies can tell what kind of data it is getting.
        /// </summary>
        public void GetDefaultSensorDetails()
        {
            CurrentReadType = ReadRequestType.VirtualSensorRead;
            
            // A Sid of 0 is replaced with 1 so that the selection handler below always works on a
            // real sensor ID.
            if (ObjBHY2Sensor.Sid == 0)
            {
                ObjBHY2Sensor.Sid = 1;
            }
            // The handler reads combo boxes, so it is run on the UI thread. Its sender and event
            // arguments are null, so it must not rely on them.
            this.Invoke((Action)(() =>
            {
                CmbVirtualSensor_SelectedChangeCommitted(null, null); 
            }));
            CurrentReadType = ReadRequestType.GeneralSettings;

            // The event is reset before the read is sent. This keeps an earlier signal from ending
            // the wait below too early.
            _refreshResetEvent.Reset();
            ObjBHY2Sensor.AsicInstance.ReadBytes(6, 1, 1, EWriteMode.NormalMode);
            // Waits at most 500 ms for the reply to signal the event. The method goes on either
            // way, so a slow reply leaves the general settings unchanged.
            _refreshResetEvent.WaitOne(500);
        }

        /// <summary>
        /// Fills every selector from the sensor's virtual sensor lists, binds the detail fields,
        /// and creates the general-settings worker and the tab-change subscription. Any exception
        /// is only traced, so a failure partway leaves the later steps undone.
        /// </summary>
        void PopulateVirtualSensorsInComboBox()
        {
            try
            {
                this.Invoke((Action)(() =>
                {
                    // Each plot combo gets its own call to GetPlottingSensorNames, so the three
                    // boxes keep independent selections.
                    cmbOpMode1.DataSource = ObjBHY2Sensor.VirtualSensors.GetPlottingSensorNames(false);
                    cmbOpMode2.DataSource = ObjBHY2Sensor.VirtualSensors.GetPlottingSensorNames(false);
                    cmbOpMode3.DataSource = ObjBHY2Sensor.VirtualSensors.GetPlottingSensorNames(false);
                }));

                List<string> activeSensors = ObjBHY2Sensor.VirtualSensors.GetActiveVirtualSensorNames();
                // A placeholder entry is added when no sensor is active, so the combo never shows
                // empty.
                if (activeSensors.Count == 0)
                {
                    activeSensors.Add("No Active sensor found");
                }

                cmbActiveSensors.DataSource = activeSensors; 
                CmbVirtualSensor.DataSource = ObjBHY2Sensor.VirtualSensors.GetVirtualSensorNames("");
                // Each key of SamplingRateCombinations becomes an item in cmbSampleRate. Items are
                // added to whatever the box already holds.
                foreach (KeyValuePair<string, float> sampleRate in ObjBHY2Sensor.SamplingRateCombinations)
                {
                    cmbSampleRate.Items.Add(sampleRate.Key.ToString());
                }
                // This throws if SamplingRateCombinations is empty, and the catch below then skips
                // the binding and worker setup.
                cmbSampleRate.SelectedIndex = 0;

                VirtualSensorDataBinding();
                // The range combo starts with the Accelerometer ranges and the "g" unit.
                ObtainRangeValues("Accelerometer");

                // The worker is created here, and its DoWork and RunWorkerCompleted handlers are
                // attached before anything can start it. Cancellation is turned on so it can be
                // stopped while running.
                _getGeneralSettingsWorker = new BackgroundWorker();
                _getGeneralSettingsWorker.WorkerSupportsCancellation = true;
                _getGeneralSettingsWorker.DoWork += GetGeneralSettingsWorker_DoWork;
                _getGeneralSettingsWorker.RunWorkerCompleted += GetGeneralSettingsWorker_RunWorkerCompleted;

                // Each call adds one more subscription, so this method should run once per view
                // instance.
                this.tabControlReadWrite.SelectedIndexChanged += new EventHandler(TabControlReadWrite_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error while populating the virtual sensors in the combobox. \n" + ex.Message);
            }
        }

        /// <summary>
        /// Binds the read-only info fields to SensorInfo and the editable config fields to
        /// SensorConfig, then refreshes the scales of all three plotters.
        /// </summary>
        void VirtualSensorDataBinding()
        {
            try
            {
                this.Invoke((Action)(() =>
                {
                    // Old bindings are cleared first, because WinForms throws when a second
                    // binding is added to the same control property.
                    txtSensorType.DataBindings.Clear();
                    txtDriverId.DataBindings.Clear();
                    txtDriverVersion.DataBindings.Clear();
                    txtPower.DataBindings.Clear();
                    txtRange.DataBindings.Clear();
                    txtResolution.DataBindings.Clear();
                    txtMaxRate.DataBindings.Clear();
                    txtFifoReserved.DataBindings.Clear();
                    txtFifoMax.DataBindings.Clear();
                    txtEventSize.DataBindings.Clear();
                    txtMinRate.DataBindings.Clear();

                    // DataSourceUpdateMode.OnPropertyChanged writes a control's value back to the
                    // source as soon as the control's property changes, without waiting for
                    // validation.
                    txtSensorType.DataBindings.Add("Text", ObjBHY2Sensor.SensorInfo, "SensorType", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtDriverId.DataBindings.Add("Text", ObjBHY2Sensor.SensorInfo, "DriverID", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtDriverVersion.DataBindings.Add("Text", ObjBHY2Sensor.SensorInfo, "DriverVersion", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtPower.DataBindings.Add("Text", ObjBHY2Sensor.SensorInfo, "Power", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtRange.DataBindings.Add("Text", ObjBHY2Sensor.SensorInfo, "MaxRange", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtResolution.DataBindings.Add("Text", ObjBHY2Sensor.SensorInfo, "Resolution", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtMaxRate.DataBindings.Add("Text", ObjBHY2Sensor.SensorInfo, "MaxRate", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtFifoReserved.DataBindings.Add("Text", ObjBHY2Sensor.SensorInfo, "FifoReserved", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtFifoMax.DataBindings.Add("Text", ObjBHY2Sensor.SensorInfo, "FifoMax", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtEventSize.DataBindings.Add("Text", ObjBHY2Sensor.SensorInfo, "EventSize", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtMinRate.DataBindings.Add("Text", ObjBHY2Sensor.SensorInfo, "MinRate", false, DataSourceUpdateMode.OnPropertyChanged);
                }));

                this.Invoke((Action)(() =>
                {
                    cmbSampleRate.DataBindings.Clear();
                    txtMaxLatency.DataBindings.Clear();
                    txtSensitivity.DataBindings.Clear();
                    cmbRange.DataBindings.Clear();

                    // The sample rate is bound through SelectedItem, so SamplingRate has to equal
                    // one of the strings added to cmbSampleRate from SamplingRateCombinations.
                    cmbSampleRate.DataBindings.Add("SelectedItem", this.ObjBHY2Sensor.SensorConfig, "SamplingRate", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtMaxLatency.DataBindings.Add("IntegerValue", this.ObjBHY2Sensor.SensorConfig, "MaxLatency", false, DataSourceUpdateMode.OnPropertyChanged);
                    txtSensitivity.DataBindings.Add("Text", this.ObjBHY2Sensor.SensorConfig, "Sensitivity", false, DataSourceUpdateMode.OnPropertyChanged);
                    cmbRange.DataBindings.Add("SelectedItem", this.ObjBHY2Sensor.SensorConfig, "Range", false, DataSourceUpdateMode.OnPropertyChanged);
                }));

                // Each plotter is rebuilt from its combo's current selection, so the combos need a
                // selection by this point.
                UpdatePlotterChannelsScale(1);
                UpdatePlotterChannelsScale(2);
                UpdatePlotterChannelsScale(3);
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Sets the plotter's channel count, axis names and toolbar items from the resolved sensor
        /// type. Matches are exact and case-sensitive. A name that matches no group falls to the
        /// 3-channel default.
        /// </summary>
        private void AssignAxesAndChannelsToPlotter(BAPEPlotter objPlotter, string selectedVirtualSensor, string actualSensorType, bool customSensor = false)
        {
            objPlotter.plot1.Channels.Clear();
            // A custom sensor gets a single channel, and its color, axis and status toolbar items
            // are removed whatever its type.
            if (customSensor)
            {
                objPlotter.ResetPlotter(true);
                objPlotter.Channels = 1;
                objPlotter.xpToolBar2.Items.Remove(objPlotter.Color);
                objPlotter.xpToolBar2.Items.Remove(objPlotter.Axis);
                objPlotter.xpToolBar2.Items.Remove(objPlotter.SensorStatusImage);
                objPlotter.xpToolBar2.Items.Remove(objPlotter.SensorStatuslbl);
            }
            else
            {
                // Quaternion-style outputs are plotted on 4 channels with _quaternionAxesNames.
                if (actualSensorType == "Rotation Vector" || actualSensorType == "Game Rotation Vector" ||
                     actualSensorType == "Geomagnetic Rotation Vector" || actualSensorType == "IMU Head Orientation Quaternion" ||
                      actualSensorType == "NDOF Head Orientation Quaternion" || actualSensorType == "Head Orientation Misalignment")
                {
                    objPlotter.ResetPlotter(true);
                    objPlotter.Channels = 4;
                    objPlotter.AxesNames(_quaternionAxesNames);
                    objPlotter.AddAxesNamestoBarItem(_quaternionAxesNames);
                    objPlotter.ConfigureAllAxesColor(_quaternionAxesNames);
                }
                else if (actualSensorType == "Significant Motion" || actualSensorType == "Step Detector" ||
                     actualSensorType == "Tilt Detector" || actualSensorType == "Wake Gesture" ||
                      actualSensorType == "Glance Gesture" || actualSensorType == "Pickup Gesture" ||
                       actualSensorType == "Activity" || actualSensorType == "Heart Rate" || actualSensorType == "Step Counter")
                {
                    objPlotter.ResetPlotter(true);
                    objPlotter.Channels = 1;
                    objPlotter.AxesNames(_eventsAxesNames);
                    objPlotter.AddAxesNamestoBarItem(_eventsAxesNames);
                    objPlotter.ConfigureAllAxesColor(_eventsAxesNames);
                }
                else if (actualSensorType == "Orientation" || actualSensorType == "IMU Head Orientation Euler" || actualSensorType == "NDOF Head Orientation Euler")
                {
                    objPlotter.ResetPlotter(true);
                    objPlotter.Channels = 3;
                    objPlotter.AxesNames(_rotationAxesNames);
                    objPlotter.AddAxesNamestoBarItem(_rotationAxesNames);
                    objPlotter.ConfigureAllAxesColor(_rotationAxesNames);
                }
                else if (actualSensorType == "Temperature")
                {
                    objPlotter.ResetPlotter(true);
                    objPlotter.Channels = 1;
                    objPlotter.AxesNames(_tempAxesNames);
                    objPlotter.AddAxesNamestoBarItem(_tempAxesNames);
                    objPlotter.ConfigureAllAxesColor(_tempAxesNames);
                }
                else if (actualSensorType == "Humidity")
                {
                    objPlotter.ResetPlotter(true);
                    objPlotter.Channels = 1;
                    objPlotter.AxesNames(_humidityAxesNames);
                    objPlotter.AddAxesNamestoBarItem(_humidityAxesNames);
                    objPlotter.ConfigureAllAxesColor(_humidityAxesNames);
                }
                else if (actualSensorType == "Pressure")
                {
                    objPlotter.ResetPlotter(true);
                    objPlotter.Channels = 1;
                    objPlotter.AxesNames(_pressureAxesName);
                    objPlotter.AddAxesNamestoBarItem(_pressureAxesName);
                    objPlotter.ConfigureAllAxesColor(_pressureAxesName);
                }
                else if (actualSensorType == "Gas")
                {
                    objPlotter.ResetPlotter(true);
                    objPlotter.Channels = 1;
                    objPlotter.AxesNames(_GasAxesName);
                    objPlotter.AddAxesNamestoBarItem(_GasAxesName);
                    objPlotter.ConfigureAllAxesColor(_GasAxesName);
                }
                else if (actualSensorType == "Any Motion" || actualSensorType == "No Motion"  || 
                    actualSensorType == "Wrist Wear" || 
                    actualSensorType == "Wrist Gesture Detector" || 
                    actualSensorType == "Multi Tap Detector")
                {
                    objPlotter.ResetPlotter(true);
                    objPlotter.Channels = 1;
                    objPlotter.xpToolBar2.Items.Remove(objPlotter.Color);
                    objPlotter.xpToolBar2.Items.Remove(objPlotter.Axis);
                }
                else
                {
                    objPlotter.ResetPlotter(true);
                    objPlotter.Channels = 3;
                    objPlotter.AxesNames(_defaultAxesNames);
                    objPlotter.AddAxesNamestoBarItem(_defaultAxesNames);
                    objPlotter.ConfigureAllAxesColor(_defaultAxesNames);
                }
            }
            // The X range is set for every branch, using the display name because the sampling
            // rate is looked up by that name.
            SetPlotterRange(objPlotter, selectedVirtualSensor);
            // The unit is cleared here, and UpdatePlotterChannelsScale sets it again when it finds
            // an entry in _dictUnitsAndRanges.
            objPlotter.SelectedUnit(string.Empty);
        }

        /// <summary>
        /// Sizes the X axis to _secSpan seconds of samples and sets ResetSamples to
        /// _ringBufferDuration seconds of samples, both at the sensor's current rate.
        /// </summary>
        private void SetPlotterRange(BAPEPlotter objPlotter, string selectedVirtualSensor)
        {
            double samplingRateInHz = 0;
            samplingRateInHz = ObjBHY2Sensor.VirtualSensors.GetSamplingRateByName(selectedVirtualSensor);
            // A rate of 0 or 1 Hz is replaced with 100 Hz. For example, a sensor reporting 1 Hz
            // has its window sized as if it were sampled at 100 Hz.
            if (samplingRateInHz == 0 || samplingRateInHz == 1)
            {
                samplingRateInHz = 100;
            }

            if (samplingRateInHz != 0)
            {
                objPlotter.SetXAxisRange(0, NumberOfSamples(samplingRateInHz, _secSpan));
                objPlotter.ResetSamples = NumberOfSamples(samplingRateInHz, _ringBufferDuration);
            }
        }

        /// <summary>
        /// Shows heading, pitch and roll from the orientation stream. If both are active, the
        /// wakeup variant is used in place of the non-wakeup one.
        /// </summary>
        private void UpdateOrientationData()
        {
            List<List<double>> orientationData = null;
            if (ObjBHY2Sensor.VirtualSensors.IsActive(Resources.ORIENTATION_WAKEUP))
            {
                orientationData = ObjBHY2Sensor.StreamingManager.GetDataForVirtualSensor(Resources.ORIENTATION_WAKEUP);
            }
            else if (ObjBHY2Sensor.VirtualSensors.IsActive(Resources.ORIENTATION_NON_WAKEUP))
            {
                orientationData = ObjBHY2Sensor.StreamingManager.GetDataForVirtualSensor(Resources.ORIENTATION_NON_WAKEUP);
            }

            if (orientationData != null)
            {
                // Every sample in the batch is written to the same boxes, so only the last sample
                // stays on screen. Values are shown with at most one decimal, for example 12.345
                // shows as 12.3.
                foreach (List<double> dataSample in orientationData)
                {
                    txtHeading.Text = string.Format("{0:0.#}", dataSample[0]);
                    txtPitch.Text = string.Format("{0:0.#}", dataSample[1]);
                    txtRoll.Text = string.Format("{0:0.#}", dataSample[2]);
                }
            }
        }

        /// <summary>
        /// The null check skips the update when the list has no selection, because
        /// UpdatePlotterChannelsScale calls SelectedItem.ToString().
        /// </summary>
        private void CmbOpMode1_SelectedChangeCommitted(object sender, EventArgs e)
        {
            if(cmbOpMode1.SelectedItem == null)
            {
                return;
            }
            UpdatePlotterChannelsScale(1);
        }

        private void CmbOpMode2_SelectedChangeCommitted(object sender, EventArgs e)
        {
            if(cmbOpMode2.SelectedItem == null)
            {
                return;
            }
            UpdatePlotterChannelsScale(2);
        }

        private void CmbOpMode3_SelectedChangeCommitted(object sender, EventArgs e)
        {
            if(cmbOpMode3.SelectedItem == null)
            {
                return;
            }

            UpdatePlotterChannelsScale(3);
        }

        /// <summary>
        /// Returns the text before the first space, or the whole name if it has no space. For
        /// example, "Gyroscope Raw" returns "Gyroscope".
        /// </summary>
        private string GetFirstNameOfSensor(string name)
        {
            if (name.Contains(' '))
            {
                return name.Substring(0, name.IndexOf(' '));
            }
            else
            {
                return name;
            }
        }

        /// <summary>
        /// Returns true only when the name exactly matches an entry in CustomSensorList. A null or
        /// empty list gives false.
        /// </summary>
        private bool CheckCustomSensorOrNot(string sensorName)
        {
            bool customsensor = false;
            if (ObjBHY2Sensor.StreamingManager.CustomSensorList != null && ObjBHY2Sensor.StreamingManager.CustomSensorList.Count > 0)
            {
                foreach (string cs in ObjBHY2Sensor.StreamingManager.CustomSensorList)
                {
                    if (cs == sensorName)
                        customsensor = true;
                }
            }
            return customsensor;
        }

        /// <summary>
        /// Rebuilds one plotter from its combo selection. It resolves the display name to the
        /// actual sensor type, sets channels and axes if isResetAxesNeeded is true, renames the
        /// dock panel, and applies the Y scale from _dictUnitsAndRanges. With isResetAxesNeeded
        /// false, only the label, unit and scale are refreshed. Any exception, such as from a null
        /// selection, is traced and the rest of the update is skipped.
        /// </summary>
        void UpdatePlotterChannelsScale(int plotterIndex, bool isResetAxesNeeded = true)
        {
            try
            {
                switch (plotterIndex)
                {
                    case 1:
                        Plot1VirtualSensor = cmbOpMode1.SelectedItem.ToString();
                        bool isCustomSensor1 = CheckCustomSensorOrNot(Plot1VirtualSensor);
                        string selectedSensor1 = ObjBHY2Sensor.VirtualSensors.GetActualSensorName(Plot1VirtualSensor);

                        // Accelerometer, Magnetometer and Gyroscope variants are reduced to their
                        // first word, so they share one _dictUnitsAndRanges entry and the default
                        // 3-axis layout.
                        string firstname = GetFirstNameOfSensor(selectedSensor1);
                        if (firstname == "Accelerometer" || firstname == "Magnetometer" || firstname == "Gyroscope")
                        {
                            selectedSensor1 = firstname;
                        }

                        if (isResetAxesNeeded)
                        {
                            AssignAxesAndChannelsToPlotter(_objPlotter1, Plot1VirtualSensor, selectedSensor1, isCustomSensor1);
                        }

                        this.Invoke((Action)(() =>
                        {
                            dockingManager1.SetDockLabel(panPlotter1, Plot1VirtualSensor);
                        }));

                        if (_dictUnitsAndRanges.ContainsKey(selectedSensor1))
                        {
                            // Only the first key the enumerator yields is used. That key becomes
                            // the plot unit, and its list of longs holds the scale values.
                            var resolutionKeys = _dictUnitsAndRanges[selectedSensor1].Keys.GetEnumerator();
                            resolutionKeys.MoveNext();
                            List<long> selectedResolution1 = _dictUnitsAndRanges[selectedSensor1][resolutionKeys.Current.ToString()];
                            _objPlotter1.SelectedUnit(resolutionKeys.Current.ToString());

                            // Pressure, and here also the active custom sensor, use the running
                            // scaleMin and span that SendDataToPlotter adjusts, in place of
                            // entries 3 and 4. For plot 1, the custom-sensor check compares the
                            // first word of the resolved name.
                            if (firstname == "Pressure" || firstname == ObjBHY2Sensor.StreamingManager.ActiveCustomVirtualSensor)
                            {
                                _objPlotter1.SetAutoScaleYAxis((double)selectedResolution1[0], Math.Abs(selectedResolution1[0]) + selectedResolution1[1], (int)selectedResolution1[2], (double)scaleMin, (double)span);
                            }
                            else
                            {
                                // The second argument of each pair is |start| plus the stored
                                // length. For example, an entry of [-16, 16, 2, -16, 16] gives the
                                // pairs (-16, 32) and (-16, 32), with 2 as the third argument.
                                _objPlotter1.SetAutoScaleYAxis((double)selectedResolution1[0], Math.Abs(selectedResolution1[0]) + selectedResolution1[1], (int)selectedResolution1[2], (double)selectedResolution1[3], Math.Abs(selectedResolution1[3]) + selectedResolution1[4]);
                            }
                        }
                        break;

                    case 2:
                        // Same steps as plotter 1, on cmbOpMode2 and _objPlotter2. The variable
                        // firstname declared in case 1 is reused here, which C# allows because it
                        // shares the switch scope.
                        Plot2VirtualSensor = cmbOpMode2.SelectedItem.ToString();
                        bool isCustomSensor2 = CheckCustomSensorOrNot(Plot2VirtualSensor);
                        string selectedSensor2 = ObjBHY2Sensor.VirtualSensors.GetActualSensorName(Plot2VirtualSensor);

                        firstname = GetFirstNameOfSensor(selectedSensor2);
                        if (firstname == "Accelerometer" || firstname == "Magnetometer" || firstname == "Gyroscope")
                        {
                            selectedSensor2 = firstname;
                        }

                        if (isResetAxesNeeded)
                        {
                            AssignAxesAndChannelsToPlotter(_objPlotter2, Plot2VirtualSensor, selectedSensor2, isCustomSensor2);
                        }

                        this.Invoke((Action)(() =>
                        {
                            dockingManager1.SetDockLabel(panPlotter2, Plot2VirtualSensor);
                        }));

                        if (_dictUnitsAndRanges.ContainsKey(selectedSensor2))
                        {
                            var resolutionKeys = _dictUnitsAndRanges[selectedSensor2].Keys.GetEnumerator();
                            resolutionKeys.MoveNext();
                            List<long> selectedResolution2 = _dictUnitsAndRanges[selectedSensor2][resolutionKeys.Current.ToString()];

                            _objPlotter2.SelectedUnit(resolutionKeys.Current.ToString());
                            // For plot 2, only the Pressure first word uses the running pressure
                            // scale.
                            if (firstname == "Pressure")
                            {
                                _objPlotter2.SetAutoScaleYAxis((double)selectedResolution2[0], Math.Abs(selectedResolution2[0]) + selectedResolution2[1], (int)selectedResolution2[2], (double)scaleMin, (double)span);
                            }
                            else
                            {
                                _objPlotter2.SetAutoScaleYAxis((double)selectedResolution2[0], Math.Abs(selectedResolution2[0]) + selectedResolution2[1], (int)selectedResolution2[2], (double)selectedResolution2[3], Math.Abs(selectedResolution2[3]) + selectedResolution2[4]);
                            }
                        }
                        break;

                    case 3:
                        // Same steps again for cmbOpMode3, _objPlotter3 and panPlotter3.
                        Plot3VirtualSensor = cmbOpMode3.SelectedItem.ToString();
                        bool isCustomSensor3 = CheckCustomSensorOrNot(Plot3VirtualSensor);
                        string selectedSensor3 = ObjBHY2Sensor.VirtualSensors.GetActualSensorName(Plot3VirtualSensor);

                        firstname = GetFirstNameOfSensor(selectedSensor3);
                        if (firstname == "Accelerometer" || firstname == "Magnetometer" || firstname == "Gyroscope")
                        {
                            selectedSensor3 = firstname;
                        }

                        if (isResetAxesNeeded)
                        {
                            AssignAxesAndChannelsToPlotter(_objPlotter3, Plot3VirtualSensor, selectedSensor3, isCustomSensor3);
                        }

                        this.Invoke((Action)(() =>
                        {
                            dockingManager1.SetDockLabel(panPlotter3, Plot3VirtualSensor);
                        }));

                        if (_dictUnitsAndRanges.ContainsKey(selectedSensor3))
                        {
                            var resolutionKeys = _dictUnitsAndRanges[selectedSensor3].Keys.GetEnumerator();
                            resolutionKeys.MoveNext();
                            List<long> selectedResolution3 = _dictUnitsAndRanges[selectedSensor3][resolutionKeys.Current.ToString()];

                            _objPlotter3.SelectedUnit(resolutionKeys.Current.ToString());
                            // For plot 3, the running pressure scale is likewise used only for
                            // Pressure.
                            if (firstname == "Pressure")
                            {
                                _objPlotter3.SetAutoScaleYAxis((double)selectedResolution3[0], Math.Abs(selectedResolution3[0]) + selectedResolution3[1], (int)selectedResolution3[2], (double)scaleMin, (double)span);
                            }
                            else
                            {
                                _objPlotter3.SetAutoScaleYAxis((double)selectedResolution3[0], Math.Abs(selectedResolution3[0]) + selectedResolution3[1], (int)selectedResolution3[2], (double)selectedResolution3[3], Math.Abs(selectedResolution3[3]) + selectedResolution3[4]);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLine("Exception in UpdatePlotterChannelsScale" + ex.Message);
            }
        }

        /// <summary>
        /// Fills the range combo and its unit label for a physical-sensor family. Any other name
        /// leaves both as they are, and a name missing from _virtualSensorsRange throws
        /// KeyNotFoundException.
        /// </summary>
        void ObtainRangeValues(string virtualSensor)
        {
            switch (virtualSensor)
            {
                case "Accelerometer":
                case "Gravity":
                case "Linear":
                    PopulateRangeCombobox(_virtualSensorsRange[virtualSensor]);
                    lblRangeUnit.Text = "g";
                    break;

                case "Magnetometer":
                    PopulateRangeCombobox(_virtualSensorsRange[virtualSensor]);
                    lblRangeUnit.Text = _MICROTESLA;
                    break;

                case "Gyroscope":
                    PopulateRangeCombobox(_virtualSensorsRange[virtualSensor]);
                    lblRangeUnit.Text = "°/s";
                    break;
            }
        }

        /// <summary>
        /// A byte with no entry in _errorCode throws KeyNotFoundException inside the invoked
        /// delegate, and Invoke passes that exception back to this caller.
        /// </summary>
        void UpdateErrorStatus(byte data)
        {
            this.Invoke((Action)(() =>
            {
                txtErrorStatus.Text = _errorCode[data];
            }));
        }

        /// <summary>
        /// Bit 0 is the least significant bit. For example, IsBitSet(0x10, 4) is true and
        /// IsBitSet(0x10, 3) is false.
        /// </summary>
        bool IsBitSet(byte data, int pos)
        {
            return (data & (1 << pos)) != 0;
        }

        /// <summary>
        /// Decodes _fifoControl as four 32-bit little-endian values, in the order wakeup watermark,
        /// wakeup size, non-wakeup watermark and non-wakeup size. At least 16 bytes are needed.
        /// </summary>
        void UpdateFIFOSize()
        {
            this.Invoke((Action)(() =>
            {
                // Byte 0 is the low byte. For example, bytes 00 04 00 00 give 0x400, which is
                // 1024.
                int wakeupWaterMark = (_fifoControl[3] << 24) | (_fifoControl[2] << 16) | (_fifoControl[1] << 8) | (_fifoControl[0]);
                int wakeupFifoSize = (_fifoControl[7] << 24) | (_fifoControl[6] << 16) | (_fifoControl[5] << 8) | (_fifoControl[4]);

                int nonWakeupWaterMark = (_fifoControl[11] << 24) | (_fifoControl[10] << 16) | (_fifoControl[9] << 8) | (_fifoControl[8]);
                int nonWakeupFifoSize = (_fifoControl[15] << 24) | (_fifoControl[14] << 16) | (_fifoControl[13] << 8) | (_fifoControl[12]);

                // Setting a NumericUpDown value outside its Minimum to Maximum range throws, so
                // the watermark has to fit the control's limits.
                numWakeupWaterMark.Value = wakeupWaterMark;
                txtWakeupFIFOSize.Text = wakeupFifoSize.ToString();
                numNonWakeupWaterMark.Value = nonWakeupWaterMark;
                txtNonWakeupFIFOSize.Text = nonWakeupFifoSize.ToString();
                // The FIFO write button is enabled only after real values have been loaded.
                EnableDisableButton(btnFIFOWrite, true);
            }));
        }

        /// <summary>
        /// Decodes a physical sensor record. Byte 0 selects the sensor row (1, 3 or 5), bytes 4 to
        /// 5 are a little-endian Int16 range, and bits 5 to 7 of byte 6 are the power mode. Bit 0
        /// of byte 6 drives the interrupt LED, and bytes 9 to 12 are a float sampling rate. Any
        /// other byte 0 value updates nothing.
        /// </summary>
        void UpdatePhysicalSensorWorking(byte[] data)
        {
            // For example, data[6] = 0xA1 gives (0xA1 & 0xE0) >> 5 = 5 as the power-mode index,
            // and bit 0 turns the LED on.
            int powerMode = (data[6] & 0xE0) >> 5;
            // BitConverter uses the machine's byte order, which is little-endian on the usual
            // Windows targets.
            float samplingRate = BitConverter.ToSingle(new byte[] { data[9], data[10], data[11], data[12] }, 0);
            int range = BitConverter.ToInt16(new byte[] { data[4], data[5] }, 0);
            bool ledState = IsBitSet(data[6], 0);
            this.Invoke((Action)(() =>
            {
                if (data[0] == 1)
                {
                    txtAccelSampling.Text = samplingRate.ToString() + " Hz";
                    txtAccelRange.Text = range.ToString() + " g";
                    txtAccelPower.Text = _powerModeValues[powerMode];
                    AccelInterruptLed.LedState = ledState;
                }
                else if (data[0] == 3)
                {
                    txtGyroSampling.Text = samplingRate.ToString() + " Hz";
                    txtGyroRange.Text = range.ToString() + " °/s";
                    txtGyroPower.Text = _powerModeValues[powerMode];
                    GyroInterruptLed.LedState = ledState;
                }
                else if (data[0] == 5)
                {
                    txtMagSampling.Text = samplingRate.ToString() + " Hz";
                    txtMagRange.Text = range.ToString() + " µT";
                    txtMagPower.Text = _powerModeValues[powerMode];
                    MagInterruptLed.LedState = ledState;
                }
            }));
        }

        /// <summary>
        /// Caches the host interface byte read from the device and mirrors bit 4 into chkApStatus.
        /// Setting Checked raises CheckStateChanged when the state actually changes.
        /// </summary>
        void UpdateProcessorInterruptStatus(byte data)
        {
            this.Invoke((Action)(() =>
            {
                // Storing the byte first means a later checkbox write changes only bit 4 and keeps
                // the device's other bits.
                _hostInterfaceControl[0] = data;
                if (IsBitSet(data, 4))
                {
                    chkApStatus.Checked = true;
                }
                else
                {
                    chkApStatus.Checked = false;
                }
            }));
        }

        /// <summary>
        /// Refreshes the status icon, then pushes every buffered sample for operationMode into the
        /// plotter. Pressure samples can shift the Y scale first.
        /// </summary>
        private void SendDataToPlotter(BAPEPlotter plotter, string operationMode)
        {
            UpdateSensorStatus(plotter, operationMode);

            List<List<double>> sensorData = ObjBHY2Sensor.StreamingManager.GetDataForVirtualSensor(operationMode);

            foreach (var dataSample in sensorData)
            {
                // The pressure window moves with the data. With scaleMin = 1000, span = 20 and
                // division 10, a reading of 1025 sets scaleMin to 1015, span to 20 and scaleMax to
                // 1035. A later reading of 1010 sets division to 25, scaleMin to 985 and span to
                // 50, and leaves scaleMax at 1035.
                if (operationMode == "Pressure(Non-Wakeup)" || operationMode == "Pressure(Wakeup)")
                {
                    if (dataSample[0] > scaleMin + span)
                    {
                        scaleMin = (int)dataSample[0] - divisionforPressurePlotter;
                        span = divisionforPressurePlotter * 2;
                        plotter.SetAutoScaleYAxis(0, 10000, 2, scaleMin, span);
                        scaleMax = scaleMin + span;
                    }
                    else if (dataSample[0] < scaleMin)
                    {
                        divisionforPressurePlotter = scaleMax - (int)dataSample[0];
                        scaleMin = (int)dataSample[0] - divisionforPressurePlotter;

                        span = divisionforPressurePlotter * 2;
                        plotter.SetAutoScaleYAxis(0, 10000, 2, scaleMin, span);
                    }
                }
                // Head-orientation outputs are matched by substring, so wakeup and non-wakeup
                // names both qualify.
                if (operationMode.Contains("Head Orientation Quaternion") || operationMode.Contains("Head Orientation Euler") || operationMode.Contains("Head Orientation Misalignment")  )
                {
                    // A 4-value head-orientation sample plots only its first three values. A
                    // 5-value one plots [3], [0], [1], [2], and value [4] is not plotted.
                    if (dataSample.Count == 4)
                    {
                        plotter.AddDataToChannels(new double[] { dataSample[0], dataSample[1], dataSample[2] });
                    }
                    if (dataSample.Count == 5)
                    {
                        plotter.AddDataToChannels(new double[] { dataSample[3], dataSample[0], dataSample[1], dataSample[2] });
                    }
                }
                else
                {
                    // Sample sizes other than 1, 3 or 4 are not plotted. A 4-value sample is
                    // reordered so its last value goes to the first channel, which matches the
                    // order of the quaternion axes.
                    if (dataSample.Count == 1)
                    {
                        plotter.AddDataToChannels(new double[] { dataSample[0] });
                    }
                    if (dataSample.Count == 3)
                    {
                        plotter.AddDataToChannels(new double[] { dataSample[0], dataSample[1], dataSample[2] });
                    }
                    if (dataSample.Count == 4)
                    {
                        plotter.AddDataToChannels(new double[] { dataSample[3], dataSample[0], dataSample[1], dataSample[2] });
                    }
                }
            }
        }
        
        /// <summary>
        /// Updates a plotter's accuracy icon only when the accuracy differs from the last one
        /// recorded for that plotter, so unchanged batches do not reset the image. An inactive
        /// sensor gets the image for the fixed value 4, but its real accuracy is still the one
        /// recorded.
        /// </summary>
        private void UpdateSensorStatus(BAPEPlotter plotter, string operationMode)
        {
            byte accuracy = ObjBHY2Sensor.VirtualSensors.GetAccuracyByName(operationMode);
            this.Invoke((MethodInvoker)(() =>
            {
                if (plotter == _objPlotter1 && previousSensorStatusPlot1 != accuracy)
                {
                    if (ObjBHY2Sensor.VirtualSensors.GetActiveVirtualSensorNames().Contains(operationMode))
                    {
                        plotter.SensorStatusImage.Image = GetImage(accuracy);
                    }
                    else
                    {
                        plotter.SensorStatusImage.Image = GetImage((byte)4);
                    }
                    previousSensorStatusPlot1 = accuracy;
                }
                else if (plotter == _objPlotter2 && previousSensorStatusPlot2 != accuracy)
                {
                    if (ObjBHY2Sensor.VirtualSensors.GetActiveVirtualSensorNames().Contains(operationMode))
                    {
                        plotter.SensorStatusImage.Image = GetImage(accuracy);
                    }
                    else
                    {
                        plotter.SensorStatusImage.Image = GetImage((byte)4);
                    }
                    previousSensorStatusPlot2 = accuracy;
                }
                else if (plotter == _objPlotter3 && previousSensorStatusPlot3 != accuracy)
                {
                    if (ObjBHY2Sensor.VirtualSensors.GetActiveVirtualSensorNames().Contains(operationMode))
                    {
                        plotter.SensorStatusImage.Image = GetImage(accuracy);
                    }
                    else
                    {
                        plotter.SensorStatusImage.Image = GetImage((byte)4);
                    }
                    previousSensorStatusPlot3 = accuracy;
                }
            }));
        }

        void EnableInterrupts(bool isEnable)
        {
            // The BitArray is built from the whole array, but only bits 0 and 1 of the first byte
            // are changed. Enabling clears them and disabling sets them, so a set bit means the
            // interrupt is off.
            BitArray prossessorInterrupt = new BitArray(HostInterruptControl);
            if (isEnable)
            {
                prossessorInterrupt.Set(0, false);
                prossessorInterrupt.Set(1, false);
            }
            else
            {
                prossessorInterrupt.Set(0, true);
                prossessorInterrupt.Set(1, true);
            }
            // The edited bits are copied back into HostInterruptControl before its first byte is
            // written to address 0x07, so the cache and the device stay the same.
            prossessorInterrupt.CopyTo(HostInterruptControl, 0);
            ObjBHY2Sensor.AsicInstance.WriteOnly(0x07, HostInterruptControl[0]);
        }

        /// <summary>
        /// Sets or clears bit 4 of the cached host interface byte from the checkbox and writes the
        /// whole byte to address 0x06. The other bits come from the value
        /// UpdateProcessorInterruptStatus last stored.
        /// </summary>
        private void ChkApStatus_CheckStateChanged(object sender, EventArgs e)
        {
            BitArray hostParam = new BitArray(_hostInterfaceControl);
            if (chkApStatus.Checked)
            {
                hostParam.Set(4, true);
            }
            else
            {
                hostParam.Set(4, false);
            }
            hostParam.CopyTo(_hostInterfaceControl, 0);
            ObjBHY2Sensor.AsicInstance.WriteOnly(0x06, _hostInterfaceControl[0]);
        }
    }
}
