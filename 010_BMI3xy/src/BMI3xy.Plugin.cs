/*
 * Holds the plug-in state of the BMI3xy window and the members the host and the views call. The
 * host first assigns Host, which registers the plug-in. ShowUI then reads the sensor XML,
 * initialises the docking views and shows the form as an MDI child of the host.
 * HandleStreamingData starts and stops streaming through Bmi3StreamingHandler with intervals taken
 * from the sampling-rate boxes, and locks or unlocks the settings around it. Sensor configuration,
 * context selection, soft reset, interrupt mapping and register words go through the
 * Bmi3SerializerHandler singleton, each call tagged with a wrapper function id. DisposeAll stops
 * the background worker and closes every view that was created.
 */
using BMI3xy.Model;
using BSTMVDLLInterface;
using DralaDor;
using LorveZo;
using RenviBex;
using SensorSerializerManager.Handlers.BmiHandler;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VelviRex;
using XMLConfigLib;

namespace BMI3xy
{
    /// <summary>
    /// The plug-in side of BMI3xy: its state, the IMVDLLPlugin members the host calls, and the helpers the views call.
    /// </summary>
    public partial class BMI3xy
    {
        /// <summary>Folder of the RAM patch files and their configuration, under the program's folder.</summary>
        private const string Bmi3xyconfigPath = @"\BMI3xy\";

        /// <summary>Index of the configuration file name in a RAM patch entry (binary, configuration, resolution).</summary>
        private const int VALUE_1 = 1;

        private const string DevelopmentDesktopTitle = "Development Desktop - ";
        private const string TempStringFormat = "0.00";
        private const string DataparsingErrorMessage = "Error while parsing the streamed data: ";
        private const string OffsetViewTooltipMessage = "Keep the sensor still and flat while the offset compensation runs.";
        private const int _secSpan = 5;

        /// <summary>Accel and gyro mode value of "Disable".</summary>
        public uint DisableMode => 0x00;

        /// <summary>
        /// Lsb is 1, so G is 2 and MeterSquarePerSecond is 3; no member has the value 0, so
        /// default(UnitType) is not a named member.
        /// </summary>
        public enum UnitType
        {
            Lsb = 1,
            G,
            MeterSquarePerSecond
        }

        /// <summary>
        /// Set only through Host; ShowUI casts it to Form to use as MdiParent, so the host object
        /// must be a Form.
        /// </summary>
        private IMVDLLPluginHost _nextGenHost;
        private string _xmlFileName;
        /// <summary>
        /// Created with the plug-in, exposed as SensorObject and handed to InterfaceSelection when
        /// that dialog is first built.
        /// </summary>
        private CSALH2WX _objSensor = new CSALH2WX();
        private DataExport _dataExport;
        private DataLogContent _dataLogContent;
        private FIFOView _fifoView;
        private SelfTest _selfTest;
        private AltConfig _altConfig;
        private ConfigForm _configForm;
        private CRT _objCRT;
        private RegisterAccessWord _objRegisterAccess;
        private ConfigReader reader;
        /// <summary>
        /// Set by InitialiseControls to the BMI260 accel plotter control.
        /// </summary>
        private UserControlPlotter currentAccelPlotter;
        private Dictionary<string, string[]> _sensorAndFileName;
        private string _ramFilePath;

        /// <summary>
        /// These collections map combo-box text to a register code; KeyOf searches them by value to
        /// get the text back for a code.
        /// </summary>
        private readonly Dictionary<string, byte> _accelOdrCollection = new Dictionary<string, byte>();
        private readonly Dictionary<string, byte> _accelBwpCollection = new Dictionary<string, byte>();
        private readonly Dictionary<string, byte> _accelRangCollection = new Dictionary<string, byte>();
        private readonly Dictionary<string, byte> _accelModeCollection = new Dictionary<string, byte>();
        private readonly Dictionary<string, byte> _accelAvgSampleCollection = new Dictionary<string, byte>();
        private readonly Dictionary<string, byte> _gyroOdrCollection = new Dictionary<string, byte>();
        private readonly Dictionary<string, byte> _gyroBwpCollection = new Dictionary<string, byte>();
        private readonly Dictionary<string, byte> _gyroModeCollection = new Dictionary<string, byte>();
        private readonly Dictionary<string, byte> _gyroRangeCollection = new Dictionary<string, byte>();
        private readonly Dictionary<string, byte> _gyroSampleCollection = new Dictionary<string, byte>();

