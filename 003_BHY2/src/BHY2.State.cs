/*
 * Holds the state that the other parts of the BHY2 plug-in share: the hub object, the helper
 * windows, the lookup tables that InitTables fills, and the wait handles that link requests to
 * their replies. The streaming worker runs only while _start is true and stops once _isDisposing
 * is set. The reply handlers signal the events that the button handlers wait on.
 */
namespace BHY2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using BSTMVDLLInterface;
    using RenviBex;
    using DralaDor;
    using VelviRex;

    /// <summary>The plug-in's state: the hub, its helper windows, the tables the views read, the reply signals.</summary>
    public partial class BHY2
    {
        /// <summary>
        /// The micro sign followed by T is the magnetometer's unit key in _dictUnitsAndRanges.
        /// </summary>
        private const string _MICROTESLA = "\u00B5T";
        private const short _secSpan = 10;
        private const short _ringBufferDuration = 10;
        private const int LeanOrientationSid = 0;
        private const int headMisalignmentVirtualSensorID = 0;

        public CSensorBHY_2 ObjBHY2Sensor { get; set; }
        public SensorEventsAndMetaEvents ObjSensorEventsMetaEvent { get; set; }
        public SoftPassThroughPage ObjSoftPassThroughPage { get; set; }
        public BatchingPanel BatchPanel { get; set; }
        public bool UpdateMetaeventsPanel { get; set; }

        private IMVDLLPluginHost _nextGenHost;
        private string _xmlFileName;
        private string _headOrientationApplicationPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "HeadOrientation", "HeadOrientation.exe");
        private string _currentVirtualSensorForUpdate = "";
        private RegisterAccess _objRegisterAccess;
        private FirmwareUpgrade _objFirmwareUpgrade;
        /// <summary>
        /// Streamed head orientation is sent only while this is set, and compass samples only while
        /// _objCompass is set and visible.
        /// </summary>
        private HeadOrientation _objHeadOrientation;
        private Compass _objCompass;
        private InterfaceSelection _objInterfaceSelection;
        private Datalog _objDataExport;
        private DatalogBHI3 _objDataExportBHI3;
        private CustomSensorConfiguration _customSensorConfiguration;
        private BinaryViewParameterPage _objBinaryViewSystemPage;
        private BinaryViewParameterPage _objBinaryViewSensorPage;
        private BinaryViewParameterPage _objBinaryViewAlgoPage;
        private BinaryViewI2CAddressPage _objBinaryViewI2CRegisterMap;
        /// <summary>
        /// StartStopShark replaces this on each start and closes it only if it is still alive.
        /// </summary>
        private ExternalProcess _objExternalProcess;
        private BackgroundWorker _getGeneralSettingsWorker = new BackgroundWorker();

        private readonly ManualResetEvent _refreshResetEvent = new ManualResetEvent(false);
        private readonly AutoResetEvent _waitResponse = new AutoResetEvent(false);
        /// <summary>
        /// BtnResetInterrupt_Click resets this before it reads register 0x07 and writes the value
        /// back only if this is signalled within 500 ms; a successful wait clears it again.
        /// </summary>
        private readonly AutoResetEvent _resetInterruptEvent = new AutoResetEvent(false);
        private readonly AutoResetEvent _ramVersionReceived = new AutoResetEvent(false);

        private byte[] _fifoControl = new byte[16];
        private byte[] _hostInterfaceControl = new byte[1];
        private byte[] buffer = new byte[51];
        private List<byte> algoPageData = new List<byte>();
        private bool _start, _isDisposing, additionalDataRequired, readInfoUpdated, writeInfoUpdated;
        /// <summary>
        /// _customSensorAvailable ends FindCustomSensors' scan of ids 160 to 191 as soon as a reply
        /// names one of them; ResetSystem clears it.
        /// </summary>
        private bool _customSensorAvailable, previousFifoButtonState;
        private int previousSensorStatusPlot1 = -1, previousSensorStatusPlot2 = -1, previousSensorStatusPlot3 = -1;
        private int scaleMin, scaleMax, span, divisionforPressurePlotter;
        private Size _plotter1Size, _plotter2Size, _plotter3Size;

        private Dictionary<byte, string> _errorCode = new Dictionary<byte, string>();
        /// <summary>
        /// Reply sizes keyed by request kind, for example 4 for the status FIFO header and 28 for
        /// sensor information.
        /// </summary>
        private Dictionary<string, int> numberOfBytesToBeRead = new Dictionary<string, int>();
        /// <summary>
        /// Gravity and Linear Acceleration hold the accelerometer's dictionary object itself, so a
        /// change to one entry changes all three.
        /// </summary>
        private Dictionary<string, Dictionary<string, List<long>>> _dictUnitsAndRanges = new Dictionary<string, Dictionary<string, List<long>>>();
        /// <summary>
        /// Gravity and Linear share the Accelerometer's list, so the three sensors have the same
        /// ranges.
        /// </summary>
        private Dictionary<string, List<short>> _virtualSensorsRange = new Dictionary<string, List<short>>();
        /// <summary>
        /// Indexed by power mode value, from 0 for "Not present" to 7 for "Active"; InitTables
        /// replaces this array.
        /// </summary>
        private string[] _powerModeValues = new string[8];
        private List<string> intBasedVirtualSensors = new List<string>();
        private List<string> environmentalVirtualSensors = new List<string>();
        private List<string> onChangeEnvironmentalVirtualSensors = new List<string>();
        private List<string> _defaultAxesNames = new List<string> { "X", "Y", "Z" };
        private List<string> _quaternionAxesNames = new List<string> { "X", "Y", "Z", "W" };
        private List<string> _rotationAxesNames = new List<string> { "Heading", "Pitch", "Roll" };
        private List<string> _eventsAxesNames = new List<string> { "Event" };
        private List<string> _tempAxesNames = new List<string> { "Temperature" };
        private List<string> _humidityAxesNames = new List<string> { "Humidity" };
        private List<string> _pressureAxesName = new List<string> { "Pressure" };
        private List<string> _GasAxesName = new List<string> { "Gas" };
    }
}
