/*
 * Carries the view's conversation with the sensor device. Button handlers and a background worker
 * send configuration writes and parameter or register reads. Replies come back through
 * Protocol_MemoryMapUpdate, which parses a short header and hands register-access packets to
 * HandleStreamingData; that method routes each reply by CurrentReadType, so every request path
 * sets CurrentReadType before it sends. Sequenced reads pace themselves with _refreshResetEvent:
 * reply handlers Set it, and the sender waits up to 500 ms before the next read. The
 * plugin-interface members show the UI, register with the host and start or stop streaming,
 * opening or closing data logs for a new session.
 */
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseMasterView;
using System.ComponentModel;
using System.Threading;

namespace BHY
{
    public partial class BHY : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// In the code shown, this is assigned only from a one-byte general-settings reply at
        /// register 0x25.
        /// </summary>
        public byte BootStatus { get; set; }
        /// <summary>
        /// Decides which handler a reply reaches in HandleStreamingData. It is written by UI click
        /// handlers and by the background worker alike, so a request must set it before sending or
        /// its reply goes to the wrong page.
        /// </summary>
        public ReadRequestType CurrentReadType { get; set; }
        /// <summary>
        /// Set only in ShowUI from the board's SID; when the SID matches neither case, it keeps
        /// whatever value it had before.
        /// </summary>
        public SensorType CurrentSensorType { get; set; }

        /// <summary>
        /// Writes the selected sensor configuration, then raw data output for the current sensor
        /// type and records the enabled set for data export.
        /// </summary>
        private void BtnWriteInfo_Click(object sender, EventArgs e)
        {
            // An empty or missing selection leaves ConfigNumber at its previous value, so the
            // configuration write goes to whichever sensor was chosen last.
            if (CmbVirtualSensor.SelectedItem != null
                && CmbVirtualSensor.SelectedItem.ToString() != string.Empty)
            { 
                _objBhySensor.SensorConfig.ConfigNumber = _objBhySensor.VirtualSensors.GetWriteConfigByName(CmbVirtualSensor.SelectedItem.ToString());
            }

            // Set before the write so that configuration replies are routed to
            // UpdateVirtualSensorData.
            CurrentReadType = ReadRequestType.VirtualSensorRead;
            // A disabled range control means the sensor takes no range, so zero is written.
            if (!cmbRange.Enabled)
            {
                _objBhySensor.SensorConfig.Range = 0;
            }

            Cursor = Cursors.WaitCursor;
            _objBhySensor.SensorConfig.WriteSensorConfiguration();
            // Starts as three zero bytes. Depending on _currentRawDataType, which
            // UpdateRawDataText sets, one branch below fills index 0, 1 or 2 from the checkbox.
            byte[] accelerometerRawData = new byte[3];

            // set one if the parameter is enabled
            if (_currentRawDataType == RawDataTYpe.Acceleromter)
            {
                // Convert.ToByte(bool) yields 1 when checked and 0 otherwise, which is why the
                // next test compares with 1.
                accelerometerRawData[0] = Convert.ToByte(chkRawData.Checked);

                if (accelerometerRawData[0] == 1)
                {
                    accelRawDataEnabled = true;
                    magRawDataEnabled = false;
                    GyroRawDataEnabled = false;
                    // Only one of the three raw data flags is set at a time; the three bytes stand
                    // for accelerometer, magnetometer and gyroscope.
                    _objBhySensor.WriteParameter(2, 127, 92, accelerometerRawData);
                    BsxData = accelerometerRawData;
                }
                else
                {
                    // Unchecking only clears the local flag. No parameter is written here, and
                    // BsxData keeps the block from the last write.
                    accelRawDataEnabled = false;
                }
            }
            else if (_currentRawDataType == RawDataTYpe.Magnetometer)
            {
                accelerometerRawData[1] = Convert.ToByte(chkRawData.Checked);
                if (accelerometerRawData[1] == 1)
                {
                    accelRawDataEnabled = false ;
                    magRawDataEnabled = true;
                    GyroRawDataEnabled = false;
                    _objBhySensor.WriteParameter(2, 127, 92, accelerometerRawData);
                    BsxData = accelerometerRawData;
                }
                else
                {
                    magRawDataEnabled = false;
                }
            }
            else if(_currentRawDataType == RawDataTYpe.Gyroscope)
            {
                accelerometerRawData[2] = Convert.ToByte(chkRawData.Checked);

                if (accelerometerRawData[2] == 1)
                {
                    accelRawDataEnabled = false;
                    magRawDataEnabled = false;
                    GyroRawDataEnabled = true;
                    _objBhySensor.WriteParameter(2, 127, 92, accelerometerRawData);
                    BsxData = accelerometerRawData;
                }
                else
                {
                    GyroRawDataEnabled = false;
                }
            }
            else if (_currentRawDataType == RawDataTYpe.None)
            {
                // Raw output is switched off only when DisableAllRawData was set elsewhere. The
                // flag is cleared after the write so that a second click does not send the
                // all-zero block again.
                if (DisableAllRawData)
                {
                    accelRawDataEnabled = false;
                    magRawDataEnabled = false;
                    GyroRawDataEnabled = false;
                    // All three bytes are zero here, which turns raw output off for every sensor.
                    _objBhySensor.WriteParameter(2, 127, 92, accelerometerRawData);
                    DisableAllRawData = false;
                    BsxData = accelerometerRawData;
                }
            }

            // Read from the combo after the configuration write, so it replaces the zero set for a
            // disabled combo. It only feeds SetSensorDetails below. Convert.ToInt16 of a null
            // selection gives 0.
            _objBhySensor.SensorConfig.Range = Convert.ToInt16(cmbRange.SelectedItem);

            double samplingRate = 0.0;
            // The sampling rate is looked up in the combination table first and the enable/disable
            // table second; a key missing from both throws.
            if (_objBhySensor.SamplingRateCombinations.ContainsKey(_objBhySensor.SensorConfig.SamplingRate))
            {
                samplingRate = Convert.ToDouble(_objBhySensor.SamplingRateCombinations[_objBhySensor.SensorConfig.SamplingRate]);  
            }
            else
            {
                samplingRate = Convert.ToDouble(_objBhySensor.SamplingRateEnableDisable[_objBhySensor.SensorConfig.SamplingRate]);
            }
            // Stores rate, latency, range and sensitivity under the selected name. The casts to
            // int drop any fractional part.
            if (CmbVirtualSensor.SelectedItem != null)
            {
                _objBhySensor.VirtualSensors.SetSensorDetails(CmbVirtualSensor.SelectedItem.ToString(), samplingRate,
                    (int)_objBhySensor.SensorConfig.MaxLatency, (int)_objBhySensor.SensorConfig.Range, (int)_objBhySensor.SensorConfig.Sensitivity);
            }

            Cursor = Cursors.Default;

            // Passes BsxData to the exporter even when no raw-data write happened on this click,
            // so it may hold the block from an earlier click.
            if (ObjDataExport != null)
            {
                ObjDataExport.AssignActiveSensors(BsxData);
            }
        }

