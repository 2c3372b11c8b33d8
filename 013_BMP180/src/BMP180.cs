/*
 * Hosts a BMP180 pressure sensor view as a plugin form. On load it binds the register memory-map
 * controls, builds the pressure and temperature plotters and starts a background worker. It reads
 * the UI and board settings from an XML sensor configuration, sets up I2C and the board supply,
 * and reads the chip's registers. It then applies a default altimeter profile and requests a
 * single pressure sample. Protocol decoder events feed register and control updates back into the
 * form. The configuration object must be created by InitXmlConfiguration before the form loads,
 * because loading dereferences it at several points.
 */
using BMP180.Properties;
using RenviBex;
using VelviRex;
using Iocomp.Instrumentation.Plotting;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using XMLConfigData;
using Utility = VelviRex.Utility;

namespace BMP180
{
    public partial class BMP180 : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        #region GUI, code variables

        #region Unit conversion factors

        /// <summary>
        /// Each factor scales one pascal into the named unit (ONEFEET scales one metre into feet).
        /// For example, 101325 Pa × 0.01 gives 1013.25 hPa, the reference pressure that the load
        /// handler sets.
        /// </summary>
        private const double ONEPASCAL = 0.01;
        private const double ONEPSI = 0.00014504;
        private const double ONETORR = 0.0075006;
        private const double ONEFEET = 3.2808;

        #endregion

        #region Default sea level reference pressure values 
        /// <summary>
        /// The standard atmosphere in pascals. Multiplied by ONEPASCAL it gives the 1013.25 hPa
        /// default reference.
        /// </summary>
        private const double DEFAULT_SEA_LEVEL_PRESSURE = 101325.0;

        #endregion

        #region Default Calibration Altitude 
        /// <summary>
        /// The sea-level reference pressure is held in three units, one field each, next to the
        /// reference altitude in metres.
        /// </summary>
        private double m_dSeaLevelPressureinhPa;
        private double m_dSeaLevelPressureinmmHg;
        private double m_dSeaLevelPressureinPSI;
        private double m_dReferenceAltitudeinMeter;

        #endregion

        #region Data export variables

        /// <summary>
        /// Writer and flags used for logging measurements to a file. The load handler clears both
        /// export flags, so nothing is written until export is switched on.
        /// </summary>
        private StreamWriter Filehandler;
        GeoCoder _objCoder;
        /// <summary>
        /// Byte code for how the export file is opened. The panel offers append and overwrite radio
        /// buttons for this.
        /// </summary>
        byte filewritemode;
        bool dataexportneeded;
        bool headerexportneeded;

        #endregion

        #region Pressure plotter selection variable
        /// <summary>
        /// Pressure plotter sampling period. GetonePressureSample sets it to 100 ms (0x64) in
        /// millisecond units.
        /// </summary>
        private DralaDor.CInterfaceSelection.SensorSamplingTime _pressureSamplingTime;
        #endregion

        #region Graph Settings

        /// <summary>
        /// Column delimiter for log output. The constructor fills it, so it is available before the
        /// form loads.
        /// </summary>
        private string _characterDelimiter;
        private Rectangle rect;
        /// <summary>
        /// Defaults to true, so the background worker that the load handler starts begins in its
        /// enabled state.
        /// </summary>
        public bool MblRunBGWorker { get; set; } = true;
        private bool Play { get; set; } = true;

        #endregion

        #endregion

        #region Global variable declaration
        // Variables for interfacing with ASIC
        int scaleMin, span;
        /// <summary>
        /// Set by GetonePressureSample to mark that only one sample was requested, not continuous
        /// streaming.
        /// </summary>
        private bool m_blGetOneSample;
        private bool m_blStartButtonClicked;
        private bool m_blIsUpdateGraphRequired = true;
        int division = 5;
        double SamplingTime;
        byte byRegisterAccessAddress;
        bool blRegAccess;