        /// <summary>Default sampling rate in Hz of each ODR register code (the same table for accel and gyro).</summary>
        private readonly Dictionary<int, double> _odrSamplingRate = new Dictionary<int, double>
        {
            { 0x01, 0.78 }, { 0x02, 1.56 }, { 0x03, 3.12 }, { 0x04, 6.25 }, { 0x05, 12.5 }, { 0x06, 25 }, { 0x07, 50 },
            { 0x08, 100 }, { 0x09, 200 }, { 0x0A, 400 }, { 0x0B, 800 }, { 0x0C, 1600 }, { 0x0D, 3200 }, { 0x0E, 6400 }
        };
        /// <summary>
        /// Filled by the constructor from _odrSamplingRate with byte keys, so it holds the same
        /// rates; the gyro custom-rate handler looks up a byte-cast ODR in it.
        /// </summary>
        private readonly Dictionary<byte, double> _gyroODRSamplingRate = new Dictionary<byte, double>();

        /// <summary>Accel range code to g.</summary>
        private readonly Dictionary<byte, int> _accelRangeConfig = new Dictionary<byte, int> { { 0, 2 }, { 1, 4 }, { 2, 8 }, { 3, 16 } };
        private PrilaVo.AsicBMI3xyAccelStreaming _accelStreamingData = new PrilaVo.AsicBMI3xyAccelStreaming();

        private readonly StringBuilder sbMessage = new StringBuilder(" mode is set to Disable: no data of it is streamed or plotted.");
        private CInterfaceSelection.SensorSamplingTime _accelSamplingTime, _gyroSamplingTime;
        private byte bAccelSamples = 6, bAccelAswstate, bGyroSamples = 6, bGyroAswstate;
        private Size _accelPlotterSize, _interruptsPlotterSize;

        /// <summary>
        /// _resetMode is raised by PerformSoftReset; the two on-load flags are true only while
        /// InitialiseControls fills the combo boxes.
        /// </summary>
        private bool _resetPlotter, _resetMode, _resetModeMsgShown, _interfaceChange, _accModeOnLoad, _gyroModeOnLoad;
        private bool _showLowFrequenciesAccel, _showLowFrequenciesGyro, isFirstTimeAccel = true, isFirstTimeGyro = true;
        /// <summary>
        /// _RunBGWorker is cleared by DisposeAll before the worker is cancelled.
        /// </summary>
        private bool _transmit, _isSpiInterfaceSelected = true, _RunBGWorker;
        private bool _altConfigInterrupt1Current, _altConfigInterrupt2Current, _altConfigInterrupt1Past, _altConfigInterrupt2Past;

        public BMI3xy()
        {
            // Designer controls must exist before anything below or in other members touches them.
            InitializeComponent();
            // Each alternate configuration has a separate default instance;
            // UpdateSensorConfiguration sends the default one while AltConfigEnabled is false.
            Bmi3AltAccelConfig = new Bmi3AltAccelConfigPB();
            Bmi3AltGyroConfig = new Bmi3AltGyroConfigPB();
            Bmi3AltAccelConfigDefault = new Bmi3AltAccelConfigPB();
            Bmi3AltGyroConfigDefault = new Bmi3AltGyroConfigPB();
            // Each entry is copied with its key cast to byte, e.g. 0x0A stays 0x0A with 400 Hz.
            foreach (var rate in _odrSamplingRate)
            {
                _gyroODRSamplingRate.Add((byte)rate.Key, rate.Value);
            }
        }

        /// <summary>
        /// Empty until set, so EnableRAMPatchMenuItem disables the RAM patch menu item until a
        /// matching sensor name is stored.
        /// </summary>
        public string SensorName { get; set; } = string.Empty;

        /// <summary>True while streaming runs.</summary>
        public bool Start { get; set; }

        public bool AltConfigFlag { get; set; }
        public bool AltConfigEnabled { get; set; }
        public bool AltConfigEnabledGeneralSettings { get; set; }
        /// <summary>
        /// Set by the interrupt streaming check box and passed unchanged to both StartStreaming and
        /// StopStreaming.
        /// </summary>
        public bool InterruptStreamingEnabled { get; set; }
        public bool FeatureEngineEnabled { get; set; } = true;
        public ReadRequestType ReadType { get; set; }

