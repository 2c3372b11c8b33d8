/*
 * Backs a WinForms sensor view for a pressure and temperature sensor board; most methods branch on
 * BMP380Enabled, using SensorBMP380Object when it is set and SensorObject plus the static
 * BMP284MMP events otherwise. ReadData and PowerOnReset block the calling thread with fixed waits
 * while register contents are read back for the binary view, and PowerOnReset first stops any
 * running stream and cycles both supply rails. InitXmlConfiguration must run before
 * SetBoardPowerDetails, because the latter reads sensorConfiguration. The two alignment methods
 * place the same settings controls into the two tables in a different row order and trim different
 * rows, and GetFileName picks a numbered file name that is free or can be freed.
 */
using BaseMasterView;
using PrilaVo;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using XMLConfigData;
using XMLConfigLib;

namespace BMP380
{
    public partial class BMP380 : BaseSensorView, IMVDLLPlugin
    {
        #region Private Members

        /// <summary>
        /// Export register object
        /// </summary>        
        ExportRegister _objExportRegister;

        /// <summary>
        /// View register form user control
        /// </summary>
        RegisterAccessForm _objRegisterAccess;

        /// <summary>
        /// View Binary form user control
        /// </summary>
        Binary_view _objBinaryView;

        /// <summary>
        /// A second Binary_view instance, held apart from _objBinaryView.
        /// </summary>
        Binary_view _objCalibrationRegistersView;

        /// <summary>
        /// View interrupts user control
        /// </summary>
        InterruptView _objInterruptView;

        /// <summary>
        /// View interrupts user control
        /// </summary>
        Interrupts _objInterruptsView;

        /// <summary>
        /// View data export user control
        /// </summary>
        DataExport _objDataexport;

        ///// <summary>
        ///// Fifo object
        ///// </summary>
        FIFO _objFIFO;

        ///// <summary>
        ///// CRC object to handle all CRC activity.
        ///// </summary>
        
        CrcFunctionality _objCRCFunctionality;

        DralaDor.PressureTemperatureCal objPressureTempData;

        /// <summary>
        /// UnsubsribeMemoryMapEvents calls this when BMP380Enabled is set, so it must be assigned
        /// before that call in that mode.
        /// </summary>
        BMP380 objBMP380;

        private Dial objDial;

        private bool _bmp390 = false;

        #region---------------Production code---------------------------------

        private string waferID;

        private string calculatedCRC;
        private string sensorID;
        private string StoredCRC;
        string XPosition;
        string YPosition;

        #endregion

        #endregion

        #region Designer controls

        private IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager1;
        private ImageList imageList1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panRegisterMap;
        private BackgroundWorker bgw;
        private ToolStripMenuItem panelsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panPlotter2;
        private BAPEPlotter objTemperaturePlotter;
        private BAPEPlotter objPressurePlotter;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panPlotter1;
        private Panel panAsicSelection;
        private Button btnPOReset;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem loadBSECToolStripMenuItem;
        private ToolStripMenuItem saveBSECStarteToolStripMenuItem;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panTemperatureandPressureSettings;
        private Label lblMessage;
        private TableLayoutPanel tlbPressureandTemperatureSettings;
        private Label lblUncompensatedPressure;
        private TextBox txtUncompensatedPressure;
        private Label lblUncompensatedTemperature;
        private Label lblAbsoluteAltitude;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsoluteAltitude;
        private TextBox txtAbsoluteAltitude;
        private Label lblSeaLevelPressure;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSeaLevelPressure;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsolutePressure;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsoluteTemperature;
        private Label lblAbsolutePressure;
        private Label lblAbsoluteTemperature;
        private TextBox txtAbsolutePressure;
        private TextBox txtSeaLevelPressure;
        private TextBox txtAbsoluteTemperature;
        private TextBox txtUncompensatedTemperature;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panSensorSettings;
        private Syncfusion.Windows.Forms.ButtonAdv btnSoftreset;
        private Syncfusion.Windows.Forms.ButtonAdv btnForceMeasurement;
        private NumericTextBox txtDefaultSamplingRate;
        private Label lblCustomHz;
        private RadioButton rdbtnCustomSamplingRate;
        private RadioButton rdbtnDefaultSamplingRate;
        private Label lblSamplingRate;
        private TableLayoutPanel tlbSensorSettings;
        private Label lblPowerMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbPowerMode;
        private Label lblOverSamplingSettings;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOverSamplingSettings;
        private Label lblStandbyTime;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbStandbyTime;
        private Label lblOverSamplingTemperature;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOverSamplingTemperature;
        private Label lblOverSamplingPressure;
        private Label lblIIRFilterCoefficient;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbIIRFilterSetting;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem dialToolStripMenuItem;
        private ToolStripMenuItem mmtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem generalSettingsToolStripMenuItem;
        private ToolStripMenuItem registerAccesstoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem dataexporttoolStripMenuItem;
        private ToolStripMenuItem calibrationToolStripMenuItem;
        private ToolStripMenuItem defaultViewtoolStripMenuItem;
        private ToolStripMenuItem pressureToolStripMenuItem;
        private ToolStripMenuItem temperatureToolStripMenuItem;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOversamplingPressure;
        private ToolStripMenuItem calibrationRegistersToolStripMenuItem;
        private ToolStripMenuItem interruptsToolStripMenuItem;
        private ToolStripMenuItem memorymaptoolStripMenuItem;
        private ToolStripMenuItem fIFOToolStripMenuItem;
        private ToolStripMenuItem interruptViewToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private Label lblPressureEnable;
        private Label lblTempenable;
        private CheckBox ChkPressureEnable;
        private CheckBox chkTemperatureEnable;
        private Label lblODR;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbODR;
        private Button btnExportRegisters;
        private Label lblErrorReg;
        private PictureBox ledConfigErrorStatus;
        private Label lblWarningAccuracy;