        private Control[] controlList;
        private string controlName;
        private bool m_blInitCalibrationPanelRequired = true;
        /// <summary>
        /// Six memory-map controls in register order D0h, E0h, F4h, F6h, F7h, F8h. The load handler
        /// fills them by looking up the controls by name.
        /// </summary>
        private MemoryMapByte[] usercontrolArray = new MemoryMapByte[6];
        private byte bPressAswState;
        private PlotterManager PressurePlotter;
        private PlotterManager TemperaturePlotter;
        /// <summary>
        /// Sensor driver object. Its nested structure holds the plotter mode, oversampling setting,
        /// software sample count and reference pressure that the load handler sets.
        /// </summary>
        private DralaDor.CSALO291 objSensor = new DralaDor.CSALO291();
        private byte Seconds = 5;
        /// <summary>
        /// Ring buffer length value paired with the Seconds field. Neither is changed in this class
        /// body.
        /// </summary>
        private short Ringbufferduration = 900;
        private ListBox m_ctrlAddressList = new ListBox();
        #endregion

        #region XML config variables
        /// <summary>
        /// Parsed XML sensor configuration. Only InitXmlConfiguration assigns it, and the load
        /// handler reads from it for UI layout, I2C settings, board power and register range.
        /// </summary>
        public XMLConfigLib.ReadPressureSensorConfig objReadPressureSensorConfig
        {
            get; private set;
        }
        /// <summary>
        /// Path passed to the configuration reader. It must be set before InitXmlConfiguration
        /// runs.
        /// </summary>
        private string XMLFileName;
        #endregion

        /// <summary>
        /// Only the log delimiter is set here. Controls, plotters, the worker and sensor
        /// communication are set up later in BMP180_Load.
        /// </summary>
        public BMP180()
        {
            _characterDelimiter = Utility.InitializeLogFileDelimiter();
        }

        #region Mode,Unit global variables
        /// <summary>
        /// Byte codes for the selected mode and units. The load handler resets the unit codes to 0,
        /// which pairs with combo box index 0.
        /// </summary>
        public byte Mode { get; set; }
        public byte AbsolutePressureUnit { get; set; }
        public byte SeaLevelPressureUnit { get; set; }
        public byte TemperatureUnit { get; set; }
        public byte AltitudeUnit { get; set; }
        #endregion