        /// <summary>
        /// Sends a sensor-information read for the selected virtual sensor and returns at once. The
        /// reply arrives later and is routed to UpdateVirtualSensorData because CurrentReadType is
        /// VirtualSensorRead.
        /// </summary>
        private void BtnReadInfo_Click(object sender, EventArgs e)
        {
            if (CmbVirtualSensor.SelectedItem != null
                && CmbVirtualSensor.SelectedItem.ToString() != string.Empty)
            {
                // Uses the read config number from GetReadConfigByName, while the write path uses
                // GetWriteConfigByName.
                _objBhySensor.SensorInfo.ConfigNumber = _objBhySensor.VirtualSensors.GetReadConfigByName(CmbVirtualSensor.SelectedItem.ToString());
            }

            CurrentReadType = ReadRequestType.VirtualSensorRead;
            _objBhySensor.SensorInfo.ReadSensorInformation();
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // The IsBusy check stops a second refresh while one is running; RunWorkerAsync throws
            // InvalidOperationException on a busy worker. The wait cursor set here is cleared in
            // GetGeneralSettingsWorker_RunWorkerCompleted.
            if (!_getGeneralSettingsWorker.IsBusy)
            {
                Application.UseWaitCursor = true;
                _getGeneralSettingsWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a worker thread; control access is marshalled through Invoke while device reads
        /// run here.
        /// </summary>
        private void GetGeneralSettingsWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Filled inside the Invoke below so the worker thread can use the name afterwards. If
            // it stays empty, the closing configuration read is skipped.
            string selectedSensor = string.Empty;
            // Clears any leftover signal so that the first wait in UpdateControlsInGeneralSettings
            // waits for a fresh reply.
            _refreshResetEvent.Reset();
            _calibratrionStatus = CalibStatus.Accel;
            // Set before any read goes out so that the replies reach
            // HandleGeneralSettingsReadWrite.
            CurrentReadType = ReadRequestType.GeneralSettings;
            // Invoke blocks the worker until the UI thread has run the delegate, so selectedSensor
            // and ConfigNumber are set before the reads below start.
            Invoke(new Action(() =>
            {
                if (CmbVirtualSensor.SelectedItem != null
                    && CmbVirtualSensor.SelectedItem.ToString() != string.Empty)
                {
                    selectedSensor = CmbVirtualSensor.SelectedItem.ToString();
                    _objBhySensor.SensorInfo.ConfigNumber = _objBhySensor.VirtualSensors.GetReadConfigByName(selectedSensor);
                }

                List<string> activeList = _objBhySensor.VirtualSensors.GetActiveVirtualSensorNames();
                // The data source is set to null first so the combo rebinds to the new list. An
                // empty list gets a single placeholder entry so the combo is never blank.
                cmbActiveSensors.DataSource = null;
                if (activeList.Count == 0)
                {
                    activeList.Add("No Active sensor found");
                }
                cmbActiveSensors.DataSource = activeList;
                if (ObjDataExport != null)
                {
                    ObjDataExport.AssignActiveSensors(BsxData);
                }
            }));
            // Runs on the worker thread. The sequence has nine waits of up to 500 ms each, so it
            // can block for about 4.5 seconds before the sensor-information read is sent.
            UpdateControlsInGeneralSettings();         

            // Switched back so that the sensor-information and configuration replies go to
            // UpdateVirtualSensorData instead of the general-settings handler.
            CurrentReadType = ReadRequestType.VirtualSensorRead;
            _objBhySensor.SensorInfo.ReadSensorInformation();

            // Leaves time for the sensor information reply before the configuration read.
            Thread.Sleep(200);
            if (selectedSensor != string.Empty)
            {
                // SensorInfo.ConfigNumber is overwritten with the write config number for the
                // selected name and then passed to the configuration read.
                _objBhySensor.SensorInfo.ConfigNumber = _objBhySensor.VirtualSensors.GetWriteConfigByName(selectedSensor);
                _objBhySensor.SensorConfig.ReadSensorConfiguration(_objBhySensor.SensorInfo.ConfigNumber);
            }
        }

        /// <summary>
        /// Each read waits up to 500 ms for its reply; on timeout the next read is sent anyway.
        /// </summary>
        private void UpdateControlsInGeneralSettings()
        {
            // HandleGeneralSettingsReadWrite handles the one-byte replies from 0x35, 0x55 and 0x50
            // without setting _refreshResetEvent. Each of these three waits therefore lasts the
            // full 500 ms unless another reply signals the event.
            _objBhySensor.AsicInstance.ReadBytes(0x35, 1, 1, EWriteMode.NormalMode);
            _refreshResetEvent.WaitOne(500);
            _objBhySensor.AsicInstance.ReadBytes(0x55, 1, 1, EWriteMode.NormalMode);
            // Reset comes before each wait so that a Set left by a reply that arrived after its
            // wait timed out cannot release the next wait early.
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);
            _objBhySensor.AsicInstance.ReadBytes(0x50, 1, 1, EWriteMode.NormalMode);
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);
            // Its fifteen-byte reply matches the numberOfBytes == 15 branch and goes to
            // UpdatePhysicalSensorWorking.
            _objBhySensor.ReadParameter(1, 31, 15);
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);
            // The calibration target must be set before each read because the reply handler picks
            // the sensor from it.
            _calibratrionStatus = CalibStatus.Accel;
            // Nine-byte replies go to UpdateCalibrationStatus together with the
            // _calibratrionStatus value in force when the reply is handled.
            _objBhySensor.ReadParameter(2, 6, 9);
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);
            _calibratrionStatus = CalibStatus.Mag;
            _objBhySensor.ReadParameter(2, 7, 9);
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);
            _calibratrionStatus = CalibStatus.Gyro;
            _objBhySensor.ReadParameter(2, 8, 9);
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);
            // The two-byte reply goes to the numberOfBytes == 2 branch, which calls
            // UpdateWorkingMode.
            _objBhySensor.ReadParameter(2, 10, 2);
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);
            // Switches routing so the eight-byte watermark reply is not handled as a general
            // setting.
            CurrentReadType = ReadRequestType.FIFOWaterMark;
            // With CurrentReadType at FIFOWaterMark, the eight-byte reply is copied into
            // _fifoControl. CurrentReadType stays FIFOWaterMark until DoWork sets it again.
            _objBhySensor.ReadParameter(1, 2, 8);
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);
        }

        /// <summary>
        /// Rebinds the three operating-mode combos and the virtual sensor combo to fresh name
        /// lists, restores the typed mode texts, then resets all three plotters.
        /// </summary>
        public void AddCustomSensor()
        {
            string opMode1 = string.Empty; 
            string opMode2 = string.Empty;
            string opMode3 = string.Empty;

            // Keeps the typed selections across the data source reset and puts them back
            // afterwards.
            opMode1 = cmbOpMode1.Text;
            opMode2 = cmbOpMode2.Text;
            opMode3 = cmbOpMode3.Text;
            // Assigning a DataSource resets the combo's text, which is why the three texts are
            // saved above and put back afterwards.
            cmbOpMode1.DataSource = _objBhySensor.VirtualSensors.GetPlottingSensorNames(true);
            cmbOpMode2.DataSource = _objBhySensor.VirtualSensors.GetPlottingSensorNames(true);
            cmbOpMode3.DataSource = _objBhySensor.VirtualSensors.GetPlottingSensorNames(true);
            CmbVirtualSensor.DataSource =  _objBhySensor.VirtualSensors.GetVirtualSensorNames("");   
            cmbOpMode1.Text = opMode1;
            cmbOpMode2.Text = opMode2;
            cmbOpMode3.Text = opMode3;
            // The plotters are reset after the sensor lists change.
            _objPlotter1.Reset_Click();
            _objPlotter2.Reset_Click();
            _objPlotter3.Reset_Click();
        }
        /// <summary>
        /// RunWorkerCompleted is raised whether DoWork finished or threw, so the wait cursor set in
        /// BtnRefresh_Click is always cleared here.
        /// </summary>
        private void GetGeneralSettingsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Invoke(new Action(() =>
            {
                Application.UseWaitCursor = false;
                Cursor = Cursors.Default;
            }));
        }

        /// <summary>
        /// Reads the configuration of four orientation and rotation-vector sensors one after
        /// another. Each read waits up to 500 ms, so the method can take about two seconds.
        /// </summary>
        private void UpdateVirtualSensors()
        {
            CurrentReadType = ReadRequestType.VirtualSensorRead;
            // Reset clears any stale signal before the first read.
            _refreshResetEvent.Reset();
            _objBhySensor.SensorConfig.ReadSensorConfiguration(0x43);
            // The name is set after the read is sent, so a reply that comes too fast is matched to
            // the previous name.
            _currentVirtualSensorForUpdate = Properties.Resources.ORIENTATION_NON_WAKEUP;
            // The eight-byte configuration branch in UpdateVirtualSensorData does not set
            // _refreshResetEvent, so these waits end by timeout unless another reply signals it.
            _refreshResetEvent.WaitOne(500);
            _refreshResetEvent.Reset();
            _objBhySensor.SensorConfig.ReadSensorConfiguration(0x63);
            _currentVirtualSensorForUpdate = Properties.Resources.ORIENTATION_WAKEUP;
            _refreshResetEvent.WaitOne(500);
            _refreshResetEvent.Reset();
            _objBhySensor.SensorConfig.ReadSensorConfiguration(0x4B);
            _currentVirtualSensorForUpdate = Properties.Resources.ROTATION_VECTOR_NON_WAKEUP;
            _refreshResetEvent.WaitOne(500);
            _refreshResetEvent.Reset();
            _objBhySensor.SensorConfig.ReadSensorConfiguration(0x6B);
            _currentVirtualSensorForUpdate = Properties.Resources.ROTATION_VECTOR_WAKEUP;
            _refreshResetEvent.WaitOne(500);
        }

        /// <summary>
        /// Only accelerometer, magnetometer and gyroscope offer raw output; any other name turns
        /// the checkbox off.
        /// </summary>
        private void UpdateRawDataText()
        {
            // Cleared each time the displayed sensor changes, so an all-off write requested for
            // one sensor is not carried over to the next.
            DisableAllRawData = false;
            // to identify which vritual sensor is being updated
            if (_currentVirtualSensorForUpdate == "Accelerometer")
            {
                chkRawData.Text = "Enable raw data output (BSX A)";
                _currentRawDataType = RawDataTYpe.Acceleromter;
                chkRawData.Enabled = true;
                // The checkbox shows the flag stored for this sensor, so it reflects the last
                // raw-data choice made in BtnWriteInfo_Click.
                chkRawData.Checked = accelRawDataEnabled;
            }
            else if (_currentVirtualSensorForUpdate == "Magnetometer")
            {
                chkRawData.Text = "Enable raw data output (BSX B)";
                _currentRawDataType = RawDataTYpe.Magnetometer;
                chkRawData.Enabled = true;
                chkRawData.Checked = magRawDataEnabled;
            }
            else if (_currentVirtualSensorForUpdate == "Gyroscope")
            {
                chkRawData.Text = "Enable raw data output (BSX C)";
                _currentRawDataType = RawDataTYpe.Gyroscope;
                chkRawData.Enabled = true;
                chkRawData.Checked =GyroRawDataEnabled;
            }
            else
            {
                // Unchecked before it is disabled, so an inactive checkbox never appears ticked.
                chkRawData.Checked = false;
                _currentRawDataType = RawDataTYpe.None;
                chkRawData.Enabled = false;
            }
        }
        #region MV DLL Interface related functionalities
        /// <summary>
        /// The form stays hidden while InitUserInterface builds the UI and is shown only
        /// afterwards.
        /// </summary>
        void IMVDLLPlugin.ShowUI(string xmlFileName)
        {
            Visible = false;

            // Get board/sensor type

            if (Convert.ToInt32(CBoard.SID) == 2)
            {
                CurrentSensorType = SensorType.Bhy_2;
            }
            else if (Utility.Bhy1SensorId.ContainsKey(CBoard.SID))
            {
                CurrentSensorType = SensorType.Bhy_1;
            }
            InitUserInterface();
            base.Show();            
        }

        public IMVDLLPluginHost Host
        {
            get => _nextGenHost;
            // Register is called on every assignment, so each host that is set receives this view.
            set
            {
                _nextGenHost = value;
                _nextGenHost.Register(this);
            }
        }

        /// <summary>
        /// Reflects _start, which HandleStreamingData sets after the start command is sent and
        /// clears before the stop command is sent.
        /// </summary>
        public bool IsStreaming { get { return _start; } }

        /// <summary>
        /// Start resets plotters, opens logs only for a new session, then sends the streaming
        /// command; stop clears the flag before the stop command.
        /// </summary>
        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            // Menu state is switched first, before any device command is sent.
            EnableDisableMenu(Start);
            if (Start)
            {
                if ((_objBinaryViewI2CRegisterMap != null) && (_objBinaryViewI2CRegisterMap.IsI2CRead))
                {
                    // Before streaming resumes after an I2C register read, a write is sent and
                    // stale buffered data is cleared.
                    _objBhySensor.AsicInstance.WriteOnly(0x32, 0xfe);
                    if ((_objBhySensor.StreamingManager.BufferData != null) && (_objBhySensor.StreamingManager.BufferData.Length > 1))
                    {
                        _objBhySensor.StreamingManager.ClearBufferData();
                    }
                    _objBinaryViewI2CRegisterMap.IsI2CRead = false;
                }
                // Streaming is started in the manager before the plotters are reset and their
                // ranges set.
                _objBhySensor.StreamingManager.StartStreaming(Start);
                _objPlotter1.ResetPlotter(true);
                _objPlotter2.ResetPlotter(true);
                _objPlotter3.ResetPlotter(true);

                // Each plotter's range comes from the virtual sensor assigned to it.
                SetPlotterRange(_objPlotter1, Plot1VirtualSensor);
                SetPlotterRange(_objPlotter2, Plot2VirtualSensor);
                SetPlotterRange(_objPlotter3, Plot3VirtualSensor);

                StreamingSettings();

                // Log files are prepared only for a new session. Resuming a stream keeps the
                // existing logs.
                if (newSession)
                {
                    if (ObjDataExport != null)
                    {
                        ObjDataExport.PrepareDatalog();
                    }

                    if (_objDebugInformation != null)
                    {
                        _objDebugInformation.PrepareDatalog();
                    }

                }
                Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Infinite,
                        CommandHeaderType.NORMAL_COMMAND_HEADER);
                // Set only after the start command has gone out, so IsStreaming stays false while
                // the start is still being set up.
                _start = true;
            }
            else
            {
                // Cleared before the stop command so that IsStreaming reads false while stopping.
                _start = false;
                if (newSession)
                {
                    if (ObjDataExport != null)
                    {
                        ObjDataExport.EndDatalog();
                    }

                    if (_objDebugInformation != null)
                    {
                        _objDebugInformation.CloseDatalogFile();
                    }
                }
                Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop,
                    CommandHeaderType.NORMAL_COMMAND_HEADER);
            }

            if(_objExternalProcess != null)
            {
                // The external process is told only whether a rotation vector or orientation
                // sensor is active.
                _objExternalProcess.IsStreamingStarted = _start &&
                    (_objBhySensor.VirtualSensors.IsActive(Properties.Resources.ROTATION_VECTOR_NON_WAKEUP) ||
                    _objBhySensor.VirtualSensors.IsActive(Properties.Resources.ROTATION_VECTOR_WAKEUP) ||
                    _objBhySensor.VirtualSensors.IsActive(Properties.Resources.ORIENTATION_NON_WAKEUP) ||
                    _objBhySensor.VirtualSensors.IsActive(Properties.Resources.ORIENTATION_WAKEUP));
            }           

            // ControlStatus receives the final streaming state after every branch above.
            ControlStatus(_start);
        }
        /// <summary>
        /// The interface dialog is modal. The firmware dialog opens only when the user applied a
        /// selection, and Apply is reset afterwards so the next call starts from false.
        /// </summary>
        void IMVDLLPlugin.SensorInterface()
        {
            _objInterfaceSelection = new InterfaceSelection(this, _objBhySensor);
            _objInterfaceSelection.ShowDialog();
            // Short pause after the interface dialog closes, before the firmware dialog may open.
            Thread.Sleep(500);
            if (_objInterfaceSelection.Apply == true)
            {
                _objFirmwareUpgrade.ShowDialog();
            }
            _objInterfaceSelection.Apply = false;
        }

        #endregion

        /// <summary>
        /// Dispatches one register-access reply by CurrentReadType. Work on controls goes through
        /// Invoke, which blocks the caller until the UI thread has run it.
        /// </summary>
        private void HandleStreamingData(byte[] data, byte regAddress, byte numberOfBytes, byte startingDataIndex)
        {

            // Register 0x3a always carries the read acknowledge and is handled before the current
            // read type, so a pending waiter is released whatever page is active.
            if (regAddress == 0x3a)
            {
                _objBhySensor.AsicInstance.ReadAckValue = data[startingDataIndex];
                _objBhySensor.AsicInstance.ReadAcknowledge.Set();
            }
            else if (CurrentReadType == ReadRequestType.GeneralSettings)
            {
                HandleGeneralSettingsReadWrite(data, regAddress, numberOfBytes, startingDataIndex);
            }
            else if (CurrentReadType == ReadRequestType.I2CAddressRead)
            {
                if (_objRegisterAccess != null)
                {
                    _objRegisterAccess.UpdateData(regAddress, data[startingDataIndex]);
                }
            }
            else if (CurrentReadType == ReadRequestType.VirtualSensorRead)
            {
                UpdateVirtualSensorData(data, regAddress, numberOfBytes, startingDataIndex);
            }
            else if (CurrentReadType == ReadRequestType.FIFOWaterMark)
            {
                // Watermark replies of any other length are ignored, and the waiting read then
                // times out.
                if (numberOfBytes == 8)
                {
                    // The copy length comes from the whole buffer rather than numberOfBytes, so it
                    // relies on the payload filling exactly the eight-byte watermark block.
                    Array.Copy(data, startingDataIndex, _fifoControl, 0, data.Length - startingDataIndex);
                    // Releases the wait in UpdateControlsInGeneralSettings before the UI is
                    // updated.
                    _refreshResetEvent.Set();
                    UpdateFIFOSize();
                }
            }
            else if(CurrentReadType == ReadRequestType.fwUpgradeCRCHost)
            {
                UpdateFirmware(data, regAddress, numberOfBytes, startingDataIndex);
            }
            else if (CurrentReadType == ReadRequestType.RegisterAccessParamPageRead)
            {
                // Only full parameter blocks from register 0x3B are passed on; shorter replies are
                // dropped.
                if (numberOfBytes >= 8 && regAddress == 0x3B)
                {            
                    // The array is sized from numberOfBytes but the copy length comes from the
                    // buffer, so the two must match. With a six-byte header and eight bytes of
                    // payload, data must be 14 bytes long.
                    byte[] readValues = new byte[numberOfBytes];
                    Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);

                    Invoke(new Action(() =>
                    {
                        _objParameterAccess.UpdateParameterValues(readValues);
                    }));
                }
            }
            else if (CurrentReadType == ReadRequestType.BinaryviewSystemPageRead)
            {
                if (numberOfBytes >= 8)
                {
                    byte[] readValues = new byte[numberOfBytes];
                    Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);
                    Invoke(new Action(() =>
                    {
                        _objBinaryViewSystemPage.UpdateParameterValues(readValues);
                    }));
                }
            }
            else if (CurrentReadType == ReadRequestType.BinaryviewAlgoPageRead)
            {
                if (numberOfBytes >= 8)
                {
                    byte[] readValues = new byte[numberOfBytes];
                    Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);
                    Invoke(new Action(() =>
                    {
                        _objBinaryViewAlgoPage.UpdateParameterValues(readValues);
                    }));

                }
            }
            else if (CurrentReadType == ReadRequestType.BinaryviewSensorRead)
            {
                if (numberOfBytes >= 8)
                {
                    byte[] readValues = new byte[numberOfBytes];
                    Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);
                    Invoke(new Action(() =>
                    {
                        _objBinaryViewSensorPage.UpdateParameterValues(readValues);
                    }));
                }
            }
            else if (CurrentReadType == ReadRequestType.BinaryviewSoftPassThrough)
            {
                // No length check here, so a reply of any size goes to the soft pass-through page.
                byte[] readValues = new byte[numberOfBytes];
                Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);
                Invoke(new Action(() =>
                {
                    _objSoftPassThrough.UpdateParameterValues(readValues);
                }));
            }
            else if (CurrentReadType == ReadRequestType.BinaryviewI2CRegisters)
            {
                // Here the array is sized from the rest of the buffer, so the whole tail after the
                // header is passed on.
                byte[] readValues = new byte[data.Length - startingDataIndex];
                Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);
                Invoke(new Action(() =>
                {
                    _objBinaryViewI2CRegisterMap.UpdateI2CRegisterValues(readValues);
                }));
            }
            else if (CurrentReadType == ReadRequestType.WakeUpMetaEvents)
            {
                // Replies shorter than three bytes are ignored.
                if (numberOfBytes >= 3)
                {
                    // The event is set before the values are parsed so the waiting self-test side
                    // can proceed.
                    ObjSensorEventsMetaEvent.WakeupIntAndMetaEvent.Set();
                    byte[] readValues = new byte[data.Length - startingDataIndex];
                    Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);
                    Invoke(new Action(() =>
                    {
                        ObjSensorEventsMetaEvent.UpdateWakeupMetaEventsAndInterruptDataRate(readValues);
                    }));
                    // Invoke is synchronous, so this flag turns true only after the UI update has
                    // run.
                    ObjSensorEventsMetaEvent.WakeUpMetaEventsUpdated = true;
                }
            }
            else if (CurrentReadType == ReadRequestType.NonWakeUpMetaEvents)
            {
                // Same as the wake-up branch, but for the non-wake-up event and handler.
                if (numberOfBytes >= 3)
                {
                    ObjSensorEventsMetaEvent.NonWakeupIntAndMetaEvent.Set();
                    byte[] readValues = new byte[data.Length - startingDataIndex];
                    Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);

                    Invoke(new Action(() =>
                    {
                        ObjSensorEventsMetaEvent.UpdateNonWakeupMetaEventsAndInterruptDataRate(readValues);
                    }));
                    ObjSensorEventsMetaEvent.NonWakeUpMetaEventsUpdated = true;
                }
            }
            else if (CurrentReadType == ReadRequestType.SelfTest)
            {
                // The buffer request wait is released first, then all four results are logged with
                // one streaming timestamp source.
                _objSelfTest.BufferRegRequest.Set();
                // This branch has no length check, so any reply length is handed to
                // checkForSelfTestResult.
                SelfTest.MetaEventResponse multipleResponse;
                byte[] readValues = new byte[data.Length - startingDataIndex];
                Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);
                multipleResponse = _objSelfTest.checkForSelfTestResult(readValues);

                if (ObjSensorEventsMetaEvent != null)
                {
                    // StreamingManager.Time is read separately for each of the four entries.
                    ObjSensorEventsMetaEvent.WriteResponseIntoListControl(multipleResponse.metaEvent, _objBhySensor.StreamingManager.Time.ToString());
                    ObjSensorEventsMetaEvent.WriteResponseIntoListControl(multipleResponse.selfTest_accel, _objBhySensor.StreamingManager.Time.ToString());
                    ObjSensorEventsMetaEvent.WriteResponseIntoListControl(multipleResponse.selfTest_mag, _objBhySensor.StreamingManager.Time.ToString());
                    ObjSensorEventsMetaEvent.WriteResponseIntoListControl(multipleResponse.selfTest_gyro, _objBhySensor.StreamingManager.Time.ToString());
                }
            }
        }

        /// <summary>
        /// Each register test is independent rather than else-if. Because the addresses differ, at
        /// most one block matches per reply.
        /// </summary>
        private void UpdateFirmware(byte[] data, byte regAddress, byte numberOfBytes, byte startingDataIndex)
        {
            if (regAddress == 0x97 && numberOfBytes == 4)
            {
                _objFirmwareUpgrade.CRC_FromSensor = 0;
                // Reads four little-endian bytes from the payload start as the CRC.
                _objFirmwareUpgrade.CRC_FromSensor = BitConverter.ToInt32(data, startingDataIndex);
                // Marks the CRC as received after CRC_FromSensor has been stored.
                _objFirmwareUpgrade.SetPatchCRCReceived(true);
            }

            if (regAddress == 0x1c && numberOfBytes == 6)
            {
                Invoke(new Action(() =>
                {
                    // Product and revision IDs are single bytes shown with four hex digits, so
                    // 0x2A appears as "0x002A".
                    _objFirmwareUpgrade.ProductID = "0x" + data[startingDataIndex].ToString("X4");
                    _objFirmwareUpgrade.RevisionID = "0x" + data[startingDataIndex + 1].ToString("X4");
                    // ROM and RAM versions are signed 16-bit little-endian values; bytes 34 12
                    // show as "0x1234".
                    _objFirmwareUpgrade.RomVersion = "0x" + BitConverter.ToInt16(data, startingDataIndex + 2).ToString("X4");
                    _objFirmwareUpgrade.RamVersion = "0x" + BitConverter.ToInt16(data, startingDataIndex + 4).ToString("X4");
                }));
            }

            if (regAddress == 0x90 && numberOfBytes == 2)
            {
                // Assigned on the calling thread, unlike the 0x1c path, which goes through Invoke.
                _objFirmwareUpgrade.ProductID = "0x" + data[startingDataIndex].ToString("X4");
                _objFirmwareUpgrade.RevisionID = "0x" + data[startingDataIndex + 1].ToString("X4");
            }

            if (regAddress == 0x70 && numberOfBytes == 4)
            {
                Invoke(new Action(() =>
                {
                    _objFirmwareUpgrade.RomVersion = "0x" + BitConverter.ToInt16(data, startingDataIndex).ToString("X4");
                    _objFirmwareUpgrade.RamVersion = "0x" + BitConverter.ToInt16(data, startingDataIndex + 2).ToString("X4");
                }));
                // Signals that the version reply has arrived, after the UI update has been queued.
                _ramVersionReceived.Set();
            }
        }

        /// <summary>
        /// Handles replies to the reads sent by UpdateControlsInGeneralSettings, telling them apart
        /// as the existing comment below describes.
        /// </summary>
        private void HandleGeneralSettingsReadWrite(byte[] data, byte regAddress, byte numberOfBytes, byte startingDataIndex)
        {
            // Single-byte replies are told apart by register address; longer ones only by byte
            // count.
            if (numberOfBytes == 1 && regAddress == 0x35)
            {
                UpdateBHIWorkingStatus(data[startingDataIndex]);
            }
            else if (numberOfBytes == 1 && regAddress == 0x55)
            {
                UpdateProcessorInterruptStatus(data[startingDataIndex]);
            }
            else if (numberOfBytes == 1 && regAddress == 0x50)
            {
                UpdateErrorStatus(data[startingDataIndex]);
            }
            else if (numberOfBytes == 9)
            {
                // The nine-byte block is read against _calibratrionStatus, which the caller sets
                // before each calibration read.
                byte[] ccd = new byte[data.Length - startingDataIndex];
                Array.Copy(data, startingDataIndex, ccd, 0, data.Length - startingDataIndex);
                // The event is set before the block is processed, so the waiting sequence can send
                // its next read while this update runs.
                _refreshResetEvent.Set();
                UpdateCalibrationStatus(ccd, _calibratrionStatus);
            }
            else if (numberOfBytes == 15)
            {
                byte[] pss = new byte[data.Length - startingDataIndex];
                Array.Copy(data, startingDataIndex, pss, 0, data.Length - startingDataIndex);
                _refreshResetEvent.Set();
                UpdatePhysicalSensorWorking(pss);
            }
            else if (numberOfBytes == 2)
            {
                // Example: payload bytes 0x34 0x12 are passed as (0x12, 0x34).
                _refreshResetEvent.Set();
                // The two bytes are passed in reverse order, high byte first.
                UpdateWorkingMode(data[startingDataIndex + 1], data[startingDataIndex]);
            }
            else if (numberOfBytes == 1 && regAddress == 0x25)
            {
                // A one-byte reply from 0x25 only stores the value and does not set
                // _refreshResetEvent.
                BootStatus = data[startingDataIndex];
            }
        }

        /// <summary>
        /// Handles replies from register 0x3B only; any other address is ignored.
        /// </summary>
        private void UpdateVirtualSensorData(byte[] data, byte regAddress, byte numberOfBytes, byte startingDataIndex)
        {
            // Written inside the Invoke delegate; it is used only within that delegate.
            double samplingRate = 0.0;
            if (regAddress == 0x3B)
            {
                // Eight bytes from 0x3B are a sensor configuration; sixteen bytes are sensor
                // information.
                if (numberOfBytes == 8)
                {
                    byte[] readValues = new byte[8];
                    Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);

                    // The mutex keeps configuration replies from being applied at the same time.
                    _mutexReadResponse.WaitOne();
                    Invoke(new Action(() =>
                    {
                        _objBhySensor.SensorConfig.LoadSensorConfigurationValues(readValues);

                        if (_objBhySensor.SamplingRateCombinations.ContainsKey(_objBhySensor.SensorConfig.SamplingRate))
                        {
                            samplingRate = Convert.ToDouble(_objBhySensor.SamplingRateCombinations[_objBhySensor.SensorConfig.SamplingRate]);
                        }
                        else
                        {
                            samplingRate = Convert.ToDouble(_objBhySensor.SamplingRateEnableDisable[_objBhySensor.SensorConfig.SamplingRate]);
                        }
                        // The configuration is stored under the name selected in the combo when
                        // the reply is handled, not under the sensor it was requested for. This
                        // needs a selection to be present.
                        _objBhySensor.VirtualSensors.SetSensorDetails(CmbVirtualSensor.SelectedItem.ToString(), samplingRate,
                        (int)_objBhySensor.SensorConfig.MaxLatency, (int)_objBhySensor.SensorConfig.Range, (int)_objBhySensor.SensorConfig.Sensitivity);
                    }));
                    // Released after Invoke returns, so the UI update has finished before the next
                    // configuration reply can start.
                    _mutexReadResponse.ReleaseMutex();
                }
                if (numberOfBytes == 16)
                {
                    byte[] readValues = new byte[16];

                    Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);

                    Invoke(new Action(() =>
                    {
                        _objBhySensor.SensorInfo.LoadSensorInfomationValues(readValues);
                        // Mono's bindings do not follow INotifyPropertyChanged: the Read tab's boxes read their values again.
                        foreach (Control box in txtSensorType.Parent.Controls) foreach (Binding binding in box.DataBindings) binding.ReadValue();
                    }));
                }
            }
        }

        /// <summary>
        /// Entry point for raw protocol packets. It parses the header and forwards only
        /// register-access packets to HandleStreamingData.
        /// </summary>
        private void Protocol_MemoryMapUpdate(byte[] data)
        {
            // Memory map access responses carry no register data and are dropped before any
            // routing.
            if ((data[0] == (byte)(EStreamingDataIDs.eMemoryMapAccessResponse)))
            {
                // host interrupt ack, so skip
                return;
            }
            // Replies that arrive while the view is disposing are ignored so that no update
            // reaches released controls.
            if (_isDisposing)
            {
                return;
            }
            byte packetType = data[0];
            byte registerAddress = data[2];
            byte numberOfBytes = data[3];
            // Payload begins after a six-byte header; the register address sits at index 2 and the
            // byte count at index 3.
            byte _currentPayloadStartingIndex = (byte)(3 + 3);

            // Only the two register-access packet types are forwarded; every other packet type is
            // dropped.
            switch (packetType)
            {
                case (byte)ELogPacketTypes.REG_ACCESS_INTERFACE_DEBUG:
                case (byte)ELogPacketTypes.REG_ACCESS_INTERFACE:
                    HandleStreamingData(data, registerAddress, numberOfBytes, _currentPayloadStartingIndex);
                    break;
            }
        }
    }
};