        public CSALH2WX SensorObject => _objSensor;
        public FOC ObjOffset { get; set; }
        public GainUpdate ObjGain { get; set; }
        public FirmwareUpdate RamFirmwareUpdate { get; set; }
        public InterruptView InterruptView { get; set; }
        public InterfaceSelection ObjInterface { get; set; }
        /// <summary>
        /// Created in ShowUI from the XML file the host passes; null before ShowUI runs.
        /// </summary>
        public ReadBmiSensorConfig BMISensorConfig { get; private set; }

        /// <summary>
        /// Write-only, so the views can mirror their visibility in the menu check marks.
        /// </summary>
        public bool FIFOViewMenuItemCheckState { set => fifoViewToolStripMenuItem.Checked = value; }
        public bool DataExportMenuItemCheckState { set => dataExportToolStripMenuItem.Checked = value; }
        public bool GainUpdateMenuItemCheckState { set => gainUpdateToolStripMenuItem.Checked = value; }

        #region IMVDLLPlugin

        public IMVDLLPluginHost Host
        {
            get { return _nextGenHost; }
            // Each assignment calls Register, so assigning null throws and assigning twice
            // registers twice.
            set
            {
                _nextGenHost = value;
                _nextGenHost.Register(this);
            }
        }

        public void ShowUI(string xmlFileName)
        {
            // The form stays hidden while the configuration is read and the views are set up, and
            // is shown last.
            Visible = false;
            _xmlFileName = xmlFileName;
            BMISensorConfig = new ReadBmiSensorConfig(xmlFileName);
            // The configured gyro resolution is narrowed to a byte for the plotter.
            UserCtrlGyroPlotter.Resolution = (byte)BMISensorConfig.GetConfiguredBmiData().GyroscopeResolution;
            InitViewManager(dockingManager1, false);
            // Throws InvalidCastException if the host is not a Form.
            MdiParent = (Form)_nextGenHost;
            Show();
        }

        /// <summary>The chip id is read from the sensor after the board is set up, in the Shown handler.</summary>
        public string GetChipId(string xmlFileName)
        {
            // Callers get an empty string whatever file name is passed.
            return string.Empty;
        }

        public void DisposeAll()
        {
            // Both run flags are cleared before the worker is asked to cancel.
            Start = false;
            _RunBGWorker = false;
            // BackgroundWorker.CancelAsync throws InvalidOperationException when cancellation is
            // not supported, hence the check.
            if (bgw.WorkerSupportsCancellation)
            {
                bgw.CancelAsync();
            }
            // Unhooking DoWork stops a later RunWorkerAsync from running Bgw_DoWork.
            bgw.DoWork -= Bgw_DoWork;
            // The data log file is closed before its view is closed.
            _dataExport?.CloseDatalogFile();
            // The views that only hide on closing close for good with CloseForm (the FIFO view ends its reader).
            if (_fifoView != null) { _fifoView.CloseForm = true; _fifoView.Close(); }
            if (_dataExport != null) { _dataExport.CloseForm = true; _dataExport.Close(); }
            if (_selfTest != null) { _selfTest.CloseForm = true; _selfTest.Close(); }
            if (ObjGain != null) { ObjGain.CloseForm = true; ObjGain.Close(); }
            if (ObjOffset != null) { ObjOffset.CloseForm = true; ObjOffset.Close(); }
            if (RamFirmwareUpdate != null) { RamFirmwareUpdate.CloseForm = true; RamFirmwareUpdate.Close(); }
            // These forms are disposed directly rather than closed through CloseForm; any that
            // were never created are skipped.
            _altConfig?.Dispose();
            _objCRT?.Dispose();
            _configForm?.Dispose();
            InterruptView?.Dispose();
            if (_objRegisterAccess != null)
            {
                // The handler that unchecks the menu item and clears the field is detached before
                // the form is disposed.
                _objRegisterAccess.FormClosing -= ObjRegisterAccess_FormClosing;
                _objRegisterAccess.Dispose();
            }
            // The plug-in form itself is closed last, after all its views.
            Close();
        }

        /// <summary>Reads accel and gyro settings written by SaveSensorSettings, one "Name=value" a line.</summary>
        public void LoadSensorSettings(string filename)
        {
            // A missing or unreadable file throws here; nothing is caught.
            foreach (string line in File.ReadAllLines(filename))
            {
                // A line with no '=' or more than one '=' does not give two parts and is skipped.
                string[] pair = line.Split('=');
                // A name that matches no settings combo box gives null and the line is skipped.
                ComboBox box = pair.Length == 2 ? SettingsComboBox(pair[0]) : null;
                // FindStringExact matches the whole item text without regard to case and returns
                // -1 when no item matches.
                int index = box == null ? -1 : box.FindStringExact(pair[1]);
                // A value not among the items leaves the current selection as it is; setting
                // SelectedIndex raises the box's SelectedIndexChanged event.
                if (index >= 0)
                {
                    box.SelectedIndex = index;
                }
            }
        }

