/*
 * A Windows Forms sensor view that configures a magnetometer board, plots its streamed samples and
 * keeps its settings controls in step with the board's registers. The host calls ShowUI, which
 * loads the XML configuration before Show raises Load. Load initialises the interface, fills the
 * combo boxes, starts a streaming worker and a port-monitor worker, reads the register map and
 * then writes a fixed normal-mode setup. Power mode, output data rate, averaging and axis choices
 * are cached in private fields and sent together as a JSON-formatted protobuf
 * StreamingConfiguration through SensorSerializer. Register values read back are checked against
 * per-mode limits, corrected, and explained in a note label. While StartStreaming is set, the
 * worker reads samples and hands them to the plotter on the UI thread, and settings that write to
 * the sensor are disabled here and in any open child view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using PrilaVo;
using LorveZo;
using VelviRex;
using Google.Protobuf;
using SensorSerializer;
using BaseMasterView;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System.Collections;
using System.Diagnostics;
using XMLConfigLib;
using BSTMVDLLInterface;
using RenviBex;

namespace BMM350
{
    /// <summary>
    /// Implements IMVDLLPlugin so the host can show, resize, focus, stream through and dispose this
    /// view. Members used here but not declared in this class, such as InitViewManager,
    /// AddPanelDetails, SetDefaultView, ResizePanels and Resizing, come from BaseSensorView.
    /// </summary>
    public class BMM350 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Values stored in the cmbMagUnits entries. UpdateForceMeasurementData treats value 1 (uT)
        /// as scaled output and any other value as raw counts.
        /// </summary>
        public enum MagnetometerUnits
        {
            Raw,
            uT
        }

        /// <summary>
        /// Register addresses that GeneralSettingControlsUpdate reacts to. Load copies the first
        /// three into PowerModeRegister, OdrRegister and AxisRegister, and INT_CTRL has the same
        /// value as InterruptRegister.
        /// </summary>
        public enum RegisterAddress : byte
        {
            PMU_CMD_AGGR_SET = 0x04,
            AXES_EN = 0x05,
            PMU_CMD = 0x06,
            INT_CTRL = 0x2e
        }

        /// <summary>
        /// Mode name passed to both StartStreaming and StopStreaming in HandleStreamingData, so
        /// starting and stopping name the same stream.
        /// </summary>
        private const string StreamingType = "Interrupt";
        /// <summary>
        /// Parses the JSON text returned by the native read calls into protobuf messages. It is
        /// used both on the UI thread (PerformReadRegisters, force measurement) and on the
        /// streaming worker thread.
        /// </summary>
        private JsonParser jsonParser = new JsonParser(JsonParser.Settings.Default);
        /// <summary>
        /// Last sample from a forced measurement. It starts as an empty message so
        /// CmbMagUnits_SelectedIndexChanged can format it before any measurement, and it is
        /// replaced only when a reply holds a non-null first sample.
        /// </summary>
        private Bmm350SensorData ForcedModeData = new Bmm350SensorData();
        /// <summary>
        /// Filled by AddComboboxItems with the same rate codes as _odrNormalMode. Dictionary.Add
        /// throws on a repeated key, so that method can run once per instance; in this class only
        /// Load calls it.
        /// </summary>
        private Dictionary<string, byte> ODRMag = new Dictionary<string, byte>();
        #region constants

        /// <summary>
        /// Same address as RegisterAddress.INT_CTRL. NormalMode writes it, and
        /// GeneralSettingControlsUpdate copies three of its bit fields into the interrupt view.
        /// </summary>
        private const byte InterruptRegister = 0x2e;

        /// <summary>
        /// Power-mode codes written to the power register and stored as combo values.
        /// UpdatePowerModeValues, DisableControls and the power index maps below recognise only
        /// these four.
        /// </summary>
        private const byte SuspendModeValue = 0;
        private const byte NormalModeValue = 1;
        private const byte ForcedModeValue = 3;
        private const byte ForcedModeFastValue = 4;

        #endregion

        #region private members

        /// <summary>
        /// Axis enables held as 1 or 0 and cast directly to Bmm350EnableDisable in
        /// FetchBmm350ConfigString. All three start at 1 to match the boxes that the designer code
        /// leaves checked.
        /// </summary>
        private byte _enableX = 1;
        private byte _enableY = 1;
        private byte _enableZ = 1;
        /// <summary>
        /// ODR code of the selected rate entry, for example 0x04 for 100 Hz. It is sent in every
        /// configuration and sets the averaging limit in PopulateMagAveragingSamples.
        /// </summary>
        private byte _odrValue;
        /// <summary>
        /// Averaging code 0 to 3 of the selected entry. It equals the entry's position in
        /// cmbAveragingSamples because entries are always added in ascending code order.
        /// </summary>
        private byte _averageSampleValue;
        /// <summary>
        /// Power mode last accepted by UpdatePowerModeComboBox or UpdatePowerModeValues.
        /// UpdatePowerModeValues compares against it to refuse a jump from one active mode to
        /// another.
        /// </summary>
        private byte _previousPowerMode;
        /// <summary>
        /// Fallback rate code. SetAveragingSampleValue substitutes it for a reserved rate code, and
        /// both the rate handler and UpdateOdrComboBox refresh it.
        /// </summary>
        private byte _previousODR;
        /// <summary>
        /// Current power mode. It chooses which rate list PopulateMagOdr shows and which clamp
        /// UpdateOdrComboBox applies, and it is sent as PowerMode in every configuration.
        /// </summary>
        private byte _powerMode;
        /// <summary>
        /// Multiplier for the plotter reset count in ObtainSamplingTime.
        /// </summary>
        private short _ringBufferDuration = 600;
        /// <summary>
        /// Runs BgwDoWork for the lifetime of the view. Its loop ends only when DisposeResources
        /// clears BgwThreadStarted.
        /// </summary>
        BackgroundWorker bgw = new BackgroundWorker();
        /// <summary>
        /// Runs PortMonitor_DoWork, which polls the serial ports while PortMonitorThreadStarted is
        /// true.
        /// </summary>
        BackgroundWorker portMonitor = new BackgroundWorker();
        /// <summary>
        /// Averaging label-to-code map filled once by AddComboboxItems. PopulateMagAveragingSamples
        /// filters it by the rate limit each time it rebuilds the combo.
        /// </summary>
        private Dictionary<string, byte> _averagingSamples = new Dictionary<string, byte>();
        /// <summary>
        /// Process object used for the out-of-range detection tool started from the menu. The same
        /// instance is reused on each start.
        /// </summary>
        private Process OutofRangeProcess = new Process();
        /// <summary>
        /// Application start-up folder. The out-of-range tool is looked up there and run with this
        /// folder as its working directory.
        /// </summary>
        private string Path = Application.StartupPath;
        /// <summary>
        /// Maps an ODR code to the x-axis span and sample base used by ObtainSamplingTime. Each
        /// value is about five times the rate of the same code in _odrNormalMode: 0x04 (100 Hz)
        /// maps to 500 and 0x02 (400 Hz) to 2000. Keys are double, but int codes are looked up and
        /// convert implicitly.
        /// </summary>
        private Dictionary<double, double> _samplingTimeCombination = new Dictionary<double, double>
                                                                          {
                                                                              {2, 2000},
                                                                              {3, 1000},
                                                                              {4, 500},
                                                                              {5, 250},
                                                                              {6, 125},
                                                                              {7, 63},
                                                                              {8, 32},
                                                                              {9, 16},
                                                                              {10, 8}
                                                                          };

        /// <summary>
        /// Rate list for normal and suspend mode. Insertion order is the combo order, so 1.5625 Hz
        /// (0x0A) is index 0 and 400 Hz (0x02) is index 8, matching _odrIndexCombination.
        /// </summary>
        private Dictionary<string, byte> _odrNormalMode = new Dictionary<string, byte>
                                                               {
                                                                   {"1.5625 Hz", 0x0A},
                                                                   {"3.125 Hz", 0x09},
                                                                   {"6.25 Hz", 0x08},
                                                                   {"12.5 Hz", 0x07},
                                                                   {"25 Hz", 0x06},
                                                                   {"50 Hz", 0x05},
                                                                   {"100 Hz", 0x04},
                                                                   {"200 Hz", 0x03},
                                                                   {"400 Hz", 0x02}
                                                               };

        /// <summary>
        /// Rates offered in Forced Mode Fast: codes 0x06 down to 0x03, at indices 0 to 3.
        /// UpdateOdrComboBox moves register values outside this range to 0x03.
        /// </summary>
        private Dictionary<string, byte> _odrForceModeFast = new Dictionary<string, byte>
                                                                  {
                                                                      {"25 Hz", 0x06},
                                                                      {"50 Hz", 0x05},
                                                                      {"100 Hz", 0x04},
                                                                      {"200 Hz", 0x03}
                                                                  };

        /// <summary>
        /// Rates offered in Forced Mode: codes 0x0A down to 0x07, at indices 0 to 3.
        /// UpdateOdrComboBox raises faster codes (below 0x07) to 0x07.
        /// </summary>
        private Dictionary<string, byte> _odrForceMode = new Dictionary<string, byte>
                                                              {
                                                                  {"1.5625 Hz", 0x0A},
                                                                  {"3.125 Hz", 0x09},
                                                                  {"6.25 Hz", 0x08},
                                                                  {"12.5 Hz", 0x07},
                                                              };

        /// <summary>
        /// ODR code to combo index for the normal list. Codes outside 2 to 10 have no entry, so the
        /// selection is left as it was.
        /// </summary>
        private Dictionary<int, int> _odrIndexCombination = new Dictionary<int, int>
        {
            {2, 8},
            {3, 7},
            {4, 6},
            {5, 5},
            {6, 4},
            {7, 3},
            {8, 2},
            {9, 1},
            {10, 0},
        };

        /// <summary>
        /// Forced-mode index map. After the clamp, codes 7 to 10 find an entry and codes above 0x0A
        /// do not, so those leave the selection unchanged.
        /// </summary>
        private Dictionary<int, int> _odrIndexCombinationForceMode = new Dictionary<int, int>
        {
            {7, 3},
            {8, 2},
            {9, 1},
            {10, 0},
        };
        /// <summary>
        /// Forced Mode Fast index map. Every code lies in 3 to 6 after the clamp, so a selection is
        /// always made; for example 0x03 (200 Hz) goes to index 3.
        /// </summary>
        private Dictionary<int, int> _odrIndexCombinationForceModeFast = new Dictionary<int, int>
        {
            {3, 3},
            {4, 2},
            {5, 1},
            {6, 0},
        };
        /// <summary>
        /// Power code to combo index for the four-entry list that PopulatePowerMode builds when the
        /// current mode is Suspend. The keys follow that list's order: Suspend, Normal, Forced,
        /// Forced Fast.
        /// </summary>
        private Dictionary<int, int> _suspendModeIndexCombination = new Dictionary<int, int>
        {
            {0, 0},
            {1, 1},
            {3, 2},
            {4, 3}
        };
        /// <summary>
        /// The two-entry lists built in normal, forced and forced-fast mode always put Suspend at
        /// index 0 and the active mode at index 1, and these small maps encode exactly that.
        /// </summary>
        private Dictionary<int, int> _forcedModeIndexCombination = new Dictionary<int, int>
        {
            {0, 0},
            {3, 1}
        };
        private Dictionary<int, int> _forcedModeFastIndexCombination = new Dictionary<int, int>
        {
            {0, 0},
            {4, 1}
        };
        private Dictionary<int, int> _normalModeIndexCombination = new Dictionary<int, int>
        {
            {0, 0},
            {1, 1}
        };
        /// <summary>
        /// Child views created on first use by the menu handlers (the binary and interrupt views
        /// are created already in Load) and kept until DisposeResources. Each one receives this
        /// form in its constructor.
        /// </summary>
        private RegisterAccess _objRegisterAccess;
        private BinaryView _objBinaryView;
        private Selftest _objSelfTest;
        private InterruptView _objInterruptView;
        private DataExport _objDataExport;
        private InterfaceSelection _objInterfaceSelection;
        /// <summary>
        /// COM port name that Port_availability found for the board, or empty when none was found.
        /// An empty value ends the port-monitor loop.
        /// </summary>
        string comName = string.Empty;

        /// <summary>
        /// Text that Port_availability looks for in each port description to pick the board's port.
        /// </summary>
        private const string AppBoardName = "VID_108C&PID_AB3C";
        /// <summary>
        /// Plotter size taken from the first default-layout calculation. Later calculations reuse
        /// it for the scroll minimum.
        /// </summary>
        private Size magPlotterSize;

        #endregion

        #region public members
        /// <summary>
        /// Gates polling in PortMonitor_DoWork. The reset handlers clear it while they
        /// re-initialise the interface and set it again afterwards.
        /// </summary>
        public bool PortMonitorThreadStarted { get; set; }
        /// <summary>
        /// I2C mode byte passed to CoinesInitConfigString. Load sets it to standard mode before the
        /// first initialisation.
        /// </summary>
        public byte I2CSpeed { get; set; }
        /// <summary>
        /// PowerModeRegister, OdrRegister and AxisRegister are set in Load from RegisterAddress and
        /// used for every later single-register read or write.
        /// </summary>
        public byte PowerModeRegister { get; set; }
        public byte OdrRegister { get; set; }
        public byte AxisRegister { get; set; }
        /// <summary>
        /// Latest streamed sample. The streaming worker writes it, and UpdatePlotterTempUI reads it
        /// on the UI thread through Invoke.
        /// </summary>
        public Bmm350SensorData SensorData { get; set; }
        /// <summary>
        /// Loop condition of BgwDoWork. It is set before the worker starts and cleared by
        /// DisposeResources.
        /// </summary>
        public bool BgwThreadStarted { get; set; }
        /// <summary>
        /// ODRMessageVisibility and AvgMessageVisibility are false while code rebuilds or reselects
        /// the rate and averaging combos, so the selection handlers raised meanwhile leave the note
        /// flags alone. They become true once the update has finished.
        /// </summary>
        public bool ODRMessageVisibility { get; set; }
        public bool AvgMessageVisibility { get; set; }
        public ReadBmiSensorConfig SensorConfig { get; private set; }

        /// <summary>
        /// Each *CheckState property reads or sets a menu tick directly. Setting Checked this way
        /// raises no Click, so the matching view is neither created, shown nor hidden.
        /// </summary>
        public bool RegisterAccessMenuItemCheckState
        {
            get
            {
                return registerAccessToolStripMenuItem.Checked;
            }
            set
            {
                registerAccessToolStripMenuItem.Checked = value;
            }
        }

        public bool SelfTestMenuItemCheckState
        {
            get
            {
                return selfTestViewToolStripMenuItem.Checked;
            }
            set
            {
                selfTestViewToolStripMenuItem.Checked = value;
            }
        }
        public bool InterruptViewToolStripMenuItemCheckState
        {
            get
            {
                return interruptViewToolStripMenuItem.Checked;
            }
            set
            {
                interruptViewToolStripMenuItem.Checked = value;
            }
        }

        public bool BinaryViewMenuItemCheckState
        {
            get
            {
                return binaryViewToolStripMenuItem.Checked;
            }
            set
            {
                binaryViewToolStripMenuItem.Checked = value;
            }
        }

        public bool DataExportMenuItemCheckState
        {
            get
            {
                return dataExportToolStripMenuItem.Checked;
            }
            set { dataExportToolStripMenuItem.Checked = value; }
        }

        /// <summary>
        /// Label of the last rate picked in cmbDataOutputRate, set by its selection handler.
        /// </summary>
        public string OdrComboValue { get; set; }
        public Tuple<uint, uint> SensorTime { get; set; }
        /// <summary>
        /// ODRDisplay, AvgDisplay, PowerModeDisplay and UnsupportedODR are the note conditions that
        /// DisplayMessage reads. The code that detects each case sets its flag before calling
        /// DisplayMessage.
        /// </summary>
        public bool ODRDisplay { get; set; }
        public bool AvgDisplay { get; set; }
        public bool PowerModeDisplay { get; set; }
        public bool UnsupportedODR { get; set; }
        #endregion

        #region User Interface Controls

        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panMagPlotter;
        private RenviBex.UserControlMagPlotter bmm350Plotter;
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager;
        private System.Windows.Forms.ImageList imageList1;
        private Syncfusion.Windows.Forms.ButtonAdv btnSelectDestination;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
        private System.Windows.Forms.RadioButton rdbtnOverWrite;
        private System.Windows.Forms.RadioButton rdbtnAppend;
        private System.Windows.Forms.TextBox txtselectDestination;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private ToolStripMenuItem panelsToolStripMenuItem;
        private ToolStripMenuItem magPlotterToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem memoryMapToolStripMenuItem;
        private ToolStripMenuItem binaryViewToolStripMenuItem;
        private ToolStripMenuItem interruptViewToolStripMenuItem;
        private ToolStripMenuItem selfTestViewToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem generalSettingsToolStripMenuItem;
        private ToolStripMenuItem registerAccessToolStripMenuItem;
        private ToolStripMenuItem dataExportToolStripMenuItem;
        private ToolStripMenuItem OutofRangeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem defaultviewtoolStripMenuItem;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panMagGeneralSettings;
        private Label lblMagnetometerSettings;
        private TableLayoutPanel tlbMagnetometerSettings;
        private Label lblDataOutputRate;
        private Label lblPowerMode;
        public ComboBoxAdv cmbDataOutputRate;
        public ComboBoxAdv cmbPowerMode;
        private ButtonAdv btnResetSensor;
        private SaveFileDialog saveFileDialogDataExport;
        private Panel winpanFileMode;
        private ButtonAdv btnPORReset;
        private Label lblEnableX;
        private Label lblEnableY;
        private CheckBox chkEnableX;
        private CheckBox chkEnableY;
        private CheckBox chkEnableZ;
        private Label lblEnableZ;
        public ComboBoxAdv cmbAveragingSamples;
        private Label lblAveragingSamples;
        private Label lblTemperatureUnit;
        private Label lblTemperature;
        private TextBoxExt txtTemperature;
        private GradientPanel panForceMeasurement;
        private ComboBoxAdv cmbMagUnits;
        private Label lblMagUnits;
        private ButtonAdv btnForceMeasurement;
        private TableLayoutPanel tlbForceMeasurement;
        private Label lblForceMeasureX;
        private Label lblForceMeasureY;
        private Label lblForceMeasureZ;
        private Label lblForceMeasureXValue;
        private Label lblForceMeasureYValue;
        private Label lblForceMeasureZValue;
        private Label lblNote;
        private Label lblNoteWarning;
        #endregion

        #region Constructors
        /// <summary>
        /// Runs the designer setup and then the docking limits for the two panels. Nothing touches
        /// the board until Load runs.
        /// </summary>
        public BMM350()
        {
            InitializeComponent();
            PanelhidingandDockingAbility();
        }
        #endregion

        #region ***** Event Handlers *****
        /// <summary>
        /// Order matters here. The combos are filled and the binary and interrupt views created
        /// before ReadRegisterMap, so register values have items to select and an interrupt view to
        /// update. NormalMode then writes fixed settings over what was read. If initialisation
        /// returns non-zero, an error box is shown and the process kills itself, ignoring any
        /// exception from Kill.
        /// </summary>
        private void BMM350_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            MdiParent = (Office2007Form)NextGenHost;
            Dock = DockStyle.Fill;
            SetDefaultViewAlignment();
            RemoveControls();

            Host.USBUnsubscribeEvent(true, true);
            I2CSpeed = Convert.ToByte(CoinesMde.CoinesStdMode);
            if (InitializeInterface() == 0)
            {
                // Reads the single register at address 0 and only prints it. An empty reply makes
                // chipId[0] throw.
                var chipId = PerformReadRegisters(0, 1);
                Console.WriteLine(@"Chip Id: " + chipId[0]);
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, " chip id ");

                PowerModeRegister = (byte)RegisterAddress.PMU_CMD;
                OdrRegister = (byte)RegisterAddress.PMU_CMD_AGGR_SET;
                AxisRegister = (byte)RegisterAddress.AXES_EN;

                // Must run before the register reads, because GeneralSettingControlsUpdate selects
                // indices in these combos.
                AddComboboxItems();
                // The streaming worker starts now but reads nothing until HandleStreamingData sets
                // StartStreaming.
                bgw.WorkerSupportsCancellation = true;
                BgwThreadStarted = true;
                bgw.DoWork += BgwDoWork;
                bgw.RunWorkerAsync();

                _objBinaryView = new BinaryView(this);
                _objBinaryView.ReadRegisterMap();

                _objInterruptView = new InterruptView(this);
                bmm350Plotter.MagReset.Click += MagReset_Click;
                bmm350Plotter.MagµT_Click(null, null);
                bmm350Plotter.getDockPosition();

                // Reads registers 0 to 127 into the controls. NormalMode then writes the power,
                // rate and interrupt bytes.
                ReadRegisterMap();
                NormalMode();
                // One synchronous lookup fills comName before the monitor loop starts. If no board
                // port is found, the loop exits on its first poll.
                Port_availability();
                portMonitor.WorkerSupportsCancellation = true;
                portMonitor.DoWork += PortMonitor_DoWork;
                portMonitor.RunWorkerAsync();
                PortMonitorThreadStarted = true;

                // Lets shared utility code call CoinesReset.
                BaseUtilityManager.Instance.CoinesReset = CoinesReset;
                Host.DisableLoadAndSaveSettingsMenuItems(false);
                SensorData = new Bmm350SensorData();
            }
            else
            {
                MessageBox.Show("No response from Board. Communication failed.", @"Development Desktop",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, " Error in interface initialization");
                Process processes = new Process();
                processes = System.Diagnostics.Process.GetCurrentProcess();
                try
                {
                    processes.Kill();
                }
                catch (Exception ex)
                {

                }
            }
            // Shared power-reset hook. UpdateVddVddIoValue re-initialises the interface with
            // power-on reset and reloads the settings.
            Utility.PerformCoinesPowerReset = UpdateVddVddIoValue;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs the native initialisation on a thread-pool task and blocks on Result. A return of 0
        /// means the board answered, which Load checks.
        /// </summary>
        private int InitializeInterface()
        {
            return Task.Run(() =>

               SensorSerializer.SensorSerializer.InitializeInterface(CoinesInitConfigString(Convert.ToByte(I2CSpeed)))).Result;
        }

        /// <summary>
        /// Stops the workers and closes the child views and this form before the soft reset, so
        /// nothing here reads from the board during it.
        /// </summary>
        public void CoinesReset()
        {
            DisposeResources();
            SensorSerializer.SensorSerializer.CoinesSoftReset();
        }
        #region ****** general settings event handlers *******
        /// <summary>
        /// Puts the sensor into normal mode with fixed rate/averaging and interrupt bytes. Each
        /// write is followed by GeneralSettingControlsUpdate with the byte written rather than a
        /// read-back. The power write comes first because its update sets _powerMode, which selects
        /// the rate list and clamp that the rate update then uses.
        /// </summary>
        public void NormalMode()
        {
            Cursor = Cursors.WaitCursor;
            // Joining the current thread with a timeout blocks it for up to 3.5 s. When called
            // from the UI thread, the form does not respond during that time.
            System.Threading.Thread.CurrentThread.Join(3500);
            Bmm350RegisterReadWriteData powerModeData = new Bmm350RegisterReadWriteData();
            powerModeData.RegisterAddress = PowerModeRegister;
            powerModeData.Length = 1;
            powerModeData.Data.Add(NormalModeValue);
            var abc = SensorSerializer.SensorSerializer.PerformWriteRegisters(JsonFormatter.Default.Format(powerModeData));
            GeneralSettingControlsUpdate(PowerModeRegister, powerModeData.Data[0]);

            Bmm350RegisterReadWriteData odrData = new Bmm350RegisterReadWriteData();
            odrData.RegisterAddress = OdrRegister;
            odrData.Length = 1;
            odrData.Data.Add(0x14);
            SensorSerializer.SensorSerializer.PerformWriteRegisters(JsonFormatter.Default.Format(odrData));
            GeneralSettingControlsUpdate(OdrRegister, odrData.Data[0]);

            Bmm350RegisterReadWriteData interruptData = new Bmm350RegisterReadWriteData();
            interruptData.RegisterAddress = InterruptRegister;
            interruptData.Length = 1;
            interruptData.Data.Add(0x0E);
            SensorSerializer.SensorSerializer.PerformWriteRegisters(JsonFormatter.Default.Format(interruptData));
            GeneralSettingControlsUpdate(InterruptRegister, interruptData.Data[0]);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Stops both docked panels from being redocked elsewhere. The designer code applies the
        /// same settings to the same panels.
        /// </summary>
        private void PanelhidingandDockingAbility()
        {
            //hide the panels
            dockingManager.SetDockAbility(panGeneralSettings, "None");
            dockingManager.SetOuterDockAbility(panGeneralSettings, "None");
            dockingManager.SetDockAbility(panMagPlotter, "None");
            dockingManager.SetOuterDockAbility(panMagPlotter, "None");
        }

        /// <summary>
        /// Builds the four combo lists. Rate and averaging entries are KeyValuePair&lt;string,
        /// byte&gt;, while power and unit entries are DictionaryEntry, so handlers must cast
        /// Items[...] to the matching type. Selecting uT at the end raises
        /// CmbMagUnits_SelectedIndexChanged, which formats the still-empty ForcedModeData.
        /// </summary>
        private void AddComboboxItems()
        {
            #region  magnetometer comboboxes
            cmbDataOutputRate.Items.Clear();
            ODRMag.Add("1.5625 Hz", 0x0A);
            ODRMag.Add("3.125 Hz", 0x09);
            ODRMag.Add("6.25 Hz", 0x08);
            ODRMag.Add("12.5 Hz", 0x07);
            ODRMag.Add("25 Hz", 0x06);
            ODRMag.Add("50 Hz", 0x05);
            ODRMag.Add("100 Hz", 0x04);
            ODRMag.Add("200 Hz", 0x03);
            ODRMag.Add("400 Hz", 0x02);

            foreach (KeyValuePair<string, byte> mag in ODRMag)
            {
                cmbDataOutputRate.Items.Add(mag);
            }

            cmbDataOutputRate.DisplayMember = "Key";
            cmbDataOutputRate.ValueMember = "Value";
            
            cmbPowerMode.Items.Clear();
            cmbPowerMode.Items.AddRange(new object[]
                                            {
                                                new DictionaryEntry("Suspend", SuspendModeValue),
                                                new DictionaryEntry("Normal Mode", NormalModeValue),
                                                new DictionaryEntry("Forced Mode", ForcedModeValue),
                                                new DictionaryEntry("Forced Mode Fast", ForcedModeFastValue)
                                            });
            cmbPowerMode.DisplayMember = "Key";
            cmbPowerMode.ValueMember = "Value";
            
            cmbAveragingSamples.Items.Clear();
            _averagingSamples.Add("No Averaging", 0x00);
            _averagingSamples.Add("Average 2 samples", 0x01);
            _averagingSamples.Add("Average 4 samples", 0x02);
            _averagingSamples.Add("Average 8 samples", 0x03);

            foreach (KeyValuePair<string, byte> avg in _averagingSamples)
            {
                cmbAveragingSamples.Items.Add(avg);
            }

            cmbAveragingSamples.DisplayMember = "Key";
            cmbAveragingSamples.ValueMember = "Value";

            cmbMagUnits.Items.AddRange(new object[]
                                            {
                                                new DictionaryEntry("Raw", MagnetometerUnits.Raw),
                                                new DictionaryEntry("uT", MagnetometerUnits.uT)
                                            });
            cmbMagUnits.DisplayMember = "Key";
            cmbMagUnits.ValueMember = "Value";
            cmbMagUnits.SelectedIndex = 1;
            #endregion
        }

        /// <summary>
        /// Reads 128 registers from address 0 in one call and passes each byte with its address to
        /// GeneralSettingControlsUpdate. That method reacts only to the rate, axis, power and
        /// interrupt registers, visited in ascending address order. A reply with fewer than 128
        /// values, including the empty list returned on failure, makes result[i] throw. The calling
        /// thread is blocked 3 s before the read and 1 s after it.
        /// </summary>
        public void ReadRegisterMap()
        {
            System.Threading.Thread.CurrentThread.Join(3000);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            var result = PerformReadRegisters(0, 128);
            for (int i = 0; i < 128; i++)
            {
                GeneralSettingControlsUpdate((byte)i, result[i]);
            }
            
            System.Threading.Thread.CurrentThread.Join(1000);
            Cursor = Cursors.Default;
        }

        #region ******** magnetometer settings event handlers *******

        /// <summary>
        /// Sets the plotter x range and reset count from the selected rate. For 100 Hz (code 0x04),
        /// the range is 0 to 500 and PlotterResetSamples = 500 * 600 / 5 = 60000. Codes without an
        /// entry, and any exception such as a -1 selected index, leave the plotter unchanged.
        /// </summary>
        public void ObtainSamplingTime()
        {
            try
            {
                var item = (KeyValuePair<string, byte>)cmbDataOutputRate.Items[cmbDataOutputRate.SelectedIndex];
                if (_samplingTimeCombination.ContainsKey((int)item.Value) == true)
                {
                    bmm350Plotter.plotSetRangeXAxis(0, _samplingTimeCombination[(int)item.Value]);
                    bmm350Plotter.PlotterResetSamples = ((_samplingTimeCombination[(int)item.Value] * _ringBufferDuration) / 5);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Runs on the UI thread, because BgwDoWork invokes it. Plotter unit value 3 plots the
        /// scaled MagX/Y/Z and any other value the raw counts. Temperature is shown with up to two
        /// decimals.
        /// </summary>
        private void UpdatePlotterTempUI()
        {
            if (UserControlMagPlotter.byMagUnits == 3)
            {
                bmm350Plotter.addDataToChannel(SensorData.MagX, SensorData.MagY, SensorData.MagZ, 0);
            }
            else
            {
                bmm350Plotter.addDataToChannel(SensorData.RawMagX, SensorData.RawMagY, SensorData.RawMagZ, 0);
            }
            txtTemperature.Text = SensorData.Temperature.ToString("0.##");

        }

        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Removes the LSB unit and interrupt entries from the shared plotter control.
        /// MagInterrupt1 is clicked before its menu is taken off the toolbar, so its click action
        /// has already run.
        /// </summary>
        private void RemoveControls()
        {
            bmm350Plotter.MagUnits.Items.Remove(bmm350Plotter.MagLSB);
            bmm350Plotter.MagInterrupt.Items.Remove(bmm350Plotter.MagInterrupt1);
            bmm350Plotter.MagColors.Items.Remove(bmm350Plotter.MagIntColor);
            bmm350Plotter.MagInterrupt1.PerformClick();
            bmm350Plotter.xpToolBarMag.Items.Remove(bmm350Plotter.MagInterrupt);
        }
        #region ***** Event Handlers *****

        private void DefaultviewtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDefaultViewAlignment();
        }

        /// <summary>
        /// The view-menu handlers share one pattern: flip the tick, create the view on first use,
        /// then show or hide it. While streaming is on, the view's buttons are disabled before it
        /// is shown.
        /// </summary>
        private void SelfTestViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selfTestViewToolStripMenuItem.Checked = !selfTestViewToolStripMenuItem.Checked;

            if (selfTestViewToolStripMenuItem.Checked)
            {
                if (_objSelfTest == null)
                {
                    _objSelfTest = new Selftest(this);
                }
                if (StartStreaming == true)
                {
                    _objSelfTest.DisableButton(false);
                }
                _objSelfTest.lblSelftestResult.Text = string.Empty;
                _objSelfTest.txtoutustX.Text = string.Empty;
                _objSelfTest.txtoutustY.Text = string.Empty;
                _objSelfTest.Show();
            }
            else
            {
                _objSelfTest.Hide();
            }
        }

        private void registerAccessToolStripMenuItem_click(object sender, EventArgs e)
        {
            registerAccessToolStripMenuItem.Checked = !registerAccessToolStripMenuItem.Checked;

            if (registerAccessToolStripMenuItem.Checked)
            {
                if (_objRegisterAccess == null)
                {
                    _objRegisterAccess = new RegisterAccess(this);
                }
                if (StartStreaming == true)
                {
                    _objRegisterAccess.DisableButtons(false);
                }
                _objRegisterAccess.Show();
            }
            else
            {
                _objRegisterAccess.Hide();
            }
        }

        /// <summary>
        /// Unlike the other views, the binary view reloads its register map each time it is shown
        /// outside streaming.
        /// </summary>
        private void BinaryViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            binaryViewToolStripMenuItem.Checked = !binaryViewToolStripMenuItem.Checked;

            if (binaryViewToolStripMenuItem.Checked)
            {
                if (_objBinaryView == null)
                {
                    _objBinaryView = new BinaryView(this);
                }
                if (StartStreaming == true)
                {
                    _objBinaryView.ButtonEnable(false);
                }
                else
                {
                    _objBinaryView.ReadRegisterMap();
                }
                _objBinaryView.Show();
            }
            else
            {
                _objBinaryView.Hide();
            }
        }
        /// <summary>
        /// Outside streaming, reads the interrupt register and copies its bits into the view's
        /// checkboxes before showing it.
        /// </summary>
        private void InterruptViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            interruptViewToolStripMenuItem.Checked = !interruptViewToolStripMenuItem.Checked;

            if (interruptViewToolStripMenuItem.Checked)
            {
                if (_objInterruptView == null)
                {
                    _objInterruptView = new InterruptView(this);
                }
                if (StartStreaming == true)
                {
                    _objInterruptView.ButtonEnable(false);
                }
                else
                {
                    var result = PerformReadRegisters(InterruptRegister, 1);
                    GeneralSettingControlsUpdate(InterruptRegister, result[0]);
                }
                _objInterruptView.Show();
            }
            else
            {
                _objInterruptView.Hide();
            }
        }
        private void DataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;

            if (dataExportToolStripMenuItem.Checked)
            {
                if (_objDataExport == null)
                {
                    _objDataExport = new DataExport(this);
                }
                _objDataExport.Show();
            }
            else
            {
                _objDataExport.Hide();
            }
        }

        /// <summary>
        /// Panel menu items toggle docked visibility instead of creating forms.
        /// </summary>
        private void generalSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generalSettingsToolStripMenuItem.Checked = !generalSettingsToolStripMenuItem.Checked;
            dockingManager.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
        }

        private void magPlotterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            magPlotterToolStripMenuItem.Checked = !magPlotterToolStripMenuItem.Checked;
            dockingManager.SetDockVisibility(panMagPlotter, magPlotterToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Over BLE, the tick is not changed and nothing starts. When ticked, port polling stops,
        /// the board gets a soft reset and 1 s to settle, host menus are disabled and the host UI
        /// unloaded. The external tool is then started from the start-up folder without a shell,
        /// which redirecting its output requires. Unticking does nothing here.
        /// </summary>
        private void OutofRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SensorSerializerManager.SerializerUtility.CommunicationInterface == CoinesCommIntf.PbCoinesCommIntfBle)
            {
                MessageBox.Show("This feature not supported over bluetooth.", @"Development Desktop",
                                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OutofRangeToolStripMenuItem.Checked = !OutofRangeToolStripMenuItem.Checked;
            if (OutofRangeToolStripMenuItem.Checked)
            {
                Cursor = Cursors.WaitCursor;
                PortMonitorThreadStarted = false; 
                OutofRangeProcess.Exited += OutofRangeProcess_Exited;              
                SensorSerializer.SensorSerializer.CoinesSoftReset();
                System.Threading.Thread.CurrentThread.Join(1000);              
                Host.EnableHostMenus(false);
                Host.UnloadUI();
                // Exited is raised only because EnableRaisingEvents is set before Start.
                OutofRangeProcess.EnableRaisingEvents = true;
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // The separator of this system: Mono takes the program folder from a path with "/".
                string appName = System.IO.Path.DirectorySeparatorChar + "OutOfRangeDetection.exe";
                startInfo.WindowStyle = ProcessWindowStyle.Normal;
                startInfo.CreateNoWindow = true;
                startInfo.FileName = Path + appName;
                startInfo.WorkingDirectory = Path;
                OutofRangeProcess.StartInfo = startInfo;
                OutofRangeProcess.StartInfo.UseShellExecute = false;
                OutofRangeProcess.StartInfo.RedirectStandardOutput = true;               
                OutofRangeProcess.Start();
                Cursor = Cursors.Default;             
            }
        }

        /// <summary>
        /// After the tool exits, the Process object is closed if a process is found under that
        /// name. After 200 ms, Host.USBUnsubscribeEvent is called with false as its first argument,
        /// whereas Load passes true.
        /// </summary>
        private void OutofRangeProcess_Exited(object sender, EventArgs e)
        {
            var AppProcess = System.Diagnostics.Process.GetProcessesByName("OutOfRangeDetection.exe");
            if (OutofRangeProcess != null && AppProcess != null && AppProcess.Length > 0)
            {
                OutofRangeProcess.Close();
            }
            System.Threading.Thread.Sleep(200);
            Host.USBUnsubscribeEvent(false, true);
        }

        /// <summary>
        /// Applies a power mode the user picked. The streaming and force-measurement controls
        /// follow the mode and the power note is cleared. The power list is rebuilt with the new
        /// mode selected, and the rate list and averaging are reloaded from the register.
        /// Configuration index 3 is sent last, with the fields as they stand after those reloads.
        /// </summary>
        public void cmbPowermode_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = (DictionaryEntry)cmbPowerMode.Items[cmbPowerMode.SelectedIndex];
            var power = Convert.ToByte(item.Value);
            
            DisableControls(power); 
           
            PowerModeDisplay = false;
            DisplayMessage();
            _powerMode = power;
            PopulatePowerMode(_powerMode);
            PopulateMagOdr();
            SetConfiguration(3);
        }

        /// <summary>
        /// Streaming is allowed in normal mode and for any code other than 0, 3 and 4.
        /// Force-measurement controls are enabled exactly in the two forced modes.
        /// </summary>
        public void DisableControls(byte powerMode)
        {
            switch (powerMode)
            {
                case SuspendModeValue:
                case ForcedModeValue:
                case ForcedModeFastValue:
                    Host.EnableStartStreamingButton(false);
                    break;
                default:
                    Host.EnableStartStreamingButton(true);
                    break;
            }
            if (powerMode == ForcedModeValue || powerMode == ForcedModeFastValue)
            {
                DisableForceMeasurementControls(true);
            }
            else
            {
                DisableForceMeasurementControls(false);
            }
               
        }

        /// <summary>
        /// Sends configuration index 1 with the new averaging code. The averaging note is cleared
        /// only for a user choice, not while PopulateMagAveragingSamples is still rebuilding the
        /// list.
        /// </summary>
        public void cmbAveragingSamples_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = (KeyValuePair<string, byte>)cmbAveragingSamples.Items[cmbAveragingSamples.SelectedIndex];
            _averageSampleValue = Convert.ToByte(item.Value);
            SetConfiguration(1);
            if (AvgMessageVisibility)
            {
                AvgDisplay = false;
                DisplayMessage();           
            }
        }

        /// <summary>
        /// Sends the new rate first, so PopulateMagAveragingSamples reads back a register that
        /// already holds it and limits averaging for that rate. _previousODR is updated last, so it
        /// remains the fallback for a later reserved code.
        /// </summary>
        private void cmbDataOpRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = (KeyValuePair<string, byte>)cmbDataOutputRate.Items[cmbDataOutputRate.SelectedIndex];
            _odrValue = Convert.ToByte(item.Value);
            OdrComboValue = item.Key;           
            SetConfiguration(1);
            PopulateMagAveragingSamples();
            if (ODRMessageVisibility)
            {
                UnsupportedODR = false;
                ODRDisplay = false;
                DisplayMessage();
            }
            _previousODR = _odrValue;            
        }      

        /// <summary>
        /// Runs after CheckedChanged for the same click. Unchecking the last axis first sets its
        /// field to 0, and checkAxesandResetSelection then sends nothing. This handler re-checks
        /// the box, whose CheckedChanged sets the field back to 1 and resends index 2, and it shows
        /// the warning.
        /// </summary>
        private void CheckAcces_Click(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (!chkEnableX.Checked && !chkEnableY.Checked && !chkEnableZ.Checked)
            {
                chk.Checked = true;
                lblNoteWarning.Visible = true;                
            }
            else
            {
                lblNoteWarning.Visible = false;
            }
        }

        /// <summary>
        /// Each axis handler mirrors its box into _enableX, _enableY or _enableZ and resends the
        /// axis configuration.
        /// </summary>
        public void ChkEnableX_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableX.Checked)
                _enableX = 1;
            else _enableX = 0;
            checkAxesandResetSelection();
        }

        public void chkEnableY_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableY.Checked)
            {
                _enableY = 1;
            }
            else _enableY = 0;
            checkAxesandResetSelection();            
        }
        public void chkEnableZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableZ.Checked)
                _enableZ = 1;
            else _enableZ = 0;
            checkAxesandResetSelection();
        }

        /// <summary>
        /// Sends configuration index 2 only while at least one axis is enabled, so an all-disabled
        /// state is not written from here.
        /// </summary>
        private void checkAxesandResetSelection()
        {
            if (_enableX != 0 || _enableY != 0 || _enableZ != 0)
            {
                EnableAxes();
            }
        }

        /// <summary>
        /// Returns the axis field of axisSelection. When that field is zero, it warns and returns
        /// the current axis register byte instead. The register is read on every call, even when
        /// the field is non-zero.
        /// </summary>
        public byte CheckAxesSelection(byte axisSelection)
        {
            List<uint> result = PerformReadRegisters(AxisRegister, 1);
            byte axes = BitMaskPosition.GetParamValue(axisSelection, BitMaskPosition.PositionLen03);
            if (axes == 0)
            {
                MessageBox.Show(@"Atleast one axis should be enabled for streaming data.", @"Development Desktop",
                                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                axes = (byte)result[0];
            }
            return axes;
        }
        /// <summary>
        /// Sends configuration index 0 with the soft-reset flag and waits 200 ms. It then reloads
        /// the controls from the registers and writes the normal-mode settings.
        /// </summary>
        private void BtnResetSensor_Click(object sender, EventArgs e)
        {
            SensorSerializer.SensorSerializer.SetSensorConfiguration(
                FetchBmm350ConfigString(0, false, true));
            System.Threading.Thread.CurrentThread.Join(200);
            lblNoteWarning.Visible = false;
            ReadRegisterMap();
            NormalMode();
        }
        private void InitializeInterfacePO()
        {
            // Waiting on .Result blocks the UI thread until the interface call finishes; any
            // value but 0 means the board did not answer.
            if (Task.Run(() =>

                SensorSerializer.SensorSerializer.InitializeInterface(CoinesInitConfigString(I2CSpeed, true))).Result != 0)
                MessageBox.Show("No response from Board. Communication failed.", @"Development Desktop",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Repeats interface initialisation with the power-on-reset flag while port polling is
        /// paused. It then reloads the registers and reapplies normal mode.
        /// </summary>
        private void BtnPowerReset_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            PortMonitorThreadStarted = false;
            InitializeInterfacePO();
            lblNoteWarning.Visible = false;
            System.Threading.Thread.CurrentThread.Join(200);
            PortMonitorThreadStarted = true;
            ReadRegisterMap();
            NormalMode();
            Cursor = Cursors.Default;
        }
        private void EnableAxes()
        {
            SetConfiguration(2);
        }

        /// <summary>
        /// Restarts plotting with the current rate's range and turns off the zoom and data-cursor
        /// modes. It then resets whichever unit view is ticked.
        /// </summary>
        private void MagReset_Click(object sender, EventArgs e)
        {
            bmm350Plotter.plotPlay();
            ObtainSamplingTime();
            if (bmm350Plotter.MagZoomBox.Checked == true)
            {
                bmm350Plotter.MagZoomBox.Checked = false;
                bmm350Plotter.Cursor();
            }
            bmm350Plotter.MagAxesZoom_Click(null, null);
            if (bmm350Plotter.MagDataCursor.Checked == true)
            {
                bmm350Plotter.MagDataCursor.Checked = false;
                bmm350Plotter.Cursor();
            }
            if (bmm350Plotter.MagLSB.Checked == true)
            {
                bmm350Plotter.MagLSBReset();
            }
            if (bmm350Plotter.MagRaw.Checked == true)
            {
                bmm350Plotter.MagRawReset();
            }
            if (bmm350Plotter.MagµT.Checked == true)
            {
                bmm350Plotter.MagµTReset();
            }
            bmm350Plotter.MagPlay.ImageIndex = 1;
        }

        /// <summary>
        /// Sends configuration index 0 without reset, then reads one data packet. Only the first
        /// sample of a reply with a non-zero valid count is kept and shown. Null text, a null
        /// message or an empty reply leave the previous values on screen.
        /// </summary>
        private void BtnForceMeasurement_Click(object sender, EventArgs e)
        {            
            SensorSerializer.SensorSerializer.SetSensorConfiguration(FetchBmm350ConfigString(0, false, false));
            string data = Marshal.PtrToStringAnsi(SensorSerializer.SensorSerializer.ReadSensorData());
            if (data != null)
            {
                var bmm350Configuration = jsonParser.Parse<Bmm350Configuration>(data);
                if (bmm350Configuration != null)
                {
                    var readBmm350Data = bmm350Configuration.ReadDataResponse;
                    if (readBmm350Data != null && readBmm350Data.ValidDataCount != 0)
                    {                        
                        ForcedModeData = readBmm350Data.SensorData.FirstOrDefault();
                        if (ForcedModeData!=null)
                        {                            
                            UpdateForceMeasurementData(ForcedModeData);
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Combo value 1 (MagnetometerUnits.uT) shows scaled values with up to four decimals; any
        /// other value shows raw counts. A unit entry must be selected, since Items[-1] throws.
        /// </summary>
        public void UpdateForceMeasurementData(Bmm350SensorData data)
        {
            if (Convert.ToInt32(((DictionaryEntry)cmbMagUnits.Items[cmbMagUnits.SelectedIndex]).Value) == 1)
            {
                lblForceMeasureXValue.Text = data.MagX.ToString("0.####");
                lblForceMeasureYValue.Text = data.MagY.ToString("0.####");
                lblForceMeasureZValue.Text = data.MagZ.ToString("0.####");
            }
            else
            {
                lblForceMeasureXValue.Text = Convert.ToString(data.RawMagX);
                lblForceMeasureYValue.Text = Convert.ToString(data.RawMagY);
                lblForceMeasureZValue.Text = Convert.ToString(data.RawMagZ);
            }
        }

        private void CmbMagUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateForceMeasurementData(ForcedModeData);
        }
        #endregion

        /// <summary>
        /// Packs the cached rate, averaging, axis and power fields into one StreamingConfiguration;
        /// index tells the receiver which part to apply. Call sites pass 0 for streaming start,
        /// force measurement and reset, 1 for rate and averaging, 2 for axes, and 3 for power mode.
        /// The result is the JSON text of the protobuf message.
        /// </summary>
        public string FetchBmm350ConfigString(byte index, bool selftest = false, bool reset = false)
        {
            Bmm350Configuration bmm350Configuration = new Bmm350Configuration();
            StreamingConfiguration streamingConfig = new StreamingConfiguration();           
            streamingConfig.Odr = (Bmm350DataRatesValues)_odrValue;
            streamingConfig.AvgSample = (Bmm350PerformanceParametersValues)_averageSampleValue;
            streamingConfig.EnableXAxis = (Bmm350EnableDisable)_enableX;
            streamingConfig.EnableYAxis = (Bmm350EnableDisable)_enableY;
            streamingConfig.EnableZAxis = (Bmm350EnableDisable)_enableZ;
            streamingConfig.PowerMode = (Bmm350PowerModesValues)_powerMode;
            streamingConfig.GeneralSettingsIndex = (ConfigurationIndex)index;
            streamingConfig.PerformSoftReset = reset;
            streamingConfig.SelfTestEnabled = selftest;
            bmm350Configuration.StreamingConfig = streamingConfig;
            return JsonFormatter.Default.Format(bmm350Configuration);
        }

        /// <summary>
        /// Builds the interrupt configuration from the interrupt view's latch, polarity and drive
        /// settings. The view must exist, which Load ensures. Only the interrupt part and its index
        /// are set in the message.
        /// </summary>
        public string InterruptConfigString()
        {
            Bmm350Configuration bmm350Configuration = new Bmm350Configuration();
            StreamingConfiguration streamingConfig = new StreamingConfiguration();
            Bmm350InterruptConfig intConfig = new Bmm350InterruptConfig();           
            intConfig.Latch = (Bmm350InterruptLatch)_objInterruptView.IntMode;
            intConfig.Polarity = (Bmm350InterruptPolarity)_objInterruptView.IntPolarity;
            intConfig.MapNoMap = Bmm350InterruptMap.Bmm350MapPin;
            intConfig.DriverType = (Bmm350InterruptDrive)_objInterruptView.IntDrive;
            streamingConfig.GeneralSettingsIndex = ConfigurationIndex.InterruptConfig;
            streamingConfig.InterruptConfiguration = intConfig;
            bmm350Configuration.StreamingConfig = streamingConfig;
            return JsonFormatter.Default.Format(bmm350Configuration);
        }
        /// <summary>
        /// Sends a configuration for index and then blocks the caller for 100 ms. The return code
        /// is not used.
        /// </summary>
        private void SetConfiguration(byte index)
        {
            SensorSerializer.SensorSerializer.SetSensorConfiguration(
                FetchBmm350ConfigString(index));
            System.Threading.Thread.CurrentThread.Join(100);
        }
        /// <summary>
        /// Builds the interface-initialisation JSON: I2C on bus 0 in the given mode, USB or BLE per
        /// the current communication interface, and BLE address and id with null mapped to empty.
        /// It adds the performance option from the XML configuration and the power-on-reset flag.
        /// objMagSensorConfig must already be loaded, which ShowUI does before Load runs.
        /// </summary>
        public string CoinesInitConfigString(byte i2cSpeed, bool isPowerOnReset = false, uint vddiomillivot = 1800, uint vddmillivolt = 1800)
        {
            CoinesConfig coinesConfig = new CoinesConfig();
            CoinesConfigurationParameters coinesConfigurationParameters = new CoinesConfigurationParameters();
            coinesConfigurationParameters.InterfaceTypeValue = InterfaceType.I2C;
            coinesConfigurationParameters.I2CBusConfig = CoinesBusCfg.CoinesBus0Cfg;
            coinesConfigurationParameters.I2CMode = (CoinesMde)i2cSpeed;
            coinesConfigurationParameters.CommunicationType = SensorSerializerManager.SerializerUtility.CommunicationInterface == CoinesCommIntf.PbCoinesCommIntfUsb ? CommunicationIntf.CommIntfUsb : CommunicationIntf.CommIntfBle;
            coinesConfigurationParameters.BleAddress = string.IsNullOrEmpty(SensorSerializerManager.SerializerUtility.BleDeviceAddress) ? string.Empty : SensorSerializerManager.SerializerUtility.BleDeviceAddress;
            coinesConfigurationParameters.BleDeviceId = string.IsNullOrEmpty(SensorSerializerManager.SerializerUtility.BleDeviceId) ? string.Empty : SensorSerializerManager.SerializerUtility.BleDeviceId;
            if(objMagSensorConfig.GetConfiguredMagData().PerformanceEnhancement == true)
            {
                coinesConfigurationParameters.PerformaceEnabled = true;
            }
            else
            {
                coinesConfigurationParameters.PerformaceEnabled = false;
            }            
            coinesConfigurationParameters.PerformPowerOnReset = isPowerOnReset;
            coinesConfig.CoinesConfigParameters = coinesConfigurationParameters;
            return JsonFormatter.Default.Format(coinesConfig);
        }

        /// <summary>
        /// Callback registered as Utility.PerformCoinesPowerReset. It re-initialises with power-on
        /// reset while port polling is paused, then reloads the registers and applies normal mode,
        /// the same sequence as BtnPowerReset_Click.
        /// </summary>
        private void UpdateVddVddIoValue(ushort vddValue, ushort vddIoValue, bool isSoftResetTriggered)
        {
            Cursor = Cursors.WaitCursor;
            PortMonitorThreadStarted = false;
            SensorSerializer.SensorSerializer.InitializeInterface(
                CoinesInitConfigString(I2CSpeed, true, vddIoValue, vddValue));
            System.Threading.Thread.CurrentThread.Join(200);
            PortMonitorThreadStarted = true;
            ReadRegisterMap();
            NormalMode();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends a read request for length registers starting at address and returns the Data list
        /// of the parsed reply. A null string or null parse result gives an empty list, so callers
        /// that index [0] throw when a read fails.
        /// </summary>
        public List<uint> PerformReadRegisters(byte address, byte length)
        {
            Bmm350RegisterReadWriteData readRegistersData = new Bmm350RegisterReadWriteData();
            readRegistersData.RegisterAddress = address;
            readRegistersData.Length = length;
            string jsonResult = Marshal.PtrToStringAnsi(SensorSerializer.SensorSerializer.PerformReadRegisters(JsonFormatter.Default.Format(readRegistersData)));
            if (jsonResult != null)
            {
                var readRegistersResponse = jsonParser.Parse<Bmm350RegisterReadWriteData>(jsonResult);
                if (readRegistersResponse != null)
                {
                    return readRegistersResponse.Data.ToList();
                }
            }
            return new List<uint>();
        }
        /// <summary>
        /// Rebuilds the averaging list with only the codes allowed at the current rate: up to 2 at
        /// 100 Hz (0x04), 1 at 200 Hz (0x03), 0 at 400 Hz (0x02), and 3 otherwise. Codes are added
        /// in ascending order from 0, so each code equals its index, and the read-back value can be
        /// used directly as SelectedIndex.
        /// </summary>
        public void PopulateMagAveragingSamples()
        {
            AvgMessageVisibility = false;
            cmbAveragingSamples.Items.Clear();
            int maximumAvg = 0;
            if (_odrValue == 0x04) //ODR 100Hz
            {
                maximumAvg = 2;
                foreach (KeyValuePair<string, byte> avg in _averagingSamples)
                {
                    if (avg.Value <= maximumAvg && avg.Value >= 0)
                    {
                        cmbAveragingSamples.Items.Add(avg);
                    }
                }
            }
            else if (_odrValue == 0x03) //ODR 200Hz
            {
                maximumAvg = 1;
                foreach (KeyValuePair<string, byte> avg in _averagingSamples)
                {
                    if (avg.Value <= maximumAvg && avg.Value >= 0)
                    {
                        cmbAveragingSamples.Items.Add(avg);
                    }
                }
            }
            else if (_odrValue == 0x02) //ODR 400Hz
            {
                maximumAvg = 0;
                foreach (KeyValuePair<string, byte> avg in _averagingSamples)
                {
                    if (avg.Value <= maximumAvg && avg.Value >= 0)
                    {
                        cmbAveragingSamples.Items.Add(avg);
                    }
                }
            }
            else
            {
                maximumAvg = 3;
                foreach (KeyValuePair<string, byte> avg in _averagingSamples)
                {
                    if (avg.Value <= maximumAvg && avg.Value >= 0)
                    {
                        cmbAveragingSamples.Items.Add(avg);
                    }
                }
            }
            cmbAveragingSamples.DisplayMember = "Key";
            cmbAveragingSamples.ValueMember = "Value";
            // Reads the register back, limited to the ODR's maximum, which the selection then
            // writes. If that averaging value differs from the last choice, the note is shown.
            byte avgValue = (byte)Math.Min(BitMaskPosition.GetParamValue((byte)PerformReadRegisters(OdrRegister, 1)[0], BitMaskPosition.PositionLen42), maximumAvg);
            // Example: at 200 Hz with register averaging 3 and a last choice of 3, avgValue is
            // min(3, 1) = 1. The note is raised and index 1 is selected.
            if (avgValue != _averageSampleValue)
            {
                AvgDisplay = true;
            }
            else
            {
                AvgDisplay = false;
            }
            DisplayMessage();
            // When the index changes, the averaging handler runs and sends configuration index 1.
            // AvgMessageVisibility is still false at that point, so the note just set stays.
            cmbAveragingSamples.SelectedIndex = avgValue;
            AvgMessageVisibility = true;
        }

        /// <summary>
        /// Corrects a value for the rate/averaging register and returns the byte to write. Rate
        /// codes 0, 1 and 11 to 15 are replaced by _previousODR and flagged as unsupported. The
        /// rate is then clamped for the current power mode, and averaging is capped at 100, 200 and
        /// 400 Hz. Example: averaging field 3 with rate 0x04 (100 Hz) in normal mode is capped to
        /// 2, giving (2 &lt;&lt; 4) | 0x04 = 0x24 and an averaging note.
        /// </summary>
        public byte SetAveragingSampleValue(byte value)
        {
            byte avg = BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen42);
            byte odr = BitMaskPosition.GetParamValue(value, BitMaskPosition.PositionLen04);
            ODRMessageVisibility = false;
            if (odr == 0 || odr == 1 || odr == 11 || odr == 12 || odr == 13 || odr == 14 || odr == 15)
            {
                odr = _previousODR;
                UnsupportedODR = true;
            }
            else
            {
                UnsupportedODR = false;
            }
            // The original or substituted rate goes through the mode clamp, so an unsupported code
            // becomes the previous rate and can then be moved again by the forced-mode limits.
            odr = UpdateOdrComboBox(_powerMode, odr);

            if (odr == 0x04 && avg > 2) //ODR 100Hz
            {
                avg = 2;
                AvgDisplay = true;
            }
            else if (odr == 0x03 && avg > 1) //ODR 200Hz
            {
                avg = 1;
                AvgDisplay = true;

            }
            else if (odr == 0x02 && avg > 0) //ODR 400Hz
            {
                avg = 0;
                AvgDisplay = true;

            }
            else
            {
                AvgDisplay = false;
            }
            DisplayMessage();
            avg = (byte)(avg << 4);
            return (byte)(avg | odr);
        }
        public void ResizeMagPanel(bool visible)
        {
            // With the note visible, the axis rows move down one row to make room for the note in
            // row 3. The table is laid out once, after the moves and the new row count.
            tlbMagnetometerSettings.SuspendLayout();
            if (visible)
            {
                tlbMagnetometerSettings.Controls.Add(lblEnableZ, 0, 6);
                tlbMagnetometerSettings.Controls.Add(chkEnableZ, 1, 6);
                tlbMagnetometerSettings.Controls.Add(lblEnableY, 0, 5);
                tlbMagnetometerSettings.Controls.Add(chkEnableY, 1, 5);
                tlbMagnetometerSettings.Controls.Add(lblEnableX, 0, 4);
                tlbMagnetometerSettings.Controls.Add(chkEnableX, 1, 4);
                tlbMagnetometerSettings.Controls.Add(lblNoteWarning, 0, 7);
                tlbMagnetometerSettings.Controls.Add(lblNote, 0, 3);
                tlbMagnetometerSettings.RowCount = 8;
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 41F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
                tlbMagnetometerSettings.Size = new System.Drawing.Size(262, 312);
            }
            else
            {
                tlbMagnetometerSettings.Controls.Add(lblEnableZ, 0, 5);
                tlbMagnetometerSettings.Controls.Add(chkEnableZ, 1, 5);
                tlbMagnetometerSettings.Controls.Add(lblEnableY, 0, 4);
                tlbMagnetometerSettings.Controls.Add(chkEnableY, 1, 4);
                tlbMagnetometerSettings.Controls.Add(lblEnableX, 0, 3);
                tlbMagnetometerSettings.Controls.Add(chkEnableX, 1, 3);
                tlbMagnetometerSettings.Controls.Add(lblNoteWarning, 0,6);
                tlbMagnetometerSettings.RowCount = 7;
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 45F));
                tlbMagnetometerSettings.RowStyles.Add(new RowStyle(SizeType.Percent, 45F));
                tlbMagnetometerSettings.Size = new System.Drawing.Size(262, 280);
            }                        
            tlbMagnetometerSettings.ResumeLayout(true);
            // After the rows move, the axis checkboxes are refreshed from the axis register.
            List<uint> result = PerformReadRegisters(AxisRegister, 1);
            GeneralSettingControlsUpdate(AxisRegister, result[0]);
        }
        /// <summary>
        /// Chooses the rate list for _powerMode, then selects the entry from the rate field of the
        /// register, clamped in the forced modes. It then rebuilds averaging for that rate.
        /// UnsupportedODR is cleared before the selection, so an earlier unsupported-rate note is
        /// not shown again.
        /// </summary>
        public void PopulateMagOdr()
        {
            cmbDataOutputRate.Items.Clear();
            if(_powerMode == ForcedModeValue)
            {
                foreach (KeyValuePair<string, byte> odrValue in _odrForceMode)
                {
                    cmbDataOutputRate.Items.Add(odrValue);
                }
            }
            else if (_powerMode == ForcedModeFastValue)
            {
                foreach (KeyValuePair<string, byte> odrValue in _odrForceModeFast)
                {
                    cmbDataOutputRate.Items.Add(odrValue);
                }
            }
            else
            {
                foreach (KeyValuePair<string, byte> odrValue in _odrNormalMode)
                {
                    cmbDataOutputRate.Items.Add(odrValue);
                }
            }
            
            cmbDataOutputRate.DisplayMember = "Key";
            cmbDataOutputRate.ValueMember = "Value";
            byte odrIndex = BitMaskPosition.GetParamValue((byte)PerformReadRegisters(OdrRegister, 1)[0], BitMaskPosition.PositionLen04);
            UnsupportedODR = false;
            UpdateOdrComboBox(_powerMode, odrIndex);
            PopulateMagAveragingSamples();
        }
        /// <summary>
        /// Clamps OdrValue to the current mode's list, selects its combo entry and returns the
        /// value used. Forced mode raises codes below 0x07 to 0x07 (12.5 Hz); Forced Mode Fast
        /// moves codes outside 0x03 to 0x06 to 0x03 (200 Hz); normal mode only selects. Example:
        /// forced mode with register code 0x04 selects index 3 and shows the rate note. The result
        /// also becomes _previousODR.
        /// </summary>
        public byte UpdateOdrComboBox(byte powerMode, byte OdrValue)
        {
            ODRMessageVisibility = false;
            if (powerMode== ForcedModeValue)
            {
                if(OdrValue < 0x07)
                {
                    OdrValue = 0x07;
                    ODRDisplay = true;
                }
                else
                {
                    ODRDisplay = false;
                }
                if (_odrIndexCombinationForceMode.ContainsKey(OdrValue) == true)
                {
                    cmbDataOutputRate.SelectedIndex = _odrIndexCombinationForceMode[OdrValue];
                }
            }
            else if(powerMode == ForcedModeFastValue)
            {
                if(OdrValue > 0x06 || OdrValue < 0x03)
                {
                    OdrValue = 0x03;
                    ODRDisplay = true;
                }
                else
                {
                    ODRDisplay = false;
                }
                if (_odrIndexCombinationForceModeFast.ContainsKey(OdrValue) == true)
                {
                    cmbDataOutputRate.SelectedIndex = _odrIndexCombinationForceModeFast[OdrValue];
                }
            }
            else 
            {
                ODRDisplay = false;
                if (_odrIndexCombination.ContainsKey(OdrValue) == true)
                {
                    cmbDataOutputRate.SelectedIndex = _odrIndexCombination[OdrValue];
                }
            }
            _previousODR = OdrValue;
            DisplayMessage();
            ODRMessageVisibility = true;
            return OdrValue;
        }
        /// <summary>
        /// Only codes 0, 1, 3 and 4 rebuild the list; any other code leaves it as it is. From
        /// normal or either forced mode, the list holds just Suspend and the current mode, so
        /// moving between active modes passes through Suspend. From Suspend, all four modes are
        /// offered.
        /// </summary>
        public void PopulatePowerMode(byte PowerMode)
        {
            if (PowerMode == SuspendModeValue || PowerMode == NormalModeValue || PowerMode == ForcedModeValue || PowerMode == ForcedModeFastValue)
            {
                cmbPowerMode.Items.Clear();
                if (PowerMode == NormalModeValue)
                {
                    cmbPowerMode.Items.AddRange(new object[]
                                            {
                                                new DictionaryEntry("Suspend", SuspendModeValue),
                                                new DictionaryEntry("Normal Mode", NormalModeValue)       
                                            });
                }
                else if (PowerMode == ForcedModeValue)
                {
                    cmbPowerMode.Items.AddRange(new object[]
                                            {
                                                new DictionaryEntry("Suspend", SuspendModeValue),
                                                new DictionaryEntry("Forced Mode", ForcedModeValue)                                                
                                            });
                }
                else if (PowerMode == ForcedModeFastValue)
                {
                    cmbPowerMode.Items.AddRange(new object[]
                                            {
                                                new DictionaryEntry("Suspend", SuspendModeValue),
                                                new DictionaryEntry("Forced Mode Fast", ForcedModeFastValue)                                                
                                            });
                }
                else
                {
                    cmbPowerMode.Items.AddRange(new object[]
                                            {
                                                new DictionaryEntry("Suspend", SuspendModeValue),
                                                new DictionaryEntry("Normal Mode", NormalModeValue),
                                                new DictionaryEntry("Forced Mode", ForcedModeValue),
                                                new DictionaryEntry("Forced Mode Fast", ForcedModeFastValue)
                                            });
                }
                UpdatePowerModeComboBox(PowerMode);
            }
        }
        #region ******** initialization ********

        /// <summary>
        /// Designer layout: the docking manager, the two docked panels holding the plotter and the
        /// settings, the settings table, the force-measurement group and the reset buttons. It also
        /// creates a hidden menu strip whose Panels item uses MergeAction.MatchOnly, and wires all
        /// control events to the handlers in this class. The settings table starts with the note in
        /// row 3 and the axis rows at 4 to 6, the same arrangement ResizeMagPanel uses when a note
        /// is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BMM350));
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection panelCustomButtonsCollection = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection panelCustomButtonsCollection1 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            this.dockingManager = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panMagPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.bmm350Plotter = new RenviBex.UserControlMagPlotter();
            this.panGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.panMagGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.panForceMeasurement = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.cmbMagUnits = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblMagUnits = new System.Windows.Forms.Label();
            this.btnForceMeasurement = new Syncfusion.Windows.Forms.ButtonAdv();
            this.tlbForceMeasurement = new System.Windows.Forms.TableLayoutPanel();
            this.lblForceMeasureX = new System.Windows.Forms.Label();
            this.lblForceMeasureY = new System.Windows.Forms.Label();
            this.lblForceMeasureZ = new System.Windows.Forms.Label();
            this.lblForceMeasureXValue = new System.Windows.Forms.Label();
            this.lblForceMeasureYValue = new System.Windows.Forms.Label();
            this.lblForceMeasureZValue = new System.Windows.Forms.Label();
            this.lblTemperatureUnit = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.txtTemperature = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.btnPORReset = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnResetSensor = new Syncfusion.Windows.Forms.ButtonAdv();
            this.tlbMagnetometerSettings = new System.Windows.Forms.TableLayoutPanel();
            this.cmbAveragingSamples = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbDataOutputRate = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbPowerMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblDataOutputRate = new System.Windows.Forms.Label();
            this.lblPowerMode = new System.Windows.Forms.Label();
            this.lblEnableY = new System.Windows.Forms.Label();
            this.chkEnableY = new System.Windows.Forms.CheckBox();
            this.lblEnableX = new System.Windows.Forms.Label();
            this.chkEnableX = new System.Windows.Forms.CheckBox();
            this.lblAveragingSamples = new System.Windows.Forms.Label();
            this.chkEnableZ = new System.Windows.Forms.CheckBox();
            this.lblEnableZ = new System.Windows.Forms.Label();
            this.lblMagnetometerSettings = new System.Windows.Forms.Label();
            this.winpanFileMode = new System.Windows.Forms.Panel();
            this.rdbtnAppend = new System.Windows.Forms.RadioButton();
            this.rdbtnOverWrite = new System.Windows.Forms.RadioButton();
            this.txtselectDestination = new System.Windows.Forms.TextBox();
            this.btnSelectDestination = new Syncfusion.Windows.Forms.ButtonAdv();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magPlotterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interruptViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selfTestViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.generalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutofRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultviewtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialogDataExport = new System.Windows.Forms.SaveFileDialog();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblNoteWarning = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panMagPlotter)).BeginInit();
            this.panMagPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).BeginInit();
            this.panGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panMagGeneralSettings)).BeginInit();
            this.panMagGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panForceMeasurement)).BeginInit();
            this.panForceMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMagUnits)).BeginInit();
            this.tlbForceMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemperature)).BeginInit();
            this.tlbMagnetometerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAveragingSamples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataOutputRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPowerMode)).BeginInit();
            this.winpanFileMode.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockingManager
            // 
            this.dockingManager.ActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager.AutoHideInterval = 1;
            this.dockingManager.AutoHideSelectionStyle = Syncfusion.Windows.Forms.Tools.AutoHideSelectionStyle.Underline;
            this.dockingManager.AutoHideTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager.AutoHideTabHeight = 50;
            this.dockingManager.BorderColor = System.Drawing.Color.Transparent;
            this.dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockingManager.DockLayoutStream")));
            this.dockingManager.DockTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager.FreezeResizing = true;
            this.dockingManager.DockTabHeight = 60;
            this.dockingManager.HostControl = this;
            this.dockingManager.HostFormClientBorder = false;
            this.dockingManager.ImageList = this.imageList1;
            this.dockingManager.InActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.dockingManager.PaintBorders = false;
            this.dockingManager.ReduceFlickeringInRtl = false;
            this.dockingManager.ShowCustomButtonsInFloating = true;
            this.dockingManager.SplitterWidth = 3;
            this.dockingManager.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2010;
            this.dockingManager.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton", 0, System.Drawing.Color.Transparent, "Close"));
            this.dockingManager.SetDockLabel(this.panMagPlotter, "Magnetometer");
            this.dockingManager.SetEnableDocking(this.panMagPlotter, true);
            this.dockingManager.SetHiddenOnLoad(this.panMagPlotter, true);
            this.dockingManager.SetDockAbility(this.panMagPlotter, "None");
            this.dockingManager.SetOuterDockAbility(this.panMagPlotter, "None");
            panelCustomButtonsCollection.MergeWith(this.dockingManager.CaptionButtons, false);
            this.dockingManager.SetCustomCaptionButtons(this.panMagPlotter, panelCustomButtonsCollection);
            this.dockingManager.SetDockLabel(this.panGeneralSettings, "General Settings");
            this.dockingManager.SetEnableDocking(this.panGeneralSettings, true);
            this.dockingManager.SetDockAbility(this.panGeneralSettings, "None");
            this.dockingManager.SetOuterDockAbility(this.panGeneralSettings, "None");
            panelCustomButtonsCollection1.MergeWith(this.dockingManager.CaptionButtons, false);
            this.dockingManager.SetCustomCaptionButtons(this.panGeneralSettings, panelCustomButtonsCollection1);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panMagPlotter
            // 
            this.panMagPlotter.AccessibleName = "panMagPlotter";
            this.panMagPlotter.AutoScroll = true;
            this.panMagPlotter.Controls.Add(this.bmm350Plotter);
            this.panMagPlotter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panMagPlotter.Location = new System.Drawing.Point(3, 3);
            this.panMagPlotter.Name = "panMagPlotter";
            this.panMagPlotter.Size = new System.Drawing.Size(665, 100);
            this.panMagPlotter.TabIndex = 0;
            // 
            // bmm350Plotter
            // 
            this.bmm350Plotter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
            this.bmm350Plotter.Channels = 0;
            this.bmm350Plotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bmm350Plotter.Location = new System.Drawing.Point(0, 0);
            this.bmm350Plotter.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.bmm350Plotter.Name = "bmm350Plotter";
            this.bmm350Plotter.PlotterResetSamples = 0D;
            this.bmm350Plotter.Size = new System.Drawing.Size(661, 284);
            this.bmm350Plotter.TabIndex = 0;
            // 
            // panGeneralSettings
            // 
            this.panGeneralSettings.AccessibleName = "panGeneralSettings";
            this.panGeneralSettings.AutoScroll = true;
            this.panGeneralSettings.BackColor = System.Drawing.Color.White;
            this.panGeneralSettings.Controls.Add(this.panMagGeneralSettings);
            this.panGeneralSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panGeneralSettings.Location = new System.Drawing.Point(3, 37);
            this.panGeneralSettings.Name = "panGeneralSettings";
            this.panGeneralSettings.Size = new System.Drawing.Size(310, 1066);
            this.panGeneralSettings.TabIndex = 0;
            // 
            // panMagGeneralSettings
            // 
            this.panMagGeneralSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panMagGeneralSettings.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.panMagGeneralSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.panMagGeneralSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMagGeneralSettings.Controls.Add(this.panForceMeasurement);
            this.panMagGeneralSettings.Controls.Add(this.lblTemperatureUnit);
            this.panMagGeneralSettings.Controls.Add(this.lblTemperature);
            this.panMagGeneralSettings.Controls.Add(this.txtTemperature);
            this.panMagGeneralSettings.Controls.Add(this.btnPORReset);
            this.panMagGeneralSettings.Controls.Add(this.btnResetSensor);
            this.panMagGeneralSettings.Controls.Add(this.tlbMagnetometerSettings);
            this.panMagGeneralSettings.Controls.Add(this.lblMagnetometerSettings);
            this.panMagGeneralSettings.Location = new System.Drawing.Point(7, 8);
            this.panMagGeneralSettings.Name = "panMagGeneralSettings";
            this.panMagGeneralSettings.Size = new System.Drawing.Size(300, 584);
            this.panMagGeneralSettings.TabIndex = 0;
            // 
            // panForceMeasurement
            // 
            this.panForceMeasurement.BorderColor = System.Drawing.Color.DarkGray;
            this.panForceMeasurement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panForceMeasurement.Controls.Add(this.cmbMagUnits);
            this.panForceMeasurement.Controls.Add(this.lblMagUnits);
            this.panForceMeasurement.Controls.Add(this.btnForceMeasurement);
            this.panForceMeasurement.Controls.Add(this.tlbForceMeasurement);
            this.panForceMeasurement.Location = new System.Drawing.Point(9, 353);
            this.panForceMeasurement.Name = "panForceMeasurement";
            this.panForceMeasurement.Size = new System.Drawing.Size(275, 126);
            this.panForceMeasurement.TabIndex = 17;
            // 
            // cmbMagUnits
            // 
            this.cmbMagUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMagUnits.Location = new System.Drawing.Point(40, 93);
            this.cmbMagUnits.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbMagUnits.Name = "cmbMagUnits";
            this.cmbMagUnits.Size = new System.Drawing.Size(68, 25);
            this.cmbMagUnits.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbMagUnits.TabIndex = 5;
            this.cmbMagUnits.SelectedIndexChanged += new System.EventHandler(this.CmbMagUnits_SelectedIndexChanged);
            // 
            // lblMagUnits
            // 
            this.lblMagUnits.AutoSize = true;
            this.lblMagUnits.Location = new System.Drawing.Point(2, 97);
            this.lblMagUnits.Name = "lblMagUnits";
            this.lblMagUnits.Size = new System.Drawing.Size(41, 17);
            this.lblMagUnits.TabIndex = 4;
            this.lblMagUnits.Text = "Units";
            // 
            // btnForceMeasurement
            // 
            this.btnForceMeasurement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnForceMeasurement.Enabled = false;
            this.btnForceMeasurement.ForeColor = System.Drawing.Color.White;
            this.btnForceMeasurement.Location = new System.Drawing.Point(138, 91);
            this.btnForceMeasurement.Name = "btnForceMeasurement";
            this.btnForceMeasurement.Size = new System.Drawing.Size(128, 27);
            this.btnForceMeasurement.TabIndex = 3;
            this.btnForceMeasurement.Text = "Force Measurement";
            this.btnForceMeasurement.Click += new System.EventHandler(this.BtnForceMeasurement_Click);
            // 
            // tlbForceMeasurement
            // 
            this.tlbForceMeasurement.ColumnCount = 3;
            this.tlbForceMeasurement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbForceMeasurement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbForceMeasurement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureY, 1, 0);
            this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureZ, 2, 0);
            this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureXValue, 0, 1);
            this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureYValue, 1, 1);
            this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureZValue, 2, 1);
            this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureX, 0, 0);
            this.tlbForceMeasurement.Location = new System.Drawing.Point(10, 3);
            this.tlbForceMeasurement.Name = "tlbForceMeasurement";
            this.tlbForceMeasurement.RowCount = 2;
            this.tlbForceMeasurement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbForceMeasurement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbForceMeasurement.Size = new System.Drawing.Size(254, 82);
            this.tlbForceMeasurement.TabIndex = 2;
            // 
            // lblForceMeasureX
            // 
            this.lblForceMeasureX.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblForceMeasureX.AutoSize = true;
            this.lblForceMeasureX.Location = new System.Drawing.Point(34, 12);
            this.lblForceMeasureX.Name = "lblForceMeasureX";
            this.lblForceMeasureX.Size = new System.Drawing.Size(17, 17);
            this.lblForceMeasureX.TabIndex = 0;
            this.lblForceMeasureX.Text = "X";
            // 
            // lblForceMeasureY
            // 
            this.lblForceMeasureY.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblForceMeasureY.AutoSize = true;
            this.lblForceMeasureY.Location = new System.Drawing.Point(119, 12);
            this.lblForceMeasureY.Name = "lblForceMeasureY";
            this.lblForceMeasureY.Size = new System.Drawing.Size(17, 17);
            this.lblForceMeasureY.TabIndex = 1;
            this.lblForceMeasureY.Text = "Y";
            // 
            // lblForceMeasureZ
            // 
            this.lblForceMeasureZ.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblForceMeasureZ.AutoSize = true;
            this.lblForceMeasureZ.Location = new System.Drawing.Point(204, 12);
            this.lblForceMeasureZ.Name = "lblForceMeasureZ";
            this.lblForceMeasureZ.Size = new System.Drawing.Size(16, 17);
            this.lblForceMeasureZ.TabIndex = 2;
            this.lblForceMeasureZ.Text = "Z";
            // 
            // lblForceMeasureXValue
            // 
            this.lblForceMeasureXValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblForceMeasureXValue.AutoSize = true;
            this.lblForceMeasureXValue.Location = new System.Drawing.Point(36, 53);
            this.lblForceMeasureXValue.Name = "lblForceMeasureXValue";
            this.lblForceMeasureXValue.Size = new System.Drawing.Size(12, 17);
            this.lblForceMeasureXValue.TabIndex = 3;
            this.lblForceMeasureXValue.Text = " ";
            // 
            // lblForceMeasureYValue
            // 
            this.lblForceMeasureYValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblForceMeasureYValue.AutoSize = true;
            this.lblForceMeasureYValue.Location = new System.Drawing.Point(121, 53);
            this.lblForceMeasureYValue.Name = "lblForceMeasureYValue";
            this.lblForceMeasureYValue.Size = new System.Drawing.Size(12, 17);
            this.lblForceMeasureYValue.TabIndex = 4;
            this.lblForceMeasureYValue.Text = " ";
            // 
            // lblForceMeasureZValue
            // 
            this.lblForceMeasureZValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblForceMeasureZValue.AutoSize = true;
            this.lblForceMeasureZValue.Location = new System.Drawing.Point(206, 53);
            this.lblForceMeasureZValue.Name = "lblForceMeasureZValue";
            this.lblForceMeasureZValue.Size = new System.Drawing.Size(12, 17);
            this.lblForceMeasureZValue.TabIndex = 5;
            this.lblForceMeasureZValue.Text = " ";
            // 
            // lblTemperatureUnit
            // 
            this.lblTemperatureUnit.AutoSize = true;
            this.lblTemperatureUnit.Location = new System.Drawing.Point(223, 502);
            this.lblTemperatureUnit.Name = "lblTemperatureUnit";
            this.lblTemperatureUnit.Size = new System.Drawing.Size(25, 17);
            this.lblTemperatureUnit.TabIndex = 16;
            this.lblTemperatureUnit.Text = "°C";
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Location = new System.Drawing.Point(35, 499);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(90, 17);
            this.lblTemperature.TabIndex = 15;
            this.lblTemperature.Text = "Temperature";
            // 
            // txtTemperature
            // 
            this.txtTemperature.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTemperature.Location = new System.Drawing.Point(159, 499);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.ReadOnly = true;
            this.txtTemperature.Size = new System.Drawing.Size(60, 25);
            this.txtTemperature.TabIndex = 14;
            // 
            // btnPORReset
            // 
            this.btnPORReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnPORReset.ForeColor = System.Drawing.Color.White;
            this.btnPORReset.Location = new System.Drawing.Point(159, 534);
            this.btnPORReset.Name = "btnPORReset";
            this.btnPORReset.Size = new System.Drawing.Size(103, 27);
            this.btnPORReset.TabIndex = 13;
            this.btnPORReset.Text = "PO Reset";
            this.btnPORReset.Click += new System.EventHandler(this.BtnPowerReset_Click);
            // 
            // btnResetSensor
            // 
            this.btnResetSensor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnResetSensor.ForeColor = System.Drawing.Color.White;
            this.btnResetSensor.Location = new System.Drawing.Point(7, 534);
            this.btnResetSensor.Name = "btnResetSensor";
            this.btnResetSensor.Size = new System.Drawing.Size(103, 27);
            this.btnResetSensor.TabIndex = 12;
            this.btnResetSensor.Text = "Reset Sensor";
            this.btnResetSensor.Click += new System.EventHandler(this.BtnResetSensor_Click);
            // 
            // tlbMagnetometerSettings
            // 
            this.tlbMagnetometerSettings.ColumnCount = 2;
            this.tlbMagnetometerSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.18868F));
            this.tlbMagnetometerSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.81132F));
            this.tlbMagnetometerSettings.Controls.Add(this.cmbAveragingSamples, 1, 2);
            this.tlbMagnetometerSettings.Controls.Add(this.cmbDataOutputRate, 1, 0);
            this.tlbMagnetometerSettings.Controls.Add(this.cmbPowerMode, 1, 1);
            this.tlbMagnetometerSettings.Controls.Add(this.lblDataOutputRate, 0, 0);
            this.tlbMagnetometerSettings.Controls.Add(this.lblPowerMode, 0, 1);
            this.tlbMagnetometerSettings.Controls.Add(this.lblAveragingSamples, 0, 2);
            this.tlbMagnetometerSettings.Controls.Add(this.lblEnableZ, 0, 6);
            this.tlbMagnetometerSettings.Controls.Add(this.chkEnableZ, 1, 6);
            this.tlbMagnetometerSettings.Controls.Add(this.lblEnableY, 0, 5);
            this.tlbMagnetometerSettings.Controls.Add(this.chkEnableY, 1, 5);
            this.tlbMagnetometerSettings.Controls.Add(this.lblEnableX, 0, 4);
            this.tlbMagnetometerSettings.Controls.Add(this.chkEnableX, 1, 4);            
            this.tlbMagnetometerSettings.Controls.Add(this.lblNote, 0, 3);
            this.tlbMagnetometerSettings.Controls.Add(this.lblNoteWarning, 0, 7);
            this.tlbMagnetometerSettings.Location = new System.Drawing.Point(7, 33);
            this.tlbMagnetometerSettings.Name = "tlbMagnetometerSettings";
            this.tlbMagnetometerSettings.RowCount = 7;
            this.tlbMagnetometerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlbMagnetometerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlbMagnetometerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlbMagnetometerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlbMagnetometerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tlbMagnetometerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlbMagnetometerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlbMagnetometerSettings.MinimumSize = new System.Drawing.Size(279, 312);
            this.tlbMagnetometerSettings.TabIndex = 1;
            this.tlbMagnetometerSettings.SetColumnSpan(this.lblNote, 2);
            this.tlbMagnetometerSettings.SetColumnSpan(this.lblNoteWarning, 2);
            // 
            // cmbAveragingSamples
            // 
            this.cmbAveragingSamples.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAveragingSamples.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAveragingSamples.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAveragingSamples.Name = "cmbAveragingSamples";
            this.cmbAveragingSamples.MinimumSize = new System.Drawing.Size(132, 25);
            this.cmbAveragingSamples.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbAveragingSamples.TabIndex = 12;
            this.cmbAveragingSamples.SelectedIndexChanged += new System.EventHandler(this.cmbAveragingSamples_SelectedIndexChanged);
            //
            // cmbDataOutputRate
            //
            this.cmbDataOutputRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbDataOutputRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataOutputRate.Location = new System.Drawing.Point(110, 12);
            this.cmbDataOutputRate.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbDataOutputRate.Name = "cmbDataOutputRate";
            this.cmbDataOutputRate.MinimumSize = new System.Drawing.Size(132, 25);
            this.cmbDataOutputRate.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbDataOutputRate.TabIndex = 3;
            this.cmbDataOutputRate.SelectedIndexChanged += new System.EventHandler(this.cmbDataOpRate_SelectedIndexChanged);
            // 
            // cmbPowerMode
            // 
            this.cmbPowerMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbPowerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerMode.Location = new System.Drawing.Point(110, 57);
            this.cmbPowerMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbPowerMode.Name = "cmbPowerMode";
            this.cmbPowerMode.MinimumSize = new System.Drawing.Size(132, 25);
            this.cmbPowerMode.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbPowerMode.TabIndex = 4;
            this.cmbPowerMode.SelectedIndexChanged += new System.EventHandler(this.cmbPowermode_SelectedIndexChanged);
            // 
            // lblDataOutputRate
            // 
            this.lblDataOutputRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDataOutputRate.AutoSize = true;
            this.lblDataOutputRate.Location = new System.Drawing.Point(3, 14);
            this.lblDataOutputRate.Name = "lblDataOutputRate";
            this.lblDataOutputRate.Size = new System.Drawing.Size(122, 17);
            this.lblDataOutputRate.TabIndex = 0;
            this.lblDataOutputRate.Text = "Data Output Rate";
            this.lblDataOutputRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPowerMode
            // 
            this.lblPowerMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPowerMode.AutoSize = true;
            this.lblPowerMode.Location = new System.Drawing.Point(3, 59);
            this.lblPowerMode.Name = "lblPowerMode";
            this.lblPowerMode.Size = new System.Drawing.Size(91, 17);
            this.lblPowerMode.TabIndex = 1;
            this.lblPowerMode.Text = "Power mode";
            this.lblPowerMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAveragingSamples
            // 
            this.lblAveragingSamples.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAveragingSamples.AutoSize = true;
            this.lblAveragingSamples.Location = new System.Drawing.Point(3, 95);
            this.lblAveragingSamples.Name = "lblAveragingSamples";
            this.lblAveragingSamples.Size = new System.Drawing.Size(76, 17);
            this.lblAveragingSamples.TabIndex = 11;
            this.lblAveragingSamples.Text = "Averaging Samples";
            // 
            // lblEnableY
            // 
            this.lblEnableY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnableY.AutoSize = true;
            this.lblEnableY.Location = new System.Drawing.Point(3, 210);
            this.lblEnableY.Name = "lblEnableY";
            this.lblEnableY.Size = new System.Drawing.Size(96, 17);
            this.lblEnableY.TabIndex = 6;
            this.lblEnableY.Text = "Enable Y axis";
            // 
            // chkEnableY
            // 
            this.chkEnableY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkEnableY.AutoSize = true;
            this.chkEnableY.Checked = true;
            this.chkEnableY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableY.Location = new System.Drawing.Point(120, 210);
            this.chkEnableY.Name = "chkEnableY";
            this.chkEnableY.Size = new System.Drawing.Size(18, 17);
            this.chkEnableY.TabIndex = 9;
            this.chkEnableY.UseVisualStyleBackColor = true;
            this.chkEnableY.CheckedChanged += new System.EventHandler(this.chkEnableY_CheckedChanged);
            this.chkEnableY.Click += new System.EventHandler(this.CheckAcces_Click);
            // 
            // lblEnableX
            // 
            this.lblEnableX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnableX.AutoSize = true;
            this.lblEnableX.Location = new System.Drawing.Point(3, 192);
            this.lblEnableX.Name = "lblEnableX";
            this.lblEnableX.Size = new System.Drawing.Size(96, 17);
            this.lblEnableX.TabIndex = 5;
            this.lblEnableX.Text = "Enable X axis";
            // 
            // chkEnableX
            // 
            this.chkEnableX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkEnableX.AutoSize = true;
            this.chkEnableX.Checked = true;
            this.chkEnableX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableX.Location = new System.Drawing.Point(120, 192);
            this.chkEnableX.Name = "chkEnableX";
            this.chkEnableX.Size = new System.Drawing.Size(18, 17);
            this.chkEnableX.TabIndex = 8;
            this.chkEnableX.UseVisualStyleBackColor = true;
            this.chkEnableX.CheckedChanged += new System.EventHandler(this.ChkEnableX_CheckedChanged);
            this.chkEnableX.Click += new System.EventHandler(this.CheckAcces_Click);
            // 
            // chkEnableZ
            // 
            this.chkEnableZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkEnableZ.AutoSize = true;
            this.chkEnableZ.Checked = true;
            this.chkEnableZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableZ.Location = new System.Drawing.Point(120, 240);
            this.chkEnableZ.Name = "chkEnableZ";
            this.chkEnableZ.Size = new System.Drawing.Size(18, 17);
            this.chkEnableZ.TabIndex = 10;
            this.chkEnableZ.UseVisualStyleBackColor = true;
            this.chkEnableZ.CheckedChanged += new System.EventHandler(this.chkEnableZ_CheckedChanged);
            this.chkEnableZ.Click += new System.EventHandler(this.CheckAcces_Click);
            // 
            // lblEnableZ
            // 
            this.lblEnableZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnableZ.AutoSize = true;
            this.lblEnableZ.Location = new System.Drawing.Point(3, 240);
            this.lblEnableZ.Name = "lblEnableZ";
            this.lblEnableZ.Size = new System.Drawing.Size(95, 17);
            this.lblEnableZ.TabIndex = 7;
            this.lblEnableZ.Text = "Enable Z axis";
            // 
            // lblNoteWarning
            // 
            this.lblNoteWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNoteWarning.AutoSize = true;
            this.lblNoteWarning.Location = new System.Drawing.Point(3, 280);
            this.lblNoteWarning.Name = "lblNoteWarning";
            this.lblNoteWarning.Size = new System.Drawing.Size(95, 17);            
            this.lblNoteWarning.TabIndex = 7;
            this.lblNoteWarning.Text = "Note : Atlest One Axix should be enabled for Streaming ! ";
            this.lblNoteWarning.ForeColor = Color.Black;
            this.lblNoteWarning.Visible = false;
            // 
            // lblMagnetometerSettings
            // 
            this.lblMagnetometerSettings.AutoSize = true;
            this.lblMagnetometerSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMagnetometerSettings.Location = new System.Drawing.Point(10, 9);
            this.lblMagnetometerSettings.Name = "lblMagnetometerSettings";
            this.lblMagnetometerSettings.Size = new System.Drawing.Size(174, 18);
            this.lblMagnetometerSettings.TabIndex = 0;
            this.lblMagnetometerSettings.Text = "Magnetometer Settings";
            // 
            // winpanFileMode
            // 
            this.winpanFileMode.Controls.Add(this.rdbtnAppend);
            this.winpanFileMode.Controls.Add(this.rdbtnOverWrite);
            this.winpanFileMode.Location = new System.Drawing.Point(7, 255);
            this.winpanFileMode.Name = "winpanFileMode";
            this.winpanFileMode.Size = new System.Drawing.Size(317, 33);
            this.winpanFileMode.TabIndex = 6;
            // 
            // rdbtnAppend
            // 
            this.rdbtnAppend.AutoSize = true;
            this.rdbtnAppend.Location = new System.Drawing.Point(18, 9);
            this.rdbtnAppend.Name = "rdbtnAppend";
            this.rdbtnAppend.Size = new System.Drawing.Size(78, 21);
            this.rdbtnAppend.TabIndex = 4;
            this.rdbtnAppend.TabStop = true;
            this.rdbtnAppend.Text = "Append";
            this.rdbtnAppend.UseVisualStyleBackColor = true;
            // 
            // rdbtnOverWrite
            // 
            this.rdbtnOverWrite.AutoSize = true;
            this.rdbtnOverWrite.Checked = true;
            this.rdbtnOverWrite.Location = new System.Drawing.Point(194, 9);
            this.rdbtnOverWrite.Name = "rdbtnOverWrite";
            this.rdbtnOverWrite.Size = new System.Drawing.Size(89, 21);
            this.rdbtnOverWrite.TabIndex = 5;
            this.rdbtnOverWrite.TabStop = true;
            this.rdbtnOverWrite.Text = "Overwrite";
            this.rdbtnOverWrite.UseVisualStyleBackColor = true;
            // 
            // txtselectDestination
            // 
            this.txtselectDestination.Location = new System.Drawing.Point(131, 223);
            this.txtselectDestination.Name = "txtselectDestination";
            this.txtselectDestination.ReadOnly = true;
            this.txtselectDestination.Size = new System.Drawing.Size(224, 22);
            this.txtselectDestination.TabIndex = 3;
            // 
            // btnSelectDestination
            // 
            this.btnSelectDestination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnSelectDestination.ForeColor = System.Drawing.Color.White;
            this.btnSelectDestination.Location = new System.Drawing.Point(7, 219);
            this.btnSelectDestination.Name = "btnSelectDestination";
            this.btnSelectDestination.Size = new System.Drawing.Size(118, 28);
            this.btnSelectDestination.TabIndex = 2;
            this.btnSelectDestination.Text = "Select Destination";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.panelsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1360, 23);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // panelsToolStripMenuItem
            // 
            this.panelsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.magPlotterToolStripMenuItem,
            this.toolStripSeparator1,
            this.memoryMapToolStripMenuItem,
            this.toolStripSeparator2,
            this.generalSettingsToolStripMenuItem,
            this.registerAccessToolStripMenuItem,
            this.dataExportToolStripMenuItem,
            this.toolStripSeparator3,
            this.defaultviewtoolStripMenuItem});
            this.panelsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.panelsToolStripMenuItem.Name = "panelsToolStripMenuItem";
            this.panelsToolStripMenuItem.Size = new System.Drawing.Size(67, 19);
            this.panelsToolStripMenuItem.Text = "&Panels";
            // 
            // magPlotterToolStripMenuItem
            // 
            this.magPlotterToolStripMenuItem.Checked = true;
            this.magPlotterToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.magPlotterToolStripMenuItem.Name = "magPlotterToolStripMenuItem";
            this.magPlotterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.magPlotterToolStripMenuItem.Size = new System.Drawing.Size(260, 26);
            this.magPlotterToolStripMenuItem.Text = "Magnetometer";
            this.magPlotterToolStripMenuItem.Click += new System.EventHandler(this.magPlotterToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(257, 6);
            // 
            // memoryMapToolStripMenuItem
            // 
            this.memoryMapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.binaryViewToolStripMenuItem,
            this.interruptViewToolStripMenuItem,
            this.selfTestViewToolStripMenuItem,
            this.OutofRangeToolStripMenuItem});
            this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.Size = new System.Drawing.Size(260, 26);
            this.memoryMapToolStripMenuItem.Text = "Memory Map";
            // 
            // binaryViewToolStripMenuItem
            // 
            this.binaryViewToolStripMenuItem.Name = "binaryViewToolStripMenuItem";
            this.binaryViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.binaryViewToolStripMenuItem.Size = new System.Drawing.Size(227, 26);
            this.binaryViewToolStripMenuItem.Text = "Binary View";
            this.binaryViewToolStripMenuItem.Click += new System.EventHandler(this.BinaryViewToolStripMenuItem_Click);
            // 
            // interruptViewToolStripMenuItem
            // 
            this.interruptViewToolStripMenuItem.Name = "interruptViewToolStripMenuItem";
            this.interruptViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.interruptViewToolStripMenuItem.Size = new System.Drawing.Size(227, 26);
            this.interruptViewToolStripMenuItem.Text = "Interrupt View";
            this.interruptViewToolStripMenuItem.Click += new System.EventHandler(this.InterruptViewToolStripMenuItem_Click);
            // 
            // selfTestViewToolStripMenuItem
            // 
            this.selfTestViewToolStripMenuItem.Name = "selfTestViewToolStripMenuItem";
            this.selfTestViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.selfTestViewToolStripMenuItem.Size = new System.Drawing.Size(227, 26);
            this.selfTestViewToolStripMenuItem.Text = "SelfTest View";
            this.selfTestViewToolStripMenuItem.Click += new System.EventHandler(this.SelfTestViewToolStripMenuItem_Click);
            // 
            // OutofRangeToolStripMenuItem
            // 
            this.OutofRangeToolStripMenuItem.Name = "OutofRangeToolStripMenuItem";
            this.OutofRangeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.OutofRangeToolStripMenuItem.Size = new System.Drawing.Size(227, 26);
            this.OutofRangeToolStripMenuItem.Text = "Out of Range Detection View";
            this.OutofRangeToolStripMenuItem.Click += new System.EventHandler(this.OutofRangeToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(257, 6);
            // 
            // generalSettingsToolStripMenuItem
            // 
            this.generalSettingsToolStripMenuItem.Checked = true;
            this.generalSettingsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.generalSettingsToolStripMenuItem.Name = "generalSettingsToolStripMenuItem";
            this.generalSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.generalSettingsToolStripMenuItem.Size = new System.Drawing.Size(260, 26);
            this.generalSettingsToolStripMenuItem.Text = "General Settings";
            this.generalSettingsToolStripMenuItem.Click += new System.EventHandler(this.generalSettingsToolStripMenuItem_Click);
            // 
            // registerAccessToolStripMenuItem
            // 
            this.registerAccessToolStripMenuItem.Name = "registerAccessToolStripMenuItem";
            this.registerAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.registerAccessToolStripMenuItem.Size = new System.Drawing.Size(260, 26);
            this.registerAccessToolStripMenuItem.Text = "Register Access";
            this.registerAccessToolStripMenuItem.Click += new System.EventHandler(this.registerAccessToolStripMenuItem_click);
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(260, 26);
            this.dataExportToolStripMenuItem.Text = "Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.DataExportToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(257, 6);
            // 
            // defaultviewtoolStripMenuItem
            // 
            this.defaultviewtoolStripMenuItem.Name = "defaultviewtoolStripMenuItem";
            this.defaultviewtoolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.D)));
            this.defaultviewtoolStripMenuItem.Size = new System.Drawing.Size(260, 26);
            this.defaultviewtoolStripMenuItem.Text = "Default View";
            this.defaultviewtoolStripMenuItem.Click += new System.EventHandler(this.DefaultviewtoolStripMenuItem_Click);
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(3, 149);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(46, 17);
            this.lblNote.TabIndex = 13;
            this.lblNote.Visible = false;
            // 
            // BMM350
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1360, 885);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BMM350";
            this.Text = "BMM350";
            this.Load += new System.EventHandler(this.BMM350_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panMagPlotter)).EndInit();
            this.panMagPlotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).EndInit();
            this.panGeneralSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panMagGeneralSettings)).EndInit();
            this.panMagGeneralSettings.ResumeLayout(false);
            this.panMagGeneralSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panForceMeasurement)).EndInit();
            this.panForceMeasurement.ResumeLayout(false);
            this.panForceMeasurement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMagUnits)).EndInit();
            this.tlbForceMeasurement.ResumeLayout(false);
            this.tlbForceMeasurement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemperature)).EndInit();
            this.tlbMagnetometerSettings.ResumeLayout(false);
            this.tlbMagnetometerSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAveragingSamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataOutputRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPowerMode)).EndInit();
            this.winpanFileMode.ResumeLayout(false);
            this.winpanFileMode.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion ******** initialization ********
        #region *********** IMVDLLPlugin **********

        /// <summary>
        /// Loaded once from the XML file by InitXmlConfiguration. CoinesInitConfigString and
        /// SetBoardPowerDetails read it.
        /// </summary>
        public ReadMagSensorConfig objMagSensorConfig { get; private set; }
        /// <summary>
        /// True from a successful streaming start until the stop request. BgwDoWork reads data only
        /// while it is set, and the view menus disable the child views' buttons when it is true.
        /// </summary>
        public bool StartStreaming { get; set; }

        /// <summary>
        /// Copies the board's VDD and VDDIO limits and defaults from the XML configuration into
        /// CBoard. GetBoardPowerDetails is called once for each value.
        /// </summary>
        public void SetBoardPowerDetails(ReadMagSensorConfig SensorMagConfig)
        {
            CBoard.VDDIOMaxValue = SensorMagConfig.GetBoardPowerDetails().BoardVDDIOMAX;
            CBoard.VDDIOMinValue = SensorMagConfig.GetBoardPowerDetails().BoardVDDIOMIN;
            CBoard.VDDIOValue = SensorMagConfig.GetBoardPowerDetails().BoardVDDIO;
            CBoard.VDDMaxValue = SensorMagConfig.GetBoardPowerDetails().BoardVDDMAX;
            CBoard.VDDMinValue = SensorMagConfig.GetBoardPowerDetails().BoardVDDMIN;
            CBoard.VDDValue = SensorMagConfig.GetBoardPowerDetails().BoardVDD;           
        }
        /// <summary>
        /// Host entry point. The form stays hidden while the XML configuration, board power values
        /// and view manager are set up, so Load, raised by Show, finds objMagSensorConfig ready for
        /// CoinesInitConfigString.
        /// </summary>
        public void ShowUI(string xmlFileName)
        {
            Visible = false;
            XMLFileName = xmlFileName;
            InitXmlConfiguration();
            SetBoardPowerDetails(objMagSensorConfig);
            InitViewManager(dockingManager, false);
            // Mono raises Load again when MdiParent changes inside Load; set here, Load's assignment changes nothing.
            MdiParent = (Office2007Form)NextGenHost;
            Show();
        }

        private IMVDLLPluginHost NextGenHost;
        private string XMLFileName;
        /// <summary>
        /// Assigning the host also registers this plugin with it. NextGenHost is the object cast
        /// for MdiParent.
        /// </summary>
        public IMVDLLPluginHost Host
        {
            get { return NextGenHost; }
            set
            {
                NextGenHost = value;
                NextGenHost.Register(this);
            }
        }

        /// <summary>
        /// Tears down in order: the streaming worker's loop flag and cancellation, then the port
        /// monitor, then every child view that was created, and finally this form. Each worker's
        /// handler is detached before the worker is disposed.
        /// </summary>
        public void DisposeResources()
        {
            BgwThreadStarted = false;
            if (bgw.WorkerSupportsCancellation)
            {
                bgw.CancelAsync();
            }
            bgw.DoWork -= BgwDoWork;
            bgw.Dispose();
            if (portMonitor.WorkerSupportsCancellation)
            {
                portMonitor.CancelAsync();
            }
            PortMonitorThreadStarted = false;
            portMonitor.DoWork -= PortMonitor_DoWork;
            portMonitor.Dispose();
            if (_objSelfTest != null)
                _objSelfTest.Dispose();

            if (_objRegisterAccess != null)
            {
                _objRegisterAccess.CloseForm = true;
                _objRegisterAccess.Close();
                _objRegisterAccess.Dispose();
            }
            if (_objBinaryView != null)
                _objBinaryView.Dispose();

            if (_objInterruptView != null)
                _objInterruptView.Dispose();

            if (_objInterfaceSelection != null)
                _objInterfaceSelection.Close();

            if (_objDataExport != null)
                _objDataExport.Dispose();

            Close();
        }

        void IMVDLLPlugin.DisposeAll()
        {
            DisposeResources();
        }

        void IMVDLLPlugin.LoadSensorSettings(string filename)
        {
        }

        void IMVDLLPlugin.SaveSensorSettings(string filename)
        {
        }

        void IMVDLLPlugin.ResizeViews()
        {
            ResizePanels();
        }

        void IMVDLLPlugin.CommunicationInterfaceChanged(byte CInterface)
        {
        }

        void IMVDLLPlugin.SetFocus()
        {
            Focus();
        }

        /// <summary>
        /// Shows the interface dialog modally. If it was applied, the plotter is reset and the
        /// controls reloaded before normal mode is written again. Apply is cleared afterwards, so
        /// the next dialog starts unapplied.
        /// </summary>
        void IMVDLLPlugin.SensorInterface()
        {
            if (_objInterfaceSelection == null)
                _objInterfaceSelection = new InterfaceSelection(this);
            _objInterfaceSelection.ShowDialog();
            if (_objInterfaceSelection.Apply)
            {
                Cursor = Cursors.WaitCursor;
                ResetPlotter();
                ReadRegisterMap();
                NormalMode();
                Cursor = Cursors.Default;
            }
            _objInterfaceSelection.Apply = false;
        }

        /// <summary>
        /// Start sends configuration index 0 and, in normal mode only, the interrupt configuration;
        /// streaming starts only if each call sent returned 0. StartStreaming is set last, so the
        /// worker reads only after the plotter and data log are ready. Stop clears StartStreaming
        /// first so the worker stops reading, ends the log for a new session, waits 500 ms and then
        /// stops the stream. Exceptions are swallowed, leaving the state wherever it got to.
        /// </summary>
        void IMVDLLPlugin.HandleStreamingData(bool Start, bool newSession)
        {
            try
            {
                if (Start)
                {
                    var header = SensorSerializer.SensorSerializer.SetSensorConfiguration(FetchBmm350ConfigString(0)); 
                    if (header == 0)
                    {
                        int returnHeader = 0;
                        // returnHeader stays 0 outside normal mode, so there streaming starts with
                        // only index 0 sent.
                        if (_powerMode == NormalModeValue)
                        {
                            returnHeader = SensorSerializer.SensorSerializer.SetSensorConfiguration(InterruptConfigString()); 
                        }
                        if (returnHeader == 0)
                        {
                            SensorSerializer.SensorSerializer.StartStreaming(StreamingType);
                            if (newSession && _objDataExport != null)
                            {
                                _objDataExport.PrepareDatalog();
                            }
                            bmm350Plotter.ResetPLotter();
                            ObtainSamplingTime();
                            EnableControlsDuringStreaming(false);
                            StartStreaming = true;
                        }
                    }

                }
                else
                {
                    StartStreaming = false;
                    if (newSession && _objDataExport != null)
                    {
                        _objDataExport.EndDatalog();
                    }
                    System.Threading.Thread.CurrentThread.Join(500);
                    SensorSerializer.SensorSerializer.StopStreaming(StreamingType);
                    EnableControlsDuringStreaming(true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the same text whatever file name is passed.
        /// </summary>
        string IMVDLLPlugin.GetChipId(string xmlFileName)
        {
            return "0x0F";
        }

        /// <summary>
        /// Creates the configuration reader on the first call only; later calls keep the existing
        /// one.
        /// </summary>
        private void InitXmlConfiguration()
        {
            if (objMagSensorConfig == null)
            {
                objMagSensorConfig = new ReadMagSensorConfig(XMLFileName);
            }
        }

        #endregion

        #region *********** Common **********

        #region **** Protected ****
        /// <summary>
        /// Registers each docked panel with its menu item for the base view manager.
        /// </summary>
        protected override void UpdateViewDetails()
        {
            AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem, false, true, false);
            AddPanelDetails(panMagPlotter, magPlotterToolStripMenuItem, true, true, false);
        }
        #endregion

        #region **** Public ****
        /// <summary>
        /// Computes default places for the two panels: settings 335 px wide at the right, plotter
        /// on the left with the rest of the width. Both heights are (client height - dock tab
        /// height) * 1.08; with the designer's 885 px client and tab height 60, that is (885 - 60)
        /// * 1.08 = 891. During a resize, a panel whose DefaultPlace is false keeps its place.
        /// </summary>
        public override void CalculateDefaultViewAlignment()
        {
            Rectangle displayRectangle = ClientRectangle;
            CPanelSizeLocation controlSettingsTag = panGeneralSettings.Tag as CPanelSizeLocation;
            if (controlSettingsTag == null)
            {
                controlSettingsTag = new CPanelSizeLocation();
                panGeneralSettings.Tag = controlSettingsTag;
            }

            if (!Resizing || controlSettingsTag.DefaultPlace)
            {
                controlSettingsTag.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Bottom;
                controlSettingsTag.Size = new Size(335, (int)((displayRectangle.Height - dockingManager.DockTabHeight) * 1.08));
                controlSettingsTag.Location = PointToScreen(new Point(displayRectangle.Right - 335, displayRectangle.Top));
                controlSettingsTag.DefaultPlace = true;
            }

            CPanelSizeLocation plotterTag = panMagPlotter.Tag as CPanelSizeLocation;
            if (plotterTag == null)
            {
                plotterTag = new CPanelSizeLocation();
                panMagPlotter.Tag = plotterTag;
            }

            if (!Resizing || plotterTag.DefaultPlace)
            {
                plotterTag.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Left;
                plotterTag.Size = new Size(displayRectangle.Width - 335, (int)((displayRectangle.Height - dockingManager.DockTabHeight) * 1.08));
                plotterTag.Location = PointToScreen(new Point(displayRectangle.Left, displayRectangle.Top));
                // Only the first plotter size is kept. The scroll minimum is 100 px smaller each
                // way, so 1025 x 891 gives 925 x 791.
                if (magPlotterSize.Width == 0 && magPlotterSize.Height == 0)
                {
                    magPlotterSize = plotterTag.Size;
                }
                panMagPlotter.AutoScrollMinSize = new Size(magPlotterSize.Width - 100, magPlotterSize.Height - 100);
                plotterTag.DefaultPlace = true;
            }
        }

        /// <summary>
        /// Passing true enables the unit combo and the measurement button and colours the button;
        /// false disables them and greys the button. The value labels are blanked in both cases.
        /// </summary>
        public void DisableForceMeasurementControls(bool enabled)
        {
            cmbMagUnits.Enabled = enabled;
            btnForceMeasurement.Enabled = enabled;
            lblForceMeasureXValue.Text = " ";
            lblForceMeasureYValue.Text = " ";
            lblForceMeasureZValue.Text = " ";            
            btnForceMeasurement.Enabled = enabled;
            if (enabled)
            {
                btnForceMeasurement.BackColor = Color.FromArgb(0, 59, 106);
            }
            else
            {
                btnForceMeasurement.BackColor = SystemColors.ControlDark;
            }
        }
        /// <summary>
        /// Passing true enables both reset buttons with the active colour; false disables and greys
        /// them.
        /// </summary>
        public void DisableResetSettingsControls(bool enabled)
        {
            btnPORReset.Enabled = enabled;
            btnResetSensor.Enabled = enabled;
            if (enabled)
            {
                btnResetSensor.BackColor = Color.FromArgb(0, 59, 106);
                btnPORReset.BackColor = Color.FromArgb(0, 59, 106);
            }
            else
            {
                btnResetSensor.BackColor = SystemColors.ControlDark;
                btnPORReset.BackColor = SystemColors.ControlDark;
            }
        }
        /// <summary>
        /// Passing false at streaming start locks every setting that writes to the sensor, in this
        /// form and in any open child view. Passing true restores them at stop.
        /// </summary>
        private void EnableControlsDuringStreaming(bool Enable)
        {
            cmbAveragingSamples.Enabled = Enable;
            cmbDataOutputRate.Enabled = Enable;
            cmbPowerMode.Enabled = Enable;
            chkEnableX.Enabled = Enable;
            chkEnableY.Enabled = Enable;
            chkEnableZ.Enabled = Enable;
            //Register Settings
            if (_objSelfTest != null)
            {
                _objSelfTest.DisableButton(Enable);
            }

            if (_objRegisterAccess != null)
            {
                _objRegisterAccess.DisableButtons(Enable);
            }

            if (_objBinaryView != null)
            {
                _objBinaryView.ButtonEnable(Enable);
            }

            if (_objInterruptView != null)
            {
                _objInterruptView.ButtonEnable(Enable);
            }
            //Reset settings
            DisableResetSettingsControls(Enable);
        }
        #endregion

        #region ***** private members *****

        /// <summary>
        /// Marks the plotter as resetting around the reset call, waits 10 ms, then restarts its x
        /// counter at 0.
        /// </summary>
        private void ResetPlotter()
        {
            bmm350Plotter.bResetMagPlotter = true;
            bmm350Plotter.ResetPLotter();
            System.Threading.Thread.Sleep(10);
            bmm350Plotter.xvalue = 0;
            bmm350Plotter.bResetMagPlotter = false;
        }

        /// <summary>
        /// Polls the ports continuously while PortMonitorThreadStarted is true and ends the loop as
        /// soon as no board port is found. An exception is logged and also ends the worker.
        /// </summary>
        private void PortMonitor_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (true)
                {
                    if (PortMonitorThreadStarted)
                    {
                        Port_availability();
                        if (comName == string.Empty)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error while monitoring the port");
            }
        }

        /// <summary>
        /// Uses WMI to list Plug and Play devices whose name contains "(COM" followed by a digit.
        /// Each entry is turned into the object's string form, " - " and its Name. The first entry
        /// containing AppBoardName sets comName to the text between its first "(" and first ")", so
        /// "... - USB Serial Device (COM5)" gives "COM5". With no match or no ports, comName is
        /// empty.
        /// </summary>
        private void Port_availability()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM[0-9]%'"))
            {
                List<ManagementBaseObject> ports;
                try
                {
                    ports = searcher.Get().Cast<ManagementBaseObject>().ToList();
                }
                catch (NotImplementedException)
                {
                    // No WMI (Mono): no port is listed.
                    ports = new List<ManagementBaseObject>();
                }
                if (ports.Count > 0)
                {
                    var portnames = ports.Select(p => p + " - " + p["Name"]).ToList();
                    foreach (string itemport in portnames)
                    {
                        if (itemport.Contains(AppBoardName) == true)
                        {
                            int comPos1 = itemport.IndexOf("(");
                            int comPos2 = itemport.IndexOf(")");
                            comName = itemport.Substring(comPos1 + 1, comPos2 - comPos1 - 1);
                            break;
                        }
                        else
                        {
                            comName = string.Empty;
                        }
                    }
                }
                else
                    comName = string.Empty;
            }
        }
        /// <summary>
        /// Selects Mode in the power combo with the selection handler detached, so the change
        /// neither sends a configuration nor rebuilds the lists again. It also records the mode as
        /// current and previous and updates the streaming and force-measurement controls. Each map
        /// matches the list PopulatePowerMode has just built.
        /// </summary>
        public void UpdatePowerModeComboBox(byte Mode)
        {
            cmbPowerMode.SelectedIndexChanged -= cmbPowermode_SelectedIndexChanged;
            _powerMode = Mode;
            _previousPowerMode = Mode;
            if (Mode == NormalModeValue)
            {
                if (_normalModeIndexCombination.ContainsKey(Mode) == true)
                {
                    cmbPowerMode.SelectedIndex = _normalModeIndexCombination[Mode];
                }
            }
            else if (Mode == ForcedModeValue)
            {
                if (_forcedModeIndexCombination.ContainsKey(Mode) == true)
                {
                    cmbPowerMode.SelectedIndex = _forcedModeIndexCombination[Mode];
                }
            }
            else if(Mode == ForcedModeFastValue)
            {
                if (_forcedModeFastIndexCombination.ContainsKey(Mode) == true)
                {
                    cmbPowerMode.SelectedIndex = _forcedModeFastIndexCombination[Mode];
                }
            }
            else
            {
                if (_suspendModeIndexCombination.ContainsKey(Mode) == true)
                {
                    cmbPowerMode.SelectedIndex = _suspendModeIndexCombination[Mode];
                }
            }
            DisableControls(Mode);            
            cmbPowerMode.SelectedIndexChanged += cmbPowermode_SelectedIndexChanged;
        }

        /// <summary>
        /// Checks a value for the power register and returns the mode to write. A change from one
        /// active mode to another is replaced by Suspend and a note; from Suspend, any of the four
        /// modes is accepted. Example: previous Normal (1) and requested Forced (3) returns 0.
        /// Codes other than 0, 1, 3 and 4 are returned without checks or note changes.
        /// </summary>
        public byte UpdatePowerModeValues(byte PowerMode)
        {
            byte mode = BitMaskPosition.GetParamValue(PowerMode, BitMaskPosition.PositionLen04);
            if (mode == SuspendModeValue || mode == NormalModeValue || mode == ForcedModeValue || mode == ForcedModeFastValue)
            {
                if ((_previousPowerMode == NormalModeValue && mode != SuspendModeValue && mode != NormalModeValue) || (_previousPowerMode == ForcedModeValue && mode != SuspendModeValue && mode != ForcedModeValue) || (_previousPowerMode == ForcedModeFastValue && mode != SuspendModeValue && mode != ForcedModeFastValue))
                {
                    mode = SuspendModeValue;
                    PowerModeDisplay = true;
                }
                else
                {
                    PowerModeDisplay = false;
                }
                DisplayMessage();
                _previousPowerMode = mode;
            }
            return mode;
        }

        /// <summary>
        /// Updates the controls from one register value. Rate register: selects the rate, clamped
        /// by mode, then the averaging entry if its code is within the current list. Axis register:
        /// three bit fields set the boxes, and any box that changes raises its handler and resends
        /// the axis configuration. Power register: rebuilds the power, rate and averaging lists.
        /// Interrupt register: updates the interrupt view only when it exists.
        /// </summary>
        public void GeneralSettingControlsUpdate(byte address, uint value)
        {
            switch (address)
            {
                case (byte)RegisterAddress.PMU_CMD_AGGR_SET:
                    {
                        byte odr = BitMaskPosition.GetParamValue((byte)value, BitMaskPosition.PositionLen04);
                        UpdateOdrComboBox(_powerMode, odr);
                        // Example: averaging field 3 when only three entries exist (at 100 Hz)
                        // gives 3 + 1 > 3, so the selection is left as it was.
                        if (BitMaskPosition.GetParamValue((byte)value, BitMaskPosition.PositionLen42) + 1 > cmbAveragingSamples.Items.Count)
                        {
                            break;
                        }
                        cmbAveragingSamples.SelectedIndex = BitMaskPosition.GetParamValue((byte)value, BitMaskPosition.PositionLen42);
                    }
                    break;
                case (byte)RegisterAddress.AXES_EN:
                    {
                        chkEnableX.Checked = Convert.ToBoolean(BitMaskPosition.GetParamValue((byte)value, BitMaskPosition.PositionLen01));
                        chkEnableY.Checked = Convert.ToBoolean(BitMaskPosition.GetParamValue((byte)value, BitMaskPosition.PositionLen11));
                        chkEnableZ.Checked = Convert.ToBoolean(BitMaskPosition.GetParamValue((byte)value, BitMaskPosition.PositionLen21));
                    }
                    break;
                case (byte)RegisterAddress.PMU_CMD:
                    {
                        byte powerMode = BitMaskPosition.GetParamValue((byte)value, BitMaskPosition.PositionLen04);
                        PopulatePowerMode(powerMode);
                        PopulateMagOdr();
                    }
                    break;
                case (byte)InterruptRegister:
                    {
                        if (_objInterruptView != null)
                        {
                            _objInterruptView.ChkIntMode.Checked = Convert.ToBoolean(BitMaskPosition.GetParamValue((byte)value, BitMaskPosition.PositionLen01));
                            _objInterruptView.chkIntPolarity.Checked = Convert.ToBoolean(BitMaskPosition.GetParamValue((byte)value, BitMaskPosition.PositionLen11));
                            _objInterruptView.chkIntBehaviuor.Checked = Convert.ToBoolean(BitMaskPosition.GetParamValue((byte)value, BitMaskPosition.PositionLen21));
                        }
                    }
                    break;
            }
        }

        #endregion

        #region ***** Background Worker *****

        /// <summary>
        /// Streaming loop on the worker thread. While StartStreaming is set, it reads one packet at
        /// a time, keeps the first sample in SensorData and updates the plotter and temperature on
        /// the UI thread. It then calls the data-export log from the worker thread. Exceptions are
        /// printed and the loop continues.
        /// </summary>
        private void BgwDoWork(object sender, DoWorkEventArgs e)
        {
            while (BgwThreadStarted)
            {
                try
                {
                    if (StartStreaming == true)
                    {
                        string data = Marshal.PtrToStringAnsi(SensorSerializer.SensorSerializer.ReadSensorData());
                        if (data != null)
                        {
                            var bmm350Configuration = jsonParser.Parse<Bmm350Configuration>(data);
                            if (bmm350Configuration != null)
                            {
                                var readBmm350Data = bmm350Configuration.ReadDataResponse;
                                if (readBmm350Data != null && readBmm350Data.ValidDataCount != 0)
                                {
                                    SensorData = readBmm350Data.SensorData.FirstOrDefault();
                                    if (SensorData != null)
                                    {
                                        // Controls may only be changed on the UI thread. Invoke
                                        // blocks the worker until that update has run.
                                        if (InvokeRequired)
                                        {
                                            MethodInvoker md = UpdatePlotterTempUI;
                                            Invoke(md);
                                        }
                                        else
                                        {
                                            UpdatePlotterTempUI();
                                        }
                                        if (_objDataExport != null)
                                            _objDataExport.Datalog();
                                    }                                    
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(@"Exception during reading" + ex.Message);
                }
            }
        }

        #endregion
        #region ***** Helper function *****
        /// <summary>
        /// Shows at most one note, checked in this order: unsupported rate with averaging change,
        /// unsupported rate, rate clamp, averaging clamp, power-mode change. With none of these
        /// set, the note is hidden. ResizeMagPanel runs on every call, so the table layout and axis
        /// boxes are refreshed each time.
        /// </summary>
        private void DisplayMessage()
        {
            if (UnsupportedODR && AvgDisplay)
            {
                lblNote.Text = @"Note : Configuration is invalid, hence ODR and Averaging samples are set as per previous configuration";
                lblNote.Visible = true;
                ResizeMagPanel(true);
            }
            else if (UnsupportedODR)
            {
                lblNote.Text = @"Note : Configuration is Unsupported, hence ODR is set as per previous configuration";
                lblNote.Visible = true;
                ResizeMagPanel(true);
            }
            else if (ODRDisplay)
            {
                lblNote.Text = @"Note : Configuration is invalid, hence ODR is set as per appropriate configuration";
                lblNote.Visible = true;
                ResizeMagPanel(true);
            }
            else if (AvgDisplay)
            {
                lblNote.Text = @"Note : Configuration is invalid, hence Averaging samples is set as per appropriate configuration";
                lblNote.Visible = true;
                ResizeMagPanel(true);
            }
            else if (PowerModeDisplay)
            {
                lblNote.Text = @"Note : Configuration is invalid, hence power mode is set as per appropriate configuration";
                lblNote.Visible = true;
                ResizeMagPanel(true);
            }
            else
            {
                lblNote.Visible = false;
                ResizeMagPanel(false);
            }
        }
        #endregion ***** Helper function *****
        #region *** Code to be added in Sensor Class ***
        /// <summary>
        /// Computes the panel places and then applies them through the base view. Load and the
        /// Default View menu both use it.
        /// </summary>
        public void SetDefaultViewAlignment()
        {
            CalculateDefaultViewAlignment();
            SetDefaultView();
        }

        #endregion *** Code to be added in Sensor Class ***
        #endregion *********** Common **********
    }
}
