/*
 * Builds the sensor view's docking panels, which stay hidden on load, along with their plotters,
 * dial, register map and settings controls, then continues setup through InitializeComponentPart2
 * to Part4.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using RenviBex;
using LorveZo;
using GarmeZo;
using BaseMasterView;
using BSTMVDLLInterface;
using XMLConfigData;
using System.IO;
using System.Media;
using System.Runtime.Remoting.Messaging;


namespace BME280
{
    public partial class BME280 : BaseSensorView, IMVDLLPlugin
    {
        #region Windows Forms Designer generated code

        /// <summary>
        /// Layout is suspended and BeginInit is called on every panel and combo box before any
        /// property is set, so no panel lays out while half-configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BME280));
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection7 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection8 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection9 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection10 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection11 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection12 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection13 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection14 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection15 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection16 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection17 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection18 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            this.dockingManager1 = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panDataExport = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ObjDataExport = new RenviBex.BAPDataExport();
            this.panDial = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.analogDisplay = new RenviBex.Barometer();
            this.panSelfTest = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.bapeSelfTest1 = new RenviBex.BAPESelfTest();
            this.panTemperaturePlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.objTemparaturePlotter = new RenviBex.BAPEPlotter();
            this.panPressurePlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.objPressurePlotter = new RenviBex.BAPEPlotter();
            this.panHumidityPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.objHumidityPlotter = new RenviBex.BAPEPlotter();
            this.panMemoryMap = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.panRegisterMap = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbTrimRegistersHumidity = new System.Windows.Forms.TableLayoutPanel();
            this.lblcword13 = new System.Windows.Forms.Label();
            this.txtcword18 = new System.Windows.Forms.TextBox();
            this.txtcword15 = new System.Windows.Forms.TextBox();
            this.txtcword17 = new System.Windows.Forms.TextBox();
            this.lblcword14 = new System.Windows.Forms.Label();
            this.txtcword16 = new System.Windows.Forms.TextBox();
            this.lblcword15 = new System.Windows.Forms.Label();
            this.lblcword16 = new System.Windows.Forms.Label();
            this.txtcword14 = new System.Windows.Forms.TextBox();
            this.txtcword13 = new System.Windows.Forms.TextBox();
            this.lblcword17 = new System.Windows.Forms.Label();
            this.lblcword18 = new System.Windows.Forms.Label();
            this.tlbTrimRegisters = new System.Windows.Forms.TableLayoutPanel();
            this.lblcword00 = new System.Windows.Forms.Label();
            this.lblcword02 = new System.Windows.Forms.Label();
            this.txtcword02 = new System.Windows.Forms.TextBox();
            this.txtcword04 = new System.Windows.Forms.TextBox();
            this.txtcword05 = new System.Windows.Forms.TextBox();
            this.lblcword08 = new System.Windows.Forms.Label();
            this.lblcword11 = new System.Windows.Forms.Label();
            this.txtcword11 = new System.Windows.Forms.TextBox();
            this.txtcword09 = new System.Windows.Forms.TextBox();
            this.lblcword01 = new System.Windows.Forms.Label();
            this.txtcword01 = new System.Windows.Forms.TextBox();
            this.txtcword00 = new System.Windows.Forms.TextBox();
            this.txtcword07 = new System.Windows.Forms.TextBox();
            this.lblcword03 = new System.Windows.Forms.Label();
            this.txtcword03 = new System.Windows.Forms.TextBox();
            this.lblcword10 = new System.Windows.Forms.Label();
            this.lblcword04 = new System.Windows.Forms.Label();
            this.lblcword05 = new System.Windows.Forms.Label();
            this.lblcword09 = new System.Windows.Forms.Label();
            this.txtcword06 = new System.Windows.Forms.TextBox();
            this.lblcword06 = new System.Windows.Forms.Label();
            this.lblcword07 = new System.Windows.Forms.Label();
            this.txtcword08 = new System.Windows.Forms.TextBox();
            this.txtcword10 = new System.Windows.Forms.TextBox();
            this.txtSensorId = new System.Windows.Forms.TextBox();
            this.lblSensorId = new System.Windows.Forms.Label();
            this.panCRC = new RenviBex.BAPCRC();
            this.btnWriteRegisterMap = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnReadRegisterMap = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblTrimRegisters = new System.Windows.Forms.Label();
            this.lblBinaryView = new System.Windows.Forms.Label();
            this.tlbBinaryView = new System.Windows.Forms.TableLayoutPanel();
            this.UserControlD0h = new RenviBex.MemoryMapByte();
            this.UserControlE0h = new RenviBex.MemoryMapByte();
            this.UserControlF3h = new RenviBex.MemoryMapByte();
            this.UserControlF4h = new RenviBex.MemoryMapByte();
            this.UserControlF5h = new RenviBex.MemoryMapByte();
            this.UserControlF7h = new RenviBex.MemoryMapByte();
            this.UserControlF8h = new RenviBex.MemoryMapByte();
            this.UserControlF9h = new RenviBex.MemoryMapByte();
            this.UserControlFAh = new RenviBex.MemoryMapByte();
            this.UserControlFBh = new RenviBex.MemoryMapByte();
            this.UserControlFCh = new RenviBex.MemoryMapByte();
            this.UserControlF2h = new RenviBex.MemoryMapByte();
            this.UserControlFDh = new RenviBex.MemoryMapByte();
            this.UserControlFEh = new RenviBex.MemoryMapByte();
            this.panCalibSeaLevelPressure = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.userControlCalibration = new RenviBex.Calibration();
            this.panGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tabControlBME680 = new System.Windows.Forms.TabControl();
            this.tabPageBME280 = new System.Windows.Forms.TabPage();
            this.panelContiainsBME280GeneralSettings = new System.Windows.Forms.Panel();
            this.btnPOReset = new System.Windows.Forms.Button();
            this.panSensorSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.btnSoftreset = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnForceMeasurement = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtCustomSamplingRate = new RenviBex.NumericTextBox();
            this.lblCustomHz = new System.Windows.Forms.Label();
            this.rdbtnCustomSamplingRate = new System.Windows.Forms.RadioButton();
            this.lblDefaultHz = new System.Windows.Forms.Label();
            this.txtDefaultSamplingRate = new System.Windows.Forms.TextBox();
            this.rdbtnDefaultSamplingRate = new System.Windows.Forms.RadioButton();
            this.lblSamplingRate = new System.Windows.Forms.Label();
            this.tlbSensorSettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblOverSamplingHumidity = new System.Windows.Forms.Label();
            this.lblOverSamplingTemperature = new System.Windows.Forms.Label();
            this.lblIIRFilterCoefficient = new System.Windows.Forms.Label();
            this.cmbPowerMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbOverSamplingTemperature = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbIIRFilterSetting = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbPressurePlotterMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbOversamplingHumidity = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblOverSamplingPressure = new System.Windows.Forms.Label();
            this.cmbOversamplingPressure = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbStandbyTime = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblPressurePlotterMode = new System.Windows.Forms.Label();
            this.lblPowerMode = new System.Windows.Forms.Label();
            this.lblStandbyTime = new System.Windows.Forms.Label();
            this.lblHumidityPlotterMode = new System.Windows.Forms.Label();
            this.cmbHumidityPlotterMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.panTemperatureandPressureSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.cmbAbsoluteTemperature = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblMessage1 = new System.Windows.Forms.Label();
            this.txtAbsoluteTemperature = new System.Windows.Forms.TextBox();
            this.cmbAbsolutePressure = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblAbsoluteTemperature = new System.Windows.Forms.Label();
            this.lblUncompensatedHumidity = new System.Windows.Forms.Label();
            this.txtAbsolutePressure = new System.Windows.Forms.TextBox();
            this.lblUncompensatedPressure = new System.Windows.Forms.Label();
            this.txtSeaLevelPressure = new System.Windows.Forms.TextBox();
            this.cmbSeaLevelPressure = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblUncompensatedTemperature = new System.Windows.Forms.Label();
            this.lblHumidity = new System.Windows.Forms.Label();
            this.lblAbsolutePressure = new System.Windows.Forms.Label();
            this.lblSeaLevelPressure = new System.Windows.Forms.Label();
            this.txtUncompensatedHumidity = new System.Windows.Forms.TextBox();
            this.txtUncompensatedPressure = new System.Windows.Forms.TextBox();
            this.txtUncompensatedTemperature = new System.Windows.Forms.TextBox();
            this.cmbAbsoluteAltitude = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.txtAbsoluteAltitude = new System.Windows.Forms.TextBox();
            this.lblAbsoluteAltitude = new System.Windows.Forms.Label();
            this.txtHumidity = new System.Windows.Forms.TextBox();
            this.lblHumidityUnits = new System.Windows.Forms.Label();
            this.tabPageGasSettings = new System.Windows.Forms.TabPage();
            this.gradientPanelConfigurationSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.labelConfigurationSettings = new System.Windows.Forms.Label();
            this.tableLayoutPanelConfiguartionSettings = new System.Windows.Forms.TableLayoutPanel();
            this.numericTextBoxResistanceValue = new RenviBex.NumericTextBox();
            this.labelSensorname = new System.Windows.Forms.Label();
            this.textBoxSensorName = new System.Windows.Forms.TextBox();
            this.labelResistanceinOhm = new System.Windows.Forms.Label();
            this.labelAlphaValue = new System.Windows.Forms.Label();
            this.numericTextBoxAlphaValue = new RenviBex.NumericTextBox();
            this.labelRestanceinohms = new System.Windows.Forms.Label();
            this.numericTextBoxBetaValue = new RenviBex.NumericTextBox();
            this.labelBetaValue = new System.Windows.Forms.Label();
            this.gradientPanelProfileSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.customNumUpdownChannelCount = new RenviBex.CustomNumUpdown();
            this.labelProfileCount = new System.Windows.Forms.Label();
            this.labelProfileSettings = new System.Windows.Forms.Label();
            this.btnAdvWriteProfileSettings = new Syncfusion.Windows.Forms.ButtonAdv();
            this.tableLayoutPanelProfileSettings = new System.Windows.Forms.TableLayoutPanel();
            this.numericTextBoxResistanceProfile10 = new RenviBex.NumericTextBox();
            this.numericTextBoxResistanceProfile1 = new RenviBex.NumericTextBox();
            this.numericTextBoxResistanceProfile9 = new RenviBex.NumericTextBox();
            this.labelProfile = new System.Windows.Forms.Label();
            this.numericTextBoxResistanceProfile8 = new RenviBex.NumericTextBox();
            this.labelWaitTime = new System.Windows.Forms.Label();
            this.numericTextBoxResistanceProfile7 = new RenviBex.NumericTextBox();
            this.labelProfileCount1 = new System.Windows.Forms.Label();
            this.numericTextBoxResistanceProfile6 = new RenviBex.NumericTextBox();
            this.labelProfileCount2 = new System.Windows.Forms.Label();
            this.numericTextBoxResistanceProfile5 = new RenviBex.NumericTextBox();
            this.labelProfileCount3 = new System.Windows.Forms.Label();
            this.numericTextBoxResistanceProfile4 = new RenviBex.NumericTextBox();
            this.labelProfileCount4 = new System.Windows.Forms.Label();
            this.numericTextBoxResistanceProfile3 = new RenviBex.NumericTextBox();
            this.labelProfileCount5 = new System.Windows.Forms.Label();
            this.numericTextBoxResistanceProfile2 = new RenviBex.NumericTextBox();
            this.labelProfileCount6 = new System.Windows.Forms.Label();
            this.labelProfileCount7 = new System.Windows.Forms.Label();
            this.labelProfileCount8 = new System.Windows.Forms.Label();
            this.labelProfileCount9 = new System.Windows.Forms.Label();
            this.labelProfileCount10 = new System.Windows.Forms.Label();
            this.numTextBoxTemperatureProfile2 = new RenviBex.NumericTextBox();
            this.numTextBoxTemperatureProfile3 = new RenviBex.NumericTextBox();
            this.numTextBoxTemperatureProfile4 = new RenviBex.NumericTextBox();
            this.numTextTemperatureBoxProfile5 = new RenviBex.NumericTextBox();
            this.numTextTemperatureBoxProfile6 = new RenviBex.NumericTextBox();
            this.numTextBoxTemperatureProfile7 = new RenviBex.NumericTextBox();
            this.numTextBoxTemperatureProfile8 = new RenviBex.NumericTextBox();
            this.numTextBoxTemperatureProfile9 = new RenviBex.NumericTextBox();
            this.numTextBoxTemperatureProfile10 = new RenviBex.NumericTextBox();
            this.numTextBoxTemperatureProfile1 = new RenviBex.NumericTextBox();
            this.numTextBoxWaitTimeProfile3 = new RenviBex.NumericTextBox();
            this.numTextBoxWaitTimeProfile1 = new RenviBex.NumericTextBox();
            this.numTextBoxWaitTimeProfile2 = new RenviBex.NumericTextBox();
            this.numTextBoxWaitTimeProfile4 = new RenviBex.NumericTextBox();
            this.numTextBoxWaitTimeProfile5 = new RenviBex.NumericTextBox();
            this.numTextBoxWaitTimeProfile6 = new RenviBex.NumericTextBox();
            this.numTextBoxWaitTimeProfile7 = new RenviBex.NumericTextBox();
            this.numTextBoxWaitTimeProfile8 = new RenviBex.NumericTextBox();
            this.numTextBoxWaitTimeProfile9 = new RenviBex.NumericTextBox();
            this.numTextBoxWaitTimeProfile10 = new RenviBex.NumericTextBox();
            this.lblCalculatedResistence = new System.Windows.Forms.Label();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.panGasSensorPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.objGasPlotter = new RenviBex.BAPEPlotter();
            this.panGasStagnentPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.objGasStagnantPlotter = new RenviBex.BAPEPlotter();
            this.panRegisterAccess = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ObjRegisterAccess = new RenviBex.RegisterAccess();
            this.panAsicSelection = new System.Windows.Forms.Panel();
            this.rdbtnGas = new System.Windows.Forms.RadioButton();
            this.rdbtnBME280 = new System.Windows.Forms.RadioButton();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pressureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.humidityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temperatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gasStagnantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelfTestViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.generalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panDataExport)).BeginInit();
            this.panDataExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDial)).BeginInit();
            this.panDial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSelfTest)).BeginInit();
            this.panSelfTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panTemperaturePlotter)).BeginInit();
            this.panTemperaturePlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panPressurePlotter)).BeginInit();
            this.panPressurePlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panHumidityPlotter)).BeginInit();
            this.panHumidityPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panMemoryMap)).BeginInit();
            this.panMemoryMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panRegisterMap)).BeginInit();
            this.panRegisterMap.SuspendLayout();
            this.tlbTrimRegistersHumidity.SuspendLayout();
            this.tlbTrimRegisters.SuspendLayout();
            this.tlbBinaryView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCalibSeaLevelPressure)).BeginInit();
            this.panCalibSeaLevelPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).BeginInit();
            this.panGeneralSettings.SuspendLayout();
            this.tabControlBME680.SuspendLayout();
            this.tabPageBME280.SuspendLayout();
            this.panelContiainsBME280GeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSensorSettings)).BeginInit();
            this.panSensorSettings.SuspendLayout();
            this.tlbSensorSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPowerMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOverSamplingTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIIRFilterSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPressurePlotterMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOversamplingHumidity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOversamplingPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStandbyTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHumidityPlotterMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panTemperatureandPressureSettings)).BeginInit();
            this.panTemperatureandPressureSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbsoluteTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbsolutePressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeaLevelPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbsoluteAltitude)).BeginInit();
            this.tabPageGasSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanelConfigurationSettings)).BeginInit();
            this.gradientPanelConfigurationSettings.SuspendLayout();
            this.tableLayoutPanelConfiguartionSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanelProfileSettings)).BeginInit();
            this.gradientPanelProfileSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customNumUpdownChannelCount)).BeginInit();
            this.tableLayoutPanelProfileSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGasSensorPlotter)).BeginInit();
            this.panGasSensorPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGasStagnentPlotter)).BeginInit();
            this.panGasStagnentPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panRegisterAccess)).BeginInit();
            this.panRegisterAccess.SuspendLayout();
            this.panAsicSelection.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockingManager1
            // 
            this.dockingManager1.ActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.dockingManager1.AnimateAutoHiddenWindow = true;
            this.dockingManager1.AutoHideInterval = 1;
            this.dockingManager1.AutoHideSelectionStyle = Syncfusion.Windows.Forms.Tools.AutoHideSelectionStyle.BlueMetro;
            this.dockingManager1.AutoHideTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.dockingManager1.AutoHideTabForeColor = System.Drawing.Color.Empty;
            this.dockingManager1.AutoHideTabHeight = 20;
            this.dockingManager1.BorderColor = System.Drawing.Color.Transparent;
            this.dockingManager1.CloseTabOnMiddleClick = false;
            this.dockingManager1.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockingManager1.DockLayoutStream")));
            this.dockingManager1.DockTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.dockingManager1.DockTabHeight = 20;
            this.dockingManager1.EnableDoubleClickOnCaption = false;
            this.dockingManager1.HostControl = this;
            this.dockingManager1.HostFormClientBorder = false;
            this.dockingManager1.ImageList = this.imageList1;
            this.dockingManager1.InActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.dockingManager1.MetroButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dockingManager1.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.dockingManager1.MetroSplitterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(159)))), ((int)(((byte)(183)))));
            this.dockingManager1.Office2007MdiChildForm = true;
            this.dockingManager1.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.dockingManager1.PaintBorders = false;
            this.dockingManager1.ReduceFlickeringInRtl = false;
            this.dockingManager1.ShowCustomButtonsInFloating = true;
            this.dockingManager1.ThemeName = "Office2007";
            this.dockingManager1.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.dockingManager1.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton", 0, System.Drawing.Color.Transparent, "Close"));
            // 
            // dockingManager1.Panels
            // 
            this.dockingManager1.SetDockLabel(this.panDataExport, "Data Export");
            this.dockingManager1.SetEnableDocking(this.panDataExport, true);
            this.dockingManager1.SetHiddenOnLoad(this.panDataExport, true);
            this.dockingManager1.SetDockAbility(this.panDataExport, "None");
            this.dockingManager1.SetOuterDockAbility(this.panDataExport, "None");
            captionButtonsCollection7.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panDataExport, captionButtonsCollection7);



            this.dockingManager1.SetDockLabel(this.panDial, "Dial");
            this.dockingManager1.SetEnableDocking(this.panDial, true);
            this.dockingManager1.SetHiddenOnLoad(this.panDial, true);
            this.dockingManager1.SetDockAbility(this.panDial, "None");
            this.dockingManager1.SetOuterDockAbility(this.panDial, "None");
            captionButtonsCollection8.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panDial, captionButtonsCollection8);

            this.dockingManager1.SetDockLabel(this.panSelfTest, "SelfTest View");
            this.dockingManager1.SetEnableDocking(this.panSelfTest, true);
            this.dockingManager1.SetHiddenOnLoad(this.panSelfTest, true);
            this.dockingManager1.SetDockAbility(this.panSelfTest, "None");
            this.dockingManager1.SetOuterDockAbility(this.panSelfTest, "None");
            captionButtonsCollection9.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panSelfTest, captionButtonsCollection9);

            this.dockingManager1.SetDockLabel(this.panTemperaturePlotter, "Temperature");
            this.dockingManager1.SetEnableDocking(this.panTemperaturePlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panTemperaturePlotter, true);
            this.dockingManager1.SetDockAbility(this.panTemperaturePlotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panTemperaturePlotter, "None");
            captionButtonsCollection10.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panTemperaturePlotter, captionButtonsCollection10);

            this.dockingManager1.SetDockLabel(this.panPressurePlotter, "Pressure");
            this.dockingManager1.SetEnableDocking(this.panPressurePlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panPressurePlotter, true);
            this.dockingManager1.SetDockAbility(this.panPressurePlotter, "Left, Right, Vertical");
            this.dockingManager1.SetOuterDockAbility(this.panPressurePlotter, "Left, Right, Vertical");
            captionButtonsCollection11.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panPressurePlotter, captionButtonsCollection11);

            this.dockingManager1.SetDockLabel(this.panHumidityPlotter, "Relative Humidity");
            this.dockingManager1.SetEnableDocking(this.panHumidityPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panHumidityPlotter, true);
            this.dockingManager1.SetDockAbility(this.panHumidityPlotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panHumidityPlotter, "None");
            captionButtonsCollection12.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panHumidityPlotter, captionButtonsCollection12);

            this.dockingManager1.SetDockLabel(this.panMemoryMap, "MemoryMap");
            this.dockingManager1.SetEnableDocking(this.panMemoryMap, true);
            this.dockingManager1.SetHiddenOnLoad(this.panMemoryMap, true);
            this.dockingManager1.SetDockAbility(this.panMemoryMap, "Left, Right, Vertical");
            this.dockingManager1.SetOuterDockAbility(this.panMemoryMap, "Left, Right, Vertical");
            captionButtonsCollection13.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panMemoryMap, captionButtonsCollection13);

            this.dockingManager1.SetDockLabel(this.panCalibSeaLevelPressure, "Calibration");
            this.dockingManager1.SetEnableDocking(this.panCalibSeaLevelPressure, true);
            this.dockingManager1.SetHiddenOnLoad(this.panCalibSeaLevelPressure, true);
            this.dockingManager1.SetDockAbility(this.panCalibSeaLevelPressure, "None");
            this.dockingManager1.SetOuterDockAbility(this.panCalibSeaLevelPressure, "None");
            captionButtonsCollection14.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panCalibSeaLevelPressure, captionButtonsCollection14);

            this.dockingManager1.SetDockLabel(this.panGeneralSettings, "General Settings");
            this.dockingManager1.SetEnableDocking(this.panGeneralSettings, true);
            this.dockingManager1.SetHiddenOnLoad(this.panGeneralSettings, true);
            this.dockingManager1.SetDockAbility(this.panGeneralSettings, "None");
            this.dockingManager1.SetOuterDockAbility(this.panGeneralSettings, "None");
            captionButtonsCollection15.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panGeneralSettings, captionButtonsCollection15);
            
            this.dockingManager1.SetDockLabel(this.panGasSensorPlotter, "Gas");
            this.dockingManager1.SetEnableDocking(this.panGasSensorPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panGasSensorPlotter, true);
            this.dockingManager1.SetDockAbility(this.panGasSensorPlotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panGasSensorPlotter, "None");
            captionButtonsCollection16.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panGasSensorPlotter, captionButtonsCollection16);
            
            this.dockingManager1.SetDockLabel(this.panGasStagnentPlotter, "Gas Stagnent");
            this.dockingManager1.SetEnableDocking(this.panGasStagnentPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panGasStagnentPlotter, true);
            this.dockingManager1.SetDockAbility(this.panGasStagnentPlotter, "Left, Right, Vertical");
            this.dockingManager1.SetOuterDockAbility(this.panGasStagnentPlotter, "Left, Right, Vertical");
            captionButtonsCollection17.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panGasStagnentPlotter, captionButtonsCollection17);

            this.dockingManager1.SetDockLabel(this.panRegisterAccess, "Register Access");
            this.dockingManager1.SetEnableDocking(this.panRegisterAccess, true);
            this.dockingManager1.SetHiddenOnLoad(this.panRegisterAccess, true);
            this.dockingManager1.SetDockAbility(this.panRegisterAccess, "None");
            this.dockingManager1.SetOuterDockAbility(this.panRegisterAccess, "None");
            captionButtonsCollection18.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panRegisterAccess, captionButtonsCollection18);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "close_off.png");
            this.imageList1.Images.SetKeyName(1, "full_off.png");
            this.imageList1.Images.SetKeyName(2, "min_off.png");
            this.imageList1.Images.SetKeyName(3, "fitwindow_off.png");
            // 
            // panDataExport
            // 
            this.panDataExport.AccessibleName = "panDataExport";
            this.panDataExport.AutoScroll = true;
            this.panDataExport.AutoSize = true;
            this.panDataExport.Controls.Add(this.ObjDataExport);
            this.panDataExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.panDataExport.Location = new System.Drawing.Point(3, 3);
            this.panDataExport.Name = "panDataExport";
            this.panDataExport.Size = new System.Drawing.Size(410, 145);
            this.panDataExport.TabIndex = 2;
            // 
            // ObjDataExport
            // 
            this.ObjDataExport.BackColor = System.Drawing.Color.Transparent;
            this.ObjDataExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.ObjDataExport.HeaderNeeded = false;
            this.ObjDataExport.Location = new System.Drawing.Point(7, 7);
            this.ObjDataExport.LogFilePath = null;
            this.ObjDataExport.Name = "ObjDataExport";
            this.ObjDataExport.Size = new System.Drawing.Size(300, 123);
            this.ObjDataExport.TabIndex = 0;
            // 
            // panDial
            // 
            this.panDial.AccessibleName = "panDial";
            this.panDial.AutoScroll = true;
            this.panDial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panDial.Controls.Add(this.analogDisplay);
            this.panDial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.panDial.Location = new System.Drawing.Point(3, 3);
            this.panDial.Name = "panDial";
            this.panDial.Size = new System.Drawing.Size(313, 308);
            this.panDial.TabIndex = 0;
            // 
            // analogDisplay
            // 
            this.analogDisplay.BackColor = System.Drawing.Color.Transparent;
            this.analogDisplay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("analogDisplay.BackgroundImage")));
            this.analogDisplay.CurrentValue = 0F;
            this.analogDisplay.DialBackgroundColor = System.Drawing.Color.White;
            this.analogDisplay.DialType = null;
            this.analogDisplay.DigitColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.analogDisplay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.analogDisplay.GlossinessStrength = 1F;
            this.analogDisplay.Location = new System.Drawing.Point(3, 1);
            this.analogDisplay.Margin = new System.Windows.Forms.Padding(4);
            this.analogDisplay.MaximumValue = 0F;
            this.analogDisplay.MinimumValue = 0F;
            this.analogDisplay.Name = "analogDisplay";
            this.analogDisplay.Size = new System.Drawing.Size(291, 291);
            this.analogDisplay.TabIndex = 0;
            // 
            // panSelfTest
            // 
            this.panSelfTest.AccessibleName = "panSelfTest";
            this.panSelfTest.AutoScroll = true;
            this.panSelfTest.Controls.Add(this.bapeSelfTest1);
            this.panSelfTest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.panSelfTest.Location = new System.Drawing.Point(3, 3);
            this.panSelfTest.Name = "panSelfTest";
            this.panSelfTest.Size = new System.Drawing.Size(308, 206);
            this.panSelfTest.TabIndex = 25;

            // 
            // bapeSelfTest1
            // 

            this.bapeSelfTest1.BackColor = System.Drawing.Color.Transparent;
            this.bapeSelfTest1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.bapeSelfTest1.Location = new System.Drawing.Point(8, 7);
            this.bapeSelfTest1.Name = "bapeSelfTest1";
            this.bapeSelfTest1.Size = new System.Drawing.Size(291, 200);
            this.bapeSelfTest1.TabIndex = 0;

            // 
            // panTemperaturePlotter
            // 
            this.panTemperaturePlotter.AccessibleName = "panTemperaturePlotter";
            this.panTemperaturePlotter.Controls.Add(this.objTemparaturePlotter);
            this.panTemperaturePlotter.Location = new System.Drawing.Point(3, 3);
            this.panTemperaturePlotter.Name = "panTemperaturePlotter";
            this.panTemperaturePlotter.Size = new System.Drawing.Size(776, 212);
            this.panTemperaturePlotter.TabIndex = 33;
            // 
            // objTemparaturePlotter
            // 
            this.objTemparaturePlotter.Axisname = " ";
            this.objTemparaturePlotter.ChannelColor = ((byte)(1));
            this.objTemparaturePlotter.Channels = ((byte)(1));
            this.objTemparaturePlotter.ColorUpdateCheck = false;
            this.objTemparaturePlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objTemparaturePlotter.EnableXAxistoTimeFormat = false;
            this.objTemparaturePlotter.Location = new System.Drawing.Point(0, 0);
            this.objTemparaturePlotter.Margin = new System.Windows.Forms.Padding(4);
            this.objTemparaturePlotter.Name = "objTemparaturePlotter";
            this.objTemparaturePlotter.NumberofInterupts = ((byte)(0));
            this.objTemparaturePlotter.ResetSamples = 0D;
            this.objTemparaturePlotter.Size = new System.Drawing.Size(772, 208);
            this.objTemparaturePlotter.TabIndex = 1;
            // 
            // panPressurePlotter
            // 
            this.panPressurePlotter.Controls.Add(this.objPressurePlotter);
            this.panPressurePlotter.Location = new System.Drawing.Point(3, 3);
            this.panPressurePlotter.Name = "panPressurePlotter";
            this.panPressurePlotter.Size = new System.Drawing.Size(795, 170);
            this.panPressurePlotter.TabIndex = 17;
            // 
            // objPressurePlotter
            // 
            this.objPressurePlotter.Axisname = " ";
            this.objPressurePlotter.ChannelColor = ((byte)(0));
            this.objPressurePlotter.Channels = ((byte)(1));
            this.objPressurePlotter.ColorUpdateCheck = false;
            this.objPressurePlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objPressurePlotter.EnableXAxistoTimeFormat = false;
            this.objPressurePlotter.Location = new System.Drawing.Point(0, 0);
            this.objPressurePlotter.Margin = new System.Windows.Forms.Padding(4);
            this.objPressurePlotter.Name = "objPressurePlotter";
            this.objPressurePlotter.NumberofInterupts = ((byte)(0));
            this.objPressurePlotter.ResetSamples = 0D;
            this.objPressurePlotter.Size = new System.Drawing.Size(791, 166);
            this.objPressurePlotter.TabIndex = 0;
            // 
            // panHumidityPlotter
            // 
            this.panHumidityPlotter.Controls.Add(this.objHumidityPlotter);
            this.panHumidityPlotter.Location = new System.Drawing.Point(3, 3);
            this.panHumidityPlotter.Name = "panHumidityPlotter";
            this.panHumidityPlotter.Size = new System.Drawing.Size(621, 156);
            this.panHumidityPlotter.TabIndex = 23;
            // 
            // objHumidityPlotter
            // 
            this.objHumidityPlotter.Axisname = " ";
            this.objHumidityPlotter.ChannelColor = ((byte)(2));
            this.objHumidityPlotter.Channels = ((byte)(1));
            this.objHumidityPlotter.ColorUpdateCheck = false;
            this.objHumidityPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objHumidityPlotter.EnableXAxistoTimeFormat = false;
            this.objHumidityPlotter.Location = new System.Drawing.Point(0, 0);
            this.objHumidityPlotter.Margin = new System.Windows.Forms.Padding(4);
            this.objHumidityPlotter.Name = "objHumidityPlotter";
            this.objHumidityPlotter.NumberofInterupts = ((byte)(0));
            this.objHumidityPlotter.ResetSamples = 0D;
            this.objHumidityPlotter.Size = new System.Drawing.Size(617, 152);
            this.objHumidityPlotter.TabIndex = 0;
            // 
            // panMemoryMap
            // 
            this.panMemoryMap.AccessibleName = "panMemoryMap";
            this.panMemoryMap.AutoScroll = true;
            this.panMemoryMap.AutoScrollMinSize = new System.Drawing.Size(450, 550);
            this.panMemoryMap.Controls.Add(this.panRegisterMap);
            this.panMemoryMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.panMemoryMap.Location = new System.Drawing.Point(3, 3);
            this.panMemoryMap.Name = "panMemoryMap";
            this.panMemoryMap.Size = new System.Drawing.Size(671, 743);
            this.panMemoryMap.TabIndex = 0;
            // 
            // panRegisterMap
            // 
            this.panRegisterMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panRegisterMap.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.panRegisterMap.BorderColor = System.Drawing.Color.DarkGray;
            this.panRegisterMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panRegisterMap.Controls.Add(this.tlbTrimRegistersHumidity);
            this.panRegisterMap.Controls.Add(this.tlbTrimRegisters);
            this.panRegisterMap.Controls.Add(this.panCRC);
            this.panRegisterMap.Controls.Add(this.btnWriteRegisterMap);
            this.panRegisterMap.Controls.Add(this.btnReadRegisterMap);
            this.panRegisterMap.Controls.Add(this.lblTrimRegisters);
            this.panRegisterMap.Controls.Add(this.lblBinaryView);
            this.panRegisterMap.Controls.Add(this.tlbBinaryView);
            this.panRegisterMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.panRegisterMap.Location = new System.Drawing.Point(5, 9);
            this.panRegisterMap.Name = "panRegisterMap";
            this.panRegisterMap.Size = new System.Drawing.Size(648, 716);
            this.panRegisterMap.TabIndex = 0;
            // 
            // tlbTrimRegistersHumidity
            // 
            this.tlbTrimRegistersHumidity.ColumnCount = 2;
            this.tlbTrimRegistersHumidity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbTrimRegistersHumidity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbTrimRegistersHumidity.Controls.Add(this.lblcword13, 0, 0);
            this.tlbTrimRegistersHumidity.Controls.Add(this.txtcword18, 1, 5);
            this.tlbTrimRegistersHumidity.Controls.Add(this.txtcword15, 1, 2);
            this.tlbTrimRegistersHumidity.Controls.Add(this.txtcword17, 1, 4);
            this.tlbTrimRegistersHumidity.Controls.Add(this.lblcword14, 0, 1);
            this.tlbTrimRegistersHumidity.Controls.Add(this.txtcword16, 1, 3);
            this.tlbTrimRegistersHumidity.Controls.Add(this.lblcword15, 0, 2);
            this.tlbTrimRegistersHumidity.Controls.Add(this.lblcword16, 0, 3);
            this.tlbTrimRegistersHumidity.Controls.Add(this.txtcword14, 1, 1);
            this.tlbTrimRegistersHumidity.Controls.Add(this.txtcword13, 1, 0);
            this.tlbTrimRegistersHumidity.Controls.Add(this.lblcword17, 0, 4);
            this.tlbTrimRegistersHumidity.Controls.Add(this.lblcword18, 0, 5);
            this.tlbTrimRegistersHumidity.Location = new System.Drawing.Point(430, 32);
            this.tlbTrimRegistersHumidity.Name = "tlbTrimRegistersHumidity";
            this.tlbTrimRegistersHumidity.RowCount = 14;
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlbTrimRegistersHumidity.Size = new System.Drawing.Size(200, 556);
            this.tlbTrimRegistersHumidity.TabIndex = 39;
            // 
            // lblcword13
            // 
            this.lblcword13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblcword13.AutoSize = true;
            this.lblcword13.Location = new System.Drawing.Point(3, 11);
            this.lblcword13.Name = "lblcword13";
            this.lblcword13.Size = new System.Drawing.Size(53, 17);
            this.lblcword13.TabIndex = 0;
            this.lblcword13.Text = "dig_H1";
            // 
            // txtcword18
            // 
            this.txtcword18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtcword18.Enabled = false;
            this.txtcword18.Location = new System.Drawing.Point(103, 202);
            this.txtcword18.Name = "txtcword18";
            this.txtcword18.Size = new System.Drawing.Size(94, 25);
            this.txtcword18.TabIndex = 24;
            // 
            // txtcword15
            // 
            this.txtcword15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtcword15.Enabled = false;
            this.txtcword15.Location = new System.Drawing.Point(103, 85);
            this.txtcword15.Name = "txtcword15";
            this.txtcword15.Size = new System.Drawing.Size(94, 25);
            this.txtcword15.TabIndex = 24;
            // 
            // txtcword17
            // 
            this.txtcword17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtcword17.Enabled = false;
            this.txtcword17.Location = new System.Drawing.Point(103, 163);
            this.txtcword17.Name = "txtcword17";
            this.txtcword17.Size = new System.Drawing.Size(94, 25);
            this.txtcword17.TabIndex = 24;
            // 
            // lblcword14
            // 
            this.lblcword14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblcword14.AutoSize = true;
            this.lblcword14.Location = new System.Drawing.Point(3, 50);
            this.lblcword14.Name = "lblcword14";
            this.lblcword14.Size = new System.Drawing.Size(53, 17);
            this.lblcword14.TabIndex = 0;
            this.lblcword14.Text = "dig_H2";
            // 
            // txtcword16
            // 
            this.txtcword16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtcword16.Enabled = false;
            this.txtcword16.Location = new System.Drawing.Point(103, 124);
            this.txtcword16.Name = "txtcword16";
            this.txtcword16.Size = new System.Drawing.Size(94, 25);
            this.txtcword16.TabIndex = 24;
            // 
            // lblcword15
            // 
            this.lblcword15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblcword15.AutoSize = true;
            this.lblcword15.Location = new System.Drawing.Point(3, 89);
            this.lblcword15.Name = "lblcword15";
            this.lblcword15.Size = new System.Drawing.Size(53, 17);
            this.lblcword15.TabIndex = 0;
            this.lblcword15.Text = "dig_H3";

            // 
            // lblcword16
            // 
            this.lblcword16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblcword16.AutoSize = true;
            this.lblcword16.Location = new System.Drawing.Point(3, 128);
            this.lblcword16.Name = "lblcword16";
            this.lblcword16.Size = new System.Drawing.Size(53, 17);
            this.lblcword16.TabIndex = 0;
            this.lblcword16.Text = "dig_H4";
            // 
            // txtcword14
            // 
            this.txtcword14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtcword14.Enabled = false;
            this.txtcword14.Location = new System.Drawing.Point(103, 46);
            this.txtcword14.Name = "txtcword14";
            this.txtcword14.Size = new System.Drawing.Size(94, 25);
            this.txtcword14.TabIndex = 24;
            // 
            // txtcword13
            // 
            this.txtcword13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtcword13.Enabled = false;
            this.txtcword13.Location = new System.Drawing.Point(103, 7);
            this.txtcword13.Name = "txtcword13";
            this.txtcword13.Size = new System.Drawing.Size(94, 25);
            this.txtcword13.TabIndex = 24;
            // 
            // lblcword17
            // 
            this.lblcword17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblcword17.AutoSize = true;
            this.lblcword17.Location = new System.Drawing.Point(3, 167);
            this.lblcword17.Name = "lblcword17";
            this.lblcword17.Size = new System.Drawing.Size(53, 17);
            this.lblcword17.TabIndex = 0;
            this.lblcword17.Text = "dig_H5";
            // 
            // lblcword18
            // 
            this.lblcword18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblcword18.AutoSize = true;
            this.lblcword18.Location = new System.Drawing.Point(3, 206);
            this.lblcword18.Name = "lblcword18";
            this.lblcword18.Size = new System.Drawing.Size(53, 17);
            this.lblcword18.TabIndex = 0;
            this.lblcword18.Text = "dig_H6";
            // 
            // tlbTrimRegisters
            // 
            this.tlbTrimRegisters.ColumnCount = 2;
            this.tlbTrimRegisters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlbTrimRegisters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlbTrimRegisters.Controls.Add(this.lblcword00, 0, 0);
            this.tlbTrimRegisters.Controls.Add(this.lblcword02, 0, 2);
            this.tlbTrimRegisters.Controls.Add(this.txtcword02, 1, 2);
            this.tlbTrimRegisters.Controls.Add(this.txtcword04, 1, 5);
            this.tlbTrimRegisters.Controls.Add(this.txtcword05, 1, 6);
            this.tlbTrimRegisters.Controls.Add(this.lblcword08, 0, 9);
            this.tlbTrimRegisters.Controls.Add(this.lblcword11, 0, 12);
            this.tlbTrimRegisters.Controls.Add(this.txtcword11, 1, 12);
            this.tlbTrimRegisters.Controls.Add(this.txtcword09, 1, 10);
            this.tlbTrimRegisters.Controls.Add(this.lblcword01, 0, 1);
            this.tlbTrimRegisters.Controls.Add(this.txtcword01, 1, 1);
            this.tlbTrimRegisters.Controls.Add(this.txtcword00, 1, 0);
            this.tlbTrimRegisters.Controls.Add(this.txtcword07, 1, 8);
            this.tlbTrimRegisters.Controls.Add(this.lblcword03, 0, 4);
            this.tlbTrimRegisters.Controls.Add(this.txtcword03, 1, 4);
            this.tlbTrimRegisters.Controls.Add(this.lblcword10, 0, 11);
            this.tlbTrimRegisters.Controls.Add(this.lblcword04, 0, 5);
            this.tlbTrimRegisters.Controls.Add(this.lblcword05, 0, 6);
            this.tlbTrimRegisters.Controls.Add(this.lblcword09, 0, 10);
            this.tlbTrimRegisters.Controls.Add(this.txtcword06, 1, 7);
            this.tlbTrimRegisters.Controls.Add(this.lblcword06, 0, 7);
            this.tlbTrimRegisters.Controls.Add(this.lblcword07, 0, 8);
            this.tlbTrimRegisters.Controls.Add(this.txtcword08, 1, 9);
            this.tlbTrimRegisters.Controls.Add(this.txtcword10, 1, 11);
            this.tlbTrimRegisters.Controls.Add(this.txtSensorId, 1, 13);
            this.tlbTrimRegisters.Controls.Add(this.lblSensorId, 0, 13);
            this.tlbTrimRegisters.Location = new System.Drawing.Point(207, 32);
            this.tlbTrimRegisters.Name = "tlbTrimRegisters";
            this.tlbTrimRegisters.RowCount = 14;
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tlbTrimRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));

            this.tlbTrimRegisters.Size = new System.Drawing.Size(200, 556);

            this.tlbTrimRegisters.TabIndex = 38;
            // 
            // lblcword00
            // 
            this.lblcword00.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblcword00.AutoSize = true;
            this.lblcword00.Location = new System.Drawing.Point(3, 11);
            this.lblcword00.Name = "lblcword00";
            this.lblcword00.Size = new System.Drawing.Size(52, 17);
            this.lblcword00.TabIndex = 0;
            this.lblcword00.Text = "dig_T1";
            // 
            // lblcword02
            // 
            this.lblcword02.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblcword02.AutoSize = true;
            this.lblcword02.Location = new System.Drawing.Point(3, 89);
            this.lblcword02.Name = "lblcword02";
            this.lblcword02.Size = new System.Drawing.Size(52, 17);
            this.lblcword02.TabIndex = 2;
            this.lblcword02.Text = "dig_T3";
            // 
            // txtcword02
            // 
            this.txtcword02.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtcword02.Enabled = false;
            this.txtcword02.Location = new System.Drawing.Point(83, 85);
            this.txtcword02.Name = "txtcword02";
            this.txtcword02.Size = new System.Drawing.Size(100, 25);
            this.txtcword02.TabIndex = 26;
            // 
            // txtcword04
            // 

            this.txtcword04.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtcword04.Enabled = false;
            this.txtcword04.Location = new System.Drawing.Point(83, 202);
            this.txtcword04.Name = "txtcword04";
            this.txtcword04.Size = new System.Drawing.Size(100, 25);
            this.txtcword04.TabIndex = 27;

            this.txtcword05.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