        public void SaveSensorSettings(string filename)
        {
            // One "Name=Text" line per settings combo box, in SettingsComboBoxes order; the file
            // is overwritten.
            var lines = new List<string>();
            foreach (ComboBox box in SettingsComboBoxes)
            {
                lines.Add(box.Name + "=" + box.Text);
            }
            File.WriteAllLines(filename, lines);
        }

        /// <summary>
        /// A new array of the ten settings boxes is built on each access; their Name values are the
        /// keys in the settings file.
        /// </summary>
        private ComboBox[] SettingsComboBoxes => new ComboBox[] { cmbAccMode, cmbAccODR, cmbAccBandwidth, cmbAccRange, cmbAccAveragingSamples, cmbGyroMode, cmbGyroODR, cmbGyroBW, cmbGyroRange, cmbGyroAveragingSamples };

        private ComboBox SettingsComboBox(string name)
        {
            // Array.Find returns the first box with that name, or null when none has it.
            return Array.Find(SettingsComboBoxes, box => box.Name == name);
        }

        public void ResizeViews()
        {
            ResizePanels();
        }

        public void SetFocus()
        {
            Focus();
        }

        public void CommunicationInterfaceChanged(byte CInterface)
        {
        }

        public void SensorInterface()
        {
            // The dialog is built once and reused on later calls.
            if (ObjInterface == null)
            {
                ObjInterface = new InterfaceSelection(this, _objSensor);
            }
            ObjInterface.ShowDialog();
            // Apply is reset after the modal dialog returns, so the next showing starts with it
            // false.
            ObjInterface.Apply = false;
        }

        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            // The parameter Start hides the property, so the property is written as this.Start.
            if (Start)
            {
                if (newSession && _dataExport != null)
                {
                    // Only a new session opens a new data log, before the plotters are reset.
                    _dataExport.PrepareDatalog();
                }
                PlotterReset();
                // Sampling intervals are in microseconds: 1,000,000 / rate, e.g. 100 Hz gives
                // 10000 and 0.78 Hz gives 1282051 after the cast drops the fraction.
                uint accelTime = (uint)(1000000 / txtAccelSamplingRate.DoubleValue);
                uint gyroTime = (uint)(1000000 / txtGyroSamplingRate.DoubleValue);
                Bmi3StreamingHandler.Instance.StartStreaming(InterruptStreamingEnabled, accelTime, gyroTime);
                EnableControls(false);
                // The running flag is raised only after streaming has been started and the
                // settings locked.
                this.Start = true;
            }
            else
            {
                // The running flag is cleared before streaming is stopped.
                this.Start = false;
                // Joining the current thread with a timeout blocks it for about 100 ms.
                Thread.CurrentThread.Join(100);
                Bmi3StreamingHandler.Instance.StopStreaming(InterruptStreamingEnabled);
                if (newSession && _dataExport != null)
                {
                    // The data log is ended only for a new session, matching PrepareDatalog on
                    // start.
                    _dataExport.EndDatalog();
                }
                EnableControls(true);
            }
        }

        #endregion IMVDLLPlugin

        /// <summary>Settings that change the sensor are locked while streaming runs.</summary>
        private void EnableControls(bool enable)
        {
            // Views not yet created are skipped by the null-conditional calls below.
            AccelPanel.Enabled = enable;
            GyroPanel.Enabled = enable;
            btnResetSensor.Enabled = enable;
            btnPOReset.Enabled = enable;
            chkMcuEnable.Enabled = enable;
            EnableContextSelector(enable);
            _selfTest?.ButtonsState(enable);
            ObjGain?.ButtonsState(enable);
            ObjOffset?.ButtonsState(enable);
            _objCRT?.ButtonsState(enable);
            _configForm?.EnableButtons(enable);
        }

        public void EnableContextSelector(bool enable)
        {
            PanOptions.Enabled = enable;
        }

        private void InitialiseControls()
        {
            currentAccelPlotter = UserCtrlAccelPlotterBmi260;
            // The on-load flags are true only while the combo boxes are filled and are cleared
            // afterwards.
            _accModeOnLoad = _gyroModeOnLoad = true;
            AddAccelODRItems();
            AddAccelBandwidthItems();
            AddAccelRangeItems();
            AddAccelModeItems();
            AddAccelAverageSamples();
            AddGyroComboBoxItems();
            _accModeOnLoad = _gyroModeOnLoad = false;
        }