        #endregion

        private BMP380 _objBMP284;
        private Thread configCheckThread;

        private List<string> i2cSensorData = new List<string>();
        private List<string> calibDataI2CData = new List<string>();
        private List<byte> binaryI2CData = new List<byte>();
        private List<string> spiSensorData = new List<string>();
        private List<string> calibDataSPIData = new List<string>();
        private List<byte> binarySPIData = new List<byte>();

        private List<string> sensorDataLabels = new List<string>();
        private Dictionary<string, string> sensorSettings = new Dictionary<string, string>();

        private string filePath = string.Empty;
        private bool isHeaderExportNeeded = true;

        private const byte FIFOTempratureHeader = 0x90;
        private const byte FIFOPressureHeader = 0x84;
        private const byte FIFOSensorTimeHeader = 0xA0;
        private const byte FIFOHeadermodeSensorFrame = 0x94;
        private const byte FIFOHeadermodeConfigurationChange = 0x12;
        private const byte FIFOHeadermodeConfigurationError = 0x11;

        /// <summary>
        /// list will hold the FIFO Frame information
        /// </summary>
        private List<FrameDetails> _fifoFrameDetails = null;

        private double dAltitueInMeter;
        private byte refSealLevelPressureUnit;
        /// <summary>
        /// These are factors for converting pressure: multiplying DEFAULT_SEA_LEVEL_PRESSURE
        /// (101325) by each gives 1013.25 hPa, about 759.998 torr and about 14.696 PSI.
        /// </summary>
        private const double ONEPASCAL = 0.01;
        private const double ONEPSI = 0.00014504;
        private const double ONETORR = 0.0075006;
        /// <summary>
        /// This is a feet-per-metre factor, so 100 m times 3.2808 gives 328.08 ft.
        /// </summary>
        private const double ONEFEET = 3.2808;
        /// <summary>
        /// This equals referencePressureinhPa (1013.25) divided by ONEPASCAL (0.01).
        /// </summary>
        private const double DEFAULT_SEA_LEVEL_PRESSURE = 101325d;
        private double seaLevelPressureinhPa;
        private double seaLevelPressureinmmHg;
        private double seaLevelPressureinPSI;
        private double altitudeinMeter;
        private byte refAltitudeUnit;
        private GeoCoder _objCoder;
        /// <summary>
        /// PowerOnReset reads this and stops streaming first when it is true, so power is not cut
        /// during a stream.
        /// </summary>
        private bool blStartButtonClicked;
        private bool isOneSampleReceived;
        /// <summary>
        /// ReadData sets this to true only for the span of its BMP380 register read sequence and
        /// clears it afterwards.
        /// </summary>
        private bool _resetDone;
        private int scaleMin;
        private int span;
        private List<string> _pressureAxis;
        private string currentAltitude;
        private string currentAbsolutePressure;
        private string currentSeaLevelPressure;
        private string currentTemperature;
        private InterfaceSelection _objInterfaceSelection;
        private string XMLFileName;
        private IMVDLLPluginHost NextGenHost;
        protected EI2CSpeed eI2CSpeed;
        private CInterfaceSelection.SensorSamplingTime _samplingTime;
        private Size _plotterSize1;
        private Size _plotterSize2;

