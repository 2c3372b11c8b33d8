using DralaDor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using BSTMVDLLInterface;
using GarmeZo;

namespace BHY
{
    // The plug-in's state and start-up, written from what the other pieces of BHY read and call.
    public partial class BHY
    {
        private const string _MICROTESLA = "µT";
        private const short _secSpan = 10;
        private const short _ringBufferDuration = 20;

        private CSensorBHY _objBhySensor;
        private IMVDLLPluginHost _nextGenHost;
        private bool _start;
        private bool _isDisposing;
        private BackgroundWorker _getGeneralSettingsWorker;
        private BackgroundWorker _bgw;
        private readonly ManualResetEvent _refreshResetEvent = new ManualResetEvent(false);
        private readonly ManualResetEvent _ramVersionReceived = new ManualResetEvent(false);
        private readonly byte[] _fifoControl = new byte[8];
        private string _currentVirtualSensorForUpdate = string.Empty;
        private RawDataTYpe _currentRawDataType;
        private CalibStatus _calibratrionStatus;
        private HostStatus HostStatusInstance;
        private byte[] BsxData;
        private bool accelRawDataEnabled, magRawDataEnabled, GyroRawDataEnabled, DisableAllRawData;
        private bool readInfoUpdated, writeInfoUpdated, previousFifoButtonState;
        private System.Drawing.Size _plotter1Size, _plotter2Size, _plotter3Size;

        private RegisterAccess _objRegisterAccess;
        private ParamAccess _objParameterAccess;
        private BinaryViewI2CAddressPage _objBinaryViewI2CRegisterMap;
        private BinaryViewParameterPage _objBinaryViewSystemPage, _objBinaryViewAlgoPage, _objBinaryViewSensorPage;
        private SoftPassThroughPage _objSoftPassThrough;
        private DebugInformation _objDebugInformation;
        private Compass _objCompass;
        private SelfTest _objSelfTest;
        private BatchingPanel _objBatchingPanel;
        private CustomSensorPanel _objCustomSensorPanel;
        private FirmwareUpgrade _objFirmwareUpgrade;
        private InterfaceSelection _objInterfaceSelection;
        private VelviRex.ExternalProcess _objExternalProcess;
        internal Datalog ObjDataExport;
        internal InterruptsAndMetaEvents ObjSensorEventsMetaEvent;

        private readonly List<string> _defaultAxesNames = new List<string> { "X", "Y", "Z" };
        private readonly List<string> _quaternionAxesNames = new List<string> { "W", "X", "Y", "Z" };
        private readonly List<string> _rotationAxesNames = new List<string> { "Heading", "Pitch", "Roll" };
        private readonly List<string> _eventsAxesNames = new List<string> { "Value" };
        private readonly List<string> _workingModes = new List<string> { "Standard", "Mode 1", "Mode 2", "Mode 3", "Mode 4",
            "Mode 5", "Mode 6", "Mode 7" };
        private readonly string[] _powerModeValues = { "Not present", "Power down", "Suspend", "Self-test", "Interrupt motion",
            "One shot", "Low power active", "Active" };
        private readonly string[] _errorCodes = Enumerable.Range(0, 256)
            .Select(code => code == 0 ? "No error" : "Error 0x" + code.ToString("X2")).ToArray();
        private readonly Dictionary<string, List<short>> _virtualSensorsRange = new Dictionary<string, List<short>>
        {
            { "Accelerometer", new List<short> { 2, 4, 8, 16 } },
            { "Gravity", new List<short> { 2, 4, 8, 16 } },
            { "Linear Acceleration", new List<short> { 2, 4, 8, 16 } },
            { "Magnetometer", new List<short> { 1000, 2500 } },
            { "Uncalibrated Magnetometer", new List<short> { 1000, 2500 } },
            { "Gyroscope", new List<short> { 125, 250, 500, 1000, 2000 } },
            { "Uncalibrated Gyroscope", new List<short> { 125, 250, 500, 1000, 2000 } },
        };
        // Per sensor: unit -> { y min, y max, precision, scale min, scale max }.
        private readonly Dictionary<string, Dictionary<string, List<long>>> _dictUnitsAndRanges = new Dictionary<string, Dictionary<string, List<long>>>
        {
            { "Accelerometer", new Dictionary<string, List<long>> { { "g", new List<long> { -2, 2, 2, -16, 16 } } } },
            { "Gravity", new Dictionary<string, List<long>> { { "g", new List<long> { -2, 2, 2, -16, 16 } } } },
            { "Linear Acceleration", new Dictionary<string, List<long>> { { "g", new List<long> { -2, 2, 2, -16, 16 } } } },
            { "Magnetometer", new Dictionary<string, List<long>> { { _MICROTESLA, new List<long> { -100, 100, 1, -2500, 2500 } } } },
            { "Gyroscope", new Dictionary<string, List<long>> { { "°/s", new List<long> { -250, 250, 1, -2000, 2000 } } } },
            { "Orientation", new Dictionary<string, List<long>> { { "°", new List<long> { -180, 360, 1, -180, 360 } } } },
        };

        public BHY()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the sensor, listens to the board's replies, fills the combo boxes and reads the default
        /// sensor details and general settings, then lays out the panels.
        /// </summary>
        private void InitUserInterface()
        {
            _objBhySensor = new CSensorBHY();
            Protocol.MemoryMapUpdate += Protocol_MemoryMapUpdate;
            ObjSensorEventsMetaEvent = new InterruptsAndMetaEvents(this, _objBhySensor);
            ObjSensorEventsMetaEvent.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
            _bgw = new BackgroundWorker { WorkerSupportsCancellation = true };
            _bgw.DoWork += Bgw_DoWork;
            CreateHandle();
            PopulateVirtualSensorsInComboBox();
            GetDefaultSensorDetails();
            InitViewManager(dockingManager1, true); // the plot panels have no menu item: their check boxes and DockingManager1_DockVisibilityChanged follow them
            SetDefaultViewAlignment();
            _RunBGWorker = true;
            _bgw.RunWorkerAsync();
        }

