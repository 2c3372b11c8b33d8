/*
 * Hosts one magnetometer sensor object in a docked Windows Forms view that is parented into the
 * host's MDI form, with panels for plotting, interrupts, offsets, trim, self-test, force
 * measurement and register access. The constructor builds the designer controls and the binary
 * view. InitUserInterface loads the XML configuration, binds the child controls to the sensor's
 * shadow register object, subscribes to a sensor event and hands the docking manager to the base
 * view. Load then wires buttons, starts the background worker, lays out the panels, initialises
 * the sensor and passes the shared objSensor.oCAAZL161 to each child control. objMagSensorConfig
 * must exist before Load uses it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using XMLConfigData;
using Syncfusion.Windows.Forms.Tools;
using BSTMVDLLInterface;
using VelviRex;
using DralaDor;
using PrilaVo;
using GarmeZo;
using Syncfusion.Windows.Forms;
using BaseMasterView;
using GenericControls;
using System.Reflection;
namespace BMM150
{
    public partial class BMM150 : BaseSensorView, IMVDLLPlugin
    {
        #region Global declarations

        private byte bMagSamples = 0;
        private byte bMagAswstate;
        private bool bStart = false;
        /// <summary>
        /// Created only by InitXmlConfiguration, from m_strXMLFileName. Load uses it inside a try
        /// whose catch logs any exception and shows the configuration error dialog, so Load goes on
        /// even if this is still null.
        /// </summary>
        public XMLConfigLib.ReadMagSensorConfig objMagSensorConfig { get; private set; }
        /// <summary>
        /// The self-test's 2 s timeout: it elapses once, on the window's thread (its handlers clear the result labels).
        /// </summary>
        System.Timers.Timer tmr = new System.Timers.Timer { AutoReset = false };
        System.ComponentModel.BackgroundWorker bgw = new BackgroundWorker();
        /// <summary>
        /// Load fills this with keys 0 to 7, mapped to 10, 2, 6, 8, 15, 20, 25 and 30. Key 0 seeds
        /// byMagSamplingRate, so after Load that field holds 10.
        /// </summary>
        private Dictionary<byte, double> dicMagDefBW = new Dictionary<byte, double>();
        
        /// <summary>
        /// Stays 0 until Load sets it from dicMagDefBW[0], which is 10.
        /// </summary>
        private double byMagSamplingRate = 0;
        /// <summary>
        /// Starts true. Load sets it to false while it raises the ODR, operational-mode and mode
        /// update flags and selects the first unit, then sets it back to true.
        /// </summary>
        private bool bTransmit = true;
        private bool bMagDefSamplingRate = true;
        private byte byRegisterAccess = 0;
        private bool bRegisterAccess = false;        
        private byte bySecSpan = 5;

        private double dMagVectorLength = 0;

        private int count = 0;
        bool Start = false;
        private byte selftestcount = 0;
        /// <summary>
        /// Exposed read-only through DelayForPowerDown; this class has no setter for it.
        /// </summary>
        private short _delayForPowerDown = 1600;
        private byte byMagutConversionFactor = 16;
        private int sMagLSBZData = 0;
        private int sPositiveVoltageData = 0;
        private int sNegativeVoltageData = 0;
        private int sDiff = 0;
        private short sAdvMagneticStrength = 0;        

        private int _prevSelectedMagOpmodeValue;
 
        private CInterfaceSelection.SensorSamplingTime magSamplingTime;
        /// <summary>
        /// Built in the constructor from objSensor and this form, so it shares the sensor instance
        /// used by every other panel.
        /// </summary>
        BinaryView _binaryView;
        
        private bool _disableStartStreaming = false;

        /// <summary>
        /// Created by the field initializer, before the constructor body runs. DoDataBinding,
        /// AssignReference and Load all reach the sensor through its oCAAZL161 member, so every
        /// panel works on this one instance.
        /// </summary>
        private CSALL261 objSensor = new CSALL261();
        private bool MagFlag;
        private string _characterDelimiter;
        private string _hexFormat;
        private string _format;
        private string _dataPack;
        private string m_strXMLFileName;
        /// <summary>
        /// Load casts this to a Syncfusion Office2007Form and makes it the MdiParent. If the host
        /// is some other type, the cast throws InvalidCastException.
        /// </summary>
        private IMVDLLPluginHost NextGenHost;
        private bool _isDisposing;
        private bool bExtMemoryMap;
        private bool bForceMode;
        private bool bSuspendmode;
        private Size _magPlotterSize;
        #endregion

        #region GenericControls

        public GenericControls.GenericBinaryView GenericBinaryView { get; set; }
        bool magUpdateMode;
        #endregion

        #region Public Properties
        /// <summary>
        /// Public and settable from outside, and it starts as true.
        /// </summary>
        public bool M_BRunBGWorker { get; set; } = true;

        /// <summary>
        /// Exposes the designer's binary view menu item so that code outside the form can reach it.
        /// </summary>
        public ToolStripMenuItem binaryViewMenuItem
        {
            get { return binaryViewToolStripMenuItem; }
        }

        public short DelayForPowerDown
        {
            get { return _delayForPowerDown; }
        }

        #endregion

        #region Force Measurement Parameters

        byte byFeature = 0;
        byte bySensorID = 0;
        byte byRegAddress = 0;
        byte byNoOfBytes = 0;
        MagMode prevmode; 
        bool bForceMeasure = false;
        int sForceMeasureXLSB = 0; 
        int sForceMeasureYLSB = 0; 
        int sForceMeasureZLSB = 0;   
        double sForceMeasureXuT = 0;
        double sForceMeasureYuT = 0;
        double sForceMeasureZuT = 0;
        bool bForceMeasureUnitut = false;
        #endregion

        #region FileWrite

        private StreamWriter Filehandler = null;
        byte filewritemode = 0;

        #endregion

        #region EventHandlers
        /// <summary>
        /// Both export flags start false, and Load clears them again.
        /// </summary>
        bool dataexportneeded = false;
        bool headerexportneeded = false;
        #endregion
        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before the timer, the
        /// docking setup and the binary view use this form.
        /// </summary>
        public BMM150()
        {
            InitializeComponent();
            // Without a SynchronizingObject, the Elapsed event of System.Timers.Timer is raised on
            // a thread-pool thread instead of the form's thread.
            tmr.SynchronizingObject = this;
            PanelhidingandDockingAbility();
            // The delimiter is read before _hexFormat is built, because _hexFormat is
            // HexDataFormat with that delimiter appended.
            _characterDelimiter = Utility.InitializeLogFileDelimiter();
            _hexFormat = Utility.HexDataFormat + _characterDelimiter;
            // objSensor is set in its field initializer, which runs before this constructor body,
            // so BinaryView gets a live instance. It subscribes to the binary view window, which
            // is created first.
            GenericBinaryView = new GenericControls.GenericBinaryView();
            _binaryView = new BinaryView(objSensor, this);
        }

        #region Local Variables

        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panMagPlotter;

        private RenviBex.UserControlMagPlotter baM050Plotter1;
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager1;
        private System.Windows.Forms.ImageList imageList1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panDataExport;
        private Syncfusion.Windows.Forms.ButtonAdv btnSelectDestination;
        private System.Windows.Forms.CheckBox chkEnableDataLog;
        private RenviBex.BAM050DataExport baM050DataExport1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panMagInterrupts;
        private RenviBex.BAM050Interrupts baM050Interrupts1;
        private System.Windows.Forms.RadioButton rdbtnOverWrite;
        private System.Windows.Forms.RadioButton rdbtnAppend;
        private System.Windows.Forms.TextBox txtselectDestination;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panSelfTestView;
        private RenviBex.BAM050SelfTest baM050SelfTest1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panTrimRegisters;
        private RenviBex.BAM050Trim baM050Trim1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panInterruptview;
        private RenviBex.BAM050InterruptView baM050InterruptView1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panOffsetView;
        private RenviBex.BAM050OffsetView baM050OffsetView1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem panelsToolStripMenuItem;
        private ToolStripMenuItem magPlotterToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem magInterruptsToolStripMenuItem;
        private ToolStripMenuItem memoryMapToolStripMenuItem;
        private ToolStripMenuItem binaryViewToolStripMenuItem;
        private ToolStripMenuItem offsetViewToolStripMenuItem;
        private ToolStripMenuItem interruptViewToolStripMenuItem;
        private ToolStripMenuItem selfTestViewToolStripMenuItem;
        private ToolStripMenuItem trimRegistersToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem generalSettingsToolStripMenuItem;
        private ToolStripMenuItem registerAccessToolStripMenuItem;
        private ToolStripMenuItem dataExportToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem defaultviewtoolStripMenuItem;
        private GradientPanel panRegisterAccess;
        private GradientPanel panMagGeneralSettings;
        private Label lblMagnetometerSettings;
        private TableLayoutPanel tlbMagnetometerSettings;
        private Label lblDataOutputRate;
        private Label lblPowerMode;
        private Label lblOperationMode;
        private ComboBoxAdv cmbDataOutputRate;
        private ComboBoxAdv cmbPowerMode;
        private ComboBoxAdv cmbOperationMode;
        private TableLayoutPanel tlbForceMeasurement;
        private Label lblForceMeasureX;
        private Label lblForceMeasureY;
        private Label lblForceMeasureZ;
        private Label lblForceMeasureXValue;
        private Label lblForceMeasureYValue;
        private Label lblForceMeasureZValue;
        private GradientPanel panForceMeasurement;
        private ButtonAdv btnForceMeasurement;
        private ComboBoxAdv cmbMagUnits;
        private Label lblMagUnits;
        private Label lblMagSamplingRate;
        private RadioButton rdbtnMagDefaultSamplingRate;
        private RadioButton rdbtnMagCustomSamplingRate;
        private RenviBex.NumericTextBox txtMagSamplingRate;
        private Label lblHz;
        private Label lblMagVectorLength;
        private TextBoxExt txtMagVectorLength;
        private Label lblµT;
        private ButtonAdv btnResetSensor;
        private SaveFileDialog saveFileDialogDataExport;
        private Panel winpanFileMode;
        private GradientPanel panBinaryView;
        private TableLayoutPanel tlbMagBinaryView1;
        private TableLayoutPanel tlbMagBinaryView4;
        private TableLayoutPanel tlbMagBinaryView3;
        private TableLayoutPanel tlbMagBinaryView2;
        private RenviBex.MemoryMapByte userControl40hMAG;
        private RenviBex.MemoryMapByte userControl51hMAG;
        private RenviBex.MemoryMapByte userControl50hMAG;
        private RenviBex.MemoryMapByte userControl79hMAG;
        private RenviBex.MemoryMapByte userControl7AhMAG;
        private RenviBex.MemoryMapByte userControl7BhMAG;
        private RenviBex.MemoryMapByte userControl7ChMAG;
        private RenviBex.MemoryMapByte userControl7DhMAG;
        private RenviBex.MemoryMapByte userControl7EhMAG;
        private RenviBex.MemoryMapByte userControl7FhMAG;
        private RenviBex.MemoryMapByte userControl66hMAG;
        private RenviBex.MemoryMapByte userControl67hMAG;
        private RenviBex.MemoryMapByte userControl68hMAG;
        private RenviBex.MemoryMapByte userControl69hMAG;
        private RenviBex.MemoryMapByte userControl6AhMAG;
        private RenviBex.MemoryMapByte userControl6BhMAG;
        private RenviBex.MemoryMapByte userControl6ChMAG;
        private RenviBex.MemoryMapByte userControl6DhMAG;
        private RenviBex.MemoryMapByte userControl6EhMAG;
        private RenviBex.MemoryMapByte userControl6FhMAG;
        private RenviBex.MemoryMapByte userControl70hMAG;
        private RenviBex.MemoryMapByte userControl71hMAG;
        private RenviBex.MemoryMapByte userControl72hMAG;
        private RenviBex.MemoryMapByte userControl73hMAG;
        private RenviBex.MemoryMapByte userControl74hMAG;
        private RenviBex.MemoryMapByte userControl75hMAG;
        private RenviBex.MemoryMapByte userControl76hMAG;
        private RenviBex.MemoryMapByte userControl77hMAG;
        private RenviBex.MemoryMapByte userControl78hMAG;
        private RenviBex.MemoryMapByte userControl53hMAG;
        private RenviBex.MemoryMapByte userControl54hMAG;
        private RenviBex.MemoryMapByte userControl55hMAG;
        private RenviBex.MemoryMapByte userControl56hMAG;
        private RenviBex.MemoryMapByte userControl57hMAG;
        private RenviBex.MemoryMapByte userControl58hMAG;
        private RenviBex.MemoryMapByte userControl59hMAG;
        private RenviBex.MemoryMapByte userControl5AhMAG;
        private RenviBex.MemoryMapByte userControl5BhMAG;
        private RenviBex.MemoryMapByte userControl5ChMAG;
        private RenviBex.MemoryMapByte userControl5DhMAG;
        private RenviBex.MemoryMapByte userControl5EhMAG;
        private RenviBex.MemoryMapByte userControl5FhMAG;
        private RenviBex.MemoryMapByte userControl60hMAG;
        private RenviBex.MemoryMapByte userControl61hMAG;
        private RenviBex.MemoryMapByte userControl62hMAG;
        private RenviBex.MemoryMapByte userControl63hMAG;
        private RenviBex.MemoryMapByte userControl64hMAG;
        private RenviBex.MemoryMapByte userControl65hMAG;
        private RenviBex.MemoryMapByte userControl4FhMAG;
        private RenviBex.MemoryMapByte userControl52hMAG;
        private RenviBex.MemoryMapByte userControl41hMAG;
        private RenviBex.MemoryMapByte userControl42hMAG;
        private RenviBex.MemoryMapByte userControl43hMAG;
        private RenviBex.MemoryMapByte userControl44hMAG;
        private RenviBex.MemoryMapByte userControl45hMAG;
        private RenviBex.MemoryMapByte userControl46hMAG;
        private RenviBex.MemoryMapByte userControl47hMAG;
        private RenviBex.MemoryMapByte userControl48hMAG;
        private RenviBex.MemoryMapByte userControl49hMAG;
        private RenviBex.MemoryMapByte userControl4AhMAG;
        private RenviBex.MemoryMapByte userControl4BhMAG;
        private RenviBex.MemoryMapByte userControl4ChMAG;
        private RenviBex.MemoryMapByte userControl4DhMAG;
        private RenviBex.MemoryMapByte userControl4EhMAG;
        private ButtonAdv btnReadBinaryView;
        private ButtonAdv btnWriteBinaryView;
        private ButtonAdv btnPORReset;
        private RenviBex.RegisterAccess registerAccess1;
        #endregion
              
        #region UI Initialisation

        /// <summary>
        /// Each call adds the handler once more, so calling it twice would run
        /// CAsicBAM050MemoryMap_EvtMagASICProperty twice for each event. InitUserInterface calls it
        /// once, after the data binding.
        /// </summary>
        private void SubscribeEvents()
        {
            CAAZL161MMP.EvtMagASICProperty +=CAsicBAM050MemoryMap_EvtMagASICProperty;               
        }

        /// <summary>
        /// Loads the configuration first so objMagSensorConfig exists. It then binds the controls
        /// to the shadow object, subscribes to the sensor event and registers dockingManager1 with
        /// the base view manager.
        /// </summary>
        private void InitUserInterface()
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            
            InitXmlConfiguration();
            
            DoDataBinding();

            SubscribeEvents();
            base.InitViewManager(dockingManager1,false); 
                      
        }

        /// <summary>
        /// Builds the configuration at most once: while objMagSensorConfig is non-null, later calls
        /// keep the first instance and ignore any change to m_strXMLFileName.
        /// </summary>
        private void InitXmlConfiguration()
        {
            if (objMagSensorConfig == null)
            {
                objMagSensorConfig = new XMLConfigLib.ReadMagSensorConfig(m_strXMLFileName);
            }
        }

        /// <summary>
        /// Gives the same oCAAZL161 object to all six sensor panels, so a change made through one
        /// panel is seen by the others. Load calls this last, after ReadImage(0).
        /// </summary>
        private void AssignReference()
        {
            baM050InterruptView1.AssignReference(objSensor.oCAAZL161);
            baM050OffsetView1.AssignReference(objSensor.oCAAZL161);
            baM050Plotter1.AssignReference(objSensor.oCAAZL161);
            baM050SelfTest1.AssignReference(objSensor.oCAAZL161);
            baM050Trim1.AssignReference(objSensor.oCAAZL161);
            baM050Interrupts1.AssignReference(objSensor.oCAAZL161);
        }

        /// <summary>
        /// Binds control properties to the same named properties of the shadow object, with
        /// formatting off and OnPropertyChanged mode. An edit is written to the source as soon as
        /// the control's property changes, not on validation. Source changes reach the controls
        /// only if the shadow object raises change notifications. Adding a second binding to the
        /// same control property throws ArgumentException, so this must run once per form.
        /// </summary>
        private void DoDataBinding()
        {
            // The eleven offset-view text boxes bind their Text to the Dig trim values.
            this.baM050OffsetView1.txtDigX1Trim.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DigX1Value", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050OffsetView1.txtDigY1Trim.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DigY1Value", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050OffsetView1.txtDigX2Trim.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DigX2Value", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050OffsetView1.txtDigY2Trim.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DigY2Value", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050OffsetView1.txtDigXY1Trim.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DigXY1Value", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050OffsetView1.txtDigXY2Trim.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DigXY2Value", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050OffsetView1.txtDigXYZ1Trim.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DigXYZ1Value", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050OffsetView1.txtDigZ1Trim.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DigZ1Value", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050OffsetView1.txtDigZ2Trim.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DigZ2Value", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050OffsetView1.txtDigZ3Trim.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DigZ3Value", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050OffsetView1.txtDigZ4Trim.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DigZ4Value", false, DataSourceUpdateMode.OnPropertyChanged);
                         
            // Interrupt enable, latch, polarity and data-ready check boxes bind Checked, and the
            // thresholds and repetitions bind Value. The four unit labels bind Text to the
            // matching derived Value properties.
            this.baM050InterruptView1.chkINTXHigh.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "HighIntXEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkINTYHigh.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "HighIntYEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkINTZHigh.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "HighIntZEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkINTXLow.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "LowIntXEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkINTYLow.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "LowIntYEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkINTZLow.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "LowIntZEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkINTXChannel.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "ChannelXIntEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkINTYChannel.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "ChannelYIntEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkINTZChannel.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "ChannelZIntEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkOverflowINT.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "Overflow", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkOverrunBit.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "OverrunIntEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkInterruptPinPolarity.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "IntPolarityXEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkInterruptPin.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "IntEnablePinEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkInterruptLatch.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "IntLatchEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.chkDataReadyPin.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DataReadyPinEn", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.DataReadyPinPolarity.DataBindings.Add("Checked", objSensor.oCAAZL161.oCAAZL161MMPShadow, "DRPolarity", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.numHighThreshold.DataBindings.Add("Value", objSensor.oCAAZL161.oCAAZL161MMPShadow, "HighThreshold", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.numLowThreshold.DataBindings.Add("Value", objSensor.oCAAZL161.oCAAZL161MMPShadow, "LowThreshold", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.numRepetitionsXY.DataBindings.Add("Value", objSensor.oCAAZL161.oCAAZL161MMPShadow, "RepetitionXY", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.numRepetitionsZ.DataBindings.Add("Value", objSensor.oCAAZL161.oCAAZL161MMPShadow, "RepetitionZ", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.lblHighThresholdUnit.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "HighThresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.lblLowThresholdUnit.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "LowThresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.lblXYRepetitionUnit.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "XYRepetitionsValue", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050InterruptView1.lblZRepetitionUnit.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "ZRepetitionsValue", false, DataSourceUpdateMode.OnPropertyChanged);

            // Trim panel bindings: wafer id and coordinates bind Value, and the sensor id binds
            // Text.
            this.baM050Trim1.numWafer_ID.DataBindings.Add("Value", objSensor.oCAAZL161.oCAAZL161MMPShadow, "WaferId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050Trim1.numX_Cordinate.DataBindings.Add("Value", objSensor.oCAAZL161.oCAAZL161MMPShadow, "XCoordinate", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050Trim1.numY_Cordinate.DataBindings.Add("Value", objSensor.oCAAZL161.oCAAZL161MMPShadow, "YCoordinate", false, DataSourceUpdateMode.OnPropertyChanged);
            this.baM050Trim1.txtSensorId.DataBindings.Add("Text", objSensor.oCAAZL161.oCAAZL161MMPShadow, "SensorId", false, DataSourceUpdateMode.OnPropertyChanged);
           
        }

      
        #endregion

        #region Form Event Methods

        /// <summary>
        /// Runs in this order: button wiring, default rate table, background worker, XML panel
        /// layout, protocol events, sensor interface and initialisation, mode flags, assembly
        /// logging, default layout, an image read of 0, and finally the shared sensor reference for
        /// the panels.
        /// </summary>
        private void BMM150_Load(object sender, EventArgs e)
        {
            // These handlers are attached here, not in the designer, so each Load adds one
            // subscription per button.
            this.registerAccess1.btnReadRegAcces.Click += new System.EventHandler(this.btnReadRegAcces_Click);
            this.registerAccess1.btnWriteRegAcces.Click += new System.EventHandler(this.btnWriteRegAcces_Click);

            this.baM050Plotter1.MagReset.Click += new System.EventHandler(this.MagReset_Click);

            // Both advanced self-test result labels start empty.
            this.baM050SelfTest1.lblAdvFieldStrength.Text = "";

            this.baM050SelfTest1.lblAdvSelfTestResult.Text = "";

            // The custom sampling rate box accepts values from 1 to 60.
            txtMagSamplingRate.MinimumValue = 1;
            txtMagSamplingRate.MaximumValue = 60;

            // Dictionary.Add throws ArgumentException on a duplicate key, so running this block a
            // second time on the same instance would fail here.
            dicMagDefBW.Add(0, 10);
            dicMagDefBW.Add(1, 2);
            dicMagDefBW.Add(2, 6);
            dicMagDefBW.Add(3, 8);
            dicMagDefBW.Add(4, 15);
            dicMagDefBW.Add(5, 20);
            dicMagDefBW.Add(6, 25);
            dicMagDefBW.Add(7, 30);            
            byMagSamplingRate = dicMagDefBW[0];                    
            // Cancellation support is turned on before RunWorkerAsync. RunWorkerAsync throws
            // InvalidOperationException if the worker is already busy, and bgw_DoWork runs on a
            // thread-pool thread.
            bgw.WorkerSupportsCancellation = true;
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.RunWorkerAsync();
             //Rearranging View
            try
            {
                // Panel docking and the Panels menu entries are set up from the XML configuration.
                // A failure is logged and shown to the user, and Load continues.
                objMagSensorConfig.PopulateUIConfiguration(dockingManager1, panelsToolStripMenuItem);                
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in populating UI from xml\n" + ex.Message);
                MessageBox.Show("Invalid sensor configuration file. Please reinstall the application and try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //Reading Sensor Mode Operations from configuration files.
            objSensor.oCAAZL161.ReadOpModeKeyValueFromXml(((Dictionary<string, int>)cmbPowerMode.Tag)); 
            // The form is embedded in the host window and then fills it through DockStyle.Fill.
            this.MdiParent = (Syncfusion.Windows.Forms.Office2007Form)NextGenHost;
            //For Form Embbedding Set Dock Style as Fill
            this.Dock = DockStyle.Fill; 
            dataexportneeded = false;
            headerexportneeded = false; 
            // Each Load adds one handler to each of the two protocol decoder events.
            Protocol.MemoryMapUpdate += new GarmeZo.Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
            Protocol.Controlsupdate += new GarmeZo.Protocol.ProtocolDecoder.UpdateControls(Protocol_Controlsupdate);
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMM150 - UI Populated from XML "); 
            // The sensor interface is configured and communication started before
            // objSensor.SensorInit runs. Board power details are set after initialisation.
            ConfigSensorInterface(); 
            InitialSensorCommunication(); 
            objSensor.SensorInit();
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMM150 - Sensor Initialised"); 
            SetBoardPowerDetails();             
            bTransmit = false;
            // The three update flags and the unit selection of index 0 are set while bTransmit is
            // false.
            objSensor.oCAAZL161.oCAAZL161MMP.ODRUpdate = true;
            this.cmbMagUnits.SelectedIndex = 0;           
            objSensor.oCAAZL161.oCAAZL161MMP.OperationalModeUpdate = true;
            objSensor.oCAAZL161.oCAAZL161MMP.MODEUPDATE=true;  
            
            bTransmit = true;

            // Each assembly name is split on commas and logged in five right-aligned columns of
            // width 55, 25, 25, 25 and 55. Each entry must split into at least five fields, or
            // indexing strName[4] throws IndexOutOfRangeException.
            List<string> list = Utility.M_GetAssemblyList();
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMM150 - List of Assemblies Loaded currently ");
            foreach (string AssemblyName in list)
            {
                string[] strName = AssemblyName.Split(',');
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, string.Format("{0,55} {1,25} {2,25} {3,25} {4,55}", strName[0], strName[1], strName[2], strName[3], strName[4]));
            }
            // The three force-measurement value labels are made visible.
            lblForceMeasureXValue.Visible = true;
            lblForceMeasureYValue.Visible = true;
            lblForceMeasureZValue.Visible = true;
            
            SetDefaultViewAlignment();

            // An image read with argument 0 runs before the plotter is switched to its µT view and
            // before the panels get the sensor reference.
            objSensor.oCAAZL161.ReadImage(0); 
            // Calls the plotter's µT click handler directly with Load's sender and arguments, as
            // if the user had clicked it.
            baM050Plotter1.MagµT_Click(sender, e);
            baM050Plotter1.getDockPosition();
            AssignReference();
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMM150 - End of Form Load"); 
        }

        #endregion

    }
}