        private ListBox m_ctrlAddressList = new ListBox();
        private byte _dataStartIndex = 7;
        private byte _trimVersionValue = 1;
        private bool _initCalibrationPanelRequired = true;
        private bool blRunBGWorker = true;
        private bool blIsUpdateGraphRequired = true;
        private bool isUpdatePlotterScaleRequired = true;
        private bool _continueSensorModeSelection = true;

        public object Objectlock { get; set; } = new object();

        // One flag under two names: the register handlers read bTransmit, the sensor read-back clears Transmit.
        private bool Transmit { get => bTransmit; set => bTransmit = value; }

        /// <summary>
        /// There are six ascending entries, so valid indexes run from 0 to 5; _standByTime has
        /// eight, indexes 0 to 7, and from 62.5 onward each value doubles the one before it.
        /// </summary>
        private double[] _measurementTime = new double[] { 5.5, 7.5, 11.5, 19.5, 37.5, 65.5 };
        private double[] _standByTime = new double[] { 0.5, 62.5, 125d, 250d, 500d, 1000d, 2000d, 4000d };
        /// <summary>
        /// This is the backing field for the Transmit property, and it starts as true.
        /// </summary>
        private bool bTransmit = true;
        /// <summary>
        /// This is the same reference as DEFAULT_SEA_LEVEL_PRESSURE: 101325 × ONEPASCAL = 1013.25.
        /// </summary>
        private double referencePressureinhPa = 1013.25;
        private float division = 5f;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem _hwInterrupt1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem _altimeterMode = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem _barometerMode = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem _manometerMode = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
        private List<string> _temparatureUnits = new List<string>() { "˚C", "˚F", "K" };
        private List<string> _altimeterUnits = new List<string>() { "meter", "feet" };
        private List<string> _pressureBMUnits = new List<string>() { "hPa", "mmHg", "PSI" };
        private List<string> _temparatureAxis = new List<string>() { "Temperature" };
        private byte[] _memoryMapValues1 = new byte[4];
        private byte[] _memoryMapValues2 = new byte[18];
        private byte[] _memoryMapValues3 = new byte[127];
        private double _spanDuration = 5.78703693463467e-05;
        private short _ringbufferduration = 3600;

        //Hold the current power mode
        public byte Mode { get; set; }
        #region Public members

        public ReadPressureSensorConfig sensorConfiguration { get; set; }
        private short _delayForPowerDown = 2300;

        /// <summary>
        /// This is a read-only view of _delayForPowerDown (2300); the property has no setter, so
        /// callers can only read the value.
        /// </summary>
        public short DelayForPowerDown
        {
            get { return _delayForPowerDown; }
        }

        #endregion

        SeaLevelPressure _objCalibration = new SeaLevelPressure();

        /// <summary>
        /// true shows the orange LED image and false shows the grey one, and the image is the only
        /// state this method changes.
        /// </summary>
        public void SetUpdateErrorStatus(bool value)
        {
            if (value == true)
                ledConfigErrorStatus.Image = global::BMP380.Properties.Resources.Orangeled;
            else
                ledConfigErrorStatus.Image = global::BMP380.Properties.Resources.greyled;
        }

        public void StopFIFODataStreaming()
        {
            // When no FIFO view has been created there is nothing to stop, so the method returns
            // without doing anything.
            if (_objFIFO == null)
                return;

            if (_objFIFO.FIFOStreamingStarted == false)
            {
                _objFIFO.StopFIFOStreaming();
                _objFIFO.DisableButton(false);
            }
        }

        #region Calibration

        #region Public members