        public void SetBoardPowerDetails(ReadBmiSensorConfig sensorConfig)
        {
            // Board supply limits and values are copied from the configuration into CBoard.
            var power = sensorConfig.GetBoardPowerDetails();
            CBoard.VDDIOMaxValue = power.BoardVDDIOMAX;
            CBoard.VDDIOMinValue = power.BoardVDDIOMIN;
            CBoard.VDDIOValue = power.BoardVDDIO;
            CBoard.VDDMaxValue = power.BoardVDDMAX;
            CBoard.VDDMinValue = power.BoardVDDMIN;
            CBoard.VDDValue = power.BoardVDD;
        }

        public MemoryStream DecryptConfigurationFiles(string xmlFileName)
        {
            MemoryStream stream = null;
            try
            {
                // The third argument combines a fixed prefix with the program's major and minor
                // version.
                Utility.DecryptFileAsStream(xmlFileName, out stream, "BSTDD2.1" + Utility.GetMajorMinorVersion());
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the caller gets whatever stream was set,
                // null if none, and must check for null.
                BSTTraceLog.WriteLine(ex.Message);
            }
            return stream;
        }

        /// <summary>The RAM patch menu item is offered once the sensor is known.</summary>
        private void EnableRAMPatchMenuItem()
        {
            // Any other name, including the empty default, disables the item.
            ramPatchToolStripMenuItem.Enabled = SensorName == Bmi3Constants.Bmi323Sensor || SensorName == Bmi3Constants.Bmi325Sensor || SensorName == Bmi3Constants.Bmi330Sensor;
        }

        public Bmi3SensConfigPB FetchSensorConfiguration(Bmi3SensorTypePB type)
        {
            // The request carries only the sensor type; the reply holds the configuration.
            var request = new Bmi3SensConfigPB { Type = (uint)type };
            return Bmi3SerializerHandler.Instance.Bmi3GetSensorConfig(request, (uint)Bmi323WrapperfunctionId.PbBmi323GetSensorConfig);
        }

        /// <summary>Writes the held configuration of the sensor type; 0 on success.</summary>
        public int UpdateSensorConfiguration(Bmi3SensorTypePB type)
        {
            // Only the part of Cfg for the requested type is filled; any other type sends an empty
            // Cfg.
            var config = new Bmi3SensConfigPB { Type = (uint)type, Cfg = new Bmi3SensConfigTypesPB() };
            switch (type)
            {
                case Bmi3SensorTypePB.PbBmi3Accel: config.Cfg.Acc = Bmi3AccelConfig; break;
                case Bmi3SensorTypePB.PbBmi3Gyro: config.Cfg.Gyr = Bmi3GyroConfig; break;
                // With the alternate configuration off, the separate default instance created in
                // the constructor is sent.
                case Bmi3SensorTypePB.PbBmi3AltAccel: config.Cfg.AltAcc = AltConfigEnabled ? Bmi3AltAccelConfig : Bmi3AltAccelConfigDefault; break;
                case Bmi3SensorTypePB.PbBmi3AltGyro: config.Cfg.AltGyr = AltConfigEnabled ? Bmi3AltGyroConfig : Bmi3AltGyroConfigDefault; break;
            }
            return Bmi3SerializerHandler.Instance.Bmi3SetSensorConfig(config, (uint)Bmi323WrapperfunctionId.PbBmi323SetSensorConfig);
        }

        public int PerformContextSwitchSelection(Bmi323ContextSel context, bool isInitialization)
        {
            // The context is sent first; its result is returned whether it succeeded or not.
            int result = Bmi3SerializerHandler.Instance.Bmi3ContextSwitchSelection(context, (uint)Bmi323WrapperfunctionId.PbBmi323ContextSwitchSelection);
            // During initialisation the radio buttons follow the context sent, even on failure; a
            // context other than the three leaves all of them unchecked.
            if (isInitialization)
            {
                rdbSmartPhone.Checked = context == Bmi323ContextSel.PbBmi323SmartPhoneSel;
                rdbWearable.Checked = context == Bmi323ContextSel.PbBmi323WearableSel;
                rdbHearable.Checked = context == Bmi323ContextSel.PbBmi323HearableSel;
            }
            return result;
        }

