/*
 * Builds the BNO055 sensor view, a docked form that also implements the plugin interface. It holds
 * lookup tables that chain together: an operation mode byte gives a mode name, the mode name gives
 * the data kinds it offers and their units, and each data kind and unit gives a value range. The
 * constructor creates the controls, hooks dock visibility and builds the binary view over the
 * shared sensor object. InitUserInterface then loads the XML configuration, which the I2C or SPI
 * choice and the board supply settings read from. Two small helpers find and close the program's
 * own forms by caption and handle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;


using VelviRex;
using XMLConfigLib;
using DralaDor;
using BaseMasterView;
using GarmeZo;
using XMLConfigData;
using LorveZo;

using BSTMVDLLInterface;

using Syncfusion.Windows.Forms.Tools;
using RenviBex;

namespace BNO055
{
    public partial class BNO055 : BaseSensorView, IMVDLLPlugin
    {
        //#####################    Variable Declaration   ##################################################
        #region Variables

        private bool _formLoaded = false;
        private bool _sharkExists = false;
        /// <summary>
        /// Created by its field initializer, which runs before the constructor body, so the
        /// constructor can already hand it to BinaryView.
        /// </summary>
        private CSAMN166 _objSensor = new CSAMN166();

        BackgroundWorker _bgw = new BackgroundWorker();

        int _count = 0;
        bool _transmit = true;
        bool _isSWUpdateCheckNeeded = false;
        bool _toShowMessageBox = false;
        ExternalProcess _extProcess = null;
        int _sensorResponseSizePosition = 1;
        int _streamingResponsePosition = 4;
        int _streamingReponseCommand = 0x86;
        int _sensorModeResponseSize = 34;

        private System.ComponentModel.IContainer components = null;
        string _selectedMode = string.Empty;
        bool _isToolTipShown = false;
        bool _unitChanged = true;
        bool _configModeSelected = true;

        /// <summary>
        /// The three top-level mode groups. "Config Mode" is spelled exactly as the 0x00 entry in
        /// _operationModeValues.
        /// </summary>
        List<string> _preferredOpModes = new List<string>() { "Config Mode", "Sensor Mode", "Fusion Mode" };
        List<string> _temperatureUnits = new List<string>() { "°C", "°F" };
        List<string> _temperatureSource = new List<string>() { "Accelerometer", "Gyroscope" };
        List<string> _powerModes = new List<string>() { "Normal", "Low Power", "Suspend" };
        /// <summary>
        /// Three plot kinds for each operation mode, listed in order. Modes with fewer than three
        /// sensors repeat a name to fill all three places. For example, "AccGyro" gives
        /// Accelerometer, Gyroscope, Accelerometer, and "AccOnly" gives Accelerometer three times.
        /// "Config Mode" has no entry.
        /// </summary>
        Dictionary<string, List<string>> _preferredModesInPlotter = new Dictionary<string, List<string>>() {
                                                                                    {"IMUPlus",new List<string>() { "Euler", "Quaternion", "Linear Accel" }},
                                                                                    {"Compass",new List<string>() { "Euler", "Quaternion", "Accelerometer" }},
                                                                                    {"M4G",new List<string>() { "Euler", "Quaternion", "Linear Accel" }},
                                                                                    {"NDoF_FMC_Off",new List<string>() { "Euler", "Quaternion", "Linear Accel" }},
                                                                                    {"NDoF",new List<string>() { "Euler", "Quaternion", "Linear Accel" }},
                                                                                    {"AccMag",new List<string>() { "Accelerometer", "Magnetometer", "Accelerometer" }},
                                                                                    {"AccGyro",new List<string>() { "Accelerometer", "Gyroscope", "Accelerometer" }},
                                                                                    {"MagGyro",new List<string>() { "Magnetometer", "Gyroscope", "Magnetometer" }},
                                                                                    {"AMG",new List<string>() { "Accelerometer", "Magnetometer", "Gyroscope" }},
                                                                                    {"AccOnly",new List<string>() { "Accelerometer", "Accelerometer", "Accelerometer" }},
                                                                                    {"MagOnly",new List<string>() { "Magnetometer", "Magnetometer", "Magnetometer" }},
                                                                                    {"GyroOnly",new List<string>() { "Gyroscope", "Gyroscope", "Gyroscope" }}};
        /// <summary>
        /// For each non-fusion mode, the sensors it streams and the units each sensor offers. The
        /// first unit in each list is the first one listed for that sensor. For example, "AccMag"
        /// offers Accelerometer in m/s2 or mG, and Magnetometer in µT only.
        /// </summary>
        Dictionary<string, Dictionary<string, List<string>>> _dictSensorModeCombinationsAndUnits = new Dictionary<string, Dictionary<string, List<string>>>()
        {
                                                                    { "AccOnly",new Dictionary<string , List<string>>(){{"Accelerometer",new List<string>{"m/s2","mG" } }}},
                                                                    { "MagOnly",new Dictionary<string , List<string>>(){{"Magnetometer",new List<string>{"µT"} }}},
                                                                    { "GyroOnly",new Dictionary<string, List<string>>(){{"Gyroscope",new List<string>{ "dps","rps" } }}},
                                                                    { "AccMag",new Dictionary<string, List<string>>(){{"Accelerometer",new List<string>{"m/s2","mG" } },{"Magnetometer",new List<string>{ "µT" } }}},
                                                                    { "AccGyro",new Dictionary<string, List<string>>(){{"Accelerometer",new List<string>{"m/s2","mG" } },{"Gyroscope",new List<string>{ "dps","rps" } }}},
                                                                    { "MagGyro",new Dictionary<string, List<string>>(){{"Magnetometer",new List<string>{"µT" } },{"Gyroscope",new List<string>{ "dps","rps" } }}},
                                                                    { "AMG",new Dictionary<string, List<string>>(){{"Accelerometer",new List<string>{ "m/s2","mG" } },{"Magnetometer",new List<string>{ "µT" } },{"Gyroscope",new List<string>{ "dps","rps" } }}}
        };
        /// <summary>
        /// For each fusion mode, the data kinds it offers and their units. IMUPlus lists Gyroscope
        /// but no Magnetometer, and Compass the reverse; M4G, NDoF_FMC_Off and NDoF list both.
        /// Quaternion has an empty unit list, and its range is kept in
        /// _dictQuaternionUnitsAndRanges.
        /// </summary>
        Dictionary<string, Dictionary<string, List<string>>> _dictFusionModeCombinationsAndUnits = new Dictionary<string, Dictionary<string, List<string>>>()
        {
                                                                    { "IMUPlus",new Dictionary<string , List<string>>(){{"Euler",new List<string>{"Degrees","Radians" } },{"Quaternion",new List<string>() },{"Linear Accel",new List<string>{"m/s2" } },{"Gravity Vector",new List<string>{"m/s2" } },{"Accelerometer",new List<string>{"m/s2","mG" } },{"Gyroscope",new List<string>{ "dps","rps" } }}},
                                                                    { "Compass",new Dictionary<string , List<string>>(){{"Euler",new List<string>{"Degrees","Radians" } },{"Quaternion",new List<string>() },{"Linear Accel",new List<string>{"m/s2" } },{"Gravity Vector",new List<string>{"m/s2" } },{"Accelerometer",new List<string>{"m/s2","mG" } },{"Magnetometer",new List<string>{ "µT" } }}},
                                                                    { "M4G",new Dictionary<string , List<string>>(){{"Euler",new List<string>{"Degrees","Radians" } },{"Quaternion",new List<string>() },{"Linear Accel",new List<string>{"m/s2" } },{"Gravity Vector",new List<string>{"m/s2" } },{"Accelerometer",new List<string>{"m/s2","mG" } },{"Magnetometer",new List<string>{ "µT" } },{"Gyroscope",new List<string>{ "dps","rps" } }}},
                                                                    { "NDoF_FMC_Off",new Dictionary<string , List<string>>(){{"Euler",new List<string>{"Degrees","Radians" } },{"Quaternion",new List<string>() },{"Linear Accel",new List<string>{"m/s2" } },{"Gravity Vector",new List<string>{"m/s2" } },{"Accelerometer",new List<string>{"m/s2","mG" } },{"Magnetometer",new List<string>{ "µT" } },{"Gyroscope",new List<string>{ "dps","rps" } }}},
                                                                    { "NDoF",new Dictionary<string , List<string>>(){{"Euler",new List<string>{"Degrees","Radians" } },{"Quaternion",new List<string>() },{"Linear Accel",new List<string>{"m/s2" } },{"Gravity Vector",new List<string>{"m/s2" } },{"Accelerometer",new List<string>{"m/s2","mG" } },{"Magnetometer",new List<string>{ "µT" } },{"Gyroscope",new List<string>{ "dps","rps" } }}}
        };

        /// <summary>
        /// Starts empty. It is not one of the fixed tables above.
        /// </summary>
        Dictionary<string, List<string>> _dictOpModesAndUnits = new Dictionary<string, List<string>>();
        /// <summary>
        /// Static, so every BNO055 instance raises and shares the same subscriber list.
        /// </summary>
        public static event UpdateControlsOnSleepMode UpdateControlsInConfigurationForms;

        /// <summary>
        /// Keyed by data kind, then by unit. Each list holds the lower bound, the upper bound and a
        /// third value. For example, Euler in Degrees gives -360, 360 and 3; Gyroscope in rps gives
        /// -35, 35 and 3. The kind and unit strings must match those in the mode tables, or a
        /// lookup will miss.
        /// </summary>
        Dictionary<string, Dictionary<string, List<long>>> _dictUnitsAndRanges = new Dictionary<string, Dictionary<string, List<long>>>() {
                                        {"Euler", new Dictionary<string, List<long>> { { "Degrees", new List<long>{ -360, 360,3 } }, { "Radians", new List<long>{ -7, 7,3 } } } },
                                        {"Linear Accel", new Dictionary<string, List<long>> { { "m/s2", new List<long>{ -200, 200,2 } } } },
                                        {"Gravity Vector", new Dictionary<string, List<long>> { { "m/s2", new List<long>{ -20, 20,3 } } } },
                                        {"Accelerometer", new Dictionary<string, List<long>> { { "m/s2", new List<long>{ -160, 160,2 } }, { "mG", new List<long>{ -16000, 16000,3 } } } },
                                        {"Magnetometer", new Dictionary<string, List<long>> { { "µT", new List<long>{ -1024, 1024,2 } } } },
                                        {"Gyroscope", new Dictionary<string, List<long>> { { "dps", new List<long>{ -2000, 2000,3 } }, { "rps", new List<long>{ -35, 35,3 } } } }
                                    };

        /// <summary>
        /// Quaternion is keyed by name only, with no unit level. Its list gives -1, 1 and a third
        /// value of 4, in the same layout as the other range lists.
        /// </summary>
        Dictionary<string, List<long>> _dictQuaternionUnitsAndRanges = new Dictionary<string, List<long>>() {
                                        {"Quaternion", new List<long> { -1, 1 ,4}}
                                    };

        /// <summary>
        /// Covers the bytes 0x00 through 0x0C. For example, 0x0C gives "NDoF", which keys
        /// _dictFusionModeCombinationsAndUnits, and 0x05 gives "AccGyro", which keys
        /// _dictSensorModeCombinationsAndUnits. Only 0x00 maps to a name that is in neither table.
        /// </summary>
        Dictionary<byte, string> _operationModeValues = new Dictionary<byte, string> { { 0x00, "Config Mode" }, { 0x01, "AccOnly" }, { 0x02, "MagOnly" },
                                                                                { 0x03, "GyroOnly" }, { 0x04, "AccMag" }, { 0x05, "AccGyro" }, { 0x06, "MagGyro" },
                                                                                { 0x07, "AMG" }, { 0x08, "IMUPlus" }, { 0x09, "Compass" }, { 0x0A, "M4G" },
                                                                                { 0x0B, "NDoF_FMC_Off" }, { 0x0C, "NDoF" } };

        bool resetSystemInSuspendMode = false;
        string _currentPlot1Selection = string.Empty;
        string _currentPlot2Selection = string.Empty;
        string _currentPlot3Selection = string.Empty;

        /// <summary>
        /// Channel names for three-axis data, followed by an Interrupt channel.
        /// </summary>
        List<string> _defaultAxesNames = new List<string>() { "X", "Y", "Z", "Interrupt" };
        /// <summary>
        /// Quaternions carry a fourth component, so W comes before X, Y and Z. That makes this list
        /// one entry longer than the other two.
        /// </summary>
        List<string> _quaternionAxesNames = new List<string>() { "W", "X", "Y", "Z", "Interrupt" };
        /// <summary>
        /// Heading, pitch and roll names for Euler angles, in the same four-entry shape as the
        /// default list.
        /// </summary>
        List<string> _rotationAxesNames = new List<string>() { "H", "P", "R", "Interrupt" };

        /// <summary>
        /// -1 means no calibration status has been stored yet. The same holds for the magnetometer,
        /// gyroscope and system fields below.
        /// </summary>
        int _accelCalibStatus = -1;
        int _magCalibStatus = -1;
        int _gyroCalibStatus = -1;
        int _systemCalibStatus = -1;
        bool _start = false;
        /// <summary>
        /// The message value that the SendMessage helper below acts on. It ignores every other
        /// message.
        /// </summary>
        const int WM_NCDESTROY = 0x0082;

        /// <summary>
        /// The window of that caption among the program's open forms, or zero. Mono has no user32
        /// to ask; its message boxes are forms of the program.
        /// </summary>
        static IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName)
        {
            // Searches only forms open in this program, in Application.OpenForms order, and
            // returns the first one whose caption matches exactly. The first parameter is never
            // read.
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text == lpWindowName)
                {
                    return form.Handle;
                }
            }
            return IntPtr.Zero;
        }

        /// <summary>WM_NCDESTROY closes the form of that handle.</summary>
        static int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam)
        {
            // FromHandle yields null for a handle that belongs to no control of this program. In
            // that case, and for any message other than WM_NCDESTROY, nothing happens and the
            // result is still 0.
            Form form = Control.FromHandle(hwnd) as Form;
            if (form != null && wMsg == WM_NCDESTROY)
            {
                // BeginInvoke queues Close on the form's own thread and returns at once. The call
                // may therefore come from a worker thread, and the form may still be open when
                // SendMessage returns.
                form.BeginInvoke((MethodInvoker)form.Close);
            }
            return 0;
        }

        /// <summary>
        /// Unit names as the mode tables, the unit combo boxes and the stream converters spell them.
        /// </summary>
        const string METERPERSECONDSSQUARE = "m/s2";
        const string MILLIG = "mG";
        const string DEGREESPERSECOND = "dps";
        const string RADIANSPERSECOND = "rps";
        const string DEGREES = "Degrees";
        const string RADIANS = "Radians";

        private IMVDLLPluginHost _nextGenHost;
        private string _xmlFileName;
        private BinaryView _binaryView;
        private DataExport _objDataExport;
        private RegisterAccess _objRegisterAccess;
        private SelfTest _objSelfTest;
        private Interrupts _objInterrupts;
        private Compass _objCompass;
        private LibraryConfiguration _objLibraryConfiguration;
        private SystemConfiguration _objSystemConfiguration;
        private SensorConfiguration _objSensorConfiguration;
        private FirmwareUpgrade _objFirmwareUpgrade;
        private string _operationMode1, _operationMode2, _operationMode3;
        private System.Drawing.Size _plotter1Size, _plotter2Size, _plotter3Size;
        private Version _shuttleVersion, _installedFileVersion;
        private string _firmwareFilePath;
        private ushort _fusionModeSamplingTime;
        private byte _accelSamples, _magSamples, _gyroSamples;
        private byte _accelAswstate, _magAswState, _gyroAswstate;

        /// <summary>
        /// The header of the memory map answer in hand: feature, sensor id, first register, byte
        /// count, where the register values start, and the register each value goes to.
        /// </summary>
        private byte feature, sensorID, regAddress, numberOfBytes, startingData, registerAddress;

        /// <summary>The register view window of the binary view menu.</summary>
        public GenericControls.GenericBinaryViewTwoAsics GenericBinaryViewTwoAsics { get; set; }

        /// <summary>
        /// Exposes the designer-created binary view menu item read-only, so outside code can reach
        /// it without the private field.
        /// </summary>
        public ToolStripMenuItem binaryViewMenuItem
        {
            get { return binaryViewToolStripMenuItem; }
        }

        #endregion
        //#####################  END  Variable Declaration   ##################################################

        public BNO055()
        {
            // Must run first, because dockingManager1 and cmbTemperatureSource are created here
            // and would be null before.
            InitializeComponent();
            dockingManager1.DockVisibilityChanged += DockingManager1_DockVisibilityChanged;
            cmbTemperatureSource.Enabled = true;
            _binaryView = new BinaryView(_objSensor, this);
        }

        #region Initialization
        /// <summary>
        /// These are System.Timers.Timer rather than the Forms timer. Without a
        /// SynchronizingObject, their Elapsed handlers run on thread-pool threads, not on the UI
        /// thread.
        /// </summary>
        System.Timers.Timer _sharkHeartBeat = new System.Timers.Timer();
        System.Timers.Timer _bnoFirmWareUpgradeTimer = new System.Timers.Timer();

        bool _isDisposing = false;

        public void InitUserInterface()
        {
            // Loads BnoSensorConfig before anything else, so that later setup steps that read it
            // find it present.
            InitXmlConfiguration();
            // A static, process-wide switch. It stops the debugger check that throws when controls
            // are touched from a thread other than their creator, and it affects every form in the
            // program, not just this one.
            Control.CheckForIllegalCrossThreadCalls = false;

            base.InitViewManager(dockingManager1, true);

            // Math.Round(500.0) is 500, so all three plotters start with an X axis from 0 to 500.
            _objPlotter1.SetXAxisRange(0, Math.Round(500.0));
            _objPlotter2.SetXAxisRange(0, Math.Round(500.0));
            _objPlotter3.SetXAxisRange(0, Math.Round(500.0));
        }

        #endregion

        #region Communication
        private GarmeZo.ECommunication _currentCommInterface = GarmeZo.ECommunication.None;

        /// <summary>
        /// Null until InitXmlConfiguration runs. Methods that read it, such as
        /// InitialiseSensorCommunication and SetBoardPowerDetails, will fail if called earlier.
        /// </summary>
        public XMLConfigLib.ReadBnoSensorConfig BnoSensorConfig { get; private set; }

        /// <summary>
        /// Picks the bus from the XML settings: I2C with its clock speed when I2C is active,
        /// otherwise SPI with clock speed, length and mode. SPI is the fallback whenever I2C is not
        /// active, not a separate check.
        /// </summary>
        private void InitialiseSensorCommunication()
        {
            SensorCommunicationSetup objCommSetup;

            List<AsicConfiguredData> asicConfiguredData = BnoSensorConfig.GetAsicConfiguredDataList();
            CommunicationSetting commSettings = BnoSensorConfig.GetCommSettings();
            ESensorInterface bnoComInterface;
            if (BnoSensorConfig.IsI2CActive())
            {
                string i2cCLKSpeed = commSettings.I2CSettings.SelectedI2CSpeed;
                objCommSetup = new I2CCommunicationSetup(asicConfiguredData, i2cCLKSpeed);
                bnoComInterface = ESensorInterface.I2C;
            }
            else
            {
                string csclockSpeed = commSettings.SPISettings.SelectedSPICSpeed;
                string mode = commSettings.SPISettings.SelectedSPIMode;
                string length = commSettings.SPISettings.SelectedSPILength;
                objCommSetup = new SPICommunicationSetup(asicConfiguredData, csclockSpeed, length, mode);
                bnoComInterface = ESensorInterface.SPI;
            }
            // The chosen interface is stored on the sensor object before the setup object is
            // initialised, so both agree on the bus.
            _objSensor.ObjSensorInterface = bnoComInterface;
            objCommSetup.Initialise(false, false);
        }

        /// <summary>
        /// SetsBoardPowerDetails from XMl. 
        /// </summary>
        private void SetBoardPowerDetails()
        {
            // The maximum and minimum limits for VDDIO and VDD are assigned before SetVDDVDDIO
            // receives the supply values.
            CBoard.VDDIOMaxValue = BnoSensorConfig.GetBoardPowerDetails().BoardVDDIOMAX;
            CBoard.VDDIOMinValue = BnoSensorConfig.GetBoardPowerDetails().BoardVDDIOMIN;

            CBoard.VDDMaxValue = BnoSensorConfig.GetBoardPowerDetails().BoardVDDMAX;
            CBoard.VDDMinValue = BnoSensorConfig.GetBoardPowerDetails().BoardVDDMIN;

            CBoard.SetVDDVDDIO(true, BnoSensorConfig.GetBoardPowerDetails().BoardVDD, true, BnoSensorConfig.GetBoardPowerDetails().BoardVDDIO);
        }

        #endregion

        #region XML Configurations
        /// <summary>
        /// InitXmlConfiguration : Init XML COnfig for BNO
        /// </summary>
        private void InitXmlConfiguration()
        {
            // Created only once. A change to _xmlFileName after the first call has no effect, and
            // _xmlFileName must already hold the path when this first runs.
            if (BnoSensorConfig == null) { BnoSensorConfig = new ReadBnoSensorConfig(_xmlFileName); }
        }
        #endregion

        #region Initialize User Controls
        private void InitializeUserControls()
        {
            // Both memory map pages get the same asic object from _objSensor, so they show the
            // same device state.
            userControlBNOMemoryMapPage0.AssignBNOReference(_objSensor.ObjBnoAsic);
            userControlBNOMemoryMapPage1.AssignBNOReference(_objSensor.ObjBnoAsic);
        }
        #endregion

        private void DataBinding()
        {
            // Binding here consists only of the interrupt view binding.
            InterruptViewDataBinding();
        }

        private GarmeZo.SSensorDetails _sensorDetails = new GarmeZo.SSensorDetails();
        private GarmeZo.SSensorDetails _sensorDetails1 = new GarmeZo.SSensorDetails();
        private GarmeZo.SSensorDetails _sensorDetails2 = new GarmeZo.SSensorDetails();
        private GarmeZo.SSensorDetails _sensorDetails3 = new GarmeZo.SSensorDetails();
        private GarmeZo.SSensorStreamingSetting _bnoSettings = new GarmeZo.SSensorStreamingSetting();
        private GarmeZo.SSensorStreamingSetting _bnoSettings1 = new GarmeZo.SSensorStreamingSetting();
        private GarmeZo.SSensorStreamingSetting _bnoSettings2 = new GarmeZo.SSensorStreamingSetting();
        private GarmeZo.SSensorStreamingSetting _bnoSettings3 = new GarmeZo.SSensorStreamingSetting();
        /// <summary>
        /// 0 until a streaming temperature unit is chosen.
        /// </summary>
        byte _selectedStreamingTemperatureUnit = 0;

        DralaDor.CInterfaceSelection.SensorSamplingTime _accelSampleTime = new DralaDor.CInterfaceSelection.SensorSamplingTime();
        DralaDor.CInterfaceSelection.SensorSamplingTime _magSampleTime = new DralaDor.CInterfaceSelection.SensorSamplingTime();
        DralaDor.CInterfaceSelection.SensorSamplingTime _gyroSampleTime = new DralaDor.CInterfaceSelection.SensorSamplingTime();
        private byte _secSpan = 5;
        private short _ringBufferDuration = 900;

        #region Shark exe
        /// <summary>
        /// Built from the program's start folder plus a fixed subfolder and file name, so it
        /// depends on where the program was started from.
        /// </summary>
        private string _applicationPath = System.Windows.Forms.Application.StartupPath + "\\SharkUIFiles\\Shark.exe";
        #endregion
    }
}