        /// <summary>
        /// Requests exactly one pressure reading. The streaming and plotter settings are sent
        /// first, so the later one-sample start command runs with them in place.
        /// </summary>
        private void GetonePressureSample()
        {
            // Forces the first oversampling choice for this single reading.
            cmbOversamplingratio.SelectedIndex = 0;
            m_blGetOneSample = true;
            // General streaming settings in millisecond units, sent before the pressure-specific
            // settings.
            GarmeZo.Protocol.Set.GeneralStreamingSettings(0x01, 0x01, 5, GarmeZo.ESamplingTimeUnit.MilliSecond, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER);
            _pressureSamplingTime.timeInUnits = GarmeZo.ESamplingTimeUnit.MilliSecond;
            // 0x64 is 100, so the plotter interval becomes 100 ms.
            _pressureSamplingTime.SamplingTime = 0x64;
            PressureStreamingSettings(true);
            // Starts streaming in its one-sample variant, so the board returns a single reading
            // rather than a continuous stream.
            GarmeZo.Protocol.Set.StartStopStreaming(GarmeZo.EStreamingFeature.SensorStreaming, GarmeZo.ESamples.OneSample, GarmeZo.CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        #region NextGen Interface variables

        /// <summary>
        /// Plugin host. The load handler casts it to an Office2007Form to use as the MDI parent, so
        /// a host of another form type makes that cast throw.
        /// </summary>
        private BSTMVDLLInterface.IMVDLLPluginHost NextGenHost;

        #endregion

        /// <summary>
        /// Eight dial identifiers, each a display type paired with a unit: altimeter in metres or
        /// feet, and barometer or manometer in hPa, mmHg or PSI.
        /// </summary>
        private List<string> _listOfDialNames = new List<string> { "Altimeter_meter","Altimeter_feet", "Barometer_hpa",
                                                                   "Barometer_mmHg", "Barometer_PSI", "Manometer_hpa",
                                                                   "Manometer_mmHg", "Manometer_PSI" };

        /// <summary>
        /// Full start-up sequence. The order matters: the configuration must populate the docked
        /// panels before panMemoryMap can be found, and the sensor must be initialised before
        /// registers are read and the default profile is applied.
        /// </summary>
        private void BMP180_Load(object sender, EventArgs e)
        {
            // Each memory-map control is tied to one register address and shows that address as a
            // hex label.
            userControlD0h.Visible = true;
            userControlD0h.Address = 0xD0;
            userControlD0h.AddressLabel = "D0h";
            userControlE0h.Visible = true;
            userControlE0h.Address = 0xE0;
            userControlE0h.AddressLabel = "E0h";
            userControlF4h.Visible = true;
            userControlF4h.Address = 0xF4;
            userControlF4h.AddressLabel = "F4h";
            userControlF6h.Visible = true;
            userControlF6h.Address = 0xF6;
            userControlF6h.AddressLabel = "F6h";
            userControlF7h.Visible = true;
            userControlF7h.Address = 0xF7;
            userControlF7h.AddressLabel = "F7h";
            userControlF8h.Visible = true;
            userControlF8h.Address = 0xF8;
            userControlF8h.AddressLabel = "F8h";
            // Initial panel visibility in the menu: only the plotter and general settings entries
            // start checked.
            plotterToolStripMenuItem.Checked = true;
            generalSettingsToolStripMenuItem.Checked = true;
            memoryMapToolStripMenuItem.Checked = false;
            dataExportToolStripMenuItem.Checked = false;
            registerAccessToolStripMenuItem.Checked = false;
            dialToolStripMenuItem.Checked = false;
            // The register access panel's read and write buttons are routed to this form's
            // handlers.
            registerAccess1.btnReadRegAcces.Click += new EventHandler(btnReadRegAccess_Click);
            registerAccess1.btnWriteRegAcces.Click += new EventHandler(btnWriteRegAccess_Click);

            GeneralsettingsAlignment();
            EEPROMSettingsAlignment();

            // Each PlotterManager wraps one plot control. Channel 0 of each plot gets its own
            // colour.
            PressurePlotter = new PlotterManager(PressurePlot);
            PressurePlot.Channels[0].Color = Color.Yellow;
            TemperaturePlotter = new PlotterManager(TemperaturePlot);
            TemperaturePlot.Channels[0].Color = Color.Red;
            // The handler is attached to the data view named "Data-View 1", so that view name must
            // exist in the pressure plot.
            PressurePlot.DataViews["Data-View 1"].BeforeZoomBox += BMP180_BeforeZoomBox;
            getDockPosition();
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMP180 - Inside Form Load");
            // Switches off the WinForms cross-thread check for every control in the process.
            // Controls can then be updated from the worker and decoder threads without an
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            dataexportneeded = false;
            headerexportneeded = false;
            // Blocks the UI thread for one second before the form is parented to the host.
            System.Threading.Thread.Sleep(1000);
            this.MdiParent = (Syncfusion.Windows.Forms.Office2007Form)NextGenHost;
            this.Dock = DockStyle.Fill;

            Host.DataFromDll("SensorInterface,0", false);
            // Backgroundworker for plotter
            bgw.WorkerSupportsCancellation = true;
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.RunWorkerAsync();

            #region Configurationloadforsensor
            // A bad configuration file is logged and reported in a message box, and loading then
            // continues with whatever layout exists.
            try
            {
                objReadPressureSensorConfig.PopulateUIConfiguration(dockingManager1, panelsToolStripMenuItem);
            }
            catch (Exception f)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in populating UI from xml\n" + f.Message);
                MessageBox.Show("Invalid sensor configuration file. Please reinstall the application and try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
            
            // Finds the docked memory-map panel by name. If no control has that name, Find returns
            // null and the loop below throws.
            var predicate = new Predicate<Control>(control => control.Name.Equals("panMemoryMap"));
            Control flatForm = dockingManager1.ControlsArray.ToList().Find(predicate);

            // The first three names are fixed. For i = 3, 4 and 5, i + 243 gives 246, 247 and 248,
            // which are 0xF6, 0xF7 and 0xF8, giving "userControlF6h" through "userControlF8h". The
            // array therefore follows the register order D0h, E0h, F4h, F6h, F7h, F8h.
            for (int i = 0; i <= 5; i++)
            {
                switch (i)
                {
                    case 0: controlName = "userControlD0h"; break;
                    case 1: controlName = "userControlE0h"; break;
                    case 2: controlName = "userControlF4h"; break;
                    default: controlName = "userControl" + (i + 243).ToString("X") + "h"; break;
                }
                // Searches all nested children. The first match is taken, so a missing name fails
                // at index 0.
                controlList = flatForm.Controls.Find(controlName, true);
                usercontrolArray[i] = (MemoryMapByte)controlList[0];
            }
            // Memory-map and control updates from the protocol decoder are routed to this form
            // once the control array is filled.
            GarmeZo.Protocol.MemoryMapUpdate += new GarmeZo.Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
            GarmeZo.Protocol.Controlsupdate += new GarmeZo.Protocol.ProtocolDecoder.UpdateControls(Protocol_Controlsupdate);

            #region Sensorconfigurationandinitialisation            
            // The interface is configured first, then I2C is set up, then the sensor is
            // initialised. Board power and the register access range come after.
            ConfigSensorInterface();
            InitialiseSensorCommunication(); //To calculate I2C speed
            objSensor.SensorInit();
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMP180 - Sensor Initialised");
            SetBoardPowerDetails();
            SetMinMaxRegisterAccess();
            #endregion
            
            // Each assembly entry is split on commas and its first five fields are logged in
            // fixed-width columns. An entry with fewer than five fields throws
            // IndexOutOfRangeException.
            List<string> listOfAssemblies = Utility.M_GetAssemblyList();
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMP180 - List of Assemblies Loaded currently ");
            foreach (string assembly in listOfAssemblies)
            {
                string[] AssemblyinFormat;
                AssemblyinFormat = assembly.Split(',');
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, string.Format("{0,55} {1,25} {2,25} {3,25} {4,55}", AssemblyinFormat[0], AssemblyinFormat[1], AssemblyinFormat[2], AssemblyinFormat[3], AssemblyinFormat[4]));
            }
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMP180 - End of Form Load");

            // Reads EEPROM values, then waits 250 ms before the default profile is applied.
            getEEPROMValues();
            System.Threading.Thread.Sleep(250);
            // Default profile: altimeter mode, oversampling 0, no software averaging, and a
            // reference pressure of 1013.25 hPa (101325 Pa × 0.01).
            objSensor.oCAAZO291.oCAAZO291STR.PlotterMode = PrilaVo.CAAZO291STR.SensorMode.AltiMeter;      // Default profile
            objSensor.oCAAZO291.oCAAZO291STR.OSS = 0;
            objSensor.oCAAZO291.oCAAZO291STR.SoftwareSamples = 0;
            objSensor.oCAAZO291.oCAAZO291STR.ReferencePressure = 1013.25f;
            GetonePressureSample();
            // The unit handlers are called directly so the displayed units match the combo boxes
            // without waiting for a change event.
            cmbAbsolutetemperature_SelectedIndexChanged(this, e);
            cmbAbsolutealtitude_SelectedIndexChanged(this, e);
            cmbSealevelpressure_SelectedIndexChanged(this, e);
            cmbAbsolutepressure_SelectedIndexChanged(this, e);
            // Reads the registers behind the memory-map controls. The 3-byte read at F6h covers
            // F6h, F7h and F8h. The 22 bytes from 0xAA span 0xAA to 0xBF, which equals two bytes
            // for each of the eleven coefficient rows, AC1 through MD.
            objSensor.oCAAZO291.ReadBytes(0xD0, 1);
            objSensor.oCAAZO291.ReadBytes(0xE0, 1);
            objSensor.oCAAZO291.ReadBytes(0xF4, 1);
            objSensor.oCAAZO291.ReadBytes(0xF6, 3);
            objSensor.oCAAZO291.ReadBytes(0xAA, 22);
            // All unit codes go back to 0 to match the first combo box entries.
            AltitudeUnit = 0x00;
            TemperatureUnit = 0x00;
            SeaLevelPressureUnit = 0x00;
            AbsolutePressureUnit = 0x00;
            ReferenceSeaLevelPressureUnit = 0x00;
            CalibrationAltitudeUnit = 0x00;
            // The handler is also called directly, so the mode logic runs even if setting index 0
            // raised no change event.
            cmbMode.SelectedIndex = 0;
            cmbMode_SelectedIndexChanged(this, e);
        }

        /// <summary>
        /// Copies the configured supply limits onto the board first. It then sets both supplies
        /// with the configured VDD and VDDIO values in one call.
        /// </summary>
        private void SetBoardPowerDetails()
        {
            PowerDetails boardPower = objReadPressureSensorConfig.GetBoardPowerDetails();
            LorveZo.CBoard.VDDIOMaxValue = boardPower.BoardVDDIOMAX;
            LorveZo.CBoard.VDDIOMinValue = boardPower.BoardVDDIOMIN;
            LorveZo.CBoard.VDDMaxValue = boardPower.BoardVDDMAX;
            LorveZo.CBoard.VDDMinValue = boardPower.BoardVDDMIN;
            LorveZo.CBoard.SetVDDVDDIO(true, boardPower.BoardVDD, true, boardPower.BoardVDDIO);
        }

        /// <summary>
        /// The lower bound is always applied. The upper bound is applied only when it exceeds the
        /// lower one; with min 0x80 and max 0x80, for example, the control keeps its existing
        /// maximum.
        /// </summary>
        private void SetMinMaxRegisterAccess()
        {
            PressureConfiguredData pressureConfiguredData = objReadPressureSensorConfig.GetConfiguredPressureData();
            registerAccess1.numAdressRegAccess.Minimum = pressureConfiguredData.RegAccessMinRange;
            if (pressureConfiguredData.RegAccessMaxRange > pressureConfiguredData.RegAccessMinRange)
            {
                registerAccess1.numAdressRegAccess.Maximum = pressureConfiguredData.RegAccessMaxRange;
            }
        }
        /// <summary>
        /// Builds the I2C setup from the configured ASIC list and the configured speed string. The
        /// sensor is switched to the I2C interface before Initialise is called.
        /// </summary>
        private void InitialiseSensorCommunication()
        {
            List<AsicConfiguredData> asicConfiguredData = objReadPressureSensorConfig.GetAsicConfiguredDataList();
            string configSpeed = objReadPressureSensorConfig.GetCommSettings().I2CSettings.SelectedI2CSpeed;
            DralaDor.I2CCommunicationSetup communicationSetup = new DralaDor.I2CCommunicationSetup(asicConfiguredData, configSpeed);
            var sensorInterface = GarmeZo.ESensorInterface.I2C;
            objSensor.SensorInterface = sensorInterface;
            communicationSetup.Initialise(false, false);
        }

        /// <summary>
        /// Creates the configuration reader only once. A later call after XMLFileName changes keeps
        /// the first reader.
        /// </summary>
        private void InitXmlConfiguration()
        {
            if (this.objReadPressureSensorConfig == null)
            {
                objReadPressureSensorConfig = new XMLConfigLib.ReadPressureSensorConfig(XMLFileName);
            }
        }
        protected GarmeZo.EI2CSpeed eI2CSpeed;
        bool _isDisposing;
        private Size _pressurePlotterSize;
        private Size _temperaturePlotterSize;

        /// <summary>
        /// Places fourteen labels in column 0 and their value boxes in column 1, rows 0 to 13. A
        /// label and its box share a row number, so changing one row index breaks the pairing.
        /// </summary>
        private void EEPROMSettingsAlignment()
        {
            // TableLayoutPanel.Controls.Add takes the column first, then the row.
            tlbEEPROM.Controls.Add(lblAC1, 0, 0);
            tlbEEPROM.Controls.Add(lblAC2, 0, 1);
            tlbEEPROM.Controls.Add(lblAC3, 0, 2);
            tlbEEPROM.Controls.Add(lblAC4, 0, 3);
            tlbEEPROM.Controls.Add(lblAC5, 0, 4);
            tlbEEPROM.Controls.Add(lblAC6, 0, 5);
            tlbEEPROM.Controls.Add(lblB1, 0, 6);
            tlbEEPROM.Controls.Add(lblB2, 0, 7);
            tlbEEPROM.Controls.Add(lblMB, 0, 8);
            tlbEEPROM.Controls.Add(lblMC, 0, 9);
            tlbEEPROM.Controls.Add(lblMD, 0, 10);
            tlbEEPROM.Controls.Add(lblXPosition, 0, 11);
            tlbEEPROM.Controls.Add(lblYPosition, 0, 12);
            tlbEEPROM.Controls.Add(lblWaferId, 0, 13);

            // Value boxes in the same row order as the labels above.
            tlbEEPROM.Controls.Add(txtAC1Msb, 1, 0);
            tlbEEPROM.Controls.Add(txtAC2Msb, 1, 1);
            tlbEEPROM.Controls.Add(txtAC3Msb, 1, 2);
            tlbEEPROM.Controls.Add(txtAC4Msb, 1, 3);
            tlbEEPROM.Controls.Add(txtAC5Msb, 1, 4);
            tlbEEPROM.Controls.Add(txtAC6Msb, 1, 5);
            tlbEEPROM.Controls.Add(txtB1Msb, 1, 6);
            tlbEEPROM.Controls.Add(txtB2Msb, 1, 7);
            tlbEEPROM.Controls.Add(txtMBMsb, 1, 8);
            tlbEEPROM.Controls.Add(txtMCMsb, 1, 9);
            tlbEEPROM.Controls.Add(txtMDMsb, 1, 10);
            tlbEEPROM.Controls.Add(txtXPosition, 1, 11);
            tlbEEPROM.Controls.Add(txtYPosition, 1, 12);
            tlbEEPROM.Controls.Add(txtWaferId, 1, 13);
        }

        #region Designer controls

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docking host for the panels. The XML configuration populates it, and the load handler
        /// searches it for panMemoryMap.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private Syncfusion.Windows.Forms.Tools.SuperToolTip ToolTip;
        /// <summary>
        /// Worker started in the load handler with cancellation support.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.ColorDialog ColorSelector;
        private System.Windows.Forms.ToolStripMenuItem panelsToolStripMenuItem;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanPressuresampling;
        private System.Windows.Forms.TableLayoutPanel tlbPressuresampling;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOversamplingratio;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSamples;
        /// <summary>
        /// The single-sample request resets this to its first entry.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOversamplingratio;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSamples;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanPressureandtempsettings;
        private System.Windows.Forms.TableLayoutPanel tlbPressureandtempsettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAbsolutealtitude;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAbsolutepressure;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAbsolutetemperature;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSealevelpressure;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblUncomppressure;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblUncomptemperature;
        private System.Windows.Forms.TextBox txtAbsolutealtitude;
        private System.Windows.Forms.TextBox txtAbsolutepressure;
        private System.Windows.Forms.TextBox txtAbsolutetemperature;
        private System.Windows.Forms.TextBox txtSealevelpressure;
        private System.Windows.Forms.TextBox txtUncomppressure;
        private System.Windows.Forms.TextBox txtUncomptemperature;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsolutealtitude;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsolutepressure;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsolutetemperature;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSealevelpressure;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbMode;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panCalibSealevelPressure;
        private System.Windows.Forms.ImageList imageList1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panPressurePlot;
        private Iocomp.Instrumentation.Plotting.Plot PressurePlot;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panMemoryMap;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanRegandEEPROM;
        private System.Windows.Forms.TableLayoutPanel tlbBinaryView;
        /// <summary>
        /// Memory-map controls bound to their register addresses in the load handler and collected
        /// into usercontrolArray by name.
        /// </summary>
        private RenviBex.MemoryMapByte userControlF7h;
        private RenviBex.MemoryMapByte userControlF6h;
        private RenviBex.MemoryMapByte userControlF4h;
        private RenviBex.MemoryMapByte userControlF8h;
        private RenviBex.MemoryMapByte userControlE0h;
        private RenviBex.MemoryMapByte userControlD0h;
        /// <summary>
        /// Coefficient table filled in code by EEPROMSettingsAlignment rather than in the designer.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlbEEPROM;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblBinaryview;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblEEPROM;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC3;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC4;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC5;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC6;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblB1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblB2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMB;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMC;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMD;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblXPosition;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblYPosition;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblWaferId;
        private System.Windows.Forms.TextBox txtAC1Msb;
        private System.Windows.Forms.TextBox txtAC2Msb;
        private System.Windows.Forms.TextBox txtAC3Msb;
        private System.Windows.Forms.TextBox txtAC4Msb;
        private System.Windows.Forms.TextBox txtAC5Msb;
        private System.Windows.Forms.TextBox txtAC6Msb;
        private System.Windows.Forms.TextBox txtB1Msb;
        private System.Windows.Forms.TextBox txtB2Msb;
        private System.Windows.Forms.TextBox txtMBMsb;
        private System.Windows.Forms.TextBox txtMCMsb;
        private System.Windows.Forms.TextBox txtMDMsb;
        private System.Windows.Forms.TextBox txtXPosition;
        private System.Windows.Forms.TextBox txtYPosition;
        private System.Windows.Forms.TextBox txtWaferId;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblCRCCalculated;
        private System.Windows.Forms.TextBox txtCRCCalculated;
        private System.Windows.Forms.TextBox txtCRCStored;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblCRCStored;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnCustomSamplingRate;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnDefaultSamplingRate;
        private RenviBex.NumericTextBox txtCustomSamplingRate;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panDataExport;
        private Syncfusion.Windows.Forms.ButtonAdv btnSelectDestination;
        private System.Windows.Forms.CheckBox chkEnableDatalog;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radbtnAppend;
        private System.Windows.Forms.TextBox txtFileLocation;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radbtnOverwrite;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panRegisterAccess;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblms;
        private System.Windows.Forms.ToolStripMenuItem plotterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SaveFileDialog saveFileDialogDataExport;
        private Syncfusion.Windows.Forms.ButtonAdv btnWrite;
        private Syncfusion.Windows.Forms.ButtonAdv btnRead;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSamplingRate;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblDefaultMs;
        private System.Windows.Forms.TextBox txtDefaultSamplingRate;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panCRC;
        private Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar xpToolBar1;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressurePlay;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureAxesScroll;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureAxesZoom;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureZoomIn;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureZoomOut;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureZoomBox;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureDatacursor;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureSave;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressurePrintPreview;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressurePrint;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panTemperaturePlot;
        private Iocomp.Instrumentation.Plotting.Plot TemperaturePlot;
        private Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar xpToolBar2;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperaturePlay;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureAxesScroll;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureAxesZoom;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureZoomIn;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureZoomOut;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Temperaturezoombox;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureDataCursor;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureSave;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperaturePrintPreview;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperaturePrint;
        private System.Windows.Forms.ToolStripMenuItem tempraturePlotterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panDial;
        private RenviBex.Barometer analogDisplay;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem TemperatureColor;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem PressureColour;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureMode;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem GraphDisplayUnit;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem unit1;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem unit2;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem unit3;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureMode;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem DisplayTemperatureUnit;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Celcius;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Farenheit;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Kelvin;
        private System.Windows.Forms.Button btnResetSensor;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem BMPAltitudeReset;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem BMPTempratureReset;
        /// <summary>
        /// Register access panel. Its read and write buttons are wired in the load handler, and its
        /// address range comes from the configuration.
        /// </summary>
        private RenviBex.RegisterAccess registerAccess1;
        private RenviBex.Calibration userControlCalibration;

        #endregion
    }
}