        public int PerformSoftReset()
        {
            // The reset flag is raised before the reset request is sent.
            _resetMode = true;
            return Bmi3SerializerHandler.Instance.SensorSoftReset((uint)Bmi323WrapperfunctionId.PbBmi323SoftReset);
        }

        /// <summary>Interrupt pin 1 switched the sensor to its alternate configuration.</summary>
        private void ChangeToConfig1()
        {
            ShowConfiguration(Bmi3AltAccelConfig.AltAccOdr, Bmi3AltAccelConfig.AltAccMode, Bmi3AltGyroConfig.AltGyroOdr, Bmi3AltGyroConfig.AltGyroMode);
        }

        /// <summary>Interrupt pin 2 switched the sensor back to its user configuration.</summary>
        private void ChangeToConfig2()
        {
            ShowConfiguration(Bmi3AccelConfig.Odr, Bmi3AccelConfig.AccMode, Bmi3GyroConfig.Odr, Bmi3GyroConfig.GyrMode);
        }

        private void ShowConfiguration(uint accelOdr, uint accelMode, uint gyroOdr, uint gyroMode)
        {
            // Invoke runs the block on the form's UI thread and waits for it, so this can be
            // called from another thread.
            Invoke((MethodInvoker)delegate
            {
                // A code with no entry in its collection keeps the current text.
                AccelODR = KeyOf(_accelOdrCollection, accelOdr) ?? AccelODR;
                AccelMode = KeyOf(_accelModeCollection, accelMode) ?? AccelMode;
                GyroODR = KeyOf(_gyroOdrCollection, gyroOdr) ?? GyroODR;
                GyroMode = KeyOf(_gyroModeCollection, gyroMode) ?? GyroMode;
                lblAccODR.Text = "ODR: " + AccelODR;
                lblGyroODR.Text = "ODR: " + GyroODR;
            });
        }

        /// <summary>
        /// Linear search by value: the first key in enumeration order wins for duplicate codes,
        /// null when none matches, and values above 255 never match a byte.
        /// </summary>
        private static string KeyOf(Dictionary<string, byte> collection, uint value)
        {
            foreach (var item in collection)
            {
                if (item.Value == value)
                {
                    return item.Key;
                }
            }
            return null;
        }

        public void PlotterReset()
        {
            // The plotters are cleared first, then the reset button handlers run with null sender
            // and arguments.
            UserCtrlAccelPlotterBmi260.ResetPLotter();
            UserCtrlInterruptsPlotter.ResetPLotter();
            UserCtrlGyroPlotter.ResetPlotter();
            AccelReset_Click(null, null);
            GyroReset_Click(null, null);
            InterruptsPlotterReset_Click(null, null);
        }

        /// <summary>Plots one FIFO frame of accel, gyro and temperature (any may be null).</summary>
        public void PlotFifoData(Bmi3FifoSensAxesDataPB accel, Bmi3FifoSensAxesDataPB gyro, Bmi3FifoTemperatureDataPB temperature)
        {
            // Each part is plotted only when present; the accel and gyro values are rewrapped as
            // streamed sensor data.
            if (accel != null)
            {
                var data = new Bmi3SensorDataPB { Type = (uint)Bmi3SensorTypePB.PbBmi3Accel, SensData = new Bmi3SensDataPB { Acc = new Bmi3SensAxesDataPB { X = accel.X, Y = accel.Y, Z = accel.Z } } };
                PlotAccelData(data, 0, 0);
            }
            // Gyro frames are plotted only while the gyroscope menu item is checked.
            if (gyro != null && gyroscopeToolStripMenuItem.Checked)
            {
                PlotGyroData(new Bmi3SensorDataPB { Type = (uint)Bmi3SensorTypePB.PbBmi3Gyro, SensData = new Bmi3SensDataPB { Gyr = new Bmi3SensAxesDataPB { X = gyro.X, Y = gyro.Y, Z = gyro.Z } } });
            }
            if (temperature != null)
            {
                // The cast reads the low 16 bits as signed, e.g. 0xFFFF becomes -1 before
                // conversion.
                double value = Bmi3Utility.ConvertRawInputToTemperature((short)temperature.TempData);
                // The text box is written on the UI thread, with two decimals.
                Invoke((MethodInvoker)(() => txtTemperature.Text = value.ToString(TempStringFormat)));
            }
        }

