/*
 * Holds the state of a Windows Forms sensor view that derives from BaseMasterView.BaseSensorView
 * and implements IMVDLLPlugin, with fields for pressure, temperature, humidity, gas and BSEC
 * readings. Most of this part of the partial class is fields: range and unit-conversion constants,
 * display unit and axis label lists, and configuration, heater and data objects kept side by side
 * for the BME68x and BME69x types. It also holds export file state, threading primitives and the
 * designer control references. The constructor builds the controls before it touches anything
 * else. ReadData runs a fixed, blocking sequence: set a delay, read the trim registers, then read
 * a 99-byte block, with a wait between each step and a wait cursor shown throughout.
 */
namespace BME6xy
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using global::BME6xy.Models;
    using BSEC_Wrapper;
    using static BSEC_Wrapper.BME688;
    using LorveZo;
    using BSTMVDLLInterface;
    using GarmeZo;
    using DralaDor;
    using RenviBex;
    using VelviRex;
    using GenericControls;
    using Syncfusion.Windows.Forms;
    using Syncfusion.Windows.Forms.Tools;
    using CInterfaceSelection = DralaDor.CInterfaceSelection;
    using Timer = System.Windows.Forms.Timer;

    public partial class BME6xy : BaseMasterView.BaseSensorView, IMVDLLPlugin
    {
        #region Global constants

        /// <summary>
        /// These public range limits use different numeric types (byte, short, uint). C# widens
        /// them to a common type in comparisons, so temperature 0..60 and humidity 20..100 compare
        /// correctly against int or double readings.
        /// </summary>
        public const byte MinimumTemperature = 0;
        public const short MaximumTemperatrue = 60;
        /// <summary>
        /// The pressure limits use the same scale as DEFAULT_SEA_LEVEL_PRESSURE, so 101325 falls
        /// inside 90000..110000. The float limits further down are tighter, at 92000..108000.
        /// </summary>
        public const uint MinimumPressure = 90000;
        public const uint MaximumPressure = 110000;
        public const uint MinimumHumidity = 20;
        public const uint MaximumHumidity = 100;
        #endregion

        /// <summary>
        /// Register Access Address
        /// </summary>
        public byte RegValue { get; set; }
        private bool _pipeConnected = false;
        /// <summary>
        /// Variant
        /// </summary>
        public bool Variant { get; set; }
        private int _variantId = 0;
        private ExportRegister _objExportRegister;

        //Flags to control the view mode of the overlaid plotter
        private bool _isTemperatureSkipped;
        private bool _isPressureSkipped;
        private bool _isHumiditySkipped;
        private bool _isModeSleep;
        /// <summary>
        /// This is the backing field of BSECHiddenOutputs. Assigning it directly leaves the
        /// hidden-output menu item unchanged, so go through the property whenever the menu has to
        /// follow the flag.
        /// </summary>
        private bool _bsecHiddenOuputs = false;
        /// <summary>
        /// These are the heater constants: a duration of 2000, a count of 6 and a high/low
        /// temperature pair of 350 and 150. The low value fits in a byte, but the high value needs
        /// a short because 350 is above the byte maximum of 255.
        /// </summary>
        private const ushort HeaterDuration = 2000;
        private const byte NumberMeasurements = 6;
        private int scaleMin = 0;
        private int span = 0;
        private const short HighTemperature = 350;
        private const byte LowTemperature = 150;
        /// <summary>
        /// This byte is separate from the public RegValue property above. Nothing here links the
        /// two, so setting one leaves the other unchanged.
        /// </summary>
        private byte registerAccessAddress = 0;
        //SensorReset
        private bool _getOneSample = false;
        //Variable to hold the senosor type
        int sensorId = 0;

        private int _OperationMode;

        /// <summary>
        /// _humidityAxis, _iaqAxis and _pressureAxis have no initializer, so they are null until
        /// assigned. The label lists declared further down are created with content instead.
        /// </summary>
        private List<string> _humidityAxis;
        private List<string> _iaqAxis;
        private List<string> _pressureAxis;
        private string currentAltitude;
        private string currentAbsolutePressure;
        private string currentGasResistanceinOhms;
        byte gasR_MSB = 0x00;
        byte gasR_LSB = 0x00;
        private double gasrl;
        private bool gasValid;
        private bool gasStability;
        private double _startOfMeasurement;
        private int channelIndex;
        private bool ulpPlusMeasurementDone;
        private bool _runBsec;
        private byte _bMode = 0;
        private string currentSeaLevelPressure;
        private string currentTemperature;
        private string currentCompensatedTemperature;
        private string _currentRelativeHumidity;
        private string _currentAbsoluteHumidity;
        private string _currentDewPoint;
        private string _currentCompensatedRelativeHumidity;
        private string _currentCompensatedAbsoluteHumidity;
        private string _currentCompensatedDewPoint;
        /// <summary>
        /// The unit lists keep a fixed order: Celsius, Fahrenheit, Kelvin for temperature; meter,
        /// feet for altitude; and hPa, mmHg, PSI for pressure. Any code that picks an entry by
        /// position depends on this order. _gasAxis starts as an empty list, not null.
        /// </summary>
        private List<string> _temparatureAxis = new List<string>() { "Temperature" };
        private List<string> _temparatureUnits = new List<string>() { "˚C", "˚F", "K" };
        private List<string> _altimeterUnits = new List<string>() { "meter", "feet" };
        private List<string> _pressureBMUnits = new List<string>() { "hPa", "mmHg", "PSI" };
        private List<string> _co2Axis = new List<string>() { "CO2 Estimate" };
        private List<string> _unscaledAxis = new List<string>() { "Stationary IAQ" };
        private List<string> _tvocAxis = new List<string>() { "TVOC Estimate" };
        private bool selectivityMode;
        private bool regressionMode;
        /// <summary>
        /// _bsecMode is a public auto-property despite its underscore name. selectivityMode,
        /// regressionMode and IAQMode around it are plain private flags that default to false.
        /// </summary>
        public bool _bsecMode { get; set; }
        private bool IAQMode;
        private double _bsecCurrentTimeStamp;
        private List<string> _gasAxis = new List<string>();
        /// <summary>
        /// The gas and regression estimates each have four string slots, the same count as the four
        /// txtGasEstimate text boxes among the controls. All eight start null.
        /// </summary>
        private string _gasEstimateValue1;
        private string _gasEstimateValue2;
        private string _gasEstimateValue3;
        private string _gasEstimateValue4;
        private string _regEstimateValue1;
        private string _regEstimateValue2;
        private string _regEstimateValue3;
        private string _regEstimateValue4;
        private double altitueInMeter;
        /// <summary>
        /// This is the sea-level reference in hectopascals: DEFAULT_SEA_LEVEL_PRESSURE 101325 ×
        /// ONEPASCAL 0.01 = 1013.25.
        /// </summary>
        private double referencePressureinhPa = 1013.25;
        public bool _startButtonClicked { get; set; }
        public bool _firstTime { get; set; }
        private bool _removeFirstSample;
        /// <summary>
        /// The configuration, heater and data objects for the BME68x and BME69x types are all
        /// created up front, so each one exists whichever of IsBME680, IsBME688 or IsBME690 is set.
        /// Nothing in this code makes those three flags mutually exclusive.
        /// </summary>
        private Bme69xConfPB sensorConfigValues = new Bme69xConfPB();
        private Bme69xSensorDataPB objSensorDataBME69x = new Bme69xSensorDataPB();
        public Bme69xDataPB globalData69x { get; set; } = new Bme69xDataPB();
        public Bme68xDataPB globalData68x { get; set; } = new Bme68xDataPB();
        private Bme68xSensorDataPBPB objSensorDataBME68x = new Bme68xSensorDataPBPB();
        public Bme68xHeatrConfPB sensorHeatrConfigGlobalBme68x { get; set; } = new Bme68xHeatrConfPB();
        public Bme69xHeatrConfPB sensorHeatrConfigGlobal { get; set; } = new Bme69xHeatrConfPB();


        /// <summary>
        /// These helper windows, the unmanaged library wrapper and the MonaLisa object all start
        /// null. Code that uses them must create or null-check them first.
        /// </summary>
        private RegisterAccessForm _objRegisterAccess = null;
        private Self_testView _objSelfTestView = null;
        private RenviBex.Binary_view _objBinaryView = null;
        private TrimRegisters _objTrimRegisters = null;
        private MonaLisa _objMonalisa = null;
        private UnmanagedLibrary _objUnManagedLib = null;
        /// <summary>
        /// serialisedState and workbuffer are byte arrays that start null. _serializedState is a
        /// separate uint, so the near-identical names do not share any storage.
        /// </summary>
        private byte[] serialisedState = null;
        private byte[] workbuffer = null;
        private uint _serializedState = 0;
        private string configFilename;
        private bool alignmentRequired = false;
        private bool _execute = false;
        private bool ResetBme688 = false;
        DialForm _dialForm;
        #region Settings

        //Reference for Sea level pressure measurement in Metric system 
        private double seaLevelPressureinhPa = 0.00;
        /// <summary>
        /// The mmHg and PSI sea-level references start at 0.00, like the hPa one above, so none of
        /// them holds a usable reference until it is set.
        /// </summary>
        private double seaLevelPressureinmmHg = 0.00;
        private double seaLevelPressureinPSI = 0.00;
        private double altitudeinMeter;
        private byte refSeaLevelPressureUnit;
        private byte refAltitudeUnit;
        /// <summary>
        /// Multiplying pascals by 0.01 gives hectopascals. For example, 101325 × 0.01 = 1013.25,
        /// which equals referencePressureinhPa.
        /// </summary>
        private const double ONEPASCAL = 0.01;
        /// <summary>
        /// These two factors apply per pascal: 101325 × 0.00014504 ≈ 14.696 PSI, and 101325 ×
        /// 0.0075006 ≈ 760.00 Torr.
        /// </summary>
        private const double ONEPSI = 0.00014504; //1Pa =0.00014504PSI;
        private const double ONETORR = 0.0075006; //1Pa =0.0075006Torr;
        /// <summary>
        /// Applied to a hectopascal value, this factor gives millimetres of mercury: 1013.25 ×
        /// 0.75006375541921 ≈ 760.00.
        /// </summary>
        private const double ONEHPAMMHG = 0.75006375541921; //1Pa =0.75006375541921mmHg;
        /// <summary>
        /// For example, 100 m × 3.2808 = 328.08 ft. Dividing by the same factor converts feet back
        /// to meters.
        /// </summary>
        private const double ONEFEET = 3.2808;  // 1 meter=3.2808feet
        /// <summary>
        /// Applied to hectopascals: 1013.25 × 0.014503773773022 ≈ 14.696 PSI, which agrees with the
        /// per-pascal ONEPSI route from 101325 Pa.
        /// </summary>
        private const double ONEHPAPSI = 0.014503773773022; //1Pa =0.014503773773022PSI;
        /// <summary>
        /// This is the standard atmosphere in pascals. Scaling it by ONEPASCAL gives 1013.25 hPa.
        /// </summary>
        private const double DEFAULT_SEA_LEVEL_PRESSURE = 101325;

        #endregion

        GeoCoder _objCoder = null;

        #region Data Export
        public byte Mode { get; set; }//Used to fetch the mode of display(0->Comitant, 1->Altitude, 2->Depth)

        public byte HumidityPlotterMode { get; set; }//Used to fetch the mode of display(0->Comitant and 1->Altitude)
        public byte AbsolutePressureUnit { get; set; }
        public byte SeaLevelPressureUnit { get; set; }
        public byte TemperatureUnit { get; set; }
        public byte AltitudeUnit { get; set; }
        bool _bsecTriggerDatalog;
        /// <summary>
        /// The export file state uses two writers plus the _isFileHandler1InUse flag to choose
        /// between them. The flag starts true, so writer 1 is the first choice. Both writers are
        /// null until they are opened.
        /// </summary>
        private StreamWriter _fileHandler1;
        private StreamWriter _fileHandler2;
        private bool _isFileHandler1InUse = true;
        private string _selectedFileName = string.Empty;
        private int _lineCount = 0;//Used to track the number of lines saved
        private ArrayList _fileList = new ArrayList();
        private int _fileNameCount = 1;//Used to track the number of file saved 
        /// <summary>
        /// The cutoff 65536 is 2^16. The offset 65280 is 256 lines lower (0xFF00).
        /// </summary>
        private int _lineCountCutOff = 65536;
        private int _offsetForNextFile = 65280;
        private byte fileWriteMode = 0;
        private bool isDataExportNeeded;
        private bool isHeaderExportNeeded = false;
        #endregion

        #region File paths
        public string FilePath { get; set; }
        public string SettingsPath { get; set; }
        private string filePath = string.Empty;
        #endregion

        /// <summary>
        /// Returns the interface recorded on objSensor. The field initializer creates objSensor
        /// before the constructor body runs, so this call does not wait on any later setup step.
        /// </summary>
        public GarmeZo.ESensorInterface GetSensorInterface()
        {
            return objSensor.SensorInterface;
        }

        #region Variables and Enumerations
        private byte resetanceHeat = 0;
        /// <summary>
        /// The temperature, humidity and heater settings lists start empty rather than null, so
        /// they can be enumerated or appended to right after construction.
        /// </summary>
        public List<int> TemperatureSettings { get; set; } = new List<int>();
        public List<int> HumiditySettings { get; set; } = new List<int>();
        public List<double> HeaterSettings { get; set; } = new List<double>();

        public bool initializeDefault { get; set; } = true;
        private SignificantByteData significant { get; set; } = new SignificantByteData();
        public bool Bsec1stRun { get; set; } = true;
        #endregion

        #region class object
        private DralaDor.SensorGas objSensor = new DralaDor.SensorGas();
        /// <summary>
        /// This holds a single backslash, the Windows path separator, for building paths by string
        /// concatenation.
        /// </summary>
        string PathExtender = "\\";
        public XMLConfigLib.ReadGasHumiditySensorConfig ObjReadGasHumiditySensorConfig { get; private set; }
        private InterfaceSelection _objInterfaceSelection;
        public ModeSelection _objModeSelection { get; set; }
        #endregion

        #region Flags
        /// <summary>
        /// Every flag in this group starts true, including _runBGWorker and isOneSampleReceived.
        /// Any behaviour they gate is on from the start until something clears the flag.
        /// </summary>
        private bool _runBGWorker = true;
        private bool _isPressureUpdateGraphRequired = true;
        private bool _isTemperatureUpdateGraphRequired = true;
        private bool _isUpdateGraphRequired = true;
        private bool _isHumidityUpdateGraphRequired = true;
        private bool _isGasUpdateGraphRequired = true;
        private bool _isIAQUpdateGraphRequired = true;
        private bool _isBSECHiddenOutputGraphRequired = true;
        private bool isOneSampleReceived = true;
        #endregion

        #region Constructor
        //Constructor
        public BME6xy()
        {
            // InitializeComponent must run first. It creates the designer control fields listed
            // under Controls, and those fields are null until it returns.
            InitializeComponent();

            // The log delimiter is fetched once here at construction and stored on this view.
            CharacterDelimiter = VelviRex.Utility.InitializeLogFileDelimiter();
        }
        #endregion
        /// <summary>
        /// The BME68x configuration object is kept apart from the BME69x sensorConfigValues above.
        /// _dontWriteGasSettings starts true.
        /// </summary>
        private Bme68xConfPB sensorConfigValuesBme68x = new Bme68xConfPB();
        private bool _dontWriteGasSettings = true;
        private BSECBMESettings _sensorSettingsbme688;
        private int globalBsecCounterDataProfile;
        public bool isSpi { get; set; }
        protected EI2CSpeed eI2CSpeed;

        private Dictionary<string, string> sensorSettings = new Dictionary<string, string>();
        /// <summary>
        /// The SPI and I2C sensor data are kept in separate lists, so readings for both interfaces
        /// can be held at once. isSpi above is a separate public flag.
        /// </summary>
        private List<string> sensorDataSPI = new List<string>();
        private List<string> sensorDataI2C = new List<string>();


        /// <summary>
        /// The six labels are kept in display order. NumberMeasurements is also 6, but nothing here
        /// ties the two together.
        /// </summary>
        private List<string> sensorDataLabels = new List<string>() {"Absolute Pressure", "Absolute Altitude",
                "Absolute Temperature", "SeaLevel Pressure", "Relative Humidity",
                    "Gas Resistance" };

        /// <summary>
        /// Index 0 is low power, 1 is ultra low power and 2 is continuous. The BSECSampleRate
        /// constants cover these three modes (LP, ULP, CONT) plus a SCAN rate that has no entry in
        /// this list.
        /// </summary>
        private List<string> bsecSamplingModes = new List<string>() { "Low power mode", "Ultra low power mode", "Continuous mode" };
        private int _tempProcessedData = 0;
        private int _pressureProcessedData = 0;
        private int _humidityProcessedData = 0;
        private int _gasProcessedData = 0;
        #region Variables

        private string XMLFileName = null;
        /// <summary>
        /// The host reference is null until it is assigned, so calls made through it need a null
        /// check before that point.
        /// </summary>
        private IMVDLLPluginHost NextGenHost = null;

        #endregion


        /// <summary>
        /// The memory map bytes and the page 0 and page 1 trim value strings each have separate I2C
        /// and SPI lists. All of them start empty.
        /// </summary>
        private List<byte> _memoryMapDataI2c = new List<byte>();
        private List<byte> _memoryMapDataSpi = new List<byte>();
        private List<string> _memoryMapContentsLabel = new List<string>();
        private List<string> page0trimValueSpi = new List<string>();
        private List<string> page0trimValueI2c = new List<string>();
        private List<string> page1trimValueSpi = new List<string>();
        private List<string> page1trimValueI2c = new List<string>();
        /// <summary>
        /// The first entry is a header ("Page0 Contents"), followed by 33 names: 5 T, 13 P, 7 H, 3
        /// GH, plus position, wafer, sensor and sample-version fields. That makes 34 entries in
        /// total.
        /// </summary>
        private List<string> page0trimValueLabels = new List<string>() { "Page0 Contents", "DIG_T1", "DIG_T2", "DIG_T3", "DIG_T4", "DIG_T5", "DIG_P1",
            "DIG_P2", "DIG_P3", "DIG_P4", "DIG_P5", "DIG_P6", "DIG_P7", "DIG_P8",
            "DIG_P9", "DIG_P10", "DIG_P11", "DIG_P12", "DIG_P13", "DIG_H1", "DIG_H2", "DIG_H3",
           "DIG_H4", "DIG_H5", "DIG_H6", "DIG_H7", "DIG_GH1", "DIG_GH2", "DIG_GH3", "X_Position", "Y_Position", "Wafer_Id", "Sensor_Id", "SAMPLE_VERSION" };
        /// <summary>
        /// This list also starts with a header entry, followed by 8 names, for 9 entries in total.
        /// </summary>
        private List<string> page1trimValueLabels = new List<string>() { "Page1 Contents", "res_heat_value", "heat_loop_ctrl_0", "heat_loop_ctrl_1", "sensor_cond_res", "curr_lim", "calib42", "calib43", "calib44" };

        private double _osrsP;
        private double _odr;

        private double _osrsT;
        private double _osrsH;
        private double _gasWaitLSB;
        private double _gasWaitMSB;
        private double _gasSharedTime;
        private byte _numberofConv;
        # region Concurrent Queue
        /// <summary>
        /// ConcurrentQueue allows enqueue and dequeue from different threads without an external
        /// lock. The queue starts empty.
        /// </summary>
        private ConcurrentQueue<SensorDatabuffer> concurrentQueueStreamingObject = new ConcurrentQueue<SensorDatabuffer>();
        #endregion

        private Bme68xSensorDataPBPB data = new Bme68xSensorDataPBPB();
        private Bme69xSensorDataPB databme69x = new Bme69xSensorDataPB();
        /// <summary>
        /// This lock object is private, so only code in this class can lock on it.
        /// </summary>
        private object lockObj = new object();

        /// <summary>
        /// The event is created non-signalled (false). A thread that calls WaitOne blocks until Set
        /// is called, and the event then stays signalled until Reset.
        /// </summary>
        public ManualResetEvent _trimResetevent { get; set; } = new ManualResetEvent(false);

        public Bme68xHeatrConfPB bsecHeatrGlobal { get; set; } = new Bme68xHeatrConfPB();

        public Bme69xHeatrConfPB bsecHeatrGlobal69x { get; set; } = new Bme69xHeatrConfPB();

        /// <summary>
        /// Like _trimResetevent, this event starts non-signalled. It is readonly, so the instance
        /// itself is never replaced after construction.
        /// </summary>
        private readonly ManualResetEvent resetEventPowerMode = new ManualResetEvent(false);
        /// <summary>
        /// These float pressure limits are 2000 inside the public MinimumPressure/MaximumPressure
        /// on each side: 92000 against 90000, and 108000 against 110000.
        /// </summary>
        private float maximumPressureinPascal = 108000;
        private float minimumPressureinPascal = 92000;
        DralaDor.CInterfaceSelection.SensorSamplingTime _samplingTime;
        private bool BSECModeRealignment = false;
        /// <summary>
        /// Outside code reads this value only through the getter-only DelayForPowerDown property,
        /// so it sees 2300 but cannot change it.
        /// </summary>
        private short _delayForPowerDown = 2300;
        private int division = 5;
        private short _ringbufferduration = 3600;
        private ListBox m_ctrlAddressList = new ListBox();
        /// <summary>
        /// The plotter map has no initializer and stays null until it is assigned.
        /// </summary>
        private Dictionary<GradientPanel, PanelDetails> _plotterList;
        // Altitude
        private List<string> _listOfDialNames = new List<string>() { "Altimeter_meter","Altimeter_feet", "Barometer_hpa", "Barometer_mmHg", "Barometer_PSI",
            "Manometer_hpa", "Manometer_mmHg", "Manometer_PSI"};
        /// <summary>
        /// There are three display mode items: altimeter, barometer and manometer. The dial name
        /// list above holds 8 names: 2 altimeter units (meter, feet) and 3 units (hPa, mmHg, PSI)
        /// for each of the barometer and manometer.
        /// </summary>
        Syncfusion.Windows.Forms.Tools.XPMenus.BarItem _altimeterMode = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        Syncfusion.Windows.Forms.Tools.XPMenus.BarItem _barometerMode = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        Syncfusion.Windows.Forms.Tools.XPMenus.BarItem _manometerMode = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        /// <summary>
        /// The humidity view has three display items: relative humidity, absolute humidity and dew
        /// point.
        /// </summary>
        Syncfusion.Windows.Forms.Tools.XPMenus.BarItem _relativehumidity = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        Syncfusion.Windows.Forms.Tools.XPMenus.BarItem _absolutehumidity = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        Syncfusion.Windows.Forms.Tools.XPMenus.BarItem _dewpoint = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();

        /// <summary>
        /// This array has 99 slots, the same count that ReadData passes to ReadBytes.
        /// </summary>
        private byte[] _memoryMapValues = new byte[99];

        //Related to Monalisa
        private string _monalisaApplicationPath = Application.StartupPath + "\\Roger\\Roger.exe";
        /// <summary>
        /// The MonaLisa path above is built from Application.StartupPath when the instance is
        /// created. _monalisaExists starts true.
        /// </summary>
        private bool _monalisaExists = true;
        /// <summary>
        /// The sampling rate calculation mode defaults to Sequential.
        /// </summary>
        SamplingRateCalculation.Mode _mode = SamplingRateCalculation.Mode.Sequential;

        readonly ToolTip bsecMeasurementToolTip = new ToolTip();

        private string _airQualityStatus = string.Empty;

        private List<int> IAQSettings = new List<int>();

        /// <summary>
        /// The hidden BSEC output menu has one parent item and three child items, one for each of
        /// the label lists _tvocAxis, _unscaledAxis and _co2Axis.
        /// </summary>
        Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem hiddenBSECDataBarItem = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
        Syncfusion.Windows.Forms.Tools.XPMenus.BarItem tvocDataBarItem = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        Syncfusion.Windows.Forms.Tools.XPMenus.BarItem unscaledDataBarItem = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        Syncfusion.Windows.Forms.Tools.XPMenus.BarItem co2DataBarItme = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        private float _indoorAirQuality;
        private byte _bsecAccurary;
        /// <summary>
        /// The reciprocals of these rates are about 300, 3, 18 and 1. So ULP is 100 times slower
        /// than LP, and SCAN sits between LP and CONT.
        /// </summary>
        private const float BSECSampleRateULP = 0.0033333f;
        private const float BSECSampleRateLP = 0.33333f;
        private const float BSECSampleRateSCAN = 0.055556f;
        private const float BSECSampleRateCONT = 1f;
        private float _bsecSamplingRate;

        /// <summary>
        /// 1 / (24 × 60) = 1 / 1440 ≈ 0.000694, which is one minute as a fraction of a day. The
        /// division runs in float precision and is then widened to double.
        /// </summary>
        private double _spanDuration = 1.0f / (24 * 60);
        SamplingRateCalculation _samplingRateCalculation = new SamplingRateCalculation();

        public string BsecVersion { get; set; }

        public bool IsBME680 { get; set; }
        public bool IsBME688 { get; set; }
        public bool IsBME690 { get; set; }

        public short DelayForPowerDown
        {
            get { return _delayForPowerDown; }
        }

        private bool BSECHiddenOutputs
        {
            get { return _bsecHiddenOuputs; }
            // The setter stores the field first, then shows and enables the menu item together.
            // Through this path the item is therefore never visible but disabled.
            set
            {
                _bsecHiddenOuputs = value;
                bsecHiddenoutputsToolStripMenuItem.Visible = value;
                bsecHiddenoutputsToolStripMenuItem.Enabled = value;
            }
        }

        /// <summary>
        /// Only Visible changes here. Enabled is left as it was, so the button keeps its enabled
        /// state when it is shown again.
        /// </summary>
        public void ExportRegVisibility(bool value)
        {
            btnExportRegisters.Visible = value;
        }

        /// <summary>
        /// Blocks the calling thread for at least 3.1 s of fixed waits (100 + 1000 + 2000 ms), plus
        /// the time the reads take. The wait cursor is shown for the whole sequence.
        /// </summary>
        public void ReadData()
        {
            this.Cursor = Cursors.WaitCursor;
            CSensorGeneralSettings.SetDelay(500);
            // A thread joining itself can never complete, so Join(100) just returns false after
            // 100 ms. It therefore acts as a sleep between steps.
            Thread.CurrentThread.Join(100);
            ReadTrimRegisters();
            Thread.CurrentThread.Join(1000);
            // Reads 99 bytes starting at 29, the same count as the slots in _memoryMapValues. The
            // following 2000 ms wait is the longest pause in the sequence.
            objSensor.ObjBAPE680.ReadBytes(29, 99);
            Thread.CurrentThread.Join(2000);
            // The cursor is restored only after the final wait has elapsed.
            this.Cursor = Cursors.Default;
        }

        #region Controls
        /// <summary>
        /// These are designer controls. InitializeComponent assigns them, so each one is null
        /// before the constructor's first call returns.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager1;
        private System.Windows.Forms.ImageList imageList1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panDataExport;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panCalibSeaLevelPressure;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panRegisterMap;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panDial;
        /// <summary>
        /// The designer creates two separate BackgroundWorker components, bgw and bgw_bsec. Their
        /// work and completion handlers are not wired in this part.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw;
        private System.ComponentModel.BackgroundWorker bgw_bsec;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem panelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pressureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem temperatureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dialToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem generalSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public RenviBex.BAPDataExport ObjDataExport;
        public RenviBex.Barometer analogDisplay;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panTemperaturePlotter;
        /// <summary>
        /// There are six plotters: humidity, temperature, pressure, gas, IAQ and hidden BSEC
        /// values. The hidden BSEC plotter is private; the other five are public.
        /// </summary>
        public RenviBex.BAPEPlotter objHumidityPlotter;
        public RenviBex.BAPEPlotter objTemparaturePlotter;
        public RenviBex.BAPEPlotter objPressurePlotter;
        public RenviBex.BAPEPlotter objGasPlotter;
        public RenviBex.BAPEPlotter objIAQPlotter;
        private RenviBex.BAPEPlotter objHiddenBSECValuesPlotter;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panHumidityPlotter;
        private System.Windows.Forms.ToolStripMenuItem humidityToolStripMenuItem;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panPressurePlotter;
        public RenviBex.Calibration userControlCalibration;
        private System.Windows.Forms.TabControl tabControlBME680;
        public System.Windows.Forms.TabPage tabPageBME280;
        private System.Windows.Forms.Panel panelContiainsBME280GeneralSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panSensorSettings;
        private Syncfusion.Windows.Forms.ButtonAdv btnForceMeasurement;
        private RenviBex.NumericTextBox txtCustomSamplingRate;
        private System.Windows.Forms.Label lblCustomHz;
        private System.Windows.Forms.RadioButton rdbtnCustomSamplingRate;
        private System.Windows.Forms.Label lblDefaultHz;
        private System.Windows.Forms.TextBox txtDefaultSamplingRate;
        private System.Windows.Forms.RadioButton rdbtnDefaultSamplingRate;
        private System.Windows.Forms.Label lblSamplingRate;
        private System.Windows.Forms.TableLayoutPanel tlbSensorSettings;
        private System.Windows.Forms.Label lblOverSamplingHumidity;
        private System.Windows.Forms.Label lblOverSamplingTemperature;
        private System.Windows.Forms.Label lblIIRFilterCoefficient;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbMeasurementMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOverSamplingTemperature;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbIIRFilterSetting;
        private System.Windows.Forms.Label lblOverSamplingPressure;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbODR;
        private System.Windows.Forms.Label lblPowerMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsoluteTemperature;
        public System.Windows.Forms.TextBox txtAbsoluteTemperature;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsolutePressure;
        private System.Windows.Forms.Label lblAbsoluteTemperature;
        public System.Windows.Forms.TextBox txtAbsolutePressure;
        public System.Windows.Forms.TextBox txtSeaLevelPressure;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSeaLevelPressure;
        private System.Windows.Forms.Label lblHumidity;
        private System.Windows.Forms.Label lblAbsolutePressure;
        private System.Windows.Forms.Label lblSeaLevelPressure;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsoluteAltitude;
        public System.Windows.Forms.TextBox txtAbsoluteAltitude;
        private System.Windows.Forms.Label lblAbsoluteAltitude;
        public System.Windows.Forms.TextBox txtHumidity;
        private System.Windows.Forms.Label lblHumidityUnits;
        private System.Windows.Forms.TabPage tabPageGasSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanelProfileSettings;
        private System.Windows.Forms.Label labelProfileCount;
        private Syncfusion.Windows.Forms.ButtonAdv btnAdvWriteProfileSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProfileSettings;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.Label labelProfile;
        private System.Windows.Forms.Label labelWaitTime;
        private System.Windows.Forms.Label labelProfileCount1;
        private System.Windows.Forms.Label labelProfileCount2;
        private System.Windows.Forms.Label labelProfileCount3;
        private System.Windows.Forms.Label labelProfileCount4;
        private System.Windows.Forms.Label labelProfileCount5;
        private System.Windows.Forms.Label labelProfileCount6;
        private System.Windows.Forms.Label labelProfileCount7;
        private System.Windows.Forms.Label labelProfileCount8;
        private System.Windows.Forms.Label labelProfileCount9;
        private System.Windows.Forms.Label labelProfileCount10;
        /// <summary>
        /// The profile grid has ten rows, numbered 1 to 10, each with a temperature, wait time and
        /// resistance box. The temperature boxes for rows 5 and 6 are named
        /// numTextTemperatureBoxProfile5 and numTextTemperatureBoxProfile6, so search by both
        /// patterns.
        /// </summary>
        private RenviBex.NumericTextBox numTextBoxTemperatureProfile2;
        private RenviBex.NumericTextBox numTextBoxTemperatureProfile3;
        private RenviBex.NumericTextBox numTextBoxTemperatureProfile4;
        private RenviBex.NumericTextBox numTextTemperatureBoxProfile5;
        private RenviBex.NumericTextBox numTextTemperatureBoxProfile6;
        private RenviBex.NumericTextBox numTextBoxTemperatureProfile7;
        private RenviBex.NumericTextBox numTextBoxTemperatureProfile8;
        private RenviBex.NumericTextBox numTextBoxTemperatureProfile9;
        private RenviBex.NumericTextBox numTextBoxTemperatureProfile10;
        private RenviBex.NumericTextBox numTextBoxTemperatureProfile1;
        private RenviBex.NumericTextBox numTextBoxWaitTimeProfile3;
        private RenviBex.NumericTextBox numTextBoxWaitTimeProfile1;
        private RenviBex.NumericTextBox numTextBoxWaitTimeProfile2;
        private RenviBex.NumericTextBox numTextBoxWaitTimeProfile4;
        private RenviBex.NumericTextBox numTextBoxWaitTimeProfile5;
        private RenviBex.NumericTextBox numTextBoxWaitTimeProfile6;
        private RenviBex.NumericTextBox numTextBoxWaitTimeProfile7;
        private RenviBex.NumericTextBox numTextBoxWaitTimeProfile8;
        private RenviBex.NumericTextBox numTextBoxWaitTimeProfile9;
        private RenviBex.NumericTextBox numTextBoxWaitTimeProfile10;
        private RenviBex.CustomNumUpdown customNumUpdownChannelCount;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGasSensorPlotter;
        private System.Windows.Forms.ToolStripMenuItem gasToolStripMenuItem;
        private RenviBex.NumericTextBox numericTextBoxResistanceProfile10;
        private RenviBex.NumericTextBox numericTextBoxResistanceProfile1;
        private RenviBex.NumericTextBox numericTextBoxResistanceProfile9;
        private RenviBex.NumericTextBox numericTextBoxResistanceProfile8;
        private RenviBex.NumericTextBox numericTextBoxResistanceProfile7;
        private RenviBex.NumericTextBox numericTextBoxResistanceProfile6;
        private RenviBex.NumericTextBox numericTextBoxResistanceProfile5;
        private RenviBex.NumericTextBox numericTextBoxResistanceProfile4;
        private RenviBex.NumericTextBox numericTextBoxResistanceProfile3;
        private RenviBex.NumericTextBox numericTextBoxResistanceProfile2;
        private System.Windows.Forms.Label lblCalculatedResistence;
        private System.Windows.Forms.Panel panAsicSelection;
        private System.Windows.Forms.ToolStripMenuItem MemoryMapToolStripMenuItem;
        public System.Windows.Forms.Button btnPOReset;
        private System.Windows.Forms.Label lblWakeUp;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOversamplingHumidity;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOversamplingPressure;
        private System.Windows.Forms.TableLayoutPanel tlbCommonSettings;
        private System.Windows.Forms.Label lblGasWaitSharedTime;
        private System.Windows.Forms.Label lblGasWaitSahredTimeUnits;
        private System.Windows.Forms.Label lblUncompensatedData;
        private System.Windows.Forms.ToolStripMenuItem IAQToolStripMenuItem;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panIAQPlotter;
        private System.Windows.Forms.ToolStripMenuItem trimRegistersViewMenuItem;
        public Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanelIndoorAirQuality;
        private System.Windows.Forms.ToolStripMenuItem RogertoolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Panel panWakeupPeriod;
        private System.Windows.Forms.Label lblNumberofConversions;
        private RenviBex.NumericTextBox txtGasWaitSahredTime;
        private System.Windows.Forms.Label lblConfigurationSettings;
        private System.Windows.Forms.Label lblCtrlSettings;
        private System.Windows.Forms.TextBox txtGasResistenceKohms;
        private System.Windows.Forms.Label lblGasResistanceUnits;
        private System.Windows.Forms.Label lblGasResistence;
        private System.Windows.Forms.ToolStripMenuItem ModeSelectionToolStrip;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panBSECHiddenOutputPlotter;
        private System.Windows.Forms.ToolStripMenuItem bsecHiddenoutputsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem loadBSECToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveBSECStarteToolStripMenuItem;
        private System.Windows.Forms.Label lblRunGasrl;
        private System.Windows.Forms.Label lblParallelMode;
        private System.Windows.Forms.CheckBox chkRunGasRl;
        private GenericControls.AirQuality airQuality1;
        private System.Windows.Forms.Panel panIAQDial;
        private System.Windows.Forms.ToolStripMenuItem loadConfigStringToolStripMenuItem;
        private Syncfusion.Windows.Forms.ButtonAdv btnExportRegisters;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem selftestToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyWarningMessage;
        public System.Windows.Forms.TableLayoutPanel tlbPressureReadings;
        private System.Windows.Forms.Label lblBsecSamplingMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSamplingMode;
        private System.Windows.Forms.TableLayoutPanel tlbMeasurementsettings;
        private System.Windows.Forms.TableLayoutPanel tlbBSECSamplingMode;
        private Syncfusion.Windows.Forms.ButtonAdv btnBSECTriggerMeasurement;
        private System.Windows.Forms.TabPage tabPageScanMode;
        private System.Windows.Forms.Panel panScanMode;
        private System.Windows.Forms.TableLayoutPanel tlbScanMode;
        /// <summary>
        /// The scan mode tab has four gas estimate labels and text boxes, the same count as the
        /// _gasEstimateValue1..4 fields.
        /// </summary>
        private System.Windows.Forms.Label lblGasEstimate1;
        private System.Windows.Forms.TextBox txtGasEstimate1;
        private System.Windows.Forms.TextBox txtGasEstimate2;
        private System.Windows.Forms.TextBox txtGasEstimate3;
        private System.Windows.Forms.TextBox txtGasEstimate4;
        private System.Windows.Forms.Label lblGasEstimate2;
        private System.Windows.Forms.Label lblGasEstimate3;
        private System.Windows.Forms.Label lblGasEstimate4;
        #endregion
    }
}