        public bool LockRequired { get; set; }

        #endregion

        #region Private members

        /// <summary>
        /// Together with minimumPressureinPascal this bounds a 16000 Pa span, which is 920 to 1080
        /// hPa after applying ONEPASCAL.
        /// </summary>
        private float maximumPressureinPascal = 108000;
        private float minimumPressureinPascal = 92000;

        #endregion

        #endregion

        #region Constructor

        public BMP380()
        {
            // InitializeComponent creates the designer controls first, so later code can touch
            // them; the log delimiter is read afterwards.
            InitializeComponent();
            CharacterDelimiter = Utility.InitializeLogFileDelimiter();
        }

        #endregion

        #region Public members

        /// <summary>
        /// This property keeps no separate state. Reading it returns the button's Visible value,
        /// and in WinForms that value is also false while any parent is hidden, so it may not match
        /// the last value assigned. InitXmlConfiguration sets it from the configuration.
        /// </summary>
        public bool ExportRegVisibility
        {
            get
            {
                return btnExportRegisters.Visible;
            }

            set
            {
                btnExportRegisters.Visible = value;
            }
        }

        /// <summary>
        /// InitXmlConfiguration fills this from the configured pressure data, as it does
        /// CRCVisibility.
        /// </summary>
        public bool SensorInfoVisibility { get; set; }

        public bool CRCVisibility { get; set; }

        //Get/Set for BMP284
        public bool BMP284Enabled { get; set; }

        //Get/Set for BMP284BA
        public bool BMP284BAEnabled { get; set; }

        //Get/Set for BMP380
        public bool BMP380Enabled { get; set; }

        //Get/Set for BMP382
        public bool BMP382Enabled { get; set; }

        #region public Members

        /// <summary>
        /// GetSensorInterface reads SensorObject when BMP380Enabled is false and SensorBMP380Object
        /// when it is true, so only the one in use needs to be set.
        /// </summary>
        public SensorBMP284 SensorObject { get; set; }
        public SensorBMP380 SensorBMP380Object { get; set; }

        #endregion
        #endregion

        #region Private Members

        /// <summary>
        /// Property which gets/sets the log file delimiter
        /// </summary>
        private string CharacterDelimiter { get; set; }

        #endregion