        /// <summary>Hands one streamed sample to the data export.</summary>
        private void HandleDataExport(Bmi3SensorDataPB accelData, Bmi3SensorDataPB gyroData, Bmi3SensorDataPB tempData, LsbMsbData raw)
        {
            // A missing sample or payload gives null here and clears its availability flag.
            var acc = accelData?.SensData?.Acc;
            var gyr = gyroData?.SensData?.Gyr;
            // _dataLogContent is reused between calls, so the fields of a missing sensor keep
            // their previous values and only the flags tell them apart.
            _dataLogContent.IsAccelDataAvailable = acc != null;
            _dataLogContent.IsGyroDataAvailable = gyr != null;
            if (acc != null)
            {
                _dataLogContent.AccelX = acc.X;
                _dataLogContent.AccelY = acc.Y;
                _dataLogContent.AccelZ = acc.Z;
                _dataLogContent.AccelLsbX = raw.AccelLsbX;
                _dataLogContent.AccelLsbY = raw.AccelLsbY;
                _dataLogContent.AccelLsbZ = raw.AccelLsbZ;
                _dataLogContent.AccelMsbX = raw.AccelMsbX;
                _dataLogContent.AccelMsbY = raw.AccelMsbY;
                _dataLogContent.AccelMsbZ = raw.AccelMsbZ;
                // Sensor time comes from the accel sample when there is one.
                _dataLogContent.SensorTime = acc.SensTime;
            }
            if (gyr != null)
            {
                // The gyro range is parsed from the current GyroRange text for each sample.
                _dataLogContent.GyroDpsValue = Bmi3Utility.ConvertInputStringtoInt(GyroRange);
                _dataLogContent.GyroX = gyr.X;
                _dataLogContent.GyroY = gyr.Y;
                _dataLogContent.GyroZ = gyr.Z;
                _dataLogContent.GyroLsbX = raw.GyroLsbX;
                _dataLogContent.GyroLsbY = raw.GyroLsbY;
                _dataLogContent.GyroLsbZ = raw.GyroLsbZ;
                _dataLogContent.GyroMsbX = raw.GyroMsbX;
                _dataLogContent.GyroMsbY = raw.GyroMsbY;
                _dataLogContent.GyroMsbZ = raw.GyroMsbZ;
            }
            var temp = tempData?.SensData?.Temp;
            if (temp != null)
            {
                _dataLogContent.Temperature = (short)temp.TempData;
                _dataLogContent.TemperatureLSB = raw.TemperatureLSB;
                _dataLogContent.TemperatureMSB = raw.TemperatureMSB;
                // Temperature supplies the sensor time only when there is no accel sample.
                if (acc == null)
                {
                    _dataLogContent.SensorTime = temp.SensTime;
                }
            }
            // _dataExport must exist before samples arrive.
            _dataExport.DataLog(_dataLogContent);
        }

        /// <summary>Registers a panel that starts hidden or shown.</summary>
        private void AddPanelDetails(Syncfusion.Windows.Forms.Tools.GradientPanel panel, ToolStripMenuItem menuItem, bool visible)
        {
            // The panel is registered first, then its menu check and dock visibility are set to
            // the same state.
            AddPanelDetails(panel, menuItem);
            menuItem.Checked = visible;
            dockingManager1.SetDockVisibility(panel, visible);
        }

        #region Designer events

        /// <summary>Power-on reset: the shuttle's supply off, then on again with the board's current VDD and VDDIO and a new initialisation.</summary>
        private void BtnPOReset_Click(object sender, EventArgs e)
        {
            PerformPowerOnReset(0, 0, false);
            // The second call passes the supply values held by the serializer handler, narrowed to
            // ushort.
            PerformPowerOnReset((ushort)Bmi3SerializerHandler.Instance.Vdd, (ushort)Bmi3SerializerHandler.Instance.VddIo, true);
        }

        /// <summary>Interrupt streaming samples on the data-ready interrupts, mapped to INT1 while it is on.</summary>
        private void ChkInterruptStreaming_CheckedChanged(object sender, EventArgs e)
        {
            InterruptStreamingEnabled = chkInterruptStreaming.Checked;
            // The mapping object is created once and kept in Bmi3Utility, so other mapped
            // interrupts stay as they were.
            var map = Bmi3Utility.Bmi3InterruptMapping ?? (Bmi3Utility.Bmi3InterruptMapping = new Bmi3MapIntPB());
            // All three data-ready interrupts are switched together: 1 while interrupt streaming
            // is on, 0 otherwise.
            map.AccDrdyInt = map.GyrDrdyInt = map.TempDrdyInt = InterruptStreamingEnabled ? 1u : 0u;
            // The whole mapping is sent on every toggle.
            Bmi3SerializerHandler.Instance.Bmi3MapInterrupt(map, (uint)Bmi323WrapperfunctionId.PbBmi323MapInterrupt);
        }

