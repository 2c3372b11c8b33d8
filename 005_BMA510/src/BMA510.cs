/*
 * Hosts one sensor's view inside a plugin application: it builds its UI from an XML sensor
 * configuration, brings up the board and the sensor interface with a timed series of protocol
 * commands, and reads the chip's register image into the memory-map objects held by `_objSensor`.
 * The order of calls matters: `InitUserInterface` creates the controls and the XML config,
 * `BMA510_Load` fills the docking panels and runs `InitializeShuttleBoard`, and `BMA510_Shown`
 * then uses the chip ID found at index 0x00 of the register image. That chip ID selects a sensor
 * name, a context preset and a set of configuration file names. The XML file among these is
 * decrypted and parsed into `ConfigList`. `SensorName`, `SensorConfig`, `ReadType` and
 * `_objSensor` are the state these steps share, and the first three are set during start-up before
 * later steps read them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;

using BSTMVDLLInterface;
using BaseMasterView;
using RenviBex;
using DralaDor;
using LorveZo;
using GarmeZo;
using VelviRex;
using PrilaVo;
using XMLConfigLib;
using XMLConfigData;
using System.Linq;
using DataValidationUtility;
using System.Threading;

namespace BMA510
{
    public partial class BMA510 : BaseMasterView.BaseSensorView, IMVDLLPlugin
    {
        #region Declaration

        CustomeShortMessageBox objCustomMessagBox = new CustomeShortMessageBox();
        System.Diagnostics.Process process = new System.Diagnostics.Process();
        /// <summary>
        /// Taken once, when the form is constructed.
        /// </summary>
        private string path = Application.StartupPath;
        ConfigReader reader;

        private bool _resetPlotter;
        private ConfigForm _configForm;

        private BinaryView _binaryView;

        private bool _start;

        private Interrupts _interrupts;

        private FOC _objFOC;
        private InterruptView _interruptView;

        private Selftest _objSelfTest;

        private InterfaceSelection _objInterface;
        private bool isReset;

        private UserControlPlotter currentAccelPlotter;
        private UserControlPlotter currentInterruptPlotter;

        private bool _isReservedOdrMapped;
        private bool _isDisposing;

        private bool _transmit;

        private DataExport _dataExport;

        private BSTMVDLLInterface.IMVDLLPluginHost _nextGenHost; /**Next-Gen host*/

        private string _ramFilePath;
        /// <summary>
        /// Constant copy of the starting value that `_secSpan` below also holds; the constant
        /// itself cannot change.
        /// </summary>
        private const byte bySecSpan = 5;
        private int _readCount;
        private byte _dmaRegValue;
        private bool _rdbTrigger;
        private bool _extendedPage;
        private int _contextParameterType;

        private string _xmlFileName;
        private RegisterAccessWord ObjRegisterAccess;
        private FifoView objFIFOView;
        private int _registerReadCount;
        private bool _burstWrite;
        private bool Write;
        private CInterfaceSelection.SensorSamplingTime _accelSamplingTime;
        private CInterfaceSelection.SensorSamplingTime _gyroSamplingTime;
        private Size _accelPlotterSize;

        /// <summary>
        /// Single sensor object for the whole view; exposed through `SensorObject` and used for
        /// every register read and write here.
        /// </summary>
        private CSALZ621 _objSensor = new CSALZ621();
        /// <summary>
        /// Filled by `FindRAMPatchFilesAndDownload` through `TryGetValue`, which replaces this
        /// instance with the looked-up entry, or with null when the chip ID has no entry.
        /// </summary>
        private Dictionary<string, string[]> sensorAndFileName = new Dictionary<string, string[]>();
        /// <summary>
        /// Returned as is by `DelayForPowerDown`; nothing shown here changes it.
        /// </summary>
        private short _delayForPowerDown = 1700;
        private byte[] _extendedValues = new byte[2];
        private System.Windows.Forms.ToolTip toolTipInterruptStrmng = new System.Windows.Forms.ToolTip();
        private Dictionary<string, byte> _odrAccel = new Dictionary<string, byte>();
        private List<byte> interruptState = new List<byte>();
        /// <summary>
        /// Boxed pair whose key is the text "Reserved" and whose value is the int 4.
        /// </summary>
        private System.Collections.DictionaryEntry _reserved = new System.Collections.DictionaryEntry("Reserved", 4);
        private List<string> _accelPerformanceModeCollections = new List<string>() { "Duty cycling mode", "Continuous mode" };
        /// <summary>
        /// Maps each filter-mode label to its field value 0 to 3, in combo-box order.
        /// </summary>
        private Dictionary<string, byte> _accelBWCollectionsForFiltFuncMode = new Dictionary<string, byte>() { { "OSR4 mode", 0 }, { "OSR2 mode", 1 }, { "Normal mode", 2 }, { "CIC mode", 3 } };
        /// <summary>
        /// Maps each averaging label to a value from 0 to 6, where the averaged sample count is 2
        /// to that power, for example "Average 8samples" maps to 3 and 2^3 = 8.
        /// </summary>
        private Dictionary<string, byte> _accelBWCollectionsForCICMode = new Dictionary<string, byte>() { { "No Averaging", 0 }, { "Average 2samples", 1 }, { "Average 4samples", 2 }, { "Average 8samples", 3 }, { "Average 16samples", 4 }, { "Average 32samples", 5 }, { "Average 64samples", 6 } };
        private int _maxSamplingRate = 12800;
        /// <summary>
        /// Range index 0 to 3 mapped to 2^(index+1), for example index 2 gives 8.
        /// </summary>
        private Dictionary<int, int> _accelRangeConfig = new Dictionary<int, int>() { { 0, 2 }, { 1, 4 }, { 2, 8 }, { 3, 16 } };
        /// <summary>
        /// ODR index 0 to 12 mapped to a rate that doubles each step from 1.5625, for example index
        /// 6 gives 1.5625 × 2^6 = 100.
        /// </summary>
        private Dictionary<int, double> _odrSamplingRate = new Dictionary<int, double>() { { 0, 1.5625 }, { 1, 3.125 }, { 2, 6.25 }, { 3, 12.5 }, { 4, 25 }, { 5, 50 }, { 6, 100 }, { 7, 200 }, { 8, 400 }, { 9, 800 }, { 10, 1600 }, { 11, 3200 }, { 12, 6400 } };
        private byte _secSpan = 5;
        private AsicBMA510AccelStreaming _accelStreamingData = new AsicBMA510AccelStreaming();
        /// <summary>
        /// Keyed by the same 0 to 12 index as `_odrSamplingRate`, stored as double; values roughly
        /// double from 8 up to 8000 at index 10, and both index 11 and index 12 are capped at
        /// 10000.
        /// </summary>
        private Dictionary<double, double> _samplingTimeCombination = new Dictionary<double, double>() { { 0, 8 }, { 1, 16 }, { 2, 31 }, { 3, 62 }, { 4, 125 }, { 5, 250 }, { 6, 500 }, { 7, 1000 }, { 8, 2000 }, { 9, 4000 }, { 10, 8000 }, { 11, 10000 }, { 12, 10000 } };
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panAccelPlotter;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panInterruptsPlotter;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
        private UserControlPlotter UserCtrlAccelPlotter;
        private UserControlPlotter UserCtrlInterruptsPlotter;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ImageList imageList1;
        private Syncfusion.Windows.Forms.Tools.SuperToolTip superToolTip1;
        private System.Windows.Forms.ToolStripMenuItem panelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accelerometerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem generalSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem defaultViewToolStripMenuItem;
        private Syncfusion.Windows.Forms.ButtonAdv btnResetSensor;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt1;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt2;
        private Syncfusion.Windows.Forms.ButtonAdv btnPOReset;
        private System.Windows.Forms.TabControl tabControlGeneralSettings;
        private System.Windows.Forms.TabPage tabPageAccelSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel AccelPanel;
        public RenviBex.NumericTextBox txtAccelSamplingRate;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccHz;
        public Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnAcccustom;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnAccdefault;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccsamplingrate;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccsettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccODR;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccODR;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccRange;
        public Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccRange;
        private System.Windows.Forms.Label lbldegCelcius;
        private System.Windows.Forms.TextBox txtTemperature;
        private System.Windows.Forms.Label lblTemperature;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lableConfigurationSelection;
        private System.ComponentModel.BackgroundWorker bg;
        private System.Windows.Forms.TableLayoutPanel tlbSensorSettings;
        private System.Windows.Forms.CheckBox chkInterruptStreaming;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccelEnable;
        private System.Windows.Forms.CheckBox chkAccelEnable;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptstreaming;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblsensorsettings;
        private System.Windows.Forms.Label lblYEnableBit;
        private System.Windows.Forms.Label lblXDatameasureEnable;
        private System.Windows.Forms.Label lblZDataMeasureEnable;
        private System.Windows.Forms.CheckBox chkYDataEnable;
        private System.Windows.Forms.CheckBox chkXDataEnable;
        private System.Windows.Forms.CheckBox chkZDataEnable;
        private System.Windows.Forms.Label lblAccelBandwidth;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccelBandwidth;
        public System.Windows.Forms.ToolStripMenuItem fifoViewMenuItem;
        public System.Windows.Forms.ToolStripMenuItem binaryViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interruptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selftestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem focToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interruptViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fifostreamingToolStripMenuItem;
        private System.Windows.Forms.RadioButton rdbSensorBMA580;
        private System.Windows.Forms.RadioButton rdbSensorBMA530;
        private System.Windows.Forms.RadioButton rdbSensorBMA510;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAccelInfo;
        private DataValidationUtility.DataValidationControl dataValidationUI;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanOptions;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbSmartPhone;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbHearable;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbWearable;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblContextSelector;
        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbPresets;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblPresetSelected;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel1;

        #endregion

        #region Properties

        public CSALZ621 SensorObject
        {
            get
            {
                return _objSensor;
            }
        }

        public XMLConfigLib.ReadBmiSensorConfig SensorConfig { get; private set; }
        public List<AddressBlock> ConfigList { get; set; }

        /// <summary>
        /// Setting true clears the accel plotter and locks every accel setting control. Setting
        /// false re-enables the host's start-streaming button and the setting controls.
        /// </summary>
        public bool ResetPlotter
        {
            get
            {
                return _resetPlotter;
            }
            set
            {
                _resetPlotter = value;
                if (_resetPlotter == true)
                {
                    UserCtrlAccelPlotter.ResetPLotter();
                    chkAccelEnable.Enabled = false;
                    chkInterruptStreaming.Enabled = false;
                    cmbAccMode.Enabled = false;
                    cmbAccODR.Enabled = false;
                    cmbAccRange.Enabled = false;
                    cmbAccelBandwidth.Enabled = false;
                    chkXDataEnable.Enabled = false;
                    chkYDataEnable.Enabled = false;
                    chkZDataEnable.Enabled = false;
                }
                else
                {
                    Host.EnableStartStreamingButton(true);
                    chkAccelEnable.Enabled = true;
                    chkInterruptStreaming.Enabled = true;
                    cmbAccMode.Enabled = true;
                    cmbAccODR.Enabled = true;
                    cmbAccRange.Enabled = true;
                    cmbAccelBandwidth.Enabled = true;
                    // The per-axis checkboxes are re-enabled only when the accel is enabled;
                    // otherwise they keep whatever state they had.
                    if (chkAccelEnable.Checked)
                    {
                        chkXDataEnable.Enabled = true;
                        chkYDataEnable.Enabled = true;
                        chkZDataEnable.Enabled = true;
                    }
                }
            }
        }

        #region Menu Item Check State

        /// <summary>
        /// Each property below reads and writes the Checked state of its menu item directly, so the
        /// item and the property never disagree.
        /// </summary>
        public bool DataExportViewMenuItemCheckState { get { return dataExportToolStripMenuItem.Checked; } set { dataExportToolStripMenuItem.Checked = value; } }

        public bool InterruptsMenuItemCheckState { get { return interruptsToolStripMenuItem.Checked; } set { interruptsToolStripMenuItem.Checked = value; } }

        public bool BinaryViewMenuItemCheckState { get { return binaryViewToolStripMenuItem.Checked; } set { binaryViewToolStripMenuItem.Checked = value; } }

        public bool FOCViewMenuItemCheckState { get { return focToolStripMenuItem.Checked; } set { focToolStripMenuItem.Checked = value; } }

        public bool SelfTestViewToolStripMenuItem { get { return selftestToolStripMenuItem.Checked; } set { selftestToolStripMenuItem.Checked = value; } }

        public bool InterruptViewMenuItemCheckState { get { return interruptViewToolStripMenuItem.Checked; } set { interruptViewToolStripMenuItem.Checked = value; } }
        #endregion
        public string SensorName { get; set; }

        /// <summary>
        /// Read-only; no setter exists, so the value stays 1700 unless code in this class assigns
        /// the field.
        /// </summary>
        public short DelayForPowerDown { get { return _delayForPowerDown; } }

        public bool ImageConfigurationMenuItemCheckState { get { return ConfigurationToolStripMenuItem.Checked; } set { ConfigurationToolStripMenuItem.Checked = value; } }
        /// <summary>
        /// Starts at 15, while `_accelSamples` starts at 0.
        /// </summary>
        private byte bAccelSamples = 15;
        private byte _accelSamples;
        private byte bAccelAswstate;
        private int _count;
        private SensorTimeLogger SensorTimeLogger { get; set; }

        public ReadRequestType ReadType { get; set; }

        public Dictionary<string, string> InterruptNames { get; set; }

        public bool AndroidEnable { get; set; }

        public string InterfaceType { get; set; }
        public bool InterfaceSwitchFromSpi { get; set; }
        public bool IsInterfaceSwitch { get; set; }
        #endregion

        /// <summary>
        /// Controls do not exist yet at this point; `InitializeComponent` runs later, from
        /// `InitUserInterface`.
        /// </summary>
        public BMA510()
        {
            SensorTimeLogger = new SensorTimeLogger(this);
            IsInterfaceSwitch = false;
        }

        #region Interface Methods

        /// <summary>
        /// `InitializeComponent` must run first, because the view manager is given
        /// `dockingManager1`, which is created there.
        /// </summary>
        public void InitUserInterface()
        {
            InitializeComponent();
            InitXmlConfiguration();

            base.InitViewManager(dockingManager1, false);
        }

        /// <summary>
        /// Creates the configuration only once from `_xmlFileName`; later calls keep the existing
        /// instance even if the name has changed.
        /// </summary>
        public void InitXmlConfiguration()
        {
            if (SensorConfig == null)
            {
                SensorConfig = new ReadBmiSensorConfig(_xmlFileName);
            }
        }

        #endregion

        public void InitialiseControls()
        {
            InitializePlotter();
        }

        /// <summary>
        /// The interrupt plotter and the accel plotter are the same control, so interrupt traces
        /// are drawn on the accel plot.
        /// </summary>
        private void InitializePlotter()
        {
            currentInterruptPlotter = UserCtrlAccelPlotter;
            currentAccelPlotter = UserCtrlAccelPlotter;

            UserCtrlAccelPlotter.GetAccelDockPosition(true);
            // Removes interrupt entries D to H and their matching colour entries, leaving only the
            // interrupt choices that remain in the plotter.
            UserCtrlAccelPlotter.Interrupt.Items.Remove(UserCtrlAccelPlotter.InterruptDµC);
            UserCtrlAccelPlotter.Interrupt.Items.Remove(UserCtrlAccelPlotter.InterruptEµC);
            UserCtrlAccelPlotter.Interrupt.Items.Remove(UserCtrlAccelPlotter.InterruptFµC);
            UserCtrlAccelPlotter.Interrupt.Items.Remove(UserCtrlAccelPlotter.InterruptGµC);
            UserCtrlAccelPlotter.Interrupt.Items.Remove(UserCtrlAccelPlotter.InterruptHµC);
            UserCtrlAccelPlotter.Color.Items.Remove(UserCtrlAccelPlotter.AccelµCIntDColor);
            UserCtrlAccelPlotter.Color.Items.Remove(UserCtrlAccelPlotter.AccelµCIntEColor);
            UserCtrlAccelPlotter.Color.Items.Remove(UserCtrlAccelPlotter.AccelµCIntFColor);
            UserCtrlAccelPlotter.Color.Items.Remove(UserCtrlAccelPlotter.AccelµCIntGColor);
            UserCtrlAccelPlotter.Color.Items.Remove(UserCtrlAccelPlotter.AccelµCIntHColor);
            UserCtrlAccelPlotter.AccelReset.Click += AccelReset_Click;
            InitPlotterUnit();
        }

        /// <summary>
        /// The Y axis is sized from the configured resolution r, with half-scale 2^(r-1). For
        /// example, r = 16 gives 32768, and the call passes -32768 and 65536.
        /// </summary>
        private void InitPlotterUnit()
        {
            double m_Temp = ((byte)((ReadBmiSensorConfig)SensorConfig).GetConfiguredBmiData().AccelerometerResolution);
            // The same resolution, cast to byte, goes to the streaming accel object and to the
            // plotter, so parsing and display use one value.
            _objSensor.ObjBmiAsic.StreamingAsic.Accel.Resolution = ((byte)((ReadBmiSensorConfig)SensorConfig).GetConfiguredBmiData().AccelerometerResolution);
            m_Temp = Math.Pow(2, m_Temp - 1);

            UserCtrlAccelPlotter.plotSetRangeYAxis(-m_Temp, m_Temp * 2);
            UserCtrlAccelPlotter.Resolution = (byte)(((ReadBmiSensorConfig)SensorConfig).GetConfiguredBmiData().AccelerometerResolution);
        }



        public void BMA510_Load(object sender, EventArgs e)
        {
            // This static switch turns off cross-thread checks for every control in the process,
            // so code running off the UI thread can touch controls without an
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;

            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMA55x Form load\n");

            try
            {
                // If the XML cannot fill the panels, the user is told and `Environment.Exit(0)`
                // ends the process, so no later start-up step runs.
                SensorConfig.PopulateUIConfiguration(dockingManager1, panelsToolStripMenuItem);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in populating UI from xml\n" + ex.Message);
                MessageBox.Show("Invalid sensor configuration file. Please reinstall the application and try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Environment.Exit(0);
            }

            // The host must be an `Office2007Form`; the cast throws otherwise.
            MdiParent = (Office2007Form)_nextGenHost;
            Dock = DockStyle.Fill;

            // The singleton validator shows or hides `dataValidationUI` through this callback; the
            // control starts hidden.
            DataValidator.Instance.HandleDataValidatorUIDisplay = HandleDataValidationUIDisplay;

            dataValidationUI.Hide();

            InitializeShuttleBoard();

            // After a VDD/VDDIO change the utility calls back here, which runs the reset-button
            // handler with null sender and args.
            Utility.PerformInitializeAfterVddvddioReset = ResetSensorAfterVddVddioUpdate;
        }

        private void ResetSensorAfterVddVddioUpdate()
        {
            BtnResetSensor_Click(null, null);
        }

        /// <summary>
        /// Brings up the board, then the sensor, with short sleeps between commands. Any exception
        /// is logged and ends the sequence, so later steps, such as event subscription, starting
        /// the worker and reading the register image, do not happen.
        /// </summary>
        private void InitializeShuttleBoard()
        {
            try
            {
                InitialiseControls();
                SetDefaultViewAlignment();

                Thread.Sleep(2);
                Protocol.Set.ConfigureChipSelect();

                Thread.Sleep(2);
                Protocol.Set.SetTimeStamp();
                Thread.Sleep(200);

                // 170 is passed as the command header for the board-side commands, as the trailing
                // comments mark.
                Protocol.Set.SetTimeStamp((CommandHeaderType)170);  //Set Time Stamp for SAS
                Thread.Sleep(2);

                Protocol.Set.ConfigureMultiIO((CommandHeaderType)170);  //Multi IO for SAS
                Thread.Sleep(2);

                PowerDetails();

                Thread.Sleep(140);
                ConfigSensorInterface();
                InitialiseSensorCommunication();

                Thread.Sleep(2);
                SetBoardPowerDetails();

                Thread.Sleep(2);
                // Register 0x00 is read twice, 160 ms apart, before the 4-byte read starting at
                // 0x36.
                _objSensor.ObjBmiAsic.ReadBytes(0x00, 1, 0, 1);
                Thread.Sleep(160);
                _objSensor.ObjBmiAsic.ReadBytes(0x00, 1, 0, 1);
                Thread.Sleep(2);
                _objSensor.ObjBmiAsic.ReadBytes(0x36, 4, 0x00, 1);

                // Events are subscribed before the background worker starts, so its work can raise
                // them to listeners.
                SubscribeEvents();
                bg.WorkerSupportsCancellation = true;
                bg.DoWork += Bgw_DoWork;
                bg.RunWorkerAsync();
                _transmit = true;
                InterruptNames = new Dictionary<string, string>();

                Host.DisableLoadAndSaveSettingsMenuItems(false);
                Host.LoadSaveRequired(false);

                AddAccelComboBoxItems();

                ReadType = ReadRequestType.RegisterAccess;
                // Index updates on both the memory map and the shadow map are allowed only while
                // the full image is read. The 2.5 s join on the current thread blocks it for that
                // time, so replies can arrive before updates are locked again.
                _objSensor.ObjBmiAsic._bma510MMP.AllowIndexToUpdateAgain = true;
                _objSensor.ObjBmiAsic._bma510ShadowMMP.AllowIndexToUpdateAgain = true;
                SensorObject.ObjBmiAsic.ReadImage((byte)0x00);
                Thread.CurrentThread.Join(2500);
                _objSensor.ObjBmiAsic._bma510MMP.AllowIndexToUpdateAgain = false;
                _objSensor.ObjBmiAsic._bma510ShadowMMP.AllowIndexToUpdateAgain = false;

                // Writes 0x09 to registers 0x34 and 0x35 with read-back, waiting 100 ms after
                // each; `ReadRegisters` repeats the same steps.
                _objSensor.ObjBmiAsic.Write(0x34, 0x09, GarmeZo.EWriteRespone.WriteRead);
                Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.Write(0x35, 0x09, GarmeZo.EWriteRespone.WriteRead);
                Thread.CurrentThread.Join(100);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMA5xy intialization\n" + ex.Message);
            }
        }

        private short _ringBufferDuration = 600;

        private DataParser _dataParser = new DataParser();

        /// <summary>
        /// The RAM file path must be set before `FindRAMPatchFilesAndDownload`, which appends file
        /// names to it. The wait cursor is reset only at the end of the try block.
        /// </summary>
        public void BMA510_Shown(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _ramFilePath = Application.StartupPath + "\\BMA510ConfigurationFiles\\";

            try
            {
                FindRAMPatchFilesAndDownload();

                EnableControls();

                UpdateInterruptDetailsInPlotter(false);

                // When sensor selection is configured, the radio button matching `SensorName` is
                // checked first, and `_rdbTrigger` is set only after that.
                if (SensorConfig.GetConfiguredBmiData().SensorSelection)
                {
                    if (SensorName == "BMA510")
                        rdbSensorBMA510.Checked = true;
                    else if (SensorName == "BMA530")
                        rdbSensorBMA530.Checked = true;
                    else if (SensorName == "BMA580")
                        rdbSensorBMA580.Checked = true;

                    _rdbTrigger = true;
                }

                toolTipInterruptStrmng.SetToolTip(lblInterruptstreaming, "To receive data using data ready interrupt");

                // Only the BMA580 reads its register map again here, then blocks for 1 s.
                if (SensorName == "BMA580")
                {
                    ReadRegisterMap();
                    Thread.CurrentThread.Join(1000);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceError, "Exception while parsing the .xml file of BMI090L.\n" + ex.Message.ToString() + "\n");
            }
        }

        private void HandleDataValidationUIDisplay(bool enable)
        {
            if (enable)
            {
                dataValidationUI.Show();
            }
            else
            {
                dataValidationUI.Hide();
            }
        }

        /// <summary>
        /// The chip ID at index 0x00 of the register image read in `InitializeShuttleBoard` is the
        /// lookup key. With no match, `sensorAndFileName` becomes null and nothing below runs.
        /// </summary>
        private void FindRAMPatchFilesAndDownload()
        {
            SensorConfig.GetConfiguredBmiData().ChipIdsAndRAMPatches.TryGetValue(SensorObject.ObjBmiAsic._bma510MMP[0x00], out sensorAndFileName);
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceError, "BMA510 ChipId\n" + "0xCA\n");
            if (sensorAndFileName != null && sensorAndFileName.Count > 0)
            {
                // All file-name arrays are flattened into one; the log line needs at least three
                // names, and fewer throw IndexOutOfRangeException, caught in `BMA510_Shown`.
                var temp = sensorAndFileName.Values.SelectMany(name => name).ToArray();
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceError, "BMA510 Config file array info.\n" + temp[0].ToString() + "\n" + temp[1].ToString() + "\n" + temp[2].ToString() + "\n");

                // With several keys the last one wins, since each pass overwrites `SensorName`,
                // the board name and the window title.
                foreach(string sensor in sensorAndFileName.Keys)
                {
                    SensorName = sensor; //To show which sensor is mapped
                    CBoard.SensorName = sensor;
                    Host.SetWindowText("Development Desktop - " + SensorName);
                    SensorObject.ObjBmiAsic.SensorName = SensorName; //To show which sensor is mapped
                }

                // BMA510, BMA515, BMA530 and BMA535 load smartphone context register values and
                // drop the third mode entry when exactly three are present. BMA580 loads hearable
                // values and hides the smartphone option.
                if (SensorName == "BMA510" || SensorName == "BMA515" || SensorName == "BMA530" || SensorName == "BMA535")
                {
                    _contextParameterType = Convert.ToInt16(ContextParamType.Smartphone);
                    LoadRegisterValues(_contextParameterType);
                    rdbSmartPhone.Checked = true;
                    rdbWearable.Checked = false;
                    rdbHearable.Checked = false;
                    if (cmbAccMode.Items.Count == 3)
                    {
                        cmbAccMode.Items.RemoveAt(2);
                    }
                }
                else if (SensorName == "BMA580")
                {
                    _contextParameterType = Convert.ToInt16(ContextParamType.Hearable);
                    LoadRegisterValues(_contextParameterType);
                    rdbWearable.Checked = false;
                    rdbSmartPhone.Checked = false;
                    rdbSmartPhone.Visible = false;
                    rdbHearable.Checked = true;
                }

                //remove the Default preset if it exists
                if (SensorName == "BMA580" || SensorName == "BMA510" || SensorName == "BMA515")
                {
                    // Removes the sixth preset only when the count is exactly six, so running this
                    // again does not remove a further item.
                    if (cmbPresets.Items.Count == 6)
                    {
                        cmbPresets.Items.RemoveAt(5);
                    }
                }
                //set the cmbpreset to the first index
                cmbPresets.SelectedIndex = 0;

                // The BMA510 hides the context options panel and moves the temperature and reset
                // controls up into that space. The BMA530 hides the hearable option and puts the
                // smartphone button in its place.
                if (SensorName == "BMA510")
                {
                    PanOptions.Visible = false;
                    PanOptions.Hide();
                    lblTemperature.Location = new System.Drawing.Point(27, 560);
                    txtTemperature.Location = new System.Drawing.Point(168, 560);
                    lbldegCelcius.Location = new System.Drawing.Point(257, 563);
                    btnPOReset.Location = new System.Drawing.Point(168, 600);
                    btnResetSensor.Location = new System.Drawing.Point(14, 600);
                }
                else if (SensorName == "BMA530")
                {
                    rdbHearable.Enabled = false;
                    rdbHearable.Visible = false;
                    rdbSmartPhone.Location = rdbHearable.Location;
                    rdbSmartPhone.Visible = true;
                }

                // Configuration File Names
                temp = temp.Take(3).ToArray();               
                

                // The second name of the first three is the encrypted XML; the memory map is
                // loaded only if that file exists under `_ramFilePath`.
                if ((temp?.Length > 0))
                {
                    if (File.Exists(_ramFilePath + temp[1]))
                    {
                        DownloadRAMAndXmlContent(_ramFilePath, temp);
                    }
                }
                else
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceError, "BMA55x Config file name");
                }
            }

        }

        /// <summary>
        /// Decrypts the XML named by `fileName[1]` into memory and parses it with an empty path and
        /// the sensor name; the resulting memory map replaces `ConfigList`.
        /// </summary>
        private void DownloadRAMAndXmlContent(string ramFilePath, string[] fileName)
        {
            MemoryStream xmlConfig = DecryptConfigurationFiles(ramFilePath + fileName[1]);
            reader = new ConfigReader(string.Empty, xmlConfig, SensorName);
            ConfigList = reader.GetMemoryMap();          
        }
        /// <summary>
        /// The key combines a fixed prefix with the application's major.minor version. Any
        /// decryption exception is swallowed, and `xmlConfig` is returned as it stands after the
        /// call.
        /// </summary>
        public MemoryStream DecryptConfigurationFiles(string _xmlFileName)
        {
            MemoryStream xmlConfig = null;
            string strVersionIQ1 = "CONFIG_FILE_PASSWORD" + Utility.GetMajorMinorVersion();
            try
            {
                Utility.DecryptFileAsStream(_xmlFileName, out xmlConfig, strVersionIQ1);
            }
            catch (Exception)
            {

            }
            return xmlConfig;
        }

        /// <summary>
        /// Re-reads the full register image with the same steps and waits as start-up, blocking the
        /// calling thread for about 2.7 s under a wait cursor.
        /// </summary>
        public void ReadRegisters()
        {
            Cursor = Cursors.WaitCursor;
            //Read Memory Map
            ReadType = ReadRequestType.RegisterAccess;
            _objSensor.ObjBmiAsic._bma510MMP.AllowIndexToUpdateAgain = true;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.AllowIndexToUpdateAgain = true;
            SensorObject.ObjBmiAsic.ReadImage((byte)0x00);
            Thread.CurrentThread.Join(2500);
            _objSensor.ObjBmiAsic._bma510MMP.AllowIndexToUpdateAgain = false;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.AllowIndexToUpdateAgain = false;

            _objSensor.ObjBmiAsic.Write(0x34, 0x09, GarmeZo.EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.Write(0x35, 0x09, GarmeZo.EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            Cursor = Cursors.Default;
        }
    }
}