        /// <summary>
        /// After a firmware upgrade: the virtual sensor lists and details are read again.
        /// </summary>
        private void ResetUIControls()
        {
            cmbOpMode1.DataSource = _objBhySensor.VirtualSensors.GetPlottingSensorNames(true);
            cmbOpMode2.DataSource = _objBhySensor.VirtualSensors.GetPlottingSensorNames(true);
            cmbOpMode3.DataSource = _objBhySensor.VirtualSensors.GetPlottingSensorNames(true);
            CmbVirtualSensor.DataSource = _objBhySensor.VirtualSensors.GetVirtualSensorNames("");
            GetDefaultSensorDetails();
        }

        /// <summary>
        /// Runs while the view is open. While streaming it takes the FIFO bytes out of the board's chunk-stream frames
        /// (the byte count at [10], little endian, then the bytes), has the streaming manager decode them (at most about
        /// 200 bytes a call: it walks them with a byte index) and hands the samples of the plotted sensors to their
        /// plotters, the orientation to its fields and the compass, the meta events to their list and the debug packets to
        /// the debug window.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            while (_RunBGWorker && !_bgw.CancellationPending)
            {
                var fifo = new List<byte>();
                byte[] frame;
                while (fifo.Count < 160 && (frame = Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay()) != null)
                    if (frame[4] == (byte)EResponseType.SENSOR_SYNC_CHUNK_STREAMING_DATA)
                        fifo.AddRange(frame.Skip(12).Take(frame[10] | frame[11] << 8));
                if (!_start || fifo.Count == 0)
                {
                    Thread.Sleep(50);
                    continue;
                }
                BhyStreamingManager manager = _objBhySensor.StreamingManager;
                manager.AssignStreamingData(fifo.ToArray());
                if (_objDebugInformation != null && manager.IsDebugInfoAvailable)
                    _objDebugInformation.MakeStringWithDebugValues(manager.DebugInformation.ToArray(), manager.DebugDataTime.ToArray());
                Invoke(new Action(() =>
                {
                    if (manager.IsMetaEventOccured)
                    {
                        ObjSensorEventsMetaEvent.WriteResponseIntoListControl(manager.MetaEventInformation, manager.Time.ToString());
                        manager.MetaEventInformation = null;
                        manager.IsMetaEventOccured = false;
                    }
                    if (chkPlot1.Checked) SendDataToPlotter(_objPlotter1, cmbOpMode1.Text);
                    if (chkPlot2.Checked) SendDataToPlotter(_objPlotter2, cmbOpMode2.Text);
                    if (chkPlot3.Checked) SendDataToPlotter(_objPlotter3, cmbOpMode3.Text);
                    UpdateOrientationData();
                    List<List<double>> orientation = _objBhySensor.StreamingManager.GetDataForVirtualSensor(
                        _objBhySensor.VirtualSensors.IsActive(Properties.Resources.ORIENTATION_WAKEUP) ? Properties.Resources.ORIENTATION_WAKEUP : Properties.Resources.ORIENTATION_NON_WAKEUP);
                    if (_objCompass != null && orientation.Count > 0)
                        _objCompass.SetOrientationData(orientation.Last()[0], orientation.Last()[1], orientation.Last()[2]);
                }));
            }
        }

        /// <summary>
        /// Starts or ends the external orientation viewer, which is told whether orientation data streams.
        /// </summary>
        private void StartStopShark(bool start)
        {
            if (start)
            {
                _objExternalProcess = new VelviRex.ExternalProcess(
                    System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Shark", "Shark.exe"), "shark_pipe");
                _objExternalProcess._processClosed += Shark_processClosed;
                if (!_objExternalProcess.Start())
                    sharkToolstripMenuItem.Checked = false;
            }
            else if (_objExternalProcess != null && _objExternalProcess.Alive)
            {
                _objExternalProcess.Close();
            }
        }

        private void Shark_processClosed(bool processClosed)
        {
            BeginInvoke(new Action(() => sharkToolstripMenuItem.Checked = false));
        }
    }

    /// <summary>
    /// BHI160 virtual sensor ids; wakeup ids are the non-wakeup ids plus 32.
    /// </summary>
    public enum VirtualSensorId
    {
        SignificantMotion = 17, StepDetector = 18, StepCounter = 19, HeartRate = 21, TiltDetector = 22,
        WakeGesture = 23, GlanceGesture = 24, PickupGesture = 25,
        SignificantMotionWakeup = 49, StepDetectorWakeup = 50, StepCounterWakeup = 51, TiltDetectorWakeup = 54,
        WakeGestureWakeup = 55, GlanceGestureWakeup = 56, PickupGestureWakeup = 57,
    }

    /// <summary>Packet types of the board's register-access replies (the first payload byte), as BHY's memory-map
    /// handler routes them: the board's sensor write-and-read replies (GarmeZo's response handlers 22 and 34).</summary>
    public enum ELogPacketTypes : byte
    {
        REG_ACCESS_INTERFACE = GarmeZo.ECommandFeature.SENSORWRITEANDREAD,
        REG_ACCESS_INTERFACE_DEBUG = 0x22,
    }

    /// <summary>Reply ids of the board's streaming channel; memory-map access acknowledgements carry no data.</summary>
    public enum EStreamingDataIDs : byte
    {
        eMemoryMapAccessResponse = 0x8A,
    }
}