        private void RdbtnAcccustom_CheckChanged(object sender, EventArgs e)
        {
            // The rate box is editable only while the custom option is checked.
            txtAccelSamplingRate.Enabled = rdbtnAcccustom.Checked;
            // Leaving custom restores the default rate of the current ODR code, e.g. 0x08 gives
            // 100; a code outside the table leaves the box unchanged.
            if (!rdbtnAcccustom.Checked && Bmi3AccelConfig != null && _odrSamplingRate.TryGetValue((int)Bmi3AccelConfig.Odr, out double rate))
            {
                txtAccelSamplingRate.DoubleValue = rate;
            }
        }

        private void RdbtnGyroCustom_CheckChanged(object sender, EventArgs e)
        {
            txtGyroSamplingRate.Enabled = rdbtnGyroCustom.Checked;
            // Same as the accel handler, using the byte-keyed copy of the rate table.
            if (!rdbtnGyroCustom.Checked && Bmi3GyroConfig != null && _gyroODRSamplingRate.TryGetValue((byte)Bmi3GyroConfig.Odr, out double rate))
            {
                txtGyroSamplingRate.DoubleValue = rate;
            }
        }

        #endregion Designer events

        #region Register access

        private void ObjRegisterAccess_ReadButtonEvent(ushort address)
        {
            // One word is read; the view is updated only if the read returned data.
            ushort[] words = ReadRegisterWords(address, 1);
            if (words.Length > 0)
            {
                _objRegisterAccess.UpdateValues(address, words[0]);
            }
        }

        private void ObjRegisterAccess_WriteButtonEvent(ushort address, ushort value)
        {
            // A single write is sent as a one-word burst.
            WriteRegisterWords(address, new List<ushort> { value });
        }

        private void _objRegisterAccess_BurstReadButtonEvent(ushort address, byte count)
        {
            // count words are read from address on and listed in the view.
            _objRegisterAccess.ShowWordsInListBox(ReadRegisterWords(address, count));
        }

        private void _objRegisterAccess_BurstWriteButtonEvent(ushort address)
        {
            WriteRegisterWords(address, _objRegisterAccess.GetWordsFromTextBox());
        }

        private void _objRegAccessWord_RegisterAccessKeyPressEvent(bool value)
        {
        }

        private void _objRegisterAccess_RegisterAccessnumchangedEvent()
        {
            // The value is shown as 16 binary digits, e.g. 5 gives 0000000000000101.
            _objRegisterAccess.txtDataBinary.Text = Convert.ToString((ushort)_objRegisterAccess.numDataRegAccess.Value, 2).PadLeft(16, '0');
        }

        private void ObjRegisterAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            registerAccessToolStripMenuItem.Checked = false;
            // Clearing the field marks the view as closed; DisposeAll skips it afterwards.
            _objRegisterAccess = null;
        }

        /// <summary>Reads count 16-bit registers from address on (each register LSB first).</summary>
        public ushort[] ReadRegisterWords(int address, int count)
        {
            // Two bytes are requested per register word.
            var data = Bmi3SerializerHandler.Instance.SensorReadRegister(address, count * 2, (uint)Bmi323WrapperfunctionId.PbBmi323GetRegs);
            var bytes = data?.RegisterData;
            // No reply or no register data gives an empty array; an odd byte count drops the last
            // byte.
            var words = new ushort[bytes == null ? 0 : bytes.Count / 2];
            for (int i = 0; i < words.Length; i++)
            {
                // Low byte first: bytes 0x34, 0x12 give 0x1234.
                words[i] = (ushort)(bytes[2 * i] | bytes[2 * i + 1] << 8);
            }
            return words;
        }

        public int WriteRegisterWords(int address, List<ushort> words)
        {
            // Each word becomes two bytes, low byte first: 0x1234 gives 0x34, 0x12.
            var bytes = new byte[words.Count * 2];
            for (int i = 0; i < words.Count; i++)
            {
                bytes[2 * i] = (byte)words[i];
                bytes[2 * i + 1] = (byte)(words[i] >> 8);
            }
            // An empty list sends a zero-length write; the handler's result is returned unchanged.
            return Bmi3SerializerHandler.Instance.SensorWriteRegister(address, bytes.Length, bytes, (uint)Bmi323WrapperfunctionId.PbBmi323SetRegs);
        }

        #endregion Register access
    }
}
