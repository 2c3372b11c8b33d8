/*
 * Part of the BME280 sensor view, a BaseSensorView that is also loaded as an IMVDLLPlugin, holding
 * the view's shared state and its setup and teardown code. It holds the control fields of the
 * register-map, memory-map, settings, gas-profile and plotter panels, the latest readings as
 * display strings, the oversampling and standby lookup tables, the unit lists and unit conversion
 * factors, and the data-export file state. The constructor builds the controls, reads the log
 * delimiter and creates the response signal. InitXmlConfiguration creates the XML configuration
 * reader on its first call. Dispose first detaches this view's event handlers and then releases
 * the worker, view manager, docking manager, log file and components.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using System.IO;
using BSTMVDLLInterface;
using BaseMasterView;
using XMLConfigLib;
using GarmeZo;
using XMLConfigData;

using System.Diagnostics.Eventing.Reader;
using Syncfusion.Windows.Forms;
using System.Drawing.Imaging;
using DralaDor;
using VelviRex;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using NumericTextBox = RenviBex.NumericTextBox;

namespace BME280
{
    public partial class BME280 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Read  environemnetal sensor configuration reads the Xml file 
        /// containing  the values  of Register,Registerbits
        /// </summary>
        public XMLConfigLib.ReadEnvironmentalSensorConfig objReadEnvironementalSensorConfig { get; private set; }

        /// <summary>
        /// To store register address to read/write
        /// </summary>        
        private byte byRegisterAccessAddress;
        /// <summary>
        /// Sensor chip id
        /// </summary>
        private string m_strChipId;
        /// <summary>
        /// HumidityaxisLIst
        /// </summary>
        private List<string> _humidityAxis;

        /// <summary>
        /// String  Collection for Temp and pressure plotter
        /// Property added because it should be accesssable by all tabs
        /// </summary>
        private List<string> _pressureAxis;

        /// <summary>
        /// Absolute Altitude Datasource
        /// </summary>
        private string currentAltitude;

        /// <summary>
        /// Absolute  Pressure Datasource
        /// </summary>
        private string currentAbsolutePressure;

        /// <summary>
        /// Sea Level Pressure Datasource
        /// </summary>
        private string currentSeaLevelPressure;

        /// <summary>
        /// Temperature Datasource
        /// </summary>
        private string currentTemperature;

        /// <summary>
        /// Relative  Humidity Datasource
        /// </summary>
        private string _currentRelativeHumidity;

        /// <summary>
        /// Absolute  Humidity Datasource
        /// </summary>
        private string _currentAbsoluteHumidity;

        /// <summary>
        /// Dew Point Datasource
        /// </summary>
        private string _currentDewPoint;

        /// <summary>
        /// Altitude as variables(optimize)
        /// </summary>
        private double dAltitueInMeter;

        /// <summary>
        /// Signal object which will notify waiting thread
        /// that response from BM680 is received.
        /// </summary>
        private ManualResetEvent signalResponse;

        #region TabControl BME280 Controls
        /// <summary>
        /// These control fields are null by language default. Dispose uses several of them (bgw,
        /// ObjRegisterAccess, the UserControl register bytes, dockingManager1, ObjDataExport), so
        /// they must be assigned before Dispose runs with disposing true; otherwise the first null
        /// one ends the teardown inside its try block.
        /// </summary>
        Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager1;
        private ImageList imageList1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panDataExport;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panCalibSeaLevelPressure;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panMemoryMap;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panRegisterMap;
        private TableLayoutPanel tlbBinaryView;
        private Label lblBinaryView;
        private Label lblcword00;
        private Label lblcword01;
        private Label lblcword02;
        private Label lblcword03;
        private Label lblcword04;
        private Label lblcword05;
        private Label lblcword06;
        private Label lblcword07;
        private Label lblcword08;
        private Label lblcword09;
        private Label lblcword10;
        private Label lblcword11;
        private TextBox txtcword00;
        private TextBox txtcword01;
        private TextBox txtcword02;
        private TextBox txtcword04;
        private TextBox txtcword03;
        private TextBox txtcword05;
        private TextBox txtcword06;
        private TextBox txtcword07;
        private TextBox txtcword08;
        private TextBox txtcword09;
        private TextBox txtcword10;
        private TextBox txtcword11;
        private Label lblTrimRegisters;
        private ButtonAdv btnWriteRegisterMap;
        private ButtonAdv btnReadRegisterMap;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panRegisterAccess;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panDial;
        private BackgroundWorker bgw;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem panelsToolStripMenuItem;
        private ToolStripMenuItem pressureToolStripMenuItem;
        private ToolStripMenuItem temperatureToolStripMenuItem;
        private ToolStripMenuItem dialToolStripMenuItem;
        private ToolStripMenuItem memoryMapToolStripMenuItem;
        private ToolStripMenuItem generalSettingsToolStripMenuItem;
        private ToolStripMenuItem registerAccessToolStripMenuItem;
        private ToolStripMenuItem dataExportToolStripMenuItem;
        private ToolStripMenuItem calibrationToolStripMenuItem;
        private ToolStripMenuItem defaultViewToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// One MemoryMapByte control per register byte; the suffix is the register address in hex,
        /// and Dispose detaches userControl_UpDownValueChanged from each of them.
        /// </summary>
        RenviBex.MemoryMapByte UserControlFBh;
        RenviBex.MemoryMapByte UserControlFCh;
        RenviBex.MemoryMapByte UserControlFAh;
        RenviBex.MemoryMapByte UserControlF9h;
        RenviBex.MemoryMapByte UserControlF8h;
        RenviBex.MemoryMapByte UserControlF7h;
        RenviBex.MemoryMapByte UserControlF5h;
        RenviBex.MemoryMapByte UserControlF4h;
        RenviBex.MemoryMapByte UserControlF3h;
        RenviBex.MemoryMapByte UserControlE0h;
        RenviBex.MemoryMapByte UserControlD0h;
        private RenviBex.BAPDataExport ObjDataExport;
        private RenviBex.RegisterAccess ObjRegisterAccess;
        RenviBex.Barometer analogDisplay;

        Syncfusion.Windows.Forms.Tools.GradientPanel panTemperaturePlotter;

        private RenviBex.BAPCRC panCRC;
        Syncfusion.Windows.Forms.Tools.GradientPanel panSelfTest;
        private ToolStripMenuItem SelfTestViewMenuItem;
        RenviBex.MemoryMapByte UserControlF2h;
        RenviBex.MemoryMapByte UserControlFDh;
        RenviBex.MemoryMapByte UserControlFEh;
        private System.Windows.Forms.Label lblcword13;
        private System.Windows.Forms.Label lblcword14;
        private System.Windows.Forms.Label lblcword15;
        private System.Windows.Forms.Label lblcword18;
        private System.Windows.Forms.Label lblcword17;
        private System.Windows.Forms.Label lblcword16;
        private System.Windows.Forms.TextBox txtcword13;
        private System.Windows.Forms.TextBox txtcword14;
        private System.Windows.Forms.TextBox txtcword15;
        private System.Windows.Forms.TextBox txtcword16;
        private System.Windows.Forms.TextBox txtcword17;
        private System.Windows.Forms.TextBox txtcword18;

        private RenviBex.BAPESelfTest bapeSelfTest1;
        private RenviBex.BAPEPlotter objHumidityPlotter;
        private RenviBex.BAPEPlotter objGasStagnantPlotter;
        private RenviBex.BAPEPlotter objTemparaturePlotter;
        private RenviBex.BAPEPlotter objPressurePlotter;
        private RenviBex.BAPEPlotter objGasPlotter;
        Syncfusion.Windows.Forms.Tools.GradientPanel panHumidityPlotter;
        private ToolStripMenuItem humidityToolStripMenuItem;
        Syncfusion.Windows.Forms.Tools.GradientPanel panPressurePlotter;
        private TableLayoutPanel tlbTrimRegisters;
        private TableLayoutPanel tlbTrimRegistersHumidity;
        private RenviBex.Calibration userControlCalibration;
        #endregion

        #region BME280  Controls

        private TabControl tabControlBME680;
        private TabPage tabPageBME280;
        private Panel panelContiainsBME280GeneralSettings;
        private Button btnPOReset;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panSensorSettings;
        private ButtonAdv btnSoftreset;
        private ButtonAdv btnForceMeasurement;
        private RenviBex.NumericTextBox txtCustomSamplingRate;
        private Label lblCustomHz;
        private RadioButton rdbtnCustomSamplingRate;
        private Label lblDefaultHz;
        private TextBox txtDefaultSamplingRate;
        private RadioButton rdbtnDefaultSamplingRate;
        private Label lblSamplingRate;
        private TableLayoutPanel tlbSensorSettings;
        private Label lblOverSamplingHumidity;
        private Label lblOverSamplingTemperature;
        private Label lblIIRFilterCoefficient;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbPowerMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOverSamplingTemperature;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbIIRFilterSetting;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbPressurePlotterMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOversamplingHumidity;
        private Label lblOverSamplingPressure;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOversamplingPressure;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbStandbyTime;
        private Label lblPressurePlotterMode;
        private Label lblPowerMode;
        private Label lblStandbyTime;
        private Label lblHumidityPlotterMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbHumidityPlotterMode;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panTemperatureandPressureSettings;
        private Label lblMessage;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsoluteTemperature;
        private Label lblMessage1;
        private TextBox txtAbsoluteTemperature;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsolutePressure;
        private Label lblAbsoluteTemperature;
        private Label lblUncompensatedHumidity;
        private TextBox txtAbsolutePressure;
        private Label lblUncompensatedPressure;
        private TextBox txtSeaLevelPressure;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSeaLevelPressure;
        private Label lblUncompensatedTemperature;
        private Label lblHumidity;
        private Label lblAbsolutePressure;
        private Label lblSeaLevelPressure;
        private TextBox txtUncompensatedHumidity;
        private TextBox txtUncompensatedPressure;
        private TextBox txtUncompensatedTemperature;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsoluteAltitude;
        private TextBox txtAbsoluteAltitude;
        private Label lblAbsoluteAltitude;
        private TextBox txtHumidity;
        private Label lblHumidityUnits;
        #endregion
        #region  GasSettings
        /// <summary>
        /// Gas settings tab: ten profile rows, each with a temperature box, a wait-time box and a
        /// resistance box, plus the sensor constants and the channel count.
        /// </summary>
        private TabPage tabPageGasSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanelConfigurationSettings;
        private Label labelConfigurationSettings;
        private TableLayoutPanel tableLayoutPanelConfiguartionSettings;
        private NumericTextBox numericTextBoxResistanceValue;
        private Label labelSensorname;
        private TextBox textBoxSensorName;
        private Label labelResistanceinOhm;
        private Label labelAlphaValue;
        private NumericTextBox numericTextBoxAlphaValue;
        private Label labelRestanceinohms;
        private NumericTextBox numericTextBoxBetaValue;
        private Label labelBetaValue;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanelProfileSettings;
        private Label labelProfileCount;
        private Label labelProfileSettings;
        private ButtonAdv btnAdvWriteProfileSettings;
        private TableLayoutPanel tableLayoutPanelProfileSettings;
        private Label labelTemperature; //Header labels
        private Label labelProfile;
        private Label labelWaitTime;
        private Label labelProfileCount1; //Preset Profiles
        private Label labelProfileCount2;
        private Label labelProfileCount3;
        private Label labelProfileCount4;
        private Label labelProfileCount5;
        private Label labelProfileCount6;
        private Label labelProfileCount7;
        private Label labelProfileCount8;
        private Label labelProfileCount9;
        private Label labelProfileCount10;
        private NumericTextBox numTextBoxTemperatureProfile2;
        private NumericTextBox numTextBoxTemperatureProfile3;
        private NumericTextBox numTextBoxTemperatureProfile4;
        private NumericTextBox numTextTemperatureBoxProfile5;
        private NumericTextBox numTextTemperatureBoxProfile6;
        private NumericTextBox numTextBoxTemperatureProfile7;
        private NumericTextBox numTextBoxTemperatureProfile8;
        private NumericTextBox numTextBoxTemperatureProfile9;
        private NumericTextBox numTextBoxTemperatureProfile10;
        private NumericTextBox numTextBoxTemperatureProfile1;
        private NumericTextBox numTextBoxWaitTimeProfile3;
        private NumericTextBox numTextBoxWaitTimeProfile1;
        private NumericTextBox numTextBoxWaitTimeProfile2;
        private NumericTextBox numTextBoxWaitTimeProfile4;
        private NumericTextBox numTextBoxWaitTimeProfile5;
        private NumericTextBox numTextBoxWaitTimeProfile6;
        private NumericTextBox numTextBoxWaitTimeProfile7;
        private NumericTextBox numTextBoxWaitTimeProfile8;
        private NumericTextBox numTextBoxWaitTimeProfile9;
        private NumericTextBox numTextBoxWaitTimeProfile10;
        private RenviBex.CustomNumUpdown customNumUpdownChannelCount; //Channel Count

        private Syncfusion.Windows.Forms.Tools.GradientPanel panGasSensorPlotter;
        private ToolStripMenuItem gasToolStripMenuItem;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGasStagnentPlotter;
        private ToolStripMenuItem gasStagnantToolStripMenuItem;
        private NumericTextBox numericTextBoxResistanceProfile10;            //profile
        private NumericTextBox numericTextBoxResistanceProfile1;
        private NumericTextBox numericTextBoxResistanceProfile9;
        private NumericTextBox numericTextBoxResistanceProfile8;
        private NumericTextBox numericTextBoxResistanceProfile7;
        private NumericTextBox numericTextBoxResistanceProfile6;
        private NumericTextBox numericTextBoxResistanceProfile5;
        private NumericTextBox numericTextBoxResistanceProfile4;
        private NumericTextBox numericTextBoxResistanceProfile3;
        private NumericTextBox numericTextBoxResistanceProfile2;      //end profile
        private Label lblCalculatedResistence;
        private Panel panAsicSelection;
        private RadioButton rdbtnGas;
        private RadioButton rdbtnBME280;
        private TextBox txtSensorId;
        private Label lblSensorId;
        #endregion

        /// <summary>
        /// Ten, the same as the number of profile rows (labelProfileCount1 to labelProfileCount10)
        /// declared for the gas settings.
        /// </summary>
        private byte _maximumChannelCount = 10;

        bool _isPlotterYScaleDone = false;

        #region Private Variables

        /// <summary>
        /// Each view gets its own sampling-time instances, one for pressure, one for BME280 and one
        /// for BME680.
        /// </summary>
        DralaDor.CInterfaceSelection.SensorSamplingTime _pressureSamplingTime = new CInterfaceSelection.SensorSamplingTime();
        DralaDor.CInterfaceSelection.SensorSamplingTime _bme280SamplingTime = new CInterfaceSelection.SensorSamplingTime();
        DralaDor.CInterfaceSelection.SensorSamplingTime _bme680SamplingTime = new CInterfaceSelection.SensorSamplingTime();
        private bool isOneSampleReceived = false;
        private int scaleMin = 0;
        private int span = 0;
        private int division = 5;
        /// <summary>
        /// Chooses which window drives the hardware; it starts false, so the EEPROM window is the
        /// initial owner.
        /// </summary>
        private bool blRegAccess = false; //true when Register Access window will get the control, false when EEPROM Window will address the hardware
        private bool _sendCommands = false;


        /// <summary>
        /// Both sensor objects are created with the view, so each view instance talks through its
        /// own pair.
        /// </summary>
        private DralaDor.CSALD391 objSensor = new DralaDor.CSALD391();
        private DralaDor.CSALD791 objGasSensor = new DralaDor.CSALD791();
        /// <summary>
        /// Starts empty; nothing is stored in it when the view is built.
        /// </summary>
        private List<byte> crcMemvalue = new List<byte>();

        /// <summary>
        /// For update Plotter values 
        /// </summary>
        private byte bySeconds = 5;  //Variable to count number of seconds. Used in 
        //environmental sensor base control
        private bool blRunBGWorker = true;
        /// <summary>
        /// These flags start so that the background worker may run (blRunBGWorker true) but nothing
        /// has been started and no single sample has been requested.
        /// </summary>
        private bool blStartButtonClicked = false;
        private bool blIsUpdateGraphRequired = true;
        private bool blGetOneSample = false;

        private bool bForceMeasure = false;
        private bool bTransmit = true;
        /// <summary>
        /// Fourteen slots, the same as the number of MemoryMapByte register controls declared above
        /// (D0h, E0h, F2h to F5h, F7h to FEh); Dispose clears the array so it no longer holds them.
        /// </summary>
        private RenviBex.MemoryMapByte[] usercontrolPressureArray = new RenviBex.MemoryMapByte[14];
        /// <summary>
        /// Dispose runs its teardown only when this is not null, so it has to be assigned during
        /// construction for that cleanup to happen.
        /// </summary>
        private IContainer components = null;
        private short ringbufferduration = 900;

        #region  Constructor
        /// <summary>
        /// Builds the view; InitializeComponent runs first so that the controls exist before
        /// anything else in the class uses them.
        /// </summary>
        public BME280()
        {
            InitializeComponent();
            // The delimiter is read once here and reused for every export line, so a later change
            // to the setting does not reach a view that is already open.
            _characterDelimiter = Utility.InitializeLogFileDelimiter();
            // Created unsignaled, so a thread that waits on it blocks until a response sets it.
            signalResponse = new ManualResetEvent(false);
        }
        #endregion
        #region BME680
        /// <summary>
        /// Indexed by the register setting: index 0 gives 0 (measurement skipped), and index 3
        /// gives a factor of 4. The values double from index 1 on, up to 16 at index 5.
        /// </summary>
        private double[] Oversamplinsettings = { 0, 1, 2, 4, 8, 16 }; //As per datasheet
        /// <summary>
        /// Indexed by the register setting, but the values are not sorted: index 5 gives 1000 while
        /// indexes 6 and 7 give 10 and 20, so code must look values up by index and never assume
        /// they grow with it.
        /// </summary>
        private double[] standByTime = { 0.5, 62.5, 125, 250, 500, 1000, 10, 20 }; //As per datasheet


        /// <summary>
        /// The position in each unit list is its index; for example index 1 of _pressureBMUnits is
        /// "mmHg" and index 1 of _altimeterUnits is "feet".
        /// </summary>
        List<string> _temparatureUnits = new List<string>() { "˚C", "˚F", "K" };

        List<string> _altimeterUnits = new List<string>() { "meter", "feet" };

        List<string> _pressureBMUnits = new List<string>() { "hPa", "mmHg", "PSI" };

        /// <summary>
        /// Switches for Internal Auto Calibration Sequence [Enabled] - ON, [Disabled] - OFF
        /// </summary>
        Boolean m_blInitCalibrationPanelRequired = true;
        /// <summary>
        /// Read-only from outside; it returns _delayForPowerDown, which starts at 2300 and has no
        /// setter.
        /// </summary>
        public short DelayForPowerDown
        {
            get
            {
                return _delayForPowerDown;
            }
        }

        public byte Mode { get; set; }
        public byte HumidityPlotterMode { get; set; }

        /// <summary>
        /// Unit selections stored as bytes; by their names they correspond to positions in the unit
        /// lists above, with 0 as the first entry.
        /// </summary>
        public byte AbsolutePressureUnit { get; set; }
        public byte SeaLevelPressureUnit { get; set; }
        public byte TemperatureUnit { get; set; }
        public byte AltitudeUnit { get; set; }

        List<string> _temparatureAxis = new List<string>() { "Temperature" };

        List<string> _gasAxis = new List<string>();

        /// <summary>
        /// Backing value for DelayForPowerDown.
        /// </summary>
        private short _delayForPowerDown = 2300;

        /// <summary>
        /// Property added because it should be accesssable by all tabs
        /// </summary>
        private double referencePressureinhPa = 1013.25;
        /// <summary>
        /// Working oversampling values, each with a flag that records a change to its value.
        /// </summary>
        private int _temperatureOverSamplingSettings = 0;
        private double _pressureOverSamplingSettings = 0;
        private bool _pressureOverSamplingSettingsChanged = false;
        private double _humidityOverSamplingSettings = 0;
        private bool _humidityOverSamplingSettingsChanged = false;

        private double _typicalPowerConsumption = 0.75;
        /// <summary>
        /// Eight dial names: two altimeter units in the order of _altimeterUnits, then barometer
        /// and manometer each in the order of _pressureBMUnits (hPa, mmHg, PSI).
        /// </summary>
        List<string> _listOfDialNames = new List<string>() { "Altimeter_meter", "Altimeter_feet", "Barometer_hpa", 
            "Barometer_mmHg", "Barometer_PSI", "Manometer_hpa", "Manometer_mmHg", "Manometer_PSI" };
        private byte refSeaLevelPressureUnit = 0;
        private byte refAltitudeUnit = 0;
        /// <summary>
        /// Starts true, with both StreamWriter fields null until a file is opened.
        /// </summary>
        private bool _isFileHandler1InUse = true;
        private string _selectedFileName = string.Empty;
        ArrayList _fileList = new ArrayList();
        /// <summary>
        /// File naming starts at 1 and the line count at 0.
        /// </summary>
        int _fileNameCount = 1;
        int _lineCount = 0;
        int _lineCountCutOff = 65536;
        /// <summary>
        /// The gap between the cutoff and this offset is 65536 - 65280 = 256.
        /// </summary>
        int _offsetForNextFile = 65280;   // This value if put in hex is FF00	65536 - 256
        /// <summary>
        /// Defaults: BME280 enabled inside BME680 mode, BME680 itself disabled.
        /// </summary>
        public bool BME280EnabledinBME680 { get; set; } = true; 
        public bool BME680Enabled { get; set; } = false;
        #endregion //BME680
        #region BME280

        #endregion //BME280
        /// <summary>
        /// InitXmlConfiguration passes this value to the reader unchanged, so it is still null
        /// unless it is assigned before that call.
        /// </summary>
        private string XMLFileName = null;

        /// <summary>
        /// Pressure bounds in pascal: 92000 to 108000 Pa, which is 920 to 1080 hPa after ONEPASCAL,
        /// a span of 160 hPa.
        /// </summary>
        float maximumPressureinPascal = 108000;
        float minimumPressureinPascal = 92000;
        /// <summary>
        /// A ListBox created per instance in a field initializer, separate from the designer
        /// controls.
        /// </summary>
        System.Windows.Forms.ListBox m_ctrlAddressList = new System.Windows.Forms.ListBox();
        /// <summary>
        /// Starts false.
        /// </summary>
        bool _isDisposing = false;
        #endregion


        // Conversion Factors
        const double ONEPASCAL = 0.01;
        /// <summary>
        /// Multipliers for unit conversion. ONEPASCAL turns pascal into hPa (101325 x 0.01 =
        /// 1013.25). ONEPSI and ONETORR work on pascal: 101325 x 0.00014504 is about 14.696 PSI,
        /// and 101325 x 0.0075006 is about 760.0 Torr. ONEHPAMMHG and ONEHPAPSI work on hPa:
        /// 1013.25 x 0.750064 is about 760.0 mmHg, and 1013.25 x 0.0145038 is about 14.696 PSI.
        /// ONEFEET turns meters into feet, so 100 m becomes 328.08 ft.
        /// </summary>
        const double ONEPSI = 0.00014504;
        const double ONETORR = 0.0075006;
        const double ONEHPAMMHG = 0.75006375541921;
        const double ONEFEET = 3.2808;
        const double ONEHPAPSI = 0.014503773773022;

        /// <summary>
        /// Expressed in pascal; times ONEPASCAL it gives 1013.25, the same value
        /// referencePressureinhPa starts with.
        /// </summary>
        const double DEFAULT_SEA_LEVEL_PRESSURE = 101325;

        /// <summary>
        /// Sea level pressure kept in all three display units, so each unit's value is held
        /// separately.
        /// </summary>
        double seaLevelPressureinhPa;
        double seaLevelPressureinmmHg;
        double seaLevelPressureinPSI;

        double altitudeinMeter;

        GeoCoder _objCoder;



        /// <summary>
        /// Streaming settings for the synchronous mode, kept as a view-level field.
        /// </summary>
        private GarmeZo.SSynchronousStreamingSetting _synchronousSettings;

        StreamWriter _fileHandler1 = null;
        string _characterDelimiter;  //Read the configurable value once the BaseView is called during the construction call.
        #region Methods

        /// <summary>
        /// Starts false.
        /// </summary>
        bool _sendGasSettings = false;
        #endregion

        /// <summary>
        /// Second export writer, also null until a file is opened.
        /// </summary>
        StreamWriter _fileHandler2 = null;

        Byte fileWriteMode = 0;   //Mode = 0 Active Edit, Mode 1 = Read Mode, Mode 2 = Plot Data  
        /// <summary>
        /// Both export flags start false.
        /// </summary>
        private bool isDataExportNeeded = false;
        private bool isHeaderExportNeeded = false;
        private IMVDLLPluginHost NextGenHost;
        protected GarmeZo.EI2CSpeed eI2CSpeed;
        /// <summary>
        /// Keyed by the plotter's GradientPanel, so each panel maps to one PanelDetails entry.
        /// </summary>
        private Dictionary<Syncfusion.Windows.Forms.Tools.GradientPanel, PanelDetails> _plotterList;
        #region Initialize Properties
        /// <summary>
        /// Creates the XML configuration reader on the first call only; later calls keep the
        /// existing reader, even if XMLFileName has changed since.
        /// </summary>
        void InitXmlConfiguration()
        {
            if (null == objReadEnvironementalSensorConfig)
            {
                // The property has a private setter, so only this class can replace the reader.
                objReadEnvironementalSensorConfig = new ReadEnvironmentalSensorConfig(XMLFileName);
            }
        }
        #endregion
        //-------------------------------------------------------------------------------------------------------//
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing false), or when components is still null,
            // the whole teardown is skipped and only base.Dispose runs.
            if (disposing && (components != null))
            {
                // Any exception stops the teardown at that step; the remaining steps are skipped,
                // the message goes to the console, and base.Dispose still runs.
                try
                {
                    // Removing with a new delegate works because delegates compare equal when they
                    // have the same target and method; the handler is detached before cancelling
                    // so a later run does not enter bgw_DoWork.
                    bgw.DoWork -= new DoWorkEventHandler(bgw_DoWork);
                    // CancelAsync only raises a cancellation request; a DoWork already in progress
                    // goes on until it checks CancellationPending.
                    bgw.CancelAsync();
                    bgw.Dispose();
                   
                    // The handlers are detached from the events reached through
                    // PrilaVo.CAAZO391MMP and GarmeZo.Protocol, so raising those events afterwards
                    // does not call back into this disposed view.
                    PrilaVo.CAAZO391MMP.EvtBinaryViewUpdate -= new PrilaVo.CAAZO391MMP.BinaryViewUpdate(CAALD391MMP_EvtBinaryViewUpdate);
                    PrilaVo.CAAZO391MMP.EvtPressureASICProperty -= new PrilaVo.CAAZO391MMP.AsicProperty(CAALD391MMP_EvtPressureASICProperty);

                    GarmeZo.Protocol.MemoryMapUpdate -= new GarmeZo.Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
                    GarmeZo.Protocol.Controlsupdate -= new GarmeZo.Protocol.ProtocolDecoder.UpdateControls(Protocol_Controlsupdate);

                    // Detaches the register-access read and write button handlers.
                    ObjRegisterAccess.btnReadRegAcces.Click -= new EventHandler(btnReadRegAcces_Click);
                    ObjRegisterAccess.btnWriteRegAcces.Click -= new EventHandler(btnWriteRegAcces_Click);

                    // Each register control is detached from the same shared handler; there is no
                    // control for address 0xF6, so that address is not in this list.
                    UserControlD0h.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    UserControlE0h.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);

                    //0xF2
                    UserControlF2h.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    UserControlF3h.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    UserControlF4h.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    UserControlF5h.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    //0xF6 - Not Available
                    UserControlF7h.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    UserControlF8h.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    UserControlF9h.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    UserControlFAh.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    UserControlFBh.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    UserControlFCh.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    UserControlFDh.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                    UserControlFEh.UserControlEvent -= new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);

                    // Sets every slot to null, so the array no longer refers to the register
                    // controls.
                    Array.Clear(usercontrolPressureArray, 0, usercontrolPressureArray.Length);

                    // The view manager is released through the base class before the docking
                    // manager and components are disposed.
                    base.DisposeViewManager(true);

                    dockingManager1.Dispose();


                    // The datalog file is closed before components.Dispose, which comes last in
                    // the try block.
                    ObjDataExport.CloseDatalogFile();
                    components.Dispose();
                }
                catch (Exception ex)
                {
                    // The error is only written to the console; it is not raised to the caller.
                    System.Console.WriteLine(ex.Message);
                }
            }
            // Runs in every case, after the teardown or after a caught exception, so the base
            // class still releases its own resources.
            base.Dispose(disposing);
        }
        #endregion Dispose
    }
}
