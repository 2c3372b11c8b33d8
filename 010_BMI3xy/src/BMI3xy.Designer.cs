using BMI3xy;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Drawing;
using DataValidationUtility;

namespace BMI3xy
{
    public partial class BMI3xy
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BMI3xy));
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection1 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection2 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection3 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection4 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection5 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection6 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection7 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            this.dockingManager1 = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.superToolTip1 = new Syncfusion.Windows.Forms.Tools.SuperToolTip(this);
            this.panAccelPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.UserCtrlAccelPlotter = new UserControlPlotter();
            this.panAccelPlotterBmi260 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.UserCtrlAccelPlotterBmi260 = new UserControlPlotter();
            this.panInterruptsPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.UserCtrlInterruptsPlotter = new UserControlPlotter();
            this.panGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SensorSettingsPanel = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMcuEn = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkInterruptStreaming = new System.Windows.Forms.CheckBox();
            this.chkAltConfig = new System.Windows.Forms.CheckBox();
            this.chkMcuEnable = new System.Windows.Forms.CheckBox();
            this.lblInterruptStreaming = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAltConfig = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblSensorSetting = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.PanOptions = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.rdbSmartPhone = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rdbHearable = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rdbWearable = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.lblContextSelector = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lbldegCelcius = new System.Windows.Forms.Label();
            this.btnResetSensor = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtTemperature = new System.Windows.Forms.TextBox();
            this.btnPOReset = new Syncfusion.Windows.Forms.ButtonAdv();
            this.tabControlGeneralSettings = new System.Windows.Forms.TabControl();
            this.tabPageAccelSettings = new System.Windows.Forms.TabPage();
            this.AccelPanel = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.cmbAccMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblAccMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbAccRange = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbAccAveragingSamples = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.txtAccelSamplingRate = new RenviBex.NumericTextBox();
            this.cmbAccBandwidth = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblAccHz = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbAccODR = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.rdbtnAcccustom = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rdbtnAccdefault = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.lblAccRange = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccAveragingSamples = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccBandwidth = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccODR = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccsamplingrate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccsettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tabPageGyroSettings = new System.Windows.Forms.TabPage();
            this.GyroPanel = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblGyroHz = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGyroSamplingRate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.txtGyroSamplingRate = new RenviBex.NumericTextBox();
            this.tlbGyroSettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblGyroBW = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbGyroBW = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGyroODR = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblGyroODR = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGyroAveragingSamples = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbGyroAveragingSamples = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblGyroRange = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGyroMode = new System.Windows.Forms.Label();
            this.cmbGyroRange = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGyroMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.rdbtnGyroCustom = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.lblGyroSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.rdbtnGyroDefault = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.panMagPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.UserCtrlMagPlotter = new RenviBex.UserControlMagPlotter();
            this.panCurrentplotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.objcurrentPlotter = new RenviBex.UserControlPowerPlotter();
            this.panGyroPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.UserCtrlGyroPlotter = new RenviBex.UserControlGyroPlotter();
            this.MagX = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagY = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagZunitsplot = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagRaw = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagLSB = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Magut = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagInterrupt1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagXaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagYaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagZaxisColor = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.MagInt1Color = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.numFIFIframCounter = new RenviBex.CustomNumUpdown();
            this.lblGeneralFIFOOperationMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbGeneralFIFOSettingsOperationMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblGeneralFIFOFifoFrameCounter = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGeneralFIFOWatermark = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGeneralFIFOOverrun = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lbl1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numWatermarkGenFIFO = new RenviBex.CustomNumUpdown();
            this.Interrupt1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt2 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.lblBandwidth = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblRange = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOpertionMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numOffsetFiltZ = new RenviBex.CustomNumUpdown();
            this.numOffsetFiltY = new RenviBex.CustomNumUpdown();
            this.numOffsetFiltX = new RenviBex.CustomNumUpdown();
            this.winpanSensorSettings = new System.Windows.Forms.Panel();
            this.btnInterpretedViewWrite = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnInterpretedViewRead = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnSoftResetInterpretedView = new Syncfusion.Windows.Forms.ButtonAdv();
            this.tabPageAdv14 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabconInterruptView = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accelerometerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gyroscopeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fifoViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crtToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.altConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selfTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gainUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offsetViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RAMUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magnetometerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measurementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interruptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryViewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.interruptViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nvmProgramToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SelfTestViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TrimPanelViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InterruptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ramPatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bg = new System.ComponentModel.BackgroundWorker();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.gradientLabel14 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.saveFileDialogDataExport = new System.Windows.Forms.SaveFileDialog();
            this.barItem2 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.barItem1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.dataValidationUI = new DataValidationUtility.DataValidationControl(298, 180);
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panAccelPlotter)).BeginInit();
            this.panAccelPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panAccelPlotterBmi260)).BeginInit();
            this.panAccelPlotterBmi260.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGyroPlotter)).BeginInit();
            this.panGyroPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).BeginInit();
            this.panGeneralSettings.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SensorSettingsPanel)).BeginInit();
            this.SensorSettingsPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanOptions)).BeginInit();
            this.PanOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSmartPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHearable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbWearable)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControlGeneralSettings.SuspendLayout();
            this.tabPageAccelSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccelPanel)).BeginInit();
            this.AccelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccAveragingSamples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccBandwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccODR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAcccustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAccdefault)).BeginInit();
            this.tabPageGyroSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GyroPanel)).BeginInit();
            this.GyroPanel.SuspendLayout();
            this.tlbGyroSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroBW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroODR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroAveragingSamples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnGyroCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnGyroDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panMagPlotter)).BeginInit();
            this.panMagPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCurrentplotter)).BeginInit();
            this.panCurrentplotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panInterruptsPlotter)).BeginInit();
            this.panInterruptsPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFIframCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGeneralFIFOSettingsOperationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWatermarkGenFIFO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetFiltZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetFiltY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetFiltX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabconInterruptView)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.dataValidationUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockingManager1
            // 
            this.dockingManager1.ActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.AutoHideInterval = 1;
            this.dockingManager1.AutoHideSelectionStyle = ((Syncfusion.Windows.Forms.Tools.AutoHideSelectionStyle)(1));
            this.dockingManager1.AutoHideTabFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.dockingManager1.BorderColor = System.Drawing.Color.Transparent;
            this.dockingManager1.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockingManager1.DockLayoutStream")));
            this.dockingManager1.DockTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.HostControl = this;
            this.dockingManager1.HostFormClientBorder = false;
            this.dockingManager1.ImageList = this.imageList1;
            this.dockingManager1.InActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.Office2007Theme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.dockingManager1.PaintBorders = false;
            this.dockingManager1.ReduceFlickeringInRtl = false;
            this.dockingManager1.ShowCustomButtonsInFloating = true;
            this.dockingManager1.SplitterWidth = 3;
            this.dockingManager1.SuperToolTip = this.superToolTip1;
            this.dockingManager1.VisualStyle = ((Syncfusion.Windows.Forms.VisualStyle)(4));
            this.dockingManager1.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton", 0, System.Drawing.Color.Transparent, "Close"));
            this.dockingManager1.SetDockLabel(this.panAccelPlotter, "Accelerometer");
            this.dockingManager1.SetEnableDocking(this.panAccelPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panAccelPlotter, true);
            this.dockingManager1.SetDockAbility(this.panAccelPlotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panAccelPlotter, "None");
            captionButtonsCollection1.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panAccelPlotter, captionButtonsCollection1);
            this.dockingManager1.SetDockLabel(this.panAccelPlotterBmi260, "Accelerometer");
            this.dockingManager1.SetEnableDocking(this.panAccelPlotterBmi260, true);
            this.dockingManager1.SetHiddenOnLoad(this.panAccelPlotterBmi260, true);
            this.dockingManager1.SetDockAbility(this.panAccelPlotterBmi260, "None");
            this.dockingManager1.SetOuterDockAbility(this.panAccelPlotterBmi260, "None");
            captionButtonsCollection2.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panAccelPlotterBmi260, captionButtonsCollection2);
            this.dockingManager1.SetDockLabel(this.panInterruptsPlotter, "Interrupts");
            this.dockingManager1.SetEnableDocking(this.panInterruptsPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panInterruptsPlotter, true);
            this.dockingManager1.SetDockAbility(this.panInterruptsPlotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panInterruptsPlotter, "None");
            captionButtonsCollection3.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panInterruptsPlotter, captionButtonsCollection3);
            this.dockingManager1.SetDockLabel(this.panGeneralSettings, "General Settings");
            this.dockingManager1.SetEnableDocking(this.panGeneralSettings, true);
            this.dockingManager1.SetHiddenOnLoad(this.panGeneralSettings, true);
            this.dockingManager1.SetDockAbility(this.panGeneralSettings, "None");
            this.dockingManager1.SetOuterDockAbility(this.panGeneralSettings, "None");
            captionButtonsCollection4.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panGeneralSettings, captionButtonsCollection4);
            this.dockingManager1.SetDockLabel(this.panMagPlotter, "Magnetometer");
            this.dockingManager1.SetEnableDocking(this.panMagPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panMagPlotter, true);
            this.dockingManager1.SetDockAbility(this.panMagPlotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panMagPlotter, "None");
            captionButtonsCollection5.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panMagPlotter, captionButtonsCollection5);
            this.dockingManager1.SetDockLabel(this.panCurrentplotter, "Power Measurements");
            this.dockingManager1.SetEnableDocking(this.panCurrentplotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panCurrentplotter, true);
            this.dockingManager1.SetDockAbility(this.panCurrentplotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panCurrentplotter, "None");
            captionButtonsCollection6.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panCurrentplotter, captionButtonsCollection6);
            this.dockingManager1.SetDockLabel(this.panGyroPlotter, "Gyroscope");
            this.dockingManager1.SetEnableDocking(this.panGyroPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panGyroPlotter, true);
            this.dockingManager1.SetDockAbility(this.panGyroPlotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panGyroPlotter, "None");
            captionButtonsCollection7.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panGyroPlotter, captionButtonsCollection7);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "close_off.png");
            this.imageList1.Images.SetKeyName(1, "Maximize.png");
            this.imageList1.Images.SetKeyName(2, "Minimize.png");
            this.imageList1.Images.SetKeyName(3, "fitwindow_off.png");
            // 
            // superToolTip1
            // 
            this.superToolTip1.InitialDelay = 100;
            this.superToolTip1.MaxWidth = 300;
            this.superToolTip1.ToolTipDuration = 5;
            // 
            // panAccelPlotter
            // 
            this.panAccelPlotter.AccessibleName = "panAccelPlotter";
            this.panAccelPlotter.AutoScroll = true;
            this.panAccelPlotter.Controls.Add(this.UserCtrlAccelPlotter);
            this.panAccelPlotter.Location = new System.Drawing.Point(3, 3);
            this.panAccelPlotter.Name = "panAccelPlotter";
            this.panAccelPlotter.Size = new System.Drawing.Size(665, 293);
            this.panAccelPlotter.TabIndex = 0;
            // 
            // UserCtrlAccelPlotter
            // 
            this.UserCtrlAccelPlotter.Channels = ((byte)(0));
            this.UserCtrlAccelPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserCtrlAccelPlotter.IsBmi260 = false;
            this.UserCtrlAccelPlotter.Location = new System.Drawing.Point(0, 0);
            this.UserCtrlAccelPlotter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UserCtrlAccelPlotter.Name = "UserCtrlAccelPlotter";
            this.UserCtrlAccelPlotter.PlotterResetSamples = 0;
            this.UserCtrlAccelPlotter.Range = ((byte)(0));
            this.UserCtrlAccelPlotter.ResetToolTip = null;
            this.UserCtrlAccelPlotter.Resolution = ((byte)(0));
            this.UserCtrlAccelPlotter.Size = new System.Drawing.Size(661, 289);
            this.UserCtrlAccelPlotter.TabIndex = 0;
            // 
            // panAccelPlotterBmi260
            // 
            this.panAccelPlotterBmi260.AccessibleName = "panAccelPlotterBmi260";
            this.panAccelPlotterBmi260.AutoScroll = true;
            this.panAccelPlotterBmi260.Controls.Add(this.UserCtrlAccelPlotterBmi260);
            this.panAccelPlotterBmi260.Location = new System.Drawing.Point(3, 23);
            this.panAccelPlotterBmi260.Name = "panAccelPlotterBmi260";
            this.panAccelPlotterBmi260.Size = new System.Drawing.Size(671, 200);
            this.panAccelPlotterBmi260.TabIndex = 0;
            // 
            // UserCtrlAccelPlotterBmi260
            // 
            this.UserCtrlAccelPlotterBmi260.Channels = ((byte)(0));
            this.UserCtrlAccelPlotterBmi260.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserCtrlAccelPlotterBmi260.IsBmi260 = false;
            this.UserCtrlAccelPlotterBmi260.Location = new System.Drawing.Point(0, 0);
            this.UserCtrlAccelPlotterBmi260.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UserCtrlAccelPlotterBmi260.Name = "UserCtrlAccelPlotterBmi260";
            this.UserCtrlAccelPlotterBmi260.PlotterResetSamples = 0;
            this.UserCtrlAccelPlotterBmi260.Range = ((byte)(0));
            this.UserCtrlAccelPlotterBmi260.ResetToolTip = null;
            this.UserCtrlAccelPlotterBmi260.Resolution = ((byte)(0));
            this.UserCtrlAccelPlotterBmi260.Size = new System.Drawing.Size(667, 196);
            this.UserCtrlAccelPlotterBmi260.TabIndex = 0;
            // 
            // panInterruptsPlotter
            // 
            this.panInterruptsPlotter.AutoScroll = true;
            this.panInterruptsPlotter.Controls.Add(this.UserCtrlInterruptsPlotter);
            this.panInterruptsPlotter.Location = new System.Drawing.Point(3, 23);
            this.panInterruptsPlotter.Name = "panInterruptsPlotter";
            this.panInterruptsPlotter.Size = new System.Drawing.Size(671, 201);
            this.panInterruptsPlotter.TabIndex = 0;
            // 
            // UserCtrlInterruptsPlotter
            // 
            this.UserCtrlInterruptsPlotter.Channels = ((byte)(0));
            this.UserCtrlInterruptsPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserCtrlInterruptsPlotter.IsBmi260 = false;
            this.UserCtrlInterruptsPlotter.Location = new System.Drawing.Point(0, 0);
            this.UserCtrlInterruptsPlotter.Margin = new System.Windows.Forms.Padding(4);
            this.UserCtrlInterruptsPlotter.Name = "UserCtrlInterruptsPlotter";
            this.UserCtrlInterruptsPlotter.PlotterResetSamples = 0;
            this.UserCtrlInterruptsPlotter.Range = ((byte)(0));
            this.UserCtrlInterruptsPlotter.ResetToolTip = null;
            this.UserCtrlInterruptsPlotter.Resolution = ((byte)(0));
            this.UserCtrlInterruptsPlotter.Size = new System.Drawing.Size(667, 197);
            this.UserCtrlInterruptsPlotter.TabIndex = 0;
            // 
            // panGeneralSettings
            // 
            this.panGeneralSettings.AccessibleName = "panGeneralSettings";
            this.panGeneralSettings.BackColor = System.Drawing.Color.White;
            this.panGeneralSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.panGeneralSettings.BorderSingle = System.Windows.Forms.ButtonBorderStyle.Inset;
            this.panGeneralSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.panGeneralSettings.Controls.Add(this.flowLayoutPanel1);
            this.panGeneralSettings.Controls.Add(this.tabControlGeneralSettings);
            this.panGeneralSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panGeneralSettings.Location = new System.Drawing.Point(3, 26);
            this.panGeneralSettings.Name = "panGeneralSettings";
            this.panGeneralSettings.Size = new System.Drawing.Size(338, 867);
            this.panGeneralSettings.TabIndex = 6;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.SensorSettingsPanel);
            this.flowLayoutPanel1.Controls.Add(this.PanOptions);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 347);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(303, 320);
            this.flowLayoutPanel1.TabIndex = 363;
            // 
            // SensorSettingsPanel
            // 
            this.SensorSettingsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.SensorSettingsPanel.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.SensorSettingsPanel.BorderColor = System.Drawing.Color.DarkGray;
            this.SensorSettingsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SensorSettingsPanel.Controls.Add(this.tableLayoutPanel1);
            this.SensorSettingsPanel.Controls.Add(this.lblSensorSetting);
            this.SensorSettingsPanel.Location = new System.Drawing.Point(3, 3);
            this.SensorSettingsPanel.Name = "SensorSettingsPanel";
            this.SensorSettingsPanel.MinimumSize = new System.Drawing.Size(300, 100);
            this.SensorSettingsPanel.Size = new System.Drawing.Size(300, 100);
            this.SensorSettingsPanel.TabIndex = 361;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Left;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.85467F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.14533F));
            this.tableLayoutPanel1.Controls.Add(this.lblMcuEn, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkInterruptStreaming, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkAltConfig, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkMcuEnable, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblInterruptStreaming, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAltConfig, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 26);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(280, 70);
            this.tableLayoutPanel1.Size = new System.Drawing.Size(280, 70);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblMcuEn
            // 
            this.lblMcuEn.Anchor = AnchorStyles.Left;
            this.lblMcuEn.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblMcuEn.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMcuEn.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblMcuEn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMcuEn.Location = new System.Drawing.Point(3, 32);
            this.lblMcuEn.Name = "lblMcuEn";
            this.lblMcuEn.Size = new System.Drawing.Size(201, 23);
            this.lblMcuEn.TabIndex = 2;
            this.lblMcuEn.Text = "Feature Engine Enable";
            this.lblMcuEn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMcuEn.Visible = true;
            // 
            // chkInterruptStreaming
            // 
            this.chkInterruptStreaming.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkInterruptStreaming.AutoSize = true;
            this.chkInterruptStreaming.Location = new System.Drawing.Point(227, 6);
            this.chkInterruptStreaming.Name = "chkInterruptStreaming";
            this.chkInterruptStreaming.Size = new System.Drawing.Size(18, 17);
            this.chkInterruptStreaming.TabIndex = 1;
            this.chkInterruptStreaming.UseVisualStyleBackColor = true;
            this.chkInterruptStreaming.CheckedChanged += new System.EventHandler(this.ChkInterruptStreaming_CheckedChanged);
            // 
            // chkAltConfig
            // 
            this.chkAltConfig.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkAltConfig.AutoSize = true;
            this.chkAltConfig.Location = new System.Drawing.Point(227, 6);
            this.chkAltConfig.Name = "chkAltConfig";
            this.chkAltConfig.Size = new System.Drawing.Size(18, 17);
            this.chkAltConfig.TabIndex = 3;
            this.chkAltConfig.UseVisualStyleBackColor = true;
            this.chkAltConfig.CheckedChanged += new System.EventHandler(this.ChkAltConfig_CheckedChanged);
            // 
            // chkMcuEnable
            // 
            this.chkMcuEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkMcuEnable.AutoSize = true;
            this.chkMcuEnable.Location = new System.Drawing.Point(227, 35);
            this.chkMcuEnable.Name = "chkMcuEnable";
            this.chkMcuEnable.Size = new System.Drawing.Size(18, 17);
            this.chkMcuEnable.TabIndex = 3;
            this.chkMcuEnable.UseVisualStyleBackColor = true;
            this.chkMcuEnable.CheckedChanged += new System.EventHandler(this.chkMcuEnable_CheckedChanged);
            this.chkMcuEnable.Visible = true;
            // 
            // lblInterruptStreaming
            // 
            this.lblInterruptStreaming.Anchor = AnchorStyles.Left;
            this.lblInterruptStreaming.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblInterruptStreaming.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInterruptStreaming.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInterruptStreaming.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterruptStreaming.Location = new System.Drawing.Point(3, 3);
            this.lblInterruptStreaming.Name = "lblInterruptStreaming";
            this.lblInterruptStreaming.Size = new System.Drawing.Size(119, 23);
            this.lblInterruptStreaming.TabIndex = 0;
            this.lblInterruptStreaming.Text = "Interrupt Streaming";
            this.lblInterruptStreaming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAltConfig
            // 
            this.lblAltConfig.Anchor = AnchorStyles.Left;
            this.lblAltConfig.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblAltConfig.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAltConfig.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAltConfig.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAltConfig.Location = new System.Drawing.Point(3, 3);
            this.lblAltConfig.Name = "lblAltConfig";
            this.lblAltConfig.Size = new System.Drawing.Size(119, 23);
            this.lblAltConfig.TabIndex = 2;
            this.lblAltConfig.Text = "Alt Config";
            this.lblAltConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSensorSetting
            // 
            this.lblSensorSetting.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblSensorSetting.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSensorSetting.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left)));
            this.lblSensorSetting.Location = new System.Drawing.Point(4, 2);
            this.lblSensorSetting.Name = "lblSensorSetting";
            this.lblSensorSetting.Size = new System.Drawing.Size(70, 23);
            this.lblSensorSetting.TabIndex = 0;
            this.lblSensorSetting.Text = "Settings";
            this.lblSensorSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PanOptions
            // 
            this.PanOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.PanOptions.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.PanOptions.BorderColor = System.Drawing.Color.DarkGray;
            this.PanOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanOptions.Controls.Add(this.rdbSmartPhone);
            this.PanOptions.Controls.Add(this.rdbHearable);
            this.PanOptions.Controls.Add(this.rdbWearable);
            this.PanOptions.Controls.Add(this.lblContextSelector);
            this.PanOptions.Location = new System.Drawing.Point(3, 99);
            this.PanOptions.Name = "PanOptions";
            this.PanOptions.Size = new System.Drawing.Size(300, 90);
            this.PanOptions.TabIndex = 362;
            // 
            // rdbSmartPhone
            // 
            this.rdbSmartPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbSmartPhone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbSmartPhone.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbSmartPhone.DrawFocusRectangle = false;
            this.rdbSmartPhone.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSmartPhone.Location = new System.Drawing.Point(8, 53);
            this.rdbSmartPhone.MetroColor = System.Drawing.Color.Empty;
            this.rdbSmartPhone.Name = "rdbSmartPhone";
            this.rdbSmartPhone.Size = new System.Drawing.Size(117, 21);
            this.rdbSmartPhone.Style = ((Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle)(1));
            this.rdbSmartPhone.TabIndex = 7;
            this.rdbSmartPhone.TabStop = false;
            this.rdbSmartPhone.Text = "Smart Phone";
            this.rdbSmartPhone.ThemesEnabled = true;
            this.rdbSmartPhone.CheckChanged += new System.EventHandler(this.rdbSmartPhone_CheckChanged);
            // 
            // rdbHearable
            // 
            this.rdbHearable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbHearable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbHearable.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbHearable.DrawFocusRectangle = false;
            this.rdbHearable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbHearable.Location = new System.Drawing.Point(145, 26);
            this.rdbHearable.MetroColor = System.Drawing.Color.Empty;
            this.rdbHearable.Name = "rdbHearable";
            this.rdbHearable.Size = new System.Drawing.Size(101, 21);
            this.rdbHearable.Style = ((Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle)(1));
            this.rdbHearable.TabIndex = 6;
            this.rdbHearable.TabStop = false;
            this.rdbHearable.Text = "Hearable";
            this.rdbHearable.ThemesEnabled = true;
            this.rdbHearable.CheckChanged += new System.EventHandler(this.rdbHearable_CheckChanged);
            // 
            // rdbWearable
            // 
            this.rdbWearable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbWearable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbWearable.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbWearable.Checked = true;
            this.rdbWearable.DrawFocusRectangle = false;
            this.rdbWearable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbWearable.Location = new System.Drawing.Point(6, 26);
            this.rdbWearable.MetroColor = System.Drawing.Color.Empty;
            this.rdbWearable.Name = "rdbWearable";
            this.rdbWearable.Size = new System.Drawing.Size(112, 21);
            this.rdbWearable.Style = ((Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle)(1));
            this.rdbWearable.TabIndex = 5;
            this.rdbWearable.Text = "Wearable";
            this.rdbWearable.ThemesEnabled = true;
            this.rdbWearable.WrapText = false;
            this.rdbWearable.CheckChanged += new System.EventHandler(this.rdbWearable_CheckChanged);
            // 
            // lblContextSelector
            // 
            this.lblContextSelector.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblContextSelector.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblContextSelector.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left)));
            this.lblContextSelector.Location = new System.Drawing.Point(4, 2);
            this.lblContextSelector.Name = "lblContextSelector";
            this.lblContextSelector.Size = new System.Drawing.Size(136, 23);
            this.lblContextSelector.TabIndex = 0;
            this.lblContextSelector.Text = "Context Selector";
            this.lblContextSelector.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTemperature);
            this.panel1.Controls.Add(this.lbldegCelcius);
            this.panel1.Controls.Add(this.btnResetSensor);
            this.panel1.Controls.Add(this.txtTemperature);
            this.panel1.Controls.Add(this.btnPOReset);
            this.panel1.Location = new System.Drawing.Point(3, 195);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 73);
            this.panel1.TabIndex = 363;
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.Location = new System.Drawing.Point(6, 9);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(90, 17);
            this.lblTemperature.TabIndex = 360;
            this.lblTemperature.Text = "Temperature";
            // 
            // lbldegCelcius
            // 
            this.lbldegCelcius.AutoSize = true;
            this.lbldegCelcius.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldegCelcius.Location = new System.Drawing.Point(220, 9);
            this.lbldegCelcius.Name = "lbldegCelcius";
            this.lbldegCelcius.Size = new System.Drawing.Size(25, 17);
            this.lbldegCelcius.TabIndex = 358;
            this.lbldegCelcius.Text = "°C";
            // 
            // btnResetSensor
            // 
            this.btnResetSensor.Appearance = ((Syncfusion.Windows.Forms.ButtonAppearance)(4));
            this.btnResetSensor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnResetSensor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetSensor.ForeColor = System.Drawing.Color.White;
            this.btnResetSensor.Location = new System.Drawing.Point(3, 43);
            this.btnResetSensor.Name = "btnResetSensor";
            this.btnResetSensor.Office2007ColorScheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.btnResetSensor.Size = new System.Drawing.Size(119, 25);
            this.btnResetSensor.TabIndex = 358;
            this.btnResetSensor.Text = "Reset Sensor";
            this.btnResetSensor.UseVisualStyle = false;
            this.btnResetSensor.Click += new System.EventHandler(this.BtnResetSensor_Click);
            // 
            // txtTemperature
            // 
            this.txtTemperature.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature.Location = new System.Drawing.Point(105, 9);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.ReadOnly = true;
            this.txtTemperature.Size = new System.Drawing.Size(106, 25);
            this.txtTemperature.TabIndex = 359;
            // 
            // btnPOReset
            // 
            this.btnPOReset.Appearance = ((Syncfusion.Windows.Forms.ButtonAppearance)(4));
            this.btnPOReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnPOReset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPOReset.ForeColor = System.Drawing.Color.White;
            this.btnPOReset.Location = new System.Drawing.Point(176, 43);
            this.btnPOReset.Name = "btnPOReset";
            this.btnPOReset.Office2007ColorScheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.btnPOReset.Size = new System.Drawing.Size(119, 25);
            this.btnPOReset.TabIndex = 359;
            this.btnPOReset.Text = "PO Reset";
            this.btnPOReset.UseVisualStyle = false;
            this.btnPOReset.Click += new System.EventHandler(this.BtnPOReset_Click);
            // 
            // tabControlGeneralSettings
            // 
            this.tabControlGeneralSettings.Controls.Add(this.tabPageAccelSettings);
            this.tabControlGeneralSettings.Controls.Add(this.tabPageGyroSettings);
            this.tabControlGeneralSettings.Location = new System.Drawing.Point(3, 3);
            this.tabControlGeneralSettings.Name = "tabControlGeneralSettings";
            this.tabControlGeneralSettings.SelectedIndex = 0;
            this.tabControlGeneralSettings.Size = new System.Drawing.Size(304, 460);
            this.tabControlGeneralSettings.TabIndex = 44;
            // 
            // tabPageAccelSettings
            // 
            this.tabPageAccelSettings.Controls.Add(this.AccelPanel);
            this.tabPageAccelSettings.Location = new System.Drawing.Point(4, 27);
            this.tabPageAccelSettings.Name = "tabPageAccelSettings";
            this.tabPageAccelSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAccelSettings.Size = new System.Drawing.Size(296, 425);
            this.tabPageAccelSettings.TabIndex = 0;
            this.tabPageAccelSettings.Text = "Accelerometer";
            this.tabPageAccelSettings.UseVisualStyleBackColor = true;
            // 
            // AccelPanel
            // 
            this.AccelPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.AccelPanel.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.AccelPanel.BorderColor = System.Drawing.Color.DarkGray;
            this.AccelPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AccelPanel.Controls.Add(this.cmbAccMode);
            this.AccelPanel.Controls.Add(this.lblAccMode);
            this.AccelPanel.Controls.Add(this.cmbAccRange);
            this.AccelPanel.Controls.Add(this.cmbAccAveragingSamples);
            this.AccelPanel.Controls.Add(this.txtAccelSamplingRate);
            this.AccelPanel.Controls.Add(this.cmbAccBandwidth);
            this.AccelPanel.Controls.Add(this.lblAccHz);
            this.AccelPanel.Controls.Add(this.cmbAccODR);
            this.AccelPanel.Controls.Add(this.rdbtnAcccustom);
            this.AccelPanel.Controls.Add(this.rdbtnAccdefault);
            this.AccelPanel.Controls.Add(this.lblAccRange);
            this.AccelPanel.Controls.Add(this.lblAccAveragingSamples);
            this.AccelPanel.Controls.Add(this.lblAccBandwidth);
            this.AccelPanel.Controls.Add(this.lblAccODR);
            this.AccelPanel.Controls.Add(this.lblAccsamplingrate);
            this.AccelPanel.Controls.Add(this.lblAccsettings);
            this.AccelPanel.Location = new System.Drawing.Point(2, 6);
            this.AccelPanel.Name = "AccelPanel";
            this.AccelPanel.Size = new System.Drawing.Size(293, 300);
            this.AccelPanel.TabIndex = 322;
            // 
            // cmbAccMode
            // 
            this.cmbAccMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAccMode.BackColor = System.Drawing.Color.White;
            this.cmbAccMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccMode.Location = new System.Drawing.Point(127, 195);
            this.cmbAccMode.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbAccMode.Name = "cmbAccMode";
            this.cmbAccMode.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cmbAccMode.Size = new System.Drawing.Size(119, 25);
            this.cmbAccMode.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
            this.cmbAccMode.TabIndex = 343;
            this.cmbAccMode.SelectedIndexChanged += new System.EventHandler(this.cmbAccMode_SelectedIndexChanged);
            // 
            // lblAccMode
            // 
            this.lblAccMode.Anchor = AnchorStyles.Left;
            this.lblAccMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblAccMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccMode.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccMode.Location = new System.Drawing.Point(8, 195);
            this.lblAccMode.Name = "lblAccMode";
            this.lblAccMode.Size = new System.Drawing.Size(97, 20);
            this.lblAccMode.TabIndex = 342;
            this.lblAccMode.Text = "Mode";
            this.lblAccMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAccRange
            // 
            this.cmbAccRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAccRange.BackColor = System.Drawing.Color.White;
            this.cmbAccRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccRange.Location = new System.Drawing.Point(127, 157);
            this.cmbAccRange.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbAccRange.Name = "cmbAccRange";
            this.cmbAccRange.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cmbAccRange.Size = new System.Drawing.Size(119, 25);
            this.cmbAccRange.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
            this.cmbAccRange.TabIndex = 3;
            this.cmbAccRange.SelectedIndexChanged += new System.EventHandler(this.cmbAccRange_SelectedIndexChanged);
            // 
            // cmbAccAveragingSamples
            // 
            this.cmbAccAveragingSamples.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAccAveragingSamples.BackColor = System.Drawing.Color.White;
            this.cmbAccAveragingSamples.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccAveragingSamples.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccAveragingSamples.Location = new System.Drawing.Point(127, 116);
            this.cmbAccAveragingSamples.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbAccAveragingSamples.Name = "cmbAccAveragingSamples";
            this.cmbAccAveragingSamples.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cmbAccAveragingSamples.Size = new System.Drawing.Size(159, 25);
            this.cmbAccAveragingSamples.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
            this.cmbAccAveragingSamples.TabIndex = 2;
            this.cmbAccAveragingSamples.SelectedIndexChanged += new System.EventHandler(this.cmbAccAveragingSamples_SelectedIndexChanged);
            // 
            // txtAccelSamplingRate
            // 
            this.txtAccelSamplingRate.DoubleValue = 2D;
            this.txtAccelSamplingRate.Enabled = false;
            this.txtAccelSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccelSamplingRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtAccelSamplingRate.Location = new System.Drawing.Point(180, 261);
            this.txtAccelSamplingRate.MaximumValue = 6400D;
            this.txtAccelSamplingRate.MaxLength = 10;
            this.txtAccelSamplingRate.MinimumValue = 0.78D;
            this.txtAccelSamplingRate.Name = "txtAccelSamplingRate";
            this.txtAccelSamplingRate.Size = new System.Drawing.Size(60, 25);
            this.txtAccelSamplingRate.TabIndex = 6;
            this.txtAccelSamplingRate.Text = "2";
            // 
            // cmbAccBandwidth
            // 
            this.cmbAccBandwidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAccBandwidth.BackColor = System.Drawing.Color.White;
            this.cmbAccBandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccBandwidth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccBandwidth.Location = new System.Drawing.Point(127, 72);
            this.cmbAccBandwidth.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbAccBandwidth.Name = "cmbAccBandwidth";
            this.cmbAccBandwidth.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cmbAccBandwidth.Size = new System.Drawing.Size(138, 25);
            this.cmbAccBandwidth.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
            this.cmbAccBandwidth.TabIndex = 1;
            this.cmbAccBandwidth.SelectedIndexChanged += new System.EventHandler(this.cmbAccBandwidth_SelectedIndexChanged);
            // 
            // lblAccHz
            // 
            this.lblAccHz.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblAccHz.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccHz.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccHz.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccHz.Location = new System.Drawing.Point(252, 261);
            this.lblAccHz.Name = "lblAccHz";
            this.lblAccHz.Size = new System.Drawing.Size(25, 23);
            this.lblAccHz.TabIndex = 327;
            this.lblAccHz.Text = "Hz";
            this.lblAccHz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbAccODR
            // 
            this.cmbAccODR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAccODR.BackColor = System.Drawing.Color.White;
            this.cmbAccODR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccODR.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.cmbAccODR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccODR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAccODR.Location = new System.Drawing.Point(127, 31);
            this.cmbAccODR.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbAccODR.Name = "cmbAccODR";
            this.cmbAccODR.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cmbAccODR.Size = new System.Drawing.Size(113, 25);
            this.cmbAccODR.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
            this.cmbAccODR.TabIndex = 0;
            this.cmbAccODR.SelectedIndexChanged += new System.EventHandler(this.cmbAccODR_SelectedIndexChanged);
            // 
            // rdbtnAcccustom
            // 
            this.rdbtnAcccustom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnAcccustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnAcccustom.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnAcccustom.DrawFocusRectangle = false;
            this.rdbtnAcccustom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnAcccustom.Location = new System.Drawing.Point(91, 261);
            this.rdbtnAcccustom.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnAcccustom.Name = "rdbtnAcccustom";
            this.rdbtnAcccustom.Size = new System.Drawing.Size(69, 21);
            this.rdbtnAcccustom.Style = ((Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle)(1));
            this.rdbtnAcccustom.TabIndex = 5;
            this.rdbtnAcccustom.TabStop = false;
            this.rdbtnAcccustom.Text = "Custom";
            this.rdbtnAcccustom.ThemesEnabled = true;
            this.rdbtnAcccustom.CheckChanged += new System.EventHandler(this.RdbtnAcccustom_CheckChanged);
            // 
            // rdbtnAccdefault
            // 
            this.rdbtnAccdefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnAccdefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnAccdefault.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnAccdefault.Checked = true;
            this.rdbtnAccdefault.DrawFocusRectangle = false;
            this.rdbtnAccdefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnAccdefault.Location = new System.Drawing.Point(8, 261);
            this.rdbtnAccdefault.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnAccdefault.Name = "rdbtnAccdefault";
            this.rdbtnAccdefault.Size = new System.Drawing.Size(77, 21);
            this.rdbtnAccdefault.Style = ((Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle)(1));
            this.rdbtnAccdefault.TabIndex = 4;
            this.rdbtnAccdefault.Text = "Default";
            this.rdbtnAccdefault.ThemesEnabled = true;
            this.rdbtnAccdefault.WrapText = false;
            // 
            // lblAccRange
            // 
            this.lblAccRange.Anchor = AnchorStyles.Left;
            this.lblAccRange.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblAccRange.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccRange.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccRange.Location = new System.Drawing.Point(8, 157);
            this.lblAccRange.Name = "lblAccRange";
            this.lblAccRange.Size = new System.Drawing.Size(113, 20);
            this.lblAccRange.TabIndex = 330;
            this.lblAccRange.Text = "Range";
            this.lblAccRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccAveragingSamples
            // 
            this.lblAccAveragingSamples.Anchor = AnchorStyles.Left;
            this.lblAccAveragingSamples.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblAccAveragingSamples.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccAveragingSamples.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccAveragingSamples.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccAveragingSamples.Location = new System.Drawing.Point(8, 116);
            this.lblAccAveragingSamples.Name = "lblAccAveragingSamples";
            this.lblAccAveragingSamples.Size = new System.Drawing.Size(117, 19);
            this.lblAccAveragingSamples.TabIndex = 341;
            this.lblAccAveragingSamples.Text = "Averaging Samples";
            this.lblAccAveragingSamples.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccBandwidth
            // 
            this.lblAccBandwidth.Anchor = AnchorStyles.Left;
            this.lblAccBandwidth.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblAccBandwidth.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccBandwidth.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccBandwidth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccBandwidth.Location = new System.Drawing.Point(8, 72);
            this.lblAccBandwidth.Name = "lblAccBandwidth";
            this.lblAccBandwidth.Size = new System.Drawing.Size(113, 20);
            this.lblAccBandwidth.TabIndex = 327;
            this.lblAccBandwidth.Text = "Bandwidth";
            this.lblAccBandwidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccODR
            // 
            this.lblAccODR.Anchor = AnchorStyles.Left;
            this.lblAccODR.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblAccODR.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccODR.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccODR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccODR.Location = new System.Drawing.Point(8, 31);
            this.lblAccODR.Name = "lblAccODR";
            this.lblAccODR.Size = new System.Drawing.Size(113, 19);
            this.lblAccODR.TabIndex = 323;
            this.lblAccODR.Text = "ODR";
            this.lblAccODR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccsamplingrate
            // 
            this.lblAccsamplingrate.AutoEllipsis = true;
            this.lblAccsamplingrate.AutoSize = true;
            this.lblAccsamplingrate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblAccsamplingrate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccsamplingrate.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left)));
            this.lblAccsamplingrate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccsamplingrate.Location = new System.Drawing.Point(4, 234);
            this.lblAccsamplingrate.Name = "lblAccsamplingrate";
            this.lblAccsamplingrate.Size = new System.Drawing.Size(210, 18);
            this.lblAccsamplingrate.TabIndex = 323;
            this.lblAccsamplingrate.Text = "Accelerometer sampling rate";
            this.lblAccsamplingrate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAccsettings
            // 
            this.lblAccsettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblAccsettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccsettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccsettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccsettings.Location = new System.Drawing.Point(4, 2);
            this.lblAccsettings.Name = "lblAccsettings";
            this.lblAccsettings.Size = new System.Drawing.Size(150, 15);
            this.lblAccsettings.TabIndex = 322;
            this.lblAccsettings.Text = "Accelerometer settings";
            this.lblAccsettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageGyroSettings
            // 
            this.tabPageGyroSettings.Controls.Add(this.GyroPanel);
            this.tabPageGyroSettings.Location = new System.Drawing.Point(4, 27);
            this.tabPageGyroSettings.Name = "tabPageGyroSettings";
            this.tabPageGyroSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGyroSettings.Size = new System.Drawing.Size(296, 306);
            this.tabPageGyroSettings.TabIndex = 1;
            this.tabPageGyroSettings.Text = "Gyroscope";
            this.tabPageGyroSettings.UseVisualStyleBackColor = true;
            // 
            // GyroPanel
            // 
            this.GyroPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.GyroPanel.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.GyroPanel.BorderColor = System.Drawing.Color.DarkGray;
            this.GyroPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GyroPanel.Controls.Add(this.lblGyroHz);
            this.GyroPanel.Controls.Add(this.lblGyroSamplingRate);
            this.GyroPanel.Controls.Add(this.txtGyroSamplingRate);
            this.GyroPanel.Controls.Add(this.tlbGyroSettings);
            this.GyroPanel.Controls.Add(this.rdbtnGyroCustom);
            this.GyroPanel.Controls.Add(this.lblGyroSettings);
            this.GyroPanel.Controls.Add(this.rdbtnGyroDefault);
            this.GyroPanel.Location = new System.Drawing.Point(2, 4);
            this.GyroPanel.Name = "GyroPanel";
            this.GyroPanel.Size = new System.Drawing.Size(293, 299);
            this.GyroPanel.TabIndex = 7;
            // 
            // lblGyroHz
            // 
            this.lblGyroHz.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblGyroHz.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroHz.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGyroHz.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHz.Location = new System.Drawing.Point(246, 263);
            this.lblGyroHz.Name = "lblGyroHz";
            this.lblGyroHz.Size = new System.Drawing.Size(25, 23);
            this.lblGyroHz.TabIndex = 330;
            this.lblGyroHz.Text = "Hz";
            this.lblGyroHz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGyroSamplingRate
            // 
            this.lblGyroSamplingRate.AutoEllipsis = true;
            this.lblGyroSamplingRate.AutoSize = true;
            this.lblGyroSamplingRate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblGyroSamplingRate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroSamplingRate.BorderSides = ((System.Windows.Forms.Border3DSide)((System.Windows.Forms.Border3DSide.Left)));
            this.lblGyroSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroSamplingRate.Location = new System.Drawing.Point(5, 237);
            this.lblGyroSamplingRate.Name = "lblGyroSamplingRate";
            this.lblGyroSamplingRate.Size = new System.Drawing.Size(184, 18);
            this.lblGyroSamplingRate.TabIndex = 325;
            this.lblGyroSamplingRate.Text = "Gyroscope sampling rate";
            this.lblGyroSamplingRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtGyroSamplingRate
            // 
            this.txtGyroSamplingRate.DoubleValue = 2D;
            this.txtGyroSamplingRate.Enabled = false;
            this.txtGyroSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGyroSamplingRate.Location = new System.Drawing.Point(180, 264);
            this.txtGyroSamplingRate.MaximumValue = 6400D;
            this.txtGyroSamplingRate.MaxLength = 10;
            this.txtGyroSamplingRate.MinimumValue = 0.78D;
            this.txtGyroSamplingRate.Name = "txtGyroSamplingRate";
            this.txtGyroSamplingRate.Size = new System.Drawing.Size(60, 25);
            this.txtGyroSamplingRate.TabIndex = 329;
            this.txtGyroSamplingRate.Text = "2";
            // 
            // tlbGyroSettings
            // 
            this.tlbGyroSettings.ColumnCount = 2;
            this.tlbGyroSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbGyroSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlbGyroSettings.Controls.Add(this.lblGyroBW, 0, 1);
            this.tlbGyroSettings.Controls.Add(this.cmbGyroBW, 1, 1);
            this.tlbGyroSettings.Controls.Add(this.cmbGyroODR, 1, 0);
            this.tlbGyroSettings.Controls.Add(this.lblGyroODR, 0, 0);
            this.tlbGyroSettings.Controls.Add(this.lblGyroAveragingSamples, 0, 2);
            this.tlbGyroSettings.Controls.Add(this.cmbGyroAveragingSamples, 1, 2);
            this.tlbGyroSettings.Controls.Add(this.lblGyroRange, 0, 4);
            this.tlbGyroSettings.Controls.Add(this.lblGyroMode, 0, 3);
            this.tlbGyroSettings.Controls.Add(this.cmbGyroRange, 1, 4);
            this.tlbGyroSettings.Controls.Add(this.cmbGyroMode, 1, 3);
            this.tlbGyroSettings.Location = new System.Drawing.Point(2, 29);
            this.tlbGyroSettings.Name = "tlbGyroSettings";
            this.tlbGyroSettings.RowCount = 5;
            this.tlbGyroSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.83544F));
            this.tlbGyroSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.16456F));
            this.tlbGyroSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlbGyroSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlbGyroSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlbGyroSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlbGyroSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tlbGyroSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbGyroSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbGyroSettings.Size = new System.Drawing.Size(285, 193);
            this.tlbGyroSettings.TabIndex = 324;
            // 
            // lblGyroBW
            // 
            this.lblGyroBW.Anchor = AnchorStyles.Left;
            this.lblGyroBW.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblGyroBW.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroBW.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGyroBW.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroBW.Location = new System.Drawing.Point(3, 46);
            this.lblGyroBW.Name = "lblGyroBW";
            this.lblGyroBW.Size = new System.Drawing.Size(113, 23);
            this.lblGyroBW.TabIndex = 328;
            this.lblGyroBW.Text = "Bandwidth";
            this.lblGyroBW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbGyroBW
            // 
            this.cmbGyroBW.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbGyroBW.BackColor = System.Drawing.Color.White;
            this.cmbGyroBW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroBW.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroBW.Location = new System.Drawing.Point(128, 47);
            this.cmbGyroBW.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbGyroBW.Name = "cmbGyroBW";
            this.cmbGyroBW.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cmbGyroBW.Size = new System.Drawing.Size(139, 19);
            this.cmbGyroBW.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
            this.cmbGyroBW.TabIndex = 1;
            this.cmbGyroBW.SelectedIndexChanged += new System.EventHandler(this.cmbGyroBW_SelectedIndexChanged);
            // 
            // cmbGyroODR
            // 
            this.cmbGyroODR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbGyroODR.BackColor = System.Drawing.Color.White;
            this.cmbGyroODR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroODR.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.cmbGyroODR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroODR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbGyroODR.Location = new System.Drawing.Point(128, 8);
            this.cmbGyroODR.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbGyroODR.Name = "cmbGyroODR";
            this.cmbGyroODR.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cmbGyroODR.Size = new System.Drawing.Size(119, 19);
            this.cmbGyroODR.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
            this.cmbGyroODR.TabIndex = 0;
            this.cmbGyroODR.SelectedIndexChanged += new System.EventHandler(this.cmbGyroODR_SelectedIndexChanged);
            // 
            // lblGyroODR
            // 
            this.lblGyroODR.Anchor = AnchorStyles.Left;
            this.lblGyroODR.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblGyroODR.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroODR.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGyroODR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroODR.Location = new System.Drawing.Point(3, 7);
            this.lblGyroODR.Name = "lblGyroODR";
            this.lblGyroODR.Size = new System.Drawing.Size(113, 23);
            this.lblGyroODR.TabIndex = 324;
            this.lblGyroODR.Text = "ODR";
            this.lblGyroODR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGyroAveragingSamples
            // 
            this.lblGyroAveragingSamples.Anchor = AnchorStyles.Left;
            this.lblGyroAveragingSamples.AutoSize = true;
            this.lblGyroAveragingSamples.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblGyroAveragingSamples.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroAveragingSamples.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGyroAveragingSamples.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAveragingSamples.Location = new System.Drawing.Point(3, 83);
            this.lblGyroAveragingSamples.Name = "lblGyroAveragingSamples";
            this.lblGyroAveragingSamples.Size = new System.Drawing.Size(76, 34);
            this.lblGyroAveragingSamples.TabIndex = 342;
            this.lblGyroAveragingSamples.Text = "Averaging Samples";
            this.lblGyroAveragingSamples.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbGyroAveragingSamples
            // 
            this.cmbGyroAveragingSamples.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbGyroAveragingSamples.BackColor = System.Drawing.Color.White;
            this.cmbGyroAveragingSamples.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroAveragingSamples.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroAveragingSamples.Location = new System.Drawing.Point(128, 89);
            this.cmbGyroAveragingSamples.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbGyroAveragingSamples.Name = "cmbGyroAveragingSamples";
            this.cmbGyroAveragingSamples.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cmbGyroAveragingSamples.Size = new System.Drawing.Size(154, 19);
            this.cmbGyroAveragingSamples.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
            this.cmbGyroAveragingSamples.TabIndex = 2;
            this.cmbGyroAveragingSamples.SelectedIndexChanged += new System.EventHandler(this.cmbGyroAveragingSamples_SelectedIndexChanged);
            // 
            // lblGyroRange
            // 
            this.lblGyroRange.Anchor = AnchorStyles.Left;
            this.lblGyroRange.AutoSize = true;
            this.lblGyroRange.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblGyroRange.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroRange.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGyroRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroRange.Location = new System.Drawing.Point(3, 165);
            this.lblGyroRange.Name = "lblGyroRange";
            this.lblGyroRange.Size = new System.Drawing.Size(51, 17);
            this.lblGyroRange.TabIndex = 332;
            this.lblGyroRange.Text = "Range";
            this.lblGyroRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGyroMode
            // 
            this.lblGyroMode.Anchor = AnchorStyles.Left;
            this.lblGyroMode.AutoSize = true;
            this.lblGyroMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroMode.Location = new System.Drawing.Point(3, 129);
            this.lblGyroMode.Name = "lblGyroMode";
            this.lblGyroMode.Size = new System.Drawing.Size(43, 17);
            this.lblGyroMode.TabIndex = 343;
            this.lblGyroMode.Text = "Mode";
            // 
            // cmbGyroRange
            // 
            this.cmbGyroRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbGyroRange.BackColor = System.Drawing.Color.White;
            this.cmbGyroRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroRange.Location = new System.Drawing.Point(128, 163);
            this.cmbGyroRange.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbGyroRange.Name = "cmbGyroRange";
            this.cmbGyroRange.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cmbGyroRange.Size = new System.Drawing.Size(119, 19);
            this.cmbGyroRange.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
            this.cmbGyroRange.TabIndex = 3;
            this.cmbGyroRange.SelectedIndexChanged += new System.EventHandler(this.cmbGyroRange_SelectedIndexChanged);
            // 
            // cmbGyroMode
            // 
            this.cmbGyroMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroMode.Location = new System.Drawing.Point(128, 124);
            this.cmbGyroMode.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbGyroMode.Name = "cmbGyroMode";
            this.cmbGyroMode.Office2007ColorTheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cmbGyroMode.Size = new System.Drawing.Size(154, 19);
            this.cmbGyroMode.Style = ((Syncfusion.Windows.Forms.VisualStyle)(2));
            this.cmbGyroMode.TabIndex = 344;
            this.cmbGyroMode.SelectedIndexChanged += new System.EventHandler(this.cmbGyroMode_SelectedIndexChanged);
            // 
            // rdbtnGyroCustom
            // 
            this.rdbtnGyroCustom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnGyroCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnGyroCustom.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnGyroCustom.DrawFocusRectangle = false;
            this.rdbtnGyroCustom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnGyroCustom.Location = new System.Drawing.Point(90, 264);
            this.rdbtnGyroCustom.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnGyroCustom.Name = "rdbtnGyroCustom";
            this.rdbtnGyroCustom.Size = new System.Drawing.Size(69, 21);
            this.rdbtnGyroCustom.Style = ((Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle)(1));
            this.rdbtnGyroCustom.TabIndex = 326;
            this.rdbtnGyroCustom.TabStop = false;
            this.rdbtnGyroCustom.Text = "Custom";
            this.rdbtnGyroCustom.ThemesEnabled = true;
            this.rdbtnGyroCustom.CheckChanged += new System.EventHandler(this.RdbtnGyroCustom_CheckChanged);
            // 
            // lblGyroSettings
            // 
            this.lblGyroSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblGyroSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGyroSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroSettings.Location = new System.Drawing.Point(-10, 2);
            this.lblGyroSettings.Name = "lblGyroSettings";
            this.lblGyroSettings.Size = new System.Drawing.Size(145, 15);
            this.lblGyroSettings.TabIndex = 323;
            this.lblGyroSettings.Text = "Gyroscope settings";
            this.lblGyroSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdbtnGyroDefault
            // 
            this.rdbtnGyroDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnGyroDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnGyroDefault.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnGyroDefault.Checked = true;
            this.rdbtnGyroDefault.DrawFocusRectangle = false;
            this.rdbtnGyroDefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnGyroDefault.Location = new System.Drawing.Point(5, 264);
            this.rdbtnGyroDefault.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnGyroDefault.Name = "rdbtnGyroDefault";
            this.rdbtnGyroDefault.Size = new System.Drawing.Size(77, 21);
            this.rdbtnGyroDefault.Style = ((Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle)(1));
            this.rdbtnGyroDefault.TabIndex = 325;
            this.rdbtnGyroDefault.Text = "Default";
            this.rdbtnGyroDefault.ThemesEnabled = true;
            this.rdbtnGyroDefault.WrapText = false;
            // 
            // panMagPlotter
            // 
            this.panMagPlotter.AccessibleName = "panMagPlotter";
            this.panMagPlotter.Controls.Add(this.UserCtrlMagPlotter);
            this.panMagPlotter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panMagPlotter.Location = new System.Drawing.Point(3, 3);
            this.panMagPlotter.Name = "panMagPlotter";
            this.panMagPlotter.Size = new System.Drawing.Size(929, 198);
            this.panMagPlotter.TabIndex = 47;
            // 
            // UserCtrlMagPlotter
            // 
            this.UserCtrlMagPlotter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.UserCtrlMagPlotter.Channels = ((byte)(0));
            this.UserCtrlMagPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserCtrlMagPlotter.Location = new System.Drawing.Point(0, 0);
            this.UserCtrlMagPlotter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UserCtrlMagPlotter.Name = "UserCtrlMagPlotter";
            this.UserCtrlMagPlotter.PlotterResetSamples = 0;
            this.UserCtrlMagPlotter.Size = new System.Drawing.Size(925, 194);
            this.UserCtrlMagPlotter.TabIndex = 0;
            // 
            // panCurrentplotter
            // 
            this.panCurrentplotter.Controls.Add(this.objcurrentPlotter);
            this.panCurrentplotter.Location = new System.Drawing.Point(3, 3);
            this.panCurrentplotter.Name = "panCurrentplotter";
            this.panCurrentplotter.Size = new System.Drawing.Size(929, 409);
            this.panCurrentplotter.TabIndex = 44;
            // 
            // objcurrentPlotter
            // 
            this.objcurrentPlotter.Channels = ((byte)(0));
            this.objcurrentPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objcurrentPlotter.Location = new System.Drawing.Point(0, 0);
            this.objcurrentPlotter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.objcurrentPlotter.Name = "objcurrentPlotter";
            this.objcurrentPlotter.PlotterResetSamples = 0;
            this.objcurrentPlotter.Range = ((byte)(0));
            this.objcurrentPlotter.ResetToolTip = null;
            this.objcurrentPlotter.Resolution = ((byte)(0));
            this.objcurrentPlotter.Size = new System.Drawing.Size(925, 405);
            this.objcurrentPlotter.TabIndex = 0;
            // 
            // panGyroPlotter
            // 
            this.panGyroPlotter.Controls.Add(this.UserCtrlGyroPlotter);
            this.panGyroPlotter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panGyroPlotter.Location = new System.Drawing.Point(3, 3);
            this.panGyroPlotter.Name = "panGyroPlotter";
            this.panGyroPlotter.Size = new System.Drawing.Size(770, 228);
            this.panGyroPlotter.TabIndex = 43;
            // 
            // UserCtrlGyroPlotter
            // 
            this.UserCtrlGyroPlotter.Channels = ((byte)(0));
            this.UserCtrlGyroPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserCtrlGyroPlotter.Location = new System.Drawing.Point(0, 0);
            this.UserCtrlGyroPlotter.Margin = new System.Windows.Forms.Padding(4);
            this.UserCtrlGyroPlotter.Name = "UserCtrlGyroPlotter";
            this.UserCtrlGyroPlotter.PlotterResetSamples = 0;
            this.UserCtrlGyroPlotter.Range = ((byte)(0));
            this.UserCtrlGyroPlotter.Resolution = ((byte)(0));
            this.UserCtrlGyroPlotter.Size = new System.Drawing.Size(766, 224);
            this.UserCtrlGyroPlotter.TabIndex = 0;
            // 
            // MagX
            // 
            this.MagX.ShowToolTipInPopUp = false;
            // 
            // MagY
            // 
            this.MagY.ShowToolTipInPopUp = false;
            // 
            // MagZunitsplot
            // 
            this.MagZunitsplot.ShowToolTipInPopUp = false;
            // 
            // MagRaw
            // 
            this.MagRaw.ShowToolTipInPopUp = false;
            // 
            // MagLSB
            // 
            this.MagLSB.ShowToolTipInPopUp = false;
            // 
            // Magut
            // 
            this.Magut.ShowToolTipInPopUp = false;
            // 
            // MagInterrupt1
            // 
            this.MagInterrupt1.ShowToolTipInPopUp = false;
            // 
            // MagXaxisColor
            // 
            this.MagXaxisColor.ShowToolTipInPopUp = false;
            // 
            // MagYaxisColor
            // 
            this.MagYaxisColor.ShowToolTipInPopUp = false;
            // 
            // MagZaxisColor
            // 
            this.MagZaxisColor.ShowToolTipInPopUp = false;
            // 
            // MagInt1Color
            // 
            this.MagInt1Color.ShowToolTipInPopUp = false;
            // 
            // numFIFIframCounter
            // 
            this.numFIFIframCounter.Location = new System.Drawing.Point(3, 3);
            this.numFIFIframCounter.Name = "numFIFIframCounter";
            this.numFIFIframCounter.Size = new System.Drawing.Size(19, 22);
            this.numFIFIframCounter.TabIndex = 332;
            // 
            // lblGeneralFIFOOperationMode
            // 
            this.lblGeneralFIFOOperationMode.Anchor = AnchorStyles.Left;
            this.lblGeneralFIFOOperationMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblGeneralFIFOOperationMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGeneralFIFOOperationMode.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGeneralFIFOOperationMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneralFIFOOperationMode.Location = new System.Drawing.Point(28, 11);
            this.lblGeneralFIFOOperationMode.Name = "lblGeneralFIFOOperationMode";
            this.lblGeneralFIFOOperationMode.Size = new System.Drawing.Size(19, 20);
            this.lblGeneralFIFOOperationMode.TabIndex = 311;
            this.lblGeneralFIFOOperationMode.Text = "Operating Mode";
            this.lblGeneralFIFOOperationMode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cmbGeneralFIFOSettingsOperationMode
            // 
            this.cmbGeneralFIFOSettingsOperationMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbGeneralFIFOSettingsOperationMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.cmbGeneralFIFOSettingsOperationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGeneralFIFOSettingsOperationMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGeneralFIFOSettingsOperationMode.Location = new System.Drawing.Point(3, 52);
            this.cmbGeneralFIFOSettingsOperationMode.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbGeneralFIFOSettingsOperationMode.Name = "cmbGeneralFIFOSettingsOperationMode";
            this.cmbGeneralFIFOSettingsOperationMode.Size = new System.Drawing.Size(19, 21);
            this.cmbGeneralFIFOSettingsOperationMode.Style = ((Syncfusion.Windows.Forms.VisualStyle)(4));
            this.cmbGeneralFIFOSettingsOperationMode.TabIndex = 330;
            // 
            // lblGeneralFIFOFifoFrameCounter
            // 
            this.lblGeneralFIFOFifoFrameCounter.Anchor = AnchorStyles.Left;
            this.lblGeneralFIFOFifoFrameCounter.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblGeneralFIFOFifoFrameCounter.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGeneralFIFOFifoFrameCounter.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGeneralFIFOFifoFrameCounter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneralFIFOFifoFrameCounter.Location = new System.Drawing.Point(28, 52);
            this.lblGeneralFIFOFifoFrameCounter.Name = "lblGeneralFIFOFifoFrameCounter";
            this.lblGeneralFIFOFifoFrameCounter.Size = new System.Drawing.Size(19, 20);
            this.lblGeneralFIFOFifoFrameCounter.TabIndex = 313;
            this.lblGeneralFIFOFifoFrameCounter.Text = "FIFO frame counter";
            this.lblGeneralFIFOFifoFrameCounter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblGeneralFIFOWatermark
            // 
            this.lblGeneralFIFOWatermark.Anchor = AnchorStyles.Left;
            this.lblGeneralFIFOWatermark.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblGeneralFIFOWatermark.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGeneralFIFOWatermark.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGeneralFIFOWatermark.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneralFIFOWatermark.Location = new System.Drawing.Point(3, 93);
            this.lblGeneralFIFOWatermark.Name = "lblGeneralFIFOWatermark";
            this.lblGeneralFIFOWatermark.Size = new System.Drawing.Size(19, 20);
            this.lblGeneralFIFOWatermark.TabIndex = 312;
            this.lblGeneralFIFOWatermark.Text = "Watermark / Retain Level";
            this.lblGeneralFIFOWatermark.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblGeneralFIFOOverrun
            // 
            this.lblGeneralFIFOOverrun.Anchor = AnchorStyles.Left;
            this.lblGeneralFIFOOverrun.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblGeneralFIFOOverrun.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGeneralFIFOOverrun.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGeneralFIFOOverrun.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneralFIFOOverrun.Location = new System.Drawing.Point(28, 93);
            this.lblGeneralFIFOOverrun.Name = "lblGeneralFIFOOverrun";
            this.lblGeneralFIFOOverrun.Size = new System.Drawing.Size(19, 20);
            this.lblGeneralFIFOOverrun.TabIndex = 314;
            this.lblGeneralFIFOOverrun.Text = "Overrun";
            this.lblGeneralFIFOOverrun.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl1
            // 
            this.lbl1.Anchor = AnchorStyles.Left;
            this.lbl1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lbl1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lbl1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lbl1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Location = new System.Drawing.Point(3, 138);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(19, 20);
            this.lbl1.TabIndex = 328;
            this.lbl1.Text = "1";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // numWatermarkGenFIFO
            // 
            this.numWatermarkGenFIFO.Location = new System.Drawing.Point(28, 127);
            this.numWatermarkGenFIFO.Name = "numWatermarkGenFIFO";
            this.numWatermarkGenFIFO.Size = new System.Drawing.Size(19, 22);
            this.numWatermarkGenFIFO.TabIndex = 331;
            // 
            // Interrupt1
            // 
            this.Interrupt1.Checked = true;
            this.Interrupt1.ID = "Interrupt1";
            this.Interrupt1.ShowToolTipInPopUp = false;
            this.Interrupt1.Text = "Interrupt1";
            // 
            // Interrupt2
            // 
            this.Interrupt2.ID = "Interrupt2";
            this.Interrupt2.ShowToolTipInPopUp = false;
            this.Interrupt2.Text = "Interrupt2";
            // 
            // lblBandwidth
            // 
            this.lblBandwidth.Anchor = AnchorStyles.None;
            this.lblBandwidth.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblBandwidth.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblBandwidth.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblBandwidth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBandwidth.Location = new System.Drawing.Point(8, 1);
            this.lblBandwidth.Name = "lblBandwidth";
            this.lblBandwidth.Size = new System.Drawing.Size(117, 23);
            this.lblBandwidth.TabIndex = 295;
            this.lblBandwidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRange
            // 
            this.lblRange.Anchor = AnchorStyles.None;
            this.lblRange.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblRange.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblRange.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRange.Location = new System.Drawing.Point(8, 26);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(117, 23);
            this.lblRange.TabIndex = 297;
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpertionMode
            // 
            this.lblOpertionMode.Anchor = AnchorStyles.None;
            this.lblOpertionMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.lblOpertionMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOpertionMode.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblOpertionMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpertionMode.Location = new System.Drawing.Point(8, 51);
            this.lblOpertionMode.Name = "lblOpertionMode";
            this.lblOpertionMode.Size = new System.Drawing.Size(117, 23);
            this.lblOpertionMode.TabIndex = 298;
            this.lblOpertionMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numOffsetFiltZ
            // 
            this.numOffsetFiltZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOffsetFiltZ.Hexadecimal = true;
            this.numOffsetFiltZ.Location = new System.Drawing.Point(141, 238);
            this.numOffsetFiltZ.Name = "numOffsetFiltZ";
            this.numOffsetFiltZ.Size = new System.Drawing.Size(54, 22);
            this.numOffsetFiltZ.TabIndex = 329;
            // 
            // numOffsetFiltY
            // 
            this.numOffsetFiltY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOffsetFiltY.Hexadecimal = true;
            this.numOffsetFiltY.Location = new System.Drawing.Point(141, 204);
            this.numOffsetFiltY.Name = "numOffsetFiltY";
            this.numOffsetFiltY.Size = new System.Drawing.Size(54, 22);
            this.numOffsetFiltY.TabIndex = 327;
            // 
            // numOffsetFiltX
            // 
            this.numOffsetFiltX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOffsetFiltX.DecimalPlaces = 2;
            this.numOffsetFiltX.Hexadecimal = true;
            this.numOffsetFiltX.Location = new System.Drawing.Point(141, 171);
            this.numOffsetFiltX.Name = "numOffsetFiltX";
            this.numOffsetFiltX.Size = new System.Drawing.Size(54, 22);
            this.numOffsetFiltX.TabIndex = 328;
            // 
            // winpanSensorSettings
            // 
            this.winpanSensorSettings.Location = new System.Drawing.Point(0, 0);
            this.winpanSensorSettings.Name = "winpanSensorSettings";
            this.winpanSensorSettings.Size = new System.Drawing.Size(200, 100);
            this.winpanSensorSettings.TabIndex = 0;
            // 
            // btnInterpretedViewWrite
            // 
            this.btnInterpretedViewWrite.Appearance = ((Syncfusion.Windows.Forms.ButtonAppearance)(6));
            this.btnInterpretedViewWrite.Location = new System.Drawing.Point(357, 423);
            this.btnInterpretedViewWrite.Name = "btnInterpretedViewWrite";
            this.btnInterpretedViewWrite.Office2007ColorScheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.btnInterpretedViewWrite.Size = new System.Drawing.Size(101, 23);
            this.btnInterpretedViewWrite.TabIndex = 342;
            this.btnInterpretedViewWrite.Text = "Write ";
            this.btnInterpretedViewWrite.UseVisualStyle = true;
            // 
            // btnInterpretedViewRead
            // 
            this.btnInterpretedViewRead.Appearance = ((Syncfusion.Windows.Forms.ButtonAppearance)(6));
            this.btnInterpretedViewRead.Location = new System.Drawing.Point(4, 423);
            this.btnInterpretedViewRead.Name = "btnInterpretedViewRead";
            this.btnInterpretedViewRead.Office2007ColorScheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.btnInterpretedViewRead.Size = new System.Drawing.Size(100, 23);
            this.btnInterpretedViewRead.TabIndex = 341;
            this.btnInterpretedViewRead.Text = "Read ";
            this.btnInterpretedViewRead.UseVisualStyle = true;
            // 
            // btnSoftResetInterpretedView
            // 
            this.btnSoftResetInterpretedView.Appearance = ((Syncfusion.Windows.Forms.ButtonAppearance)(6));
            this.btnSoftResetInterpretedView.Location = new System.Drawing.Point(176, 360);
            this.btnSoftResetInterpretedView.Name = "btnSoftResetInterpretedView";
            this.btnSoftResetInterpretedView.Office2007ColorScheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.btnSoftResetInterpretedView.Size = new System.Drawing.Size(91, 23);
            this.btnSoftResetInterpretedView.TabIndex = 318;
            this.btnSoftResetInterpretedView.Text = "Soft Reset";
            this.btnSoftResetInterpretedView.UseVisualStyle = true;
            // 
            // tabPageAdv14
            // 
            this.tabPageAdv14.Image = null;
            this.tabPageAdv14.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageAdv14.Location = new System.Drawing.Point(3, 24);
            this.tabPageAdv14.Name = "tabPageAdv14";
            this.tabPageAdv14.ShowCloseButton = true;
            this.tabPageAdv14.Size = new System.Drawing.Size(230, 896);
            this.tabPageAdv14.TabFont = null;
            this.tabPageAdv14.TabIndex = 3;
            this.tabPageAdv14.ThemesEnabled = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(200, 100);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 100);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 100);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 100);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 100);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // tabconInterruptView
            // 
            this.tabconInterruptView.ActiveTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tabconInterruptView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(186)))), ((int)(((byte)(210)))));
            this.tabconInterruptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabconInterruptView.InactiveTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(186)))), ((int)(((byte)(210)))));
            this.tabconInterruptView.Location = new System.Drawing.Point(55, 125);
            this.tabconInterruptView.Name = "tabconInterruptView";
            this.tabconInterruptView.Office2007ColorScheme = ((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.tabconInterruptView.Size = new System.Drawing.Size(715, 116);
            this.tabconInterruptView.TabIndex = 197;
            this.tabconInterruptView.TabPanelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(186)))), ((int)(((byte)(210)))));
            this.tabconInterruptView.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererOffice2007);
            this.tabconInterruptView.ThemesEnabled = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.panelsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(883, 19);
            this.menuStrip1.TabIndex = 37;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // panelsToolStripMenuItem
            // 
            this.panelsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConfigurationToolStripMenuItem,
            this.accelerometerToolStripMenuItem,
            this.gyroscopeToolStripMenuItem,
            this.interruptViewToolStripMenuItem,
            this.toolStripSeparator2,
            this.ramPatchToolStripMenuItem,
            this.memoryMapToolStripMenuItem,
            this.generalSettingsToolStripMenuItem,
            this.registerAccessToolStripMenuItem,
            this.dataExportToolStripMenuItem,
            this.toolStripSeparator3,
            this.defaultViewToolStripMenuItem});
            this.panelsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.panelsToolStripMenuItem.Name = "panelsToolStripMenuItem";
            this.panelsToolStripMenuItem.Size = new System.Drawing.Size(62, 15);
            this.panelsToolStripMenuItem.Text = "&Panels";
            // 
            // ConfigurationToolStripMenuItem
            // 
            this.ConfigurationToolStripMenuItem.Name = "ConfigurationToolStripMenuItem";
            this.ConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.ConfigurationToolStripMenuItem.Size = new System.Drawing.Size(256, 24);
            this.ConfigurationToolStripMenuItem.Text = "Configuration";
            this.ConfigurationToolStripMenuItem.Click += new System.EventHandler(this.ConfigurationToolStripMenuItem_Click);
            // 
            // accelerometerToolStripMenuItem
            // 
            this.accelerometerToolStripMenuItem.Checked = true;
            this.accelerometerToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.accelerometerToolStripMenuItem.Name = "accelerometerToolStripMenuItem";
            this.accelerometerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.accelerometerToolStripMenuItem.Size = new System.Drawing.Size(256, 24);
            this.accelerometerToolStripMenuItem.Text = "Accelerometer";
            this.accelerometerToolStripMenuItem.Click += new System.EventHandler(this.AccelerometerToolStripMenuItem_Click);
            // 
            // gyroscopeToolStripMenuItem
            // 
            this.gyroscopeToolStripMenuItem.Checked = true;
            this.gyroscopeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.gyroscopeToolStripMenuItem.Name = "gyroscopeToolStripMenuItem";
            this.gyroscopeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
            this.gyroscopeToolStripMenuItem.Size = new System.Drawing.Size(256, 24);
            this.gyroscopeToolStripMenuItem.Text = "Gyroscope";
            this.gyroscopeToolStripMenuItem.Click += new System.EventHandler(this.FeatureInterruptsToolStripMenuItem_Click);
            // 
            // interruptViewToolStripMenuItem
            // 
            this.interruptViewToolStripMenuItem.Checked = true;
            this.interruptViewToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.interruptViewToolStripMenuItem.Name = "interruptViewToolStripMenuItem";
            this.interruptViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.G)));
            this.interruptViewToolStripMenuItem.Size = new System.Drawing.Size(256, 24);
            this.interruptViewToolStripMenuItem.Text = "Interrupts Plotter";
            this.interruptViewToolStripMenuItem.Click += new System.EventHandler(this.interruptViewToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(253, 6);
            // 
            // memoryMapToolStripMenuItem
            // 
            this.memoryMapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.altConfigToolStripMenuItem,
            this.crtToolStripMenuItem1,
            this.fifoViewToolStripMenuItem,
            this.gainUpdateToolStripMenuItem,
            this.InterruptToolStripMenuItem,
            this.offsetViewToolStripMenuItem,
            this.selfTestToolStripMenuItem});
            this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.Size = new System.Drawing.Size(256, 24);
            this.memoryMapToolStripMenuItem.Text = "Memory Map";
            // 
            // fifoViewToolStripMenuItem
            // 
            this.fifoViewToolStripMenuItem.Name = "fifoViewToolStripMenuItem";
            this.fifoViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.fifoViewToolStripMenuItem.Size = new System.Drawing.Size(250, 24);
            this.fifoViewToolStripMenuItem.Text = "FIFO View";
            this.fifoViewToolStripMenuItem.Click += new System.EventHandler(this.fifoViewToolStripMenuItem_Click);
            // 
            // crtToolStripMenuItem1
            // 
            this.crtToolStripMenuItem1.Name = "crtToolStripMenuItem1";
            this.crtToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.crtToolStripMenuItem1.Size = new System.Drawing.Size(250, 24);
            this.crtToolStripMenuItem1.Text = "CRT";
            this.crtToolStripMenuItem1.Click += new System.EventHandler(this.crtToolStripMenuItem1_Click);
            // 
            // altConfigToolStripMenuItem
            // 
            this.altConfigToolStripMenuItem.Name = "crtToolStripMenuItem1";
            this.altConfigToolStripMenuItem.Size = new System.Drawing.Size(250, 24);
            this.altConfigToolStripMenuItem.Text = "Alt Config";
            this.altConfigToolStripMenuItem.Visible = false;
            this.altConfigToolStripMenuItem.Click += new System.EventHandler(this.altConfigToolStripMenuItem_Click);
            // 
            // selfTestToolStripMenuItem
            // 
            this.selfTestToolStripMenuItem.Name = "selfTestToolStripMenuItem";
            this.selfTestToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.selfTestToolStripMenuItem.Size = new System.Drawing.Size(250, 24);
            this.selfTestToolStripMenuItem.Text = "SelfTest View";
            this.selfTestToolStripMenuItem.Click += new System.EventHandler(this.selfTestToolStripMenuItem_Click);
            // 
            // InterruptToolStripMenuItem
            // 
            this.InterruptToolStripMenuItem.Name = "interruptViewToolStripMenu";
            this.InterruptToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.InterruptToolStripMenuItem.Size = new System.Drawing.Size(250, 24);
            this.InterruptToolStripMenuItem.Text = "Interrupt View";
            this.InterruptToolStripMenuItem.Click += new System.EventHandler(this.InterruptMappingView_Click);
            // 
            // ramPatchToolStripMenuItem
            // 
            this.ramPatchToolStripMenuItem.Name = "ramPatchToolStripMenuItem";
            this.ramPatchToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.R)));
            this.ramPatchToolStripMenuItem.Size = new System.Drawing.Size(250, 24);
            this.ramPatchToolStripMenuItem.Text = "Ram Patch Update";
            this.ramPatchToolStripMenuItem.Click += new System.EventHandler(this.RamPatchView_Click);
            // 
            // gainUpdateToolStripMenuItem
            // 
            this.gainUpdateToolStripMenuItem.Name = "gainUpdateToolStripMenuItem";
            this.gainUpdateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.gainUpdateToolStripMenuItem.Size = new System.Drawing.Size(250, 24);
            this.gainUpdateToolStripMenuItem.Text = "User Gain Update ";
            this.gainUpdateToolStripMenuItem.Click += new System.EventHandler(this.gainUpdateToolStripMenuItem_Click);
            // 
            // offsetViewToolStripMenuItem
            // 
            this.offsetViewToolStripMenuItem.Name = "offsetViewToolStripMenuItem";
            this.offsetViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.offsetViewToolStripMenuItem.Size = new System.Drawing.Size(250, 24);
            this.offsetViewToolStripMenuItem.Text = "Offset View";
            this.offsetViewToolStripMenuItem.Click += new System.EventHandler(this.offsetViewToolStripMenuItem_Click);
            // 
            // generalSettingsToolStripMenuItem
            // 
            this.generalSettingsToolStripMenuItem.Checked = true;
            this.generalSettingsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.generalSettingsToolStripMenuItem.Name = "generalSettingsToolStripMenuItem";
            this.generalSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.generalSettingsToolStripMenuItem.Size = new System.Drawing.Size(256, 24);
            this.generalSettingsToolStripMenuItem.Text = "General Settings";
            this.generalSettingsToolStripMenuItem.Click += new System.EventHandler(this.GeneralSettingsToolStripMenuItem_Click);
            // 
            // registerAccessToolStripMenuItem
            // 
            this.registerAccessToolStripMenuItem.Name = "registerAccessToolStripMenuItem";
            this.registerAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.registerAccessToolStripMenuItem.Size = new System.Drawing.Size(256, 24);
            this.registerAccessToolStripMenuItem.Text = "Register Access";
            this.registerAccessToolStripMenuItem.Click += new System.EventHandler(this.RegisterAccessToolStripMenuItem_Click);
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(256, 24);
            this.dataExportToolStripMenuItem.Text = "Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.dataExportToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(253, 6);
            // 
            // defaultViewToolStripMenuItem
            // 
            this.defaultViewToolStripMenuItem.Name = "defaultViewToolStripMenuItem";
            this.defaultViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D)));
            this.defaultViewToolStripMenuItem.Size = new System.Drawing.Size(256, 24);
            this.defaultViewToolStripMenuItem.Text = "Default View";
            this.defaultViewToolStripMenuItem.Click += new System.EventHandler(this.DefaultViewToolStripMenuItem_Click);
            // 
            // RAMUpdateToolStripMenuItem
            // 
            this.RAMUpdateToolStripMenuItem.Name = "RAMUpdateToolStripMenuItem";
            this.RAMUpdateToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // magnetometerToolStripMenuItem
            // 
            this.magnetometerToolStripMenuItem.Name = "magnetometerToolStripMenuItem";
            this.magnetometerToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // measurementsToolStripMenuItem
            // 
            this.measurementsToolStripMenuItem.Name = "measurementsToolStripMenuItem";
            this.measurementsToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // interruptsToolStripMenuItem
            // 
            this.interruptsToolStripMenuItem.Name = "interruptsToolStripMenuItem";
            this.interruptsToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // binaryViewToolStripMenuItem1
            // 
            this.binaryViewToolStripMenuItem1.Name = "binaryViewToolStripMenuItem1";
            this.binaryViewToolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
            // 
            // interruptViewToolStripMenuItem
            // 
            this.interruptViewToolStripMenuItem.Name = "interruptViewToolStripMenuItem";
            this.interruptViewToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // nvmProgramToolStripMenuItem1
            // 
            this.nvmProgramToolStripMenuItem1.Name = "nvmProgramToolStripMenuItem1";
            this.nvmProgramToolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
            // 
            // SelfTestViewToolStripMenuItem
            // 
            this.SelfTestViewToolStripMenuItem.Name = "SelfTestViewToolStripMenuItem";
            this.SelfTestViewToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // TrimPanelViewToolStripMenuItem
            // 
            this.TrimPanelViewToolStripMenuItem.Name = "TrimPanelViewToolStripMenuItem";
            this.TrimPanelViewToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // bg
            // 
            this.bgw.WorkerSupportsCancellation = true;
            // 
            // bgw
            // 
            this.bgw.WorkerSupportsCancellation = true;
            // 
            // gradientLabel14
            // 
            this.gradientLabel14.BackgroundColor = new Syncfusion.Drawing.BrushInfo(((System.Drawing.Color)(System.Drawing.Color.Transparent)));
            this.gradientLabel14.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.gradientLabel14.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.gradientLabel14.Location = new System.Drawing.Point(339, 0);
            this.gradientLabel14.Name = "gradientLabel14";
            this.gradientLabel14.Size = new System.Drawing.Size(81, 20);
            this.gradientLabel14.TabIndex = 324;
            this.gradientLabel14.Text = "Hp X En";
            this.gradientLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataValidationUI
            // 
            this.dataValidationUI.Location = new System.Drawing.Point(5, 630);
            this.dataValidationUI.Name = "dataValidationUI";
            this.dataValidationUI.Size = new System.Drawing.Size(298, 180);
            // 
            // barItem2
            // 
            this.barItem2.ShowToolTipInPopUp = false;
            // 
            // barItem1
            // 
            this.barItem1.ShowToolTipInPopUp = false;
            // 
            // BMI3xy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1324, 882);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BMI3xy";
            this.Text = "MVDLL";
            this.Load += new System.EventHandler(BMI3xy_Load);
            this.Shown += new System.EventHandler(BMI3xy_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panAccelPlotter)).EndInit();
            this.panAccelPlotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panAccelPlotterBmi260)).EndInit();
            this.panAccelPlotterBmi260.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panGyroPlotter)).EndInit();
            this.panGyroPlotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).EndInit();
            this.panGeneralSettings.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SensorSettingsPanel)).EndInit();
            this.SensorSettingsPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanOptions)).EndInit();
            this.PanOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdbSmartPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHearable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbWearable)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControlGeneralSettings.ResumeLayout(false);
            this.tabPageAccelSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccelPanel)).EndInit();
            this.AccelPanel.ResumeLayout(false);
            this.AccelPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccAveragingSamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccBandwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccODR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAcccustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAccdefault)).EndInit();
            this.tabPageGyroSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GyroPanel)).EndInit();
            this.GyroPanel.ResumeLayout(false);
            this.GyroPanel.PerformLayout();
            this.tlbGyroSettings.ResumeLayout(false);
            this.tlbGyroSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroBW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroODR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroAveragingSamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnGyroCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnGyroDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panMagPlotter)).EndInit();
            this.panMagPlotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panCurrentplotter)).EndInit();
            this.panCurrentplotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panInterruptsPlotter)).EndInit();
            this.panInterruptsPlotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numFIFIframCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGeneralFIFOSettingsOperationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWatermarkGenFIFO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetFiltZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetFiltY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetFiltX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabconInterruptView)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.dataValidationUI.ResumeLayout(false);
            this.dataValidationUI.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    
        private System.ComponentModel.IContainer components = null;
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager1;
        private System.Windows.Forms.ImageList imageList1;
        private Syncfusion.Windows.Forms.Tools.SuperToolTip superToolTip1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panAccelPlotter;
        private UserControlPlotter UserCtrlAccelPlotter;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panAccelPlotterBmi260;
        private UserControlPlotter UserCtrlAccelPlotterBmi260;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panInterruptsPlotter;
        private UserControlPlotter UserCtrlInterruptsPlotter;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel SensorSettingsPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMcuEn;
        private System.Windows.Forms.CheckBox chkInterruptStreaming;
        private System.Windows.Forms.CheckBox chkAltConfig;
        public System.Windows.Forms.CheckBox chkMcuEnable;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptStreaming;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAltConfig;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSensorSetting;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanOptions;
        public Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbSmartPhone;
        public Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbHearable;
        public Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbWearable;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblContextSelector;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.Label lbldegCelcius;
        private Syncfusion.Windows.Forms.ButtonAdv btnResetSensor;
        private System.Windows.Forms.TextBox txtTemperature;
        private Syncfusion.Windows.Forms.ButtonAdv btnPOReset;
        private System.Windows.Forms.TabControl tabControlGeneralSettings;
        private System.Windows.Forms.TabPage tabPageAccelSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel AccelPanel;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccRange;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccAveragingSamples;
        private RenviBex.NumericTextBox txtAccelSamplingRate;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccBandwidth;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccHz;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAccODR;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnAcccustom;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnAccdefault;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccRange;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccAveragingSamples;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccBandwidth;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccODR;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccsamplingrate;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccsettings;
        private System.Windows.Forms.TabPage tabPageGyroSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel GyroPanel;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroHz;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroSamplingRate;
        private RenviBex.NumericTextBox txtGyroSamplingRate;
        private System.Windows.Forms.TableLayoutPanel tlbGyroSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroBW;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGyroBW;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGyroODR;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroODR;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroAveragingSamples;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGyroAveragingSamples;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroRange;
        private System.Windows.Forms.Label lblGyroMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGyroRange;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGyroMode;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnGyroCustom;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGyroSettings;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnGyroDefault;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panMagPlotter;
        private RenviBex.UserControlMagPlotter UserCtrlMagPlotter;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panCurrentplotter;
        private RenviBex.UserControlPowerPlotter objcurrentPlotter;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGyroPlotter;
        private RenviBex.UserControlGyroPlotter UserCtrlGyroPlotter;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagX;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagY;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagZunitsplot;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagRaw;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagLSB;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Magut;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagInterrupt1;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagXaxisColor;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagYaxisColor;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagZaxisColor;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem MagInt1Color;
        private RenviBex.CustomNumUpdown numFIFIframCounter;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGeneralFIFOOperationMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbGeneralFIFOSettingsOperationMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGeneralFIFOFifoFrameCounter;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGeneralFIFOWatermark;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblGeneralFIFOOverrun;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lbl1;
        private RenviBex.CustomNumUpdown numWatermarkGenFIFO;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt1;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Interrupt2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblBandwidth;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblRange;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOpertionMode;
        private RenviBex.CustomNumUpdown numOffsetFiltZ;
        private RenviBex.CustomNumUpdown numOffsetFiltY;
        private RenviBex.CustomNumUpdown numOffsetFiltX;
        private System.Windows.Forms.Panel winpanSensorSettings;
        private Syncfusion.Windows.Forms.ButtonAdv btnInterpretedViewWrite;
        private Syncfusion.Windows.Forms.ButtonAdv btnInterpretedViewRead;
        private Syncfusion.Windows.Forms.ButtonAdv btnSoftResetInterpretedView;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageAdv14;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabconInterruptView;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem panelsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accelerometerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gyroscopeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fifoViewToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem crtToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem altConfigToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem selfTestToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem gainUpdateToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem offsetViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalSettingsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem defaultViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RAMUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem magnetometerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem measurementsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem interruptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem binaryViewToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem interruptViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nvmProgramToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem SelfTestViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TrimPanelViewToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem InterruptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ramPatchToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bg;
        private System.ComponentModel.BackgroundWorker bgw;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel14;
        private System.Windows.Forms.SaveFileDialog saveFileDialogDataExport;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem barItem2;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem barItem1;
        private DataValidationUtility.DataValidationControl dataValidationUI;
    }
}