       #region Binary_View
        /// <summary>
        /// Reads the sensor registers and displays them on the binary view.
        /// </summary>
        public void ReadData()
        {
            // To avoid I2C communication failure
            Cursor = Cursors.WaitCursor;
            // Thread.Join on the current thread can never complete, so each Join(n) in this method
            // just waits n milliseconds, like Thread.Sleep. The whole sequence holds the calling
            // thread for more than 4 seconds on the I2C path.
            DralaDor.CSensorGeneralSettings.SetDelay(500);
            Thread.CurrentThread.Join(100);
            if (BMP380Enabled)
            {
                _resetDone = true;

                // The I2C path splits the bulk read into two calls with a 1 s pause between them,
                // while the SPI path reads in a single call.
                if (SensorBMP380Object.ObjBAP380.EInterfaceSelection == ESensorInterface.I2C)
                {
                    SensorBMP380Object.ObjBAP380.ReadBytes(0x00, 0x14, EWriteMode.NormalMode);
                    Thread.CurrentThread.Join(1000);
                    SensorBMP380Object.ObjBAP380.ReadBytes(0x15, 0x6A, EWriteMode.NormalMode);
                }
                else
                {
                    SensorBMP380Object.ObjBAP380.ReadBytes(0x00, 0x7F, EWriteMode.NormalMode);
                }
                Thread.CurrentThread.Join(1000);
                // The flag is raised only around three single-register rereads of 0x1C, 0x1D and
                // 0x1B, in that order; each of these registers falls within the bulk read above.
                // The flag is cleared straight afterwards. There is no try/finally, so an
                // exception from any read leaves the flag, _resetDone and the wait cursor as they
                // were set.
                SensorBMP380Object.ObjBAP380.BAP380MMP.AllowIndexToUpdateAgain = true;
                SensorBMP380Object.ObjBAP380.ReadBytes(0x1C, 0x01, EWriteMode.NormalMode);
                Thread.CurrentThread.Join(1000);
                SensorBMP380Object.ObjBAP380.ReadBytes(0x1D, 0x01, EWriteMode.NormalMode);
                Thread.CurrentThread.Join(1000);
                SensorBMP380Object.ObjBAP380.ReadBytes(0x1B, 0x01, EWriteMode.NormalMode);
                Thread.CurrentThread.Join(1000);
                SensorBMP380Object.ObjBAP380.BAP380MMP.AllowIndexToUpdateAgain = false;
                _resetDone = false;
            }
            else
            {
                // For the other mode the binary view is read before the calibration registers;
                // ReadCalibBinaryViewData reads them in the opposite order.
                ReadBinaryViewdata(true);
                ReadCalibrationRegisters();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Switches VDD and VDDIO off and on again, then reads the registers
        /// and displays them on Binary_View.
        /// </summary>
        public void PowerOnReset()
        {
            // Streaming is stopped before the rails are switched off, so no stream runs across the
            // power cycle.
            if (blStartButtonClicked == true)
            {
                HandleStreamingData(false, false);
            }
            Cursor = Cursors.WaitCursor;
            ushort VDDValue;
            ushort VDDIOValue;
            // The present VDD and VDDIO levels are captured so the same levels are restored after
            // 2 s off. A further 2 s wait follows before any access, so the method blocks for at
            // least 4 s.
            VDDValue = CBoard.VDDValue;
            VDDIOValue = CBoard.VDDIOValue;
            CBoard.SetVDDVDDIO(false, VDDValue, false, VDDIOValue);
            Thread.CurrentThread.Join(2000);
            CBoard.SetVDDVDDIO(true, VDDValue, true, VDDIOValue);
            Thread.CurrentThread.Join(2000);
            if (BMP380Enabled)
            {
                // This applies only in BMP380 mode, after power is back and before the shared
                // re-read below.
                SensorBMP380Object.ObjBAP380.BAP380MMP.cmd = (byte)0xb6;
            }
            // Both modes finish the same way: the binary view first, then the calibration
            // registers.
            ReadBinaryViewdata(true);
            ReadCalibrationRegisters();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only the object for the current mode is dereferenced; if that object is unset, a
        /// NullReferenceException is thrown.
        /// </summary>
        public ESensorInterface GetSensorInterface()
        {
            ESensorInterface sensorInterface;
            if (BMP380Enabled)
                sensorInterface = SensorBMP380Object.SensorInterface;
            else
                sensorInterface = SensorObject.SensorInterface;
            return sensorInterface;
        }
        /// <summary>
        /// Unlike GetSensorInterface, this ignores BMP380Enabled and always reads
        /// SensorBMP380Object, which therefore must be set.
        /// </summary>
        public ESensorInterface GetBMP380SensorInterface()
        {
            return SensorBMP380Object.SensorInterface;
        }

        /// <summary>
        /// The byte is passed through unchanged, and it is dropped when no FIFO view exists yet.
        /// </summary>
        public void UpdateFIFOSettings(byte data)
        {
            if (_objFIFO == null)
                return;
            _objFIFO.UpdateFIFODataSelect(data);
        }
        /// <summary>
        /// sensorConfiguration must already be set by InitXmlConfiguration; otherwise the first
        /// line throws. The board limits are assigned first, and then both supplies are switched on
        /// at the configured levels.
        /// </summary>
        private void SetBoardPowerDetails()
        {
            // Get the configured board values
            PowerDetails objPowerDetails = sensorConfiguration.GetBoardPowerDetails();
            

            // Set the board power values
            CBoard.VDDIOMaxValue = objPowerDetails.BoardVDDIOMAX;
            CBoard.VDDIOMinValue = objPowerDetails.BoardVDDIOMIN;
            CBoard.VDDMaxValue = objPowerDetails.BoardVDDMAX;
            CBoard.VDDMinValue = objPowerDetails.BoardVDDMIN;
            CBoard.SetVDDVDDIO(true, objPowerDetails.BoardVDD, true, objPowerDetails.BoardVDDIO);
            
        }

        /// <summary>
        /// These are static events on the BMP284MMP type, so they keep this view referenced until
        /// UnsubsribeMemoryMapEvents removes the handlers.
        /// </summary>
        private void SubscribeMemoryMapEvents()
        {
            BMP284MMP.ASICPropertyUpdateEvent += new BMP284MMP.AsicProperty(BMP284MMP_ASICPropertyUpdateEvent);
            BMP284MMP.BinaryViewUpdateEvent += new BMP284MMP.BinaryViewUpdate(BMP284MMP_BinaryViewUpdateEvent);
        }

        /// <summary>
        /// Removing a freshly created delegate still works, because delegate equality compares the
        /// target and the method. The BMP380 mode hands the job to objBMP380 instead.
        /// </summary>
        private void UnsubsribeMemoryMapEvents()
        {
            if (BMP380Enabled)
                objBMP380.UnSubscribeBMP380MemoryMapEvents();
            else
            {
                BMP284MMP.ASICPropertyUpdateEvent -= new BMP284MMP.AsicProperty(BMP284MMP_ASICPropertyUpdateEvent);
                BMP284MMP.BinaryViewUpdateEvent -= new BMP284MMP.BinaryViewUpdate(BMP284MMP_BinaryViewUpdateEvent);
            }
        }

        /// <summary>
        /// Copies the shadow-map byte at the given index into the matching binary view cell.
        /// Updates are ignored until a binary view exists.
        /// </summary>
        private void BMP284MMP_BinaryViewUpdateEvent(byte byindex)
        {
            if (_objBinaryView != null)
            {
                this._objBinaryView.UpdateCell(byindex, this.SensorObject.ObjBAP284.BAP284SHADOWMMP[byindex]);
            }
        }
        /// <summary>
        /// The plotters are initialised before their events are subscribed.
        /// </summary>
        private void ObjectInitilization()
        {
            _objCalibration.FormClosing += new FormClosingEventHandler(Calibration_FormClosing);

            PlotterInit();
            PlottersEventSubscription();
        }

        private void InitXmlConfiguration()
        {
            // The factory is asked for configuration 1 from XMLFileName. The explicit cast throws
            // InvalidCastException if anything other than a ReadPressureSensorConfig comes back,
            // and the three flags below are read from it.
            sensorConfiguration = (ReadPressureSensorConfig)(MarkerFactory.GetSensorConfiguration(1, XMLFileName));
            ExportRegVisibility = sensorConfiguration.GetConfiguredPressureData().ExportRegVisibility;
            SensorInfoVisibility = sensorConfiguration.GetConfiguredPressureData().SensorInfoVisibility;
            CRCVisibility = sensorConfiguration.GetConfiguredPressureData().CRCVisbility;
        }

        /// <summary>
        /// Ten rows, 0 to 9, are filled in the order power mode, oversampling, standby, temperature
        /// and pressure oversampling, IIR, pressure enable, temperature enable, ODR and error LED.
        /// Rows 6 to 9 are then dropped, which leaves the first six settings. The values table gets
        /// six rows with label, value and, for the four compensated values, a unit combo in column
        /// 2.
        /// </summary>
        private void GeneralSettingsAlignment()
        {
            tlbSensorSettings.Controls.Add(lblPowerMode, 0, 0);
            tlbSensorSettings.Controls.Add(cmbPowerMode, 1, 0);
            tlbSensorSettings.Controls.Add(lblOverSamplingSettings, 0, 1);
            tlbSensorSettings.Controls.Add(cmbOverSamplingSettings, 1, 1);
            tlbSensorSettings.Controls.Add(lblStandbyTime, 0, 2);
            tlbSensorSettings.Controls.Add(cmbStandbyTime, 1, 2);
            tlbSensorSettings.Controls.Add(lblOverSamplingTemperature, 0, 3);
            tlbSensorSettings.Controls.Add(cmbOverSamplingTemperature, 1, 3);
            tlbSensorSettings.Controls.Add(lblOverSamplingPressure, 0, 4);
            tlbSensorSettings.Controls.Add(cmbOversamplingPressure, 1, 4);
            tlbSensorSettings.Controls.Add(lblIIRFilterCoefficient, 0, 5);
            tlbSensorSettings.Controls.Add(cmbIIRFilterSetting, 1, 5);
            tlbSensorSettings.Controls.Add(lblPressureEnable, 0, 6);
            tlbSensorSettings.Controls.Add(ChkPressureEnable, 1, 6);
            tlbSensorSettings.Controls.Add(lblTempenable, 0, 7);
            tlbSensorSettings.Controls.Add(chkTemperatureEnable, 1, 7);
            tlbSensorSettings.Controls.Add(lblODR, 0, 8);
            tlbSensorSettings.Controls.Add(cmbODR, 1, 8);
            tlbSensorSettings.Controls.Add(lblErrorReg, 0, 9);
            tlbSensorSettings.Controls.Add(ledConfigErrorStatus, 1, 9);

            tlbPressureandTemperatureSettings.Controls.Add(lblUncompensatedPressure, 0, 0);
            tlbPressureandTemperatureSettings.Controls.Add(txtUncompensatedPressure, 1, 0);
            tlbPressureandTemperatureSettings.Controls.Add(lblUncompensatedTemperature, 0, 1);
            tlbPressureandTemperatureSettings.Controls.Add(txtUncompensatedTemperature, 1, 1);
            tlbPressureandTemperatureSettings.Controls.Add(lblAbsoluteAltitude, 0, 2);
            tlbPressureandTemperatureSettings.Controls.Add(txtAbsoluteAltitude, 1, 2);
            tlbPressureandTemperatureSettings.Controls.Add(cmbAbsoluteAltitude, 2, 2);
            tlbPressureandTemperatureSettings.Controls.Add(lblSeaLevelPressure, 0, 3);
            tlbPressureandTemperatureSettings.Controls.Add(txtSeaLevelPressure, 1, 3);
            tlbPressureandTemperatureSettings.Controls.Add(cmbSeaLevelPressure, 2, 3);
            tlbPressureandTemperatureSettings.Controls.Add(lblAbsolutePressure, 0, 4);
            tlbPressureandTemperatureSettings.Controls.Add(txtAbsolutePressure, 1, 4);
            tlbPressureandTemperatureSettings.Controls.Add(cmbAbsolutePressure, 2, 4);
            tlbPressureandTemperatureSettings.Controls.Add(lblAbsoluteTemperature, 0, 5);
            tlbPressureandTemperatureSettings.Controls.Add(txtAbsoluteTemperature, 1, 5);
            tlbPressureandTemperatureSettings.Controls.Add(cmbAbsoluteTemperature, 2, 5);

            // Remove the last rows in sensor general setting table
            VelviRex.Utility.RemoveRow(tlbSensorSettings, 9, false);
            // Rows are removed from the highest index down. Each index therefore still names the
            // row it named when the table was filled, even if a removal shifts later rows up.
            VelviRex.Utility.RemoveRow(tlbSensorSettings, 8, false);
            VelviRex.Utility.RemoveRow(tlbSensorSettings, 7, false);
            VelviRex.Utility.RemoveRow(tlbSensorSettings, 6, false);
        }

        /// <summary>
        /// This uses the same controls in a different order: enables, oversampling, ODR, power
        /// mode, IIR, standby and overall oversampling, with the error LED in row 9. The value
        /// table is laid out exactly as in GeneralSettingsAlignment.
        /// </summary>
        private void BMP380GeneralSettingsAlignment()
        {
            tlbSensorSettings.Controls.Add(lblPressureEnable, 0, 0);
            tlbSensorSettings.Controls.Add(ChkPressureEnable, 1, 0);
            tlbSensorSettings.Controls.Add(lblTempenable, 0, 1);
            tlbSensorSettings.Controls.Add(chkTemperatureEnable, 1, 1);
            tlbSensorSettings.Controls.Add(lblOverSamplingTemperature, 0, 2);
            tlbSensorSettings.Controls.Add(cmbOverSamplingTemperature, 1, 2);
            tlbSensorSettings.Controls.Add(lblOverSamplingPressure, 0, 3);
            tlbSensorSettings.Controls.Add(cmbOversamplingPressure, 1, 3);
            tlbSensorSettings.Controls.Add(lblODR, 0, 4);
            tlbSensorSettings.Controls.Add(cmbODR, 1, 4);
            tlbSensorSettings.Controls.Add(lblPowerMode, 0, 5);
            tlbSensorSettings.Controls.Add(cmbPowerMode, 1, 5);
            tlbSensorSettings.Controls.Add(lblIIRFilterCoefficient, 0, 6);
            tlbSensorSettings.Controls.Add(cmbIIRFilterSetting, 1, 6);
            tlbSensorSettings.Controls.Add(lblStandbyTime, 0, 7);
            tlbSensorSettings.Controls.Add(cmbStandbyTime, 1, 7);
            tlbSensorSettings.Controls.Add(lblOverSamplingSettings, 0, 8);
            tlbSensorSettings.Controls.Add(cmbOverSamplingSettings, 1, 8);
            tlbSensorSettings.Controls.Add(lblErrorReg, 0, 9);
            tlbSensorSettings.Controls.Add(ledConfigErrorStatus, 1, 9);



            tlbPressureandTemperatureSettings.Controls.Add(lblUncompensatedPressure, 0, 0);
            tlbPressureandTemperatureSettings.Controls.Add(txtUncompensatedPressure, 1, 0);
            tlbPressureandTemperatureSettings.Controls.Add(lblUncompensatedTemperature, 0, 1);
            tlbPressureandTemperatureSettings.Controls.Add(txtUncompensatedTemperature, 1, 1);
            tlbPressureandTemperatureSettings.Controls.Add(lblAbsoluteAltitude, 0, 2);
            tlbPressureandTemperatureSettings.Controls.Add(txtAbsoluteAltitude, 1, 2);
            tlbPressureandTemperatureSettings.Controls.Add(cmbAbsoluteAltitude, 2, 2);
            tlbPressureandTemperatureSettings.Controls.Add(lblSeaLevelPressure, 0, 3);
            tlbPressureandTemperatureSettings.Controls.Add(txtSeaLevelPressure, 1, 3);
            tlbPressureandTemperatureSettings.Controls.Add(cmbSeaLevelPressure, 2, 3);
            tlbPressureandTemperatureSettings.Controls.Add(lblAbsolutePressure, 0, 4);
            tlbPressureandTemperatureSettings.Controls.Add(txtAbsolutePressure, 1, 4);
            tlbPressureandTemperatureSettings.Controls.Add(cmbAbsolutePressure, 2, 4);
            tlbPressureandTemperatureSettings.Controls.Add(lblAbsoluteTemperature, 0, 5);
            tlbPressureandTemperatureSettings.Controls.Add(txtAbsoluteTemperature, 1, 5);
            tlbPressureandTemperatureSettings.Controls.Add(cmbAbsoluteTemperature, 2, 5);

            // Remove the last rows in sensor general setting table
            VelviRex.Utility.RemoveRow(tlbSensorSettings, 8, false);
            // Only rows 8 and 7 (overall oversampling and standby time) are removed, highest
            // first, so the error LED row stays.
            VelviRex.Utility.RemoveRow(tlbSensorSettings, 7, false);
        }

        private void ReadCalibBinaryViewData()
        {
             // The calibration registers are read before the binary view, which is the reverse of
             // the non-BMP380 branch of ReadData.
             ReadCalibrationRegisters();
            ReadBinaryViewdata(true);
        }

        /// <summary>
        /// This function returns the first file name of the form fileName_i.txt
        /// that does not exist or whose existing file could be deleted
        /// </summary>
        /// <returns>filename</returns>
        private string GetFileName(string userLocation, string fileName)
        {
            // Tries up to ten names with index 0 to 9. For example, userLocation "logs" and
            // fileName "press" give "logs\press_0.txt" first. File.Exists also returns false when
            // the path cannot be checked, so such a name is taken as free.
            string pressureDataFilename = string.Empty;
            for (int index = 0; index < 10; index++)
            {
                pressureDataFilename = userLocation + "\\" + fileName + "_" + index + ".txt";

                if (System.IO.File.Exists(pressureDataFilename) == false)
                    break;

                // A name whose file cannot be deleted is skipped in favour of the next index. If
                // all ten exist and none can be deleted, the loop ends and returns "…_9.txt",
                // which still exists.
                try
                {
                    System.IO.File.Delete(pressureDataFilename);
                }
                catch (Exception)
                {
                    continue;
                }

                // Deletion succeeded, so the now-free name is used.
                break;
            }

            return pressureDataFilename;
        }

        #endregion
    }
}
