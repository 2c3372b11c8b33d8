using BaseMasterView;
using BSTMVDLLInterface;
using RenviBex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace BMM150;

public partial class BMM150 : BaseSensorView, IMVDLLPlugin
{
	    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BMM150));
        Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection1 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
        Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection2 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
        Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection3 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
        Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection4 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
        Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection5 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
        Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection6 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
        Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection7 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
        Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection8 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
        Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection9 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
        Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection10 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
        this.dockingManager1 = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.panMagPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.baM050Plotter1 = new RenviBex.UserControlMagPlotter();
        this.panMagInterrupts = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.baM050Interrupts1 = new RenviBex.BAM050Interrupts();
        this.panOffsetView = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.baM050OffsetView1 = new RenviBex.BAM050OffsetView();
        this.panInterruptview = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.baM050InterruptView1 = new RenviBex.BAM050InterruptView();
        this.panTrimRegisters = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.baM050Trim1 = new RenviBex.BAM050Trim();
        this.panSelfTestView = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.baM050SelfTest1 = new RenviBex.BAM050SelfTest();
        this.panRegisterAccess = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.registerAccess1 = new RenviBex.RegisterAccess();
        this.panGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.panMagGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.btnPORReset = new Syncfusion.Windows.Forms.ButtonAdv();
        this.btnResetSensor = new Syncfusion.Windows.Forms.ButtonAdv();
        this.lblµT = new System.Windows.Forms.Label();
        this.txtMagVectorLength = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
        this.lblMagVectorLength = new System.Windows.Forms.Label();
        this.lblHz = new System.Windows.Forms.Label();
        this.txtMagSamplingRate = new RenviBex.NumericTextBox();
        this.rdbtnMagCustomSamplingRate = new System.Windows.Forms.RadioButton();
        this.rdbtnMagDefaultSamplingRate = new System.Windows.Forms.RadioButton();
        this.lblMagSamplingRate = new System.Windows.Forms.Label();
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
        this.tlbMagnetometerSettings = new System.Windows.Forms.TableLayoutPanel();
        this.lblDataOutputRate = new System.Windows.Forms.Label();
        this.lblPowerMode = new System.Windows.Forms.Label();
        this.lblOperationMode = new System.Windows.Forms.Label();
        this.cmbDataOutputRate = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        this.cmbPowerMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        this.cmbOperationMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
        this.lblMagnetometerSettings = new System.Windows.Forms.Label();
        this.panDataExport = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.winpanFileMode = new System.Windows.Forms.Panel();
        this.rdbtnAppend = new System.Windows.Forms.RadioButton();
        this.rdbtnOverWrite = new System.Windows.Forms.RadioButton();
        this.txtselectDestination = new System.Windows.Forms.TextBox();
        this.btnSelectDestination = new Syncfusion.Windows.Forms.ButtonAdv();
        this.chkEnableDataLog = new System.Windows.Forms.CheckBox();
        this.baM050DataExport1 = new RenviBex.BAM050DataExport();
        this.panBinaryView = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.btnWriteBinaryView = new Syncfusion.Windows.Forms.ButtonAdv();
        this.btnReadBinaryView = new Syncfusion.Windows.Forms.ButtonAdv();
        this.tlbMagBinaryView4 = new System.Windows.Forms.TableLayoutPanel();
        this.userControl79hMAG = new RenviBex.MemoryMapByte();
        this.userControl7AhMAG = new RenviBex.MemoryMapByte();
        this.userControl7BhMAG = new RenviBex.MemoryMapByte();
        this.userControl7ChMAG = new RenviBex.MemoryMapByte();
        this.userControl7DhMAG = new RenviBex.MemoryMapByte();
        this.userControl7EhMAG = new RenviBex.MemoryMapByte();
        this.userControl7FhMAG = new RenviBex.MemoryMapByte();
        this.tlbMagBinaryView3 = new System.Windows.Forms.TableLayoutPanel();
        this.userControl66hMAG = new RenviBex.MemoryMapByte();
        this.userControl67hMAG = new RenviBex.MemoryMapByte();
        this.userControl68hMAG = new RenviBex.MemoryMapByte();
        this.userControl69hMAG = new RenviBex.MemoryMapByte();
        this.userControl6AhMAG = new RenviBex.MemoryMapByte();
        this.userControl6BhMAG = new RenviBex.MemoryMapByte();
        this.userControl6ChMAG = new RenviBex.MemoryMapByte();
        this.userControl6DhMAG = new RenviBex.MemoryMapByte();
        this.userControl6EhMAG = new RenviBex.MemoryMapByte();
        this.userControl6FhMAG = new RenviBex.MemoryMapByte();
        this.userControl70hMAG = new RenviBex.MemoryMapByte();
        this.userControl71hMAG = new RenviBex.MemoryMapByte();
        this.userControl72hMAG = new RenviBex.MemoryMapByte();
        this.userControl73hMAG = new RenviBex.MemoryMapByte();
        this.userControl74hMAG = new RenviBex.MemoryMapByte();
        this.userControl75hMAG = new RenviBex.MemoryMapByte();
        this.userControl76hMAG = new RenviBex.MemoryMapByte();
        this.userControl77hMAG = new RenviBex.MemoryMapByte();
        this.userControl78hMAG = new RenviBex.MemoryMapByte();
        this.tlbMagBinaryView2 = new System.Windows.Forms.TableLayoutPanel();
        this.userControl53hMAG = new RenviBex.MemoryMapByte();
        this.userControl54hMAG = new RenviBex.MemoryMapByte();
        this.userControl55hMAG = new RenviBex.MemoryMapByte();
        this.userControl56hMAG = new RenviBex.MemoryMapByte();
        this.userControl57hMAG = new RenviBex.MemoryMapByte();
        this.userControl58hMAG = new RenviBex.MemoryMapByte();
        this.userControl59hMAG = new RenviBex.MemoryMapByte();
        this.userControl5AhMAG = new RenviBex.MemoryMapByte();
        this.userControl5BhMAG = new RenviBex.MemoryMapByte();
        this.userControl5ChMAG = new RenviBex.MemoryMapByte();
        this.userControl5DhMAG = new RenviBex.MemoryMapByte();
        this.userControl5EhMAG = new RenviBex.MemoryMapByte();
        this.userControl5FhMAG = new RenviBex.MemoryMapByte();
        this.userControl60hMAG = new RenviBex.MemoryMapByte();
        this.userControl61hMAG = new RenviBex.MemoryMapByte();
        this.userControl62hMAG = new RenviBex.MemoryMapByte();
        this.userControl63hMAG = new RenviBex.MemoryMapByte();
        this.userControl64hMAG = new RenviBex.MemoryMapByte();
        this.userControl65hMAG = new RenviBex.MemoryMapByte();
        this.tlbMagBinaryView1 = new System.Windows.Forms.TableLayoutPanel();
        this.userControl4FhMAG = new RenviBex.MemoryMapByte();
        this.userControl40hMAG = new RenviBex.MemoryMapByte();
        this.userControl51hMAG = new RenviBex.MemoryMapByte();
        this.userControl50hMAG = new RenviBex.MemoryMapByte();
        this.userControl52hMAG = new RenviBex.MemoryMapByte();
        this.userControl41hMAG = new RenviBex.MemoryMapByte();
        this.userControl42hMAG = new RenviBex.MemoryMapByte();
        this.userControl43hMAG = new RenviBex.MemoryMapByte();
        this.userControl44hMAG = new RenviBex.MemoryMapByte();
        this.userControl45hMAG = new RenviBex.MemoryMapByte();
        this.userControl46hMAG = new RenviBex.MemoryMapByte();
        this.userControl47hMAG = new RenviBex.MemoryMapByte();
        this.userControl48hMAG = new RenviBex.MemoryMapByte();
        this.userControl49hMAG = new RenviBex.MemoryMapByte();
        this.userControl4AhMAG = new RenviBex.MemoryMapByte();
        this.userControl4BhMAG = new RenviBex.MemoryMapByte();
        this.userControl4ChMAG = new RenviBex.MemoryMapByte();
        this.userControl4DhMAG = new RenviBex.MemoryMapByte();
        this.userControl4EhMAG = new RenviBex.MemoryMapByte();
        this.menuStrip1 = new System.Windows.Forms.MenuStrip();
        this.panelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.magPlotterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.magInterruptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.binaryViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.offsetViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.interruptViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.selfTestViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.trimRegistersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.generalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.defaultviewtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.saveFileDialogDataExport = new System.Windows.Forms.SaveFileDialog();
        ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panMagPlotter)).BeginInit();
        this.panMagPlotter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panMagInterrupts)).BeginInit();
        this.panMagInterrupts.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panOffsetView)).BeginInit();
        this.panOffsetView.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panInterruptview)).BeginInit();
        this.panInterruptview.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panTrimRegisters)).BeginInit();
        this.panTrimRegisters.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panSelfTestView)).BeginInit();
        this.panSelfTestView.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panRegisterAccess)).BeginInit();
        this.panRegisterAccess.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).BeginInit();
        this.panGeneralSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panMagGeneralSettings)).BeginInit();
        this.panMagGeneralSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtMagVectorLength)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panForceMeasurement)).BeginInit();
        this.panForceMeasurement.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbMagUnits)).BeginInit();
        this.tlbForceMeasurement.SuspendLayout();
        this.tlbMagnetometerSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbDataOutputRate)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbPowerMode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbOperationMode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panDataExport)).BeginInit();
        this.panDataExport.SuspendLayout();
        this.winpanFileMode.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panBinaryView)).BeginInit();
        this.panBinaryView.SuspendLayout();
        this.tlbMagBinaryView4.SuspendLayout();
        this.tlbMagBinaryView3.SuspendLayout();
        this.tlbMagBinaryView2.SuspendLayout();
        this.tlbMagBinaryView1.SuspendLayout();
        this.menuStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // dockingManager1
        // 
        this.dockingManager1.ActiveCaptionFont = new System.Drawing.Font("Arial", 9F);
        this.dockingManager1.AutoHideInterval = 1;
        this.dockingManager1.AutoHideSelectionStyle = Syncfusion.Windows.Forms.Tools.AutoHideSelectionStyle.Click;
        this.dockingManager1.AutoHideTabFont = new System.Drawing.Font("Arial", 9F);
        this.dockingManager1.AutoHideTabHeight = 20;
        this.dockingManager1.BorderColor = System.Drawing.Color.Transparent;
        this.dockingManager1.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockingManager1.DockLayoutStream")));
        this.dockingManager1.DockTabFont = new System.Drawing.Font("Arial", 9F);
        this.dockingManager1.DockTabHeight = 20;
        this.dockingManager1.EnableDoubleClickOnCaption = false;
        this.dockingManager1.HostControl = this;
        this.dockingManager1.HostFormClientBorder = false;
        this.dockingManager1.ImageList = this.imageList1;
        this.dockingManager1.InActiveCaptionFont = new System.Drawing.Font("Arial", 9F);
        this.dockingManager1.Office2007MdiChildForm = true;
        this.dockingManager1.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Default;
        this.dockingManager1.PaintBorders = false;
        this.dockingManager1.ReduceFlickeringInRtl = false;
        this.dockingManager1.ShowCustomButtonsInFloating = true;
        this.dockingManager1.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2007;
        this.dockingManager1.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton", 0, System.Drawing.Color.Transparent, "Close"));
        this.dockingManager1.SetDockLabel(this.panMagPlotter, "Magnetometer");
        this.dockingManager1.SetEnableDocking(this.panMagPlotter, true);
        captionButtonsCollection1.MergeWith(this.dockingManager1.CaptionButtons, false);
        this.dockingManager1.SetCustomCaptionButtons(this.panMagPlotter, captionButtonsCollection1);
        this.dockingManager1.SetDockLabel(this.panMagInterrupts, "Magnetometer Interrupts");
        this.dockingManager1.SetEnableDocking(this.panMagInterrupts, true);
        this.dockingManager1.SetHiddenOnLoad(this.panMagInterrupts, true);
        this.dockingManager1.SetDockAbility(this.panMagInterrupts, "None");
        this.dockingManager1.SetOuterDockAbility(this.panMagInterrupts, "None");
        captionButtonsCollection2.MergeWith(this.dockingManager1.CaptionButtons, false);
        this.dockingManager1.SetCustomCaptionButtons(this.panMagInterrupts, captionButtonsCollection2);
        this.dockingManager1.SetDockLabel(this.panOffsetView, "Offset View");
        this.dockingManager1.SetEnableDocking(this.panOffsetView, true);
        this.dockingManager1.SetHiddenOnLoad(this.panOffsetView, true);
        this.dockingManager1.SetDockAbility(this.panOffsetView, "None");
        this.dockingManager1.SetOuterDockAbility(this.panOffsetView, "None");
        captionButtonsCollection3.MergeWith(this.dockingManager1.CaptionButtons, false);
        this.dockingManager1.SetCustomCaptionButtons(this.panOffsetView, captionButtonsCollection3);
        this.dockingManager1.SetDockLabel(this.panInterruptview, "Interrupt View");
        this.dockingManager1.SetEnableDocking(this.panInterruptview, true);
        this.dockingManager1.SetHiddenOnLoad(this.panInterruptview, true);
        this.dockingManager1.SetDockAbility(this.panInterruptview, "None");
        this.dockingManager1.SetOuterDockAbility(this.panInterruptview, "None");
        captionButtonsCollection4.MergeWith(this.dockingManager1.CaptionButtons, false);
        this.dockingManager1.SetCustomCaptionButtons(this.panInterruptview, captionButtonsCollection4);
        this.dockingManager1.SetDockLabel(this.panTrimRegisters, "Trim Registers");
        this.dockingManager1.SetEnableDocking(this.panTrimRegisters, true);
        this.dockingManager1.SetHiddenOnLoad(this.panTrimRegisters, true);
        this.dockingManager1.SetDockAbility(this.panTrimRegisters, "None");
        this.dockingManager1.SetOuterDockAbility(this.panTrimRegisters, "None");
        captionButtonsCollection5.MergeWith(this.dockingManager1.CaptionButtons, false);
        this.dockingManager1.SetCustomCaptionButtons(this.panTrimRegisters, captionButtonsCollection5);
        this.dockingManager1.SetDockLabel(this.panSelfTestView, "SelfTest View");
        this.dockingManager1.SetEnableDocking(this.panSelfTestView, true);
        this.dockingManager1.SetHiddenOnLoad(this.panSelfTestView, true);
        this.dockingManager1.SetDockAbility(this.panSelfTestView, "None");
        this.dockingManager1.SetOuterDockAbility(this.panSelfTestView, "None");
        captionButtonsCollection6.MergeWith(this.dockingManager1.CaptionButtons, false);
        this.dockingManager1.SetCustomCaptionButtons(this.panSelfTestView, captionButtonsCollection6);
        this.dockingManager1.SetDockLabel(this.panRegisterAccess, "Register Access");
        this.dockingManager1.SetEnableDocking(this.panRegisterAccess, true);
        this.dockingManager1.SetHiddenOnLoad(this.panRegisterAccess, true);
        this.dockingManager1.SetDockAbility(this.panRegisterAccess, "None");
        this.dockingManager1.SetOuterDockAbility(this.panRegisterAccess, "None");
        captionButtonsCollection7.MergeWith(this.dockingManager1.CaptionButtons, false);
        this.dockingManager1.SetCustomCaptionButtons(this.panRegisterAccess, captionButtonsCollection7);
        this.dockingManager1.SetDockLabel(this.panGeneralSettings, "General Settings");
        this.dockingManager1.SetEnableDocking(this.panGeneralSettings, true);
        this.dockingManager1.SetDockAbility(this.panGeneralSettings, "None");
        this.dockingManager1.SetOuterDockAbility(this.panGeneralSettings, "None");
        captionButtonsCollection8.MergeWith(this.dockingManager1.CaptionButtons, false);
        this.dockingManager1.SetCustomCaptionButtons(this.panGeneralSettings, captionButtonsCollection8);
        this.dockingManager1.SetDockLabel(this.panDataExport, "Data Export");
        this.dockingManager1.SetEnableDocking(this.panDataExport, true);
        this.dockingManager1.SetDockAbility(this.panDataExport, "None");
        this.dockingManager1.SetOuterDockAbility(this.panDataExport, "None");
        captionButtonsCollection9.MergeWith(this.dockingManager1.CaptionButtons, false);
        this.dockingManager1.SetCustomCaptionButtons(this.panDataExport, captionButtonsCollection9);
        this.dockingManager1.SetDockLabel(this.panBinaryView, "Binary View");
        this.dockingManager1.SetEnableDocking(this.panBinaryView, true);
        this.dockingManager1.SetHiddenOnLoad(this.panBinaryView, true);
        this.dockingManager1.SetDockAbility(this.panBinaryView, "None");
        this.dockingManager1.SetOuterDockAbility(this.panBinaryView, "None");
        captionButtonsCollection10.MergeWith(this.dockingManager1.CaptionButtons, false);
        this.dockingManager1.SetCustomCaptionButtons(this.panBinaryView, captionButtonsCollection10);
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
        // panMagPlotter
        // 
        this.panMagPlotter.AccessibleName = "panMagPlotter";
        this.panMagPlotter.AutoScroll = true;
        this.panMagPlotter.Controls.Add(this.baM050Plotter1);
        this.panMagPlotter.Font = new System.Drawing.Font("Arial", 9F);
        this.panMagPlotter.Location = new System.Drawing.Point(3, 23);
        this.panMagPlotter.Name = "panMagPlotter";
        this.panMagPlotter.Size = new System.Drawing.Size(694, 548);
        this.panMagPlotter.TabIndex = 0;
        // 
        // baM050Plotter1
        // 
        this.baM050Plotter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
        this.baM050Plotter1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.baM050Plotter1.Location = new System.Drawing.Point(0, 0);
        this.baM050Plotter1.Name = "baM050Plotter1";
        this.baM050Plotter1.PlotterResetSamples = 0D;
        this.baM050Plotter1.Size = new System.Drawing.Size(690, 544);
        this.baM050Plotter1.TabIndex = 0;
        // 
        // panMagInterrupts
        // 
        this.panMagInterrupts.AccessibleName = "panMagInterrupts";
        this.panMagInterrupts.BackColor = System.Drawing.Color.White;
        this.panMagInterrupts.Controls.Add(this.baM050Interrupts1);
        this.panMagInterrupts.Font = new System.Drawing.Font("Arial", 9F);
        this.panMagInterrupts.Location = new System.Drawing.Point(3, 23);
        this.panMagInterrupts.Name = "panMagInterrupts";
        this.panMagInterrupts.Size = new System.Drawing.Size(1014, 109);
        this.panMagInterrupts.TabIndex = 0;
        // 
        // baM050Interrupts1
        // 
        this.baM050Interrupts1.BackColor = System.Drawing.Color.White;
        this.baM050Interrupts1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.baM050Interrupts1.Location = new System.Drawing.Point(0, 0);
        this.baM050Interrupts1.Name = "baM050Interrupts1";
        this.baM050Interrupts1.Size = new System.Drawing.Size(1010, 105);
        this.baM050Interrupts1.TabIndex = 0;
        // 
        // panOffsetView
        // 
        this.panOffsetView.AccessibleName = "panOffsetView";
        this.panOffsetView.AutoScroll = true;
        this.panOffsetView.BackColor = System.Drawing.Color.White;
        this.panOffsetView.Controls.Add(this.baM050OffsetView1);
        this.panOffsetView.Font = new System.Drawing.Font("Arial", 9F);
        this.panOffsetView.Location = new System.Drawing.Point(3, 3);
        this.panOffsetView.Name = "panOffsetView";
        this.panOffsetView.Size = new System.Drawing.Size(379, 606);
        this.panOffsetView.TabIndex = 0;
        // 
        // baM050OffsetView1
        // 
        this.baM050OffsetView1.BackColor = System.Drawing.Color.Transparent;
        this.baM050OffsetView1.Location = new System.Drawing.Point(17, 15);
        this.baM050OffsetView1.Name = "baM050OffsetView1";
        this.baM050OffsetView1.Size = new System.Drawing.Size(343, 560);
        this.baM050OffsetView1.TabIndex = 0;
        // 
        // panInterruptview
        // 
        this.panInterruptview.AccessibleName = "panInterruptview";
        this.panInterruptview.AutoScroll = true;
        this.panInterruptview.BackColor = System.Drawing.Color.White;
        this.panInterruptview.Controls.Add(this.baM050InterruptView1);
        this.panInterruptview.Font = new System.Drawing.Font("Arial", 9F);
        this.panInterruptview.Location = new System.Drawing.Point(3, 3);
        this.panInterruptview.Name = "panInterruptview";
        this.panInterruptview.Size = new System.Drawing.Size(998, 528);
        this.panInterruptview.TabIndex = 0;
        // 
        // baM050InterruptView1
        // 
        this.baM050InterruptView1.BackColor = System.Drawing.Color.Transparent;
        this.baM050InterruptView1.Location = new System.Drawing.Point(8, 31);
        this.baM050InterruptView1.Name = "baM050InterruptView1";
        this.baM050InterruptView1.Size = new System.Drawing.Size(976, 454);
        this.baM050InterruptView1.TabIndex = 0;
        // 
        // panTrimRegisters
        // 
        this.panTrimRegisters.AccessibleName = "panTrimRegisters";
        this.panTrimRegisters.AutoScroll = true;
        this.panTrimRegisters.BackColor = System.Drawing.Color.White;
        this.panTrimRegisters.Controls.Add(this.baM050Trim1);
        this.panTrimRegisters.Font = new System.Drawing.Font("Arial", 9F);
        this.panTrimRegisters.Location = new System.Drawing.Point(3, 3);
        this.panTrimRegisters.Name = "panTrimRegisters";
        this.panTrimRegisters.Size = new System.Drawing.Size(480, 404);
        this.panTrimRegisters.TabIndex = 0;
        // 
        // baM050Trim1
        // 
        this.baM050Trim1.BackColor = System.Drawing.Color.Transparent;
        this.baM050Trim1.Location = new System.Drawing.Point(14, 10);
        this.baM050Trim1.Name = "baM050Trim1";
        this.baM050Trim1.Size = new System.Drawing.Size(462, 375);
        this.baM050Trim1.TabIndex = 0;
        // 
        // panSelfTestView
        // 
        this.panSelfTestView.AccessibleName = "panSelfTestView";
        this.panSelfTestView.AutoScroll = true;
        this.panSelfTestView.BackColor = System.Drawing.Color.White;
        this.panSelfTestView.Controls.Add(this.baM050SelfTest1);
        this.panSelfTestView.Font = new System.Drawing.Font("Arial", 9F);
        this.panSelfTestView.Location = new System.Drawing.Point(3, 3);
        this.panSelfTestView.Name = "panSelfTestView";
        this.panSelfTestView.Size = new System.Drawing.Size(518, 315);
        this.panSelfTestView.TabIndex = 0;
        // 
        // baM050SelfTest1
        // 
        this.baM050SelfTest1.BackColor = System.Drawing.Color.Transparent;
        this.baM050SelfTest1.Location = new System.Drawing.Point(17, 22);
        this.baM050SelfTest1.Name = "baM050SelfTest1";
        this.baM050SelfTest1.selftestcount = 0;
        this.baM050SelfTest1.Size = new System.Drawing.Size(486, 244);
        this.baM050SelfTest1.TabIndex = 0;
        // 
        // panRegisterAccess
        // 
        this.panRegisterAccess.AccessibleName = "panRegisterAccess";
        this.panRegisterAccess.AutoScroll = true;
        this.panRegisterAccess.BackColor = System.Drawing.Color.White;
        this.panRegisterAccess.Controls.Add(this.registerAccess1);
        this.panRegisterAccess.Location = new System.Drawing.Point(3, 3);
        this.panRegisterAccess.Name = "panRegisterAccess";
        this.panRegisterAccess.Size = new System.Drawing.Size(468, 203);
        this.panRegisterAccess.TabIndex = 8;
        // 
        // registerAccess1
        // 
        this.registerAccess1.BackColor = System.Drawing.Color.White;
        this.registerAccess1.Location = new System.Drawing.Point(3, 0);
        this.registerAccess1.Name = "registerAccess1";
        this.registerAccess1.Size = new System.Drawing.Size(449, 169);
        this.registerAccess1.TabIndex = 0;
        // 
        // panGeneralSettings
        // 
        this.panGeneralSettings.AccessibleName = "panGeneralSettings";
        this.panGeneralSettings.AutoScroll = true;
        this.panGeneralSettings.BackColor = System.Drawing.Color.White;
        this.panGeneralSettings.Controls.Add(this.panMagGeneralSettings);
        this.panGeneralSettings.Font = new System.Drawing.Font("Arial", 9F);
        this.panGeneralSettings.Location = new System.Drawing.Point(3, 23);
        this.panGeneralSettings.Name = "panGeneralSettings";
        this.panGeneralSettings.Size = new System.Drawing.Size(310, 533);
        this.panGeneralSettings.TabIndex = 0;
        // 
        // panMagGeneralSettings
        // 
        this.panMagGeneralSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
        this.panMagGeneralSettings.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
        this.panMagGeneralSettings.BorderColor = System.Drawing.Color.DarkGray;
        this.panMagGeneralSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panMagGeneralSettings.Controls.Add(this.btnPORReset);
        this.panMagGeneralSettings.Controls.Add(this.btnResetSensor);
        this.panMagGeneralSettings.Controls.Add(this.lblµT);
        this.panMagGeneralSettings.Controls.Add(this.txtMagVectorLength);
        this.panMagGeneralSettings.Controls.Add(this.lblMagVectorLength);
        this.panMagGeneralSettings.Controls.Add(this.lblHz);
        this.panMagGeneralSettings.Controls.Add(this.txtMagSamplingRate);
        this.panMagGeneralSettings.Controls.Add(this.rdbtnMagCustomSamplingRate);
        this.panMagGeneralSettings.Controls.Add(this.rdbtnMagDefaultSamplingRate);
        this.panMagGeneralSettings.Controls.Add(this.lblMagSamplingRate);
        this.panMagGeneralSettings.Controls.Add(this.panForceMeasurement);
        this.panMagGeneralSettings.Controls.Add(this.tlbMagnetometerSettings);
        this.panMagGeneralSettings.Controls.Add(this.lblMagnetometerSettings);
        this.panMagGeneralSettings.Location = new System.Drawing.Point(7, 15);
        this.panMagGeneralSettings.Name = "panMagGeneralSettings";
        this.panMagGeneralSettings.Size = new System.Drawing.Size(290, 493);
        this.panMagGeneralSettings.TabIndex = 0;
        // 
        // btnPORReset
        // 
        this.btnPORReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
        this.btnPORReset.ForeColor = System.Drawing.Color.White;
        this.btnPORReset.Location = new System.Drawing.Point(158, 446);
        this.btnPORReset.Name = "btnPORReset";
        this.btnPORReset.Size = new System.Drawing.Size(103, 27);
        this.btnPORReset.TabIndex = 13;
        this.btnPORReset.Text = "POR Reset";
        this.btnPORReset.Click += new System.EventHandler(this.btnPorReset_Click);
        // 
        // btnResetSensor
        // 
        this.btnResetSensor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
        this.btnResetSensor.ForeColor = System.Drawing.Color.White;
        this.btnResetSensor.Location = new System.Drawing.Point(13, 446);
        this.btnResetSensor.Name = "btnResetSensor";
        this.btnResetSensor.Size = new System.Drawing.Size(103, 27);
        this.btnResetSensor.TabIndex = 12;
        this.btnResetSensor.Text = "Reset Sensor";
        this.btnResetSensor.Click += new System.EventHandler(this.btnSoftReset_Click);
        // 
        // lblµT
        // 
        this.lblµT.AutoSize = true;
        this.lblµT.Location = new System.Drawing.Point(240, 398);
        this.lblµT.Name = "lblµT";
        this.lblµT.Size = new System.Drawing.Size(21, 15);
        this.lblµT.TabIndex = 11;
        this.lblµT.Text = "µT";
        // 
        // txtMagVectorLength
        // 
        this.txtMagVectorLength.Cursor = System.Windows.Forms.Cursors.IBeam;
        this.txtMagVectorLength.Location = new System.Drawing.Point(181, 395);
        this.txtMagVectorLength.Name = "txtMagVectorLength";
        this.txtMagVectorLength.ReadOnly = true;
        this.txtMagVectorLength.Size = new System.Drawing.Size(56, 21);
        this.txtMagVectorLength.TabIndex = 10;
        // 
        // lblMagVectorLength
        // 
        this.lblMagVectorLength.AutoSize = true;
        this.lblMagVectorLength.Location = new System.Drawing.Point(13, 398);
        this.lblMagVectorLength.Name = "lblMagVectorLength";
        this.lblMagVectorLength.Size = new System.Drawing.Size(163, 15);
        this.lblMagVectorLength.TabIndex = 9;
        this.lblMagVectorLength.Text = "Magnetometer Vector Length";
        // 
        // lblHz
        // 
        this.lblHz.AutoSize = true;
        this.lblHz.Location = new System.Drawing.Point(240, 360);
        this.lblHz.Name = "lblHz";
        this.lblHz.Size = new System.Drawing.Size(21, 15);
        this.lblHz.TabIndex = 8;
        this.lblHz.Text = "Hz";
        // 
        // txtMagSamplingRate
        // 
        this.txtMagSamplingRate.DoubleValue = 0D;
        this.txtMagSamplingRate.Enabled = false;
        this.txtMagSamplingRate.Location = new System.Drawing.Point(181, 357);
        this.txtMagSamplingRate.MaximumValue = 80D;
        this.txtMagSamplingRate.MinimumValue = 0D;
        this.txtMagSamplingRate.Name = "txtMagSamplingRate";
        this.txtMagSamplingRate.Size = new System.Drawing.Size(56, 21);
        this.txtMagSamplingRate.TabIndex = 7;
        this.txtMagSamplingRate.Text = "0";
        // 
        // rdbtnMagCustomSamplingRate
        // 
        this.rdbtnMagCustomSamplingRate.AutoSize = true;
        this.rdbtnMagCustomSamplingRate.Location = new System.Drawing.Point(86, 358);
        this.rdbtnMagCustomSamplingRate.Name = "rdbtnMagCustomSamplingRate";
        this.rdbtnMagCustomSamplingRate.Size = new System.Drawing.Size(69, 19);
        this.rdbtnMagCustomSamplingRate.TabIndex = 6;
        this.rdbtnMagCustomSamplingRate.TabStop = true;
        this.rdbtnMagCustomSamplingRate.Text = "Custom";
        this.rdbtnMagCustomSamplingRate.UseVisualStyleBackColor = true;
        // 
        // rdbtnMagDefaultSamplingRate
        // 
        this.rdbtnMagDefaultSamplingRate.AutoSize = true;
        this.rdbtnMagDefaultSamplingRate.Checked = true;
        this.rdbtnMagDefaultSamplingRate.Location = new System.Drawing.Point(13, 358);
        this.rdbtnMagDefaultSamplingRate.Name = "rdbtnMagDefaultSamplingRate";
        this.rdbtnMagDefaultSamplingRate.Size = new System.Drawing.Size(64, 19);
        this.rdbtnMagDefaultSamplingRate.TabIndex = 5;
        this.rdbtnMagDefaultSamplingRate.TabStop = true;
        this.rdbtnMagDefaultSamplingRate.Text = "Default";
        this.rdbtnMagDefaultSamplingRate.UseVisualStyleBackColor = true;
        this.rdbtnMagDefaultSamplingRate.CheckedChanged += new System.EventHandler(this.rdbMagDef_CheckedChanged);
        // 
        // lblMagSamplingRate
        // 
        this.lblMagSamplingRate.AutoSize = true;
        this.lblMagSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMagSamplingRate.Location = new System.Drawing.Point(10, 329);
        this.lblMagSamplingRate.Name = "lblMagSamplingRate";
        this.lblMagSamplingRate.Size = new System.Drawing.Size(171, 15);
        this.lblMagSamplingRate.TabIndex = 4;
        this.lblMagSamplingRate.Text = "Magnetometer sampling rate";
        // 
        // panForceMeasurement
        // 
        this.panForceMeasurement.BorderColor = System.Drawing.Color.DarkGray;
        this.panForceMeasurement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panForceMeasurement.Controls.Add(this.cmbMagUnits);
        this.panForceMeasurement.Controls.Add(this.lblMagUnits);
        this.panForceMeasurement.Controls.Add(this.btnForceMeasurement);
        this.panForceMeasurement.Controls.Add(this.tlbForceMeasurement);
        this.panForceMeasurement.Location = new System.Drawing.Point(7, 186);
        this.panForceMeasurement.Name = "panForceMeasurement";
        this.panForceMeasurement.Size = new System.Drawing.Size(275, 126);
        this.panForceMeasurement.TabIndex = 3;
        // 
        // cmbMagUnits
        // 
        this.cmbMagUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbMagUnits.Location = new System.Drawing.Point(40, 93);
        this.cmbMagUnits.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
        this.cmbMagUnits.Name = "cmbMagUnits";
        this.cmbMagUnits.Size = new System.Drawing.Size(68, 23);
        this.cmbMagUnits.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
        this.cmbMagUnits.TabIndex = 5;
        this.cmbMagUnits.SelectedIndexChanged += new System.EventHandler(this.cmbForceMeasureUnits_SelectedIndexChanged);
        // 
        // lblMagUnits
        // 
        this.lblMagUnits.AutoSize = true;
        this.lblMagUnits.Location = new System.Drawing.Point(2, 97);
        this.lblMagUnits.Name = "lblMagUnits";
        this.lblMagUnits.Size = new System.Drawing.Size(36, 15);
        this.lblMagUnits.TabIndex = 4;
        this.lblMagUnits.Text = "Units";
        // 
        // btnForceMeasurement
        // 
        this.btnForceMeasurement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
        this.btnForceMeasurement.Enabled = false;
        this.btnForceMeasurement.ForeColor = System.Drawing.Color.White;
        this.btnForceMeasurement.Location = new System.Drawing.Point(125, 91);
        this.btnForceMeasurement.Name = "btnForceMeasurement";
        this.btnForceMeasurement.Size = new System.Drawing.Size(128, 27);
        this.btnForceMeasurement.TabIndex = 3;
        this.btnForceMeasurement.Text = "Force Measurement";
        this.btnForceMeasurement.Click += new System.EventHandler(this.btnMeasureValues_Click);
        // 
        // tlbForceMeasurement
        // 
        this.tlbForceMeasurement.ColumnCount = 3;
        this.tlbForceMeasurement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlbForceMeasurement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlbForceMeasurement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
        this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureX, 0, 0);
        this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureY, 1, 0);
        this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureZ, 2, 0);
        this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureXValue, 0, 1);
        this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureYValue, 1, 1);
        this.tlbForceMeasurement.Controls.Add(this.lblForceMeasureZValue, 2, 1);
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
        this.lblForceMeasureX.Location = new System.Drawing.Point(35, 13);
        this.lblForceMeasureX.Name = "lblForceMeasureX";
        this.lblForceMeasureX.Size = new System.Drawing.Size(14, 15);
        this.lblForceMeasureX.TabIndex = 0;
        this.lblForceMeasureX.Text = "X";
        // 
        // lblForceMeasureY
        // 
        this.lblForceMeasureY.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblForceMeasureY.AutoSize = true;
        this.lblForceMeasureY.Location = new System.Drawing.Point(120, 13);
        this.lblForceMeasureY.Name = "lblForceMeasureY";
        this.lblForceMeasureY.Size = new System.Drawing.Size(14, 15);
        this.lblForceMeasureY.TabIndex = 1;
        this.lblForceMeasureY.Text = "Y";
        // 
        // lblForceMeasureZ
        // 
        this.lblForceMeasureZ.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblForceMeasureZ.AutoSize = true;
        this.lblForceMeasureZ.Location = new System.Drawing.Point(205, 13);
        this.lblForceMeasureZ.Name = "lblForceMeasureZ";
        this.lblForceMeasureZ.Size = new System.Drawing.Size(14, 15);
        this.lblForceMeasureZ.TabIndex = 2;
        this.lblForceMeasureZ.Text = "Z";
        // 
        // lblForceMeasureXValue
        // 
        this.lblForceMeasureXValue.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblForceMeasureXValue.AutoSize = true;
        this.lblForceMeasureXValue.Location = new System.Drawing.Point(22, 54);
        this.lblForceMeasureXValue.Name = "lblForceMeasureXValue";
        this.lblForceMeasureXValue.Size = new System.Drawing.Size(41, 15);
        this.lblForceMeasureXValue.TabIndex = 3;
        this.lblForceMeasureXValue.Text = "label1";
        this.lblForceMeasureXValue.Visible = false;
        // 
        // lblForceMeasureYValue
        // 
        this.lblForceMeasureYValue.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblForceMeasureYValue.AutoSize = true;
        this.lblForceMeasureYValue.Location = new System.Drawing.Point(107, 54);
        this.lblForceMeasureYValue.Name = "lblForceMeasureYValue";
        this.lblForceMeasureYValue.Size = new System.Drawing.Size(41, 15);
        this.lblForceMeasureYValue.TabIndex = 4;
        this.lblForceMeasureYValue.Text = "label2";
        this.lblForceMeasureYValue.Visible = false;
        // 
        // lblForceMeasureZValue
        // 
        this.lblForceMeasureZValue.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblForceMeasureZValue.AutoSize = true;
        this.lblForceMeasureZValue.Location = new System.Drawing.Point(191, 54);
        this.lblForceMeasureZValue.Name = "lblForceMeasureZValue";
        this.lblForceMeasureZValue.Size = new System.Drawing.Size(41, 15);
        this.lblForceMeasureZValue.TabIndex = 5;
        this.lblForceMeasureZValue.Text = "label3";
        this.lblForceMeasureZValue.Visible = false;
        // 
        // tlbMagnetometerSettings
        // 
        this.tlbMagnetometerSettings.ColumnCount = 2;
        this.tlbMagnetometerSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.68864F));
        this.tlbMagnetometerSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.31136F));
        this.tlbMagnetometerSettings.Controls.Add(this.lblDataOutputRate, 0, 0);
        this.tlbMagnetometerSettings.Controls.Add(this.lblPowerMode, 0, 1);
        this.tlbMagnetometerSettings.Controls.Add(this.lblOperationMode, 0, 2);
        this.tlbMagnetometerSettings.Controls.Add(this.cmbDataOutputRate, 1, 0);
        this.tlbMagnetometerSettings.Controls.Add(this.cmbPowerMode, 1, 1);
        this.tlbMagnetometerSettings.Controls.Add(this.cmbOperationMode, 1, 2);
        this.tlbMagnetometerSettings.Location = new System.Drawing.Point(7, 42);
        this.tlbMagnetometerSettings.Name = "tlbMagnetometerSettings";
        this.tlbMagnetometerSettings.RowCount = 3;
        this.tlbMagnetometerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlbMagnetometerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlbMagnetometerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
        this.tlbMagnetometerSettings.Size = new System.Drawing.Size(265, 120);
        this.tlbMagnetometerSettings.TabIndex = 1;
        // 
        // lblDataOutputRate
        // 
        this.lblDataOutputRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblDataOutputRate.AutoSize = true;
        this.lblDataOutputRate.Location = new System.Drawing.Point(3, 12);
        this.lblDataOutputRate.Name = "lblDataOutputRate";
        this.lblDataOutputRate.Size = new System.Drawing.Size(101, 15);
        this.lblDataOutputRate.TabIndex = 0;
        this.lblDataOutputRate.Text = "Data Output Rate";
        this.lblDataOutputRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblPowerMode
        // 
        this.lblPowerMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblPowerMode.AutoSize = true;
        this.lblPowerMode.Location = new System.Drawing.Point(3, 51);
        this.lblPowerMode.Name = "lblPowerMode";
        this.lblPowerMode.Size = new System.Drawing.Size(77, 15);
        this.lblPowerMode.TabIndex = 1;
        this.lblPowerMode.Text = "Power mode";
        this.lblPowerMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblOperationMode
        // 
        this.lblOperationMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblOperationMode.AutoSize = true;
        this.lblOperationMode.Location = new System.Drawing.Point(3, 91);
        this.lblOperationMode.Name = "lblOperationMode";
        this.lblOperationMode.Size = new System.Drawing.Size(96, 15);
        this.lblOperationMode.TabIndex = 2;
        this.lblOperationMode.Text = "Operation mode";
        // 
        // cmbDataOutputRate
        // 
        this.cmbDataOutputRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbDataOutputRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDataOutputRate.Location = new System.Drawing.Point(121, 9);
        this.cmbDataOutputRate.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
        this.cmbDataOutputRate.Name = "cmbDataOutputRate";
        this.cmbDataOutputRate.Size = new System.Drawing.Size(133, 23);
        this.cmbDataOutputRate.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
        this.cmbDataOutputRate.TabIndex = 3;
        this.cmbDataOutputRate.SelectedIndexChanged += new System.EventHandler(this.cmbDataOpRate_SelectedIndexChanged);
        // 
        // cmbPowerMode
        // 
        this.cmbPowerMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbPowerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbPowerMode.Location = new System.Drawing.Point(121, 48);
        this.cmbPowerMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
        this.cmbPowerMode.Name = "cmbPowerMode";
        this.cmbPowerMode.Size = new System.Drawing.Size(133, 23);
        this.cmbPowerMode.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
        this.cmbPowerMode.TabIndex = 4;
        this.cmbPowerMode.SelectedIndexChanged += new System.EventHandler(this.cmbPowermode_SelectedIndexChanged);
        // 
        // cmbOperationMode
        // 
        this.cmbOperationMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbOperationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbOperationMode.Location = new System.Drawing.Point(121, 88);
        this.cmbOperationMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
        this.cmbOperationMode.Name = "cmbOperationMode";
        this.cmbOperationMode.Size = new System.Drawing.Size(133, 23);
        this.cmbOperationMode.Style = Syncfusion.Windows.Forms.VisualStyle.Office2003;
        this.cmbOperationMode.TabIndex = 5;
        this.cmbOperationMode.SelectedIndexChanged += new System.EventHandler(this.cmbMagOpmode_SelectedIndexChanged);
        // 
        // lblMagnetometerSettings
        // 
        this.lblMagnetometerSettings.AutoSize = true;
        this.lblMagnetometerSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMagnetometerSettings.Location = new System.Drawing.Point(10, 20);
        this.lblMagnetometerSettings.Name = "lblMagnetometerSettings";
        this.lblMagnetometerSettings.Size = new System.Drawing.Size(140, 15);
        this.lblMagnetometerSettings.TabIndex = 0;
        this.lblMagnetometerSettings.Text = "Magnetometer Settings";
        // 
        // panDataExport
        // 
        this.panDataExport.AccessibleName = "panDataExport";
        this.panDataExport.AutoScroll = true;
        this.panDataExport.BackColor = System.Drawing.Color.White;
        this.panDataExport.Controls.Add(this.winpanFileMode);
        this.panDataExport.Controls.Add(this.txtselectDestination);
        this.panDataExport.Controls.Add(this.btnSelectDestination);
        this.panDataExport.Controls.Add(this.chkEnableDataLog);
        this.panDataExport.Controls.Add(this.baM050DataExport1);
        this.panDataExport.Font = new System.Drawing.Font("Arial", 9F);
        this.panDataExport.Location = new System.Drawing.Point(3, 3);
        this.panDataExport.Name = "panDataExport";
        this.panDataExport.Size = new System.Drawing.Size(375, 326);
        this.panDataExport.TabIndex = 0;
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
        this.rdbtnAppend.Size = new System.Drawing.Size(67, 19);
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
        this.rdbtnOverWrite.Size = new System.Drawing.Size(76, 19);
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
        this.txtselectDestination.Size = new System.Drawing.Size(224, 21);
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
        this.btnSelectDestination.Click += new System.EventHandler(this.btnSelectDestination_Click);
        // 
        // chkEnableDataLog
        // 
        this.chkEnableDataLog.AutoSize = true;
        this.chkEnableDataLog.Location = new System.Drawing.Point(25, 11);
        this.chkEnableDataLog.Name = "chkEnableDataLog";
        this.chkEnableDataLog.Size = new System.Drawing.Size(118, 19);
        this.chkEnableDataLog.TabIndex = 1;
        this.chkEnableDataLog.Text = "Enable Data Log";
        this.chkEnableDataLog.UseVisualStyleBackColor = true;
        this.chkEnableDataLog.CheckedChanged += new System.EventHandler(this.chkEnableDataLog_CheckedChanged);
        // 
        // baM050DataExport1
        // 
        this.baM050DataExport1.Location = new System.Drawing.Point(7, 44);
        this.baM050DataExport1.Name = "baM050DataExport1";
        this.baM050DataExport1.Size = new System.Drawing.Size(348, 154);
        this.baM050DataExport1.TabIndex = 0;
        // 
        // panBinaryView
        // 
        this.panBinaryView.AccessibleName = "panBinaryView";
        this.panBinaryView.AutoScroll = true;
        this.panBinaryView.BackColor = System.Drawing.Color.White;
        this.panBinaryView.Controls.Add(this.btnWriteBinaryView);
        this.panBinaryView.Controls.Add(this.btnReadBinaryView);
        this.panBinaryView.Controls.Add(this.tlbMagBinaryView4);
        this.panBinaryView.Controls.Add(this.tlbMagBinaryView3);
        this.panBinaryView.Controls.Add(this.tlbMagBinaryView2);
        this.panBinaryView.Controls.Add(this.tlbMagBinaryView1);
        this.panBinaryView.Font = new System.Drawing.Font("Arial", 9F);
        this.panBinaryView.Location = new System.Drawing.Point(3, 3);
        this.panBinaryView.Name = "panBinaryView";
        this.panBinaryView.Size = new System.Drawing.Size(838, 676);
        this.panBinaryView.TabIndex = 1;
        // 
        // btnWriteBinaryView
        // 
        this.btnWriteBinaryView.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
        this.btnWriteBinaryView.Font = new System.Drawing.Font("Arial", 9F);
        this.btnWriteBinaryView.ForeColor = System.Drawing.Color.White;
        this.btnWriteBinaryView.Location = new System.Drawing.Point(473, 624);
        this.btnWriteBinaryView.Name = "btnWriteBinaryView";
        this.btnWriteBinaryView.Size = new System.Drawing.Size(97, 28);
        this.btnWriteBinaryView.TabIndex = 5;
        this.btnWriteBinaryView.Text = "Write";
        this.btnWriteBinaryView.Click += new System.EventHandler(this.btnWriteBinaryView_Click);
        // 
        // btnReadBinaryView
        // 
        this.btnReadBinaryView.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
        this.btnReadBinaryView.Font = new System.Drawing.Font("Arial", 9F);
        this.btnReadBinaryView.ForeColor = System.Drawing.Color.White;
        this.btnReadBinaryView.Location = new System.Drawing.Point(196, 624);
        this.btnReadBinaryView.Name = "btnReadBinaryView";
        this.btnReadBinaryView.Size = new System.Drawing.Size(97, 28);
        this.btnReadBinaryView.TabIndex = 4;
        this.btnReadBinaryView.Text = "Read";
        this.btnReadBinaryView.Click += new System.EventHandler(this.btnReadBinaryView_Click);
        // 
        // tlbMagBinaryView4
        // 
        this.tlbMagBinaryView4.ColumnCount = 1;
        this.tlbMagBinaryView4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlbMagBinaryView4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlbMagBinaryView4.Controls.Add(this.userControl79hMAG, 0, 6);
        this.tlbMagBinaryView4.Controls.Add(this.userControl7AhMAG, 0, 5);
        this.tlbMagBinaryView4.Controls.Add(this.userControl7BhMAG, 0, 4);
        this.tlbMagBinaryView4.Controls.Add(this.userControl7ChMAG, 0, 3);
        this.tlbMagBinaryView4.Controls.Add(this.userControl7DhMAG, 0, 2);
        this.tlbMagBinaryView4.Controls.Add(this.userControl7EhMAG, 0, 1);
        this.tlbMagBinaryView4.Controls.Add(this.userControl7FhMAG, 0, 0);
        this.tlbMagBinaryView4.Location = new System.Drawing.Point(636, 391);
        this.tlbMagBinaryView4.Name = "tlbMagBinaryView4";
        this.tlbMagBinaryView4.RowCount = 7;
        this.tlbMagBinaryView4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView4.Size = new System.Drawing.Size(171, 219);
        this.tlbMagBinaryView4.TabIndex = 3;
        // 
        // userControl79hMAG
        // 
        this.userControl79hMAG.Address = ((byte)(121));
        this.userControl79hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl79hMAG.Location = new System.Drawing.Point(3, 189);
        this.userControl79hMAG.MemValue = ((byte)(0));
        this.userControl79hMAG.Name = "userControl79hMAG";
        this.userControl79hMAG.Size = new System.Drawing.Size(165, 27);
        this.userControl79hMAG.TabIndex = 0;
        this.userControl79hMAG.Visible = false;
        // 
        // userControl7AhMAG
        // 
        this.userControl7AhMAG.Address = ((byte)(122));
        this.userControl7AhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl7AhMAG.Location = new System.Drawing.Point(3, 158);
        this.userControl7AhMAG.MemValue = ((byte)(0));
        this.userControl7AhMAG.Name = "userControl7AhMAG";
        this.userControl7AhMAG.Size = new System.Drawing.Size(165, 25);
        this.userControl7AhMAG.TabIndex = 1;
        this.userControl7AhMAG.Visible = false;
        // 
        // userControl7BhMAG
        // 
        this.userControl7BhMAG.Address = ((byte)(123));
        this.userControl7BhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl7BhMAG.Location = new System.Drawing.Point(3, 127);
        this.userControl7BhMAG.MemValue = ((byte)(0));
        this.userControl7BhMAG.Name = "userControl7BhMAG";
        this.userControl7BhMAG.Size = new System.Drawing.Size(165, 25);
        this.userControl7BhMAG.TabIndex = 2;
        this.userControl7BhMAG.Visible = false;
        // 
        // userControl7ChMAG
        // 
        this.userControl7ChMAG.Address = ((byte)(124));
        this.userControl7ChMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl7ChMAG.Location = new System.Drawing.Point(3, 96);
        this.userControl7ChMAG.MemValue = ((byte)(0));
        this.userControl7ChMAG.Name = "userControl7ChMAG";
        this.userControl7ChMAG.Size = new System.Drawing.Size(165, 25);
        this.userControl7ChMAG.TabIndex = 3;
        this.userControl7ChMAG.Visible = false;
        // 
        // userControl7DhMAG
        // 
        this.userControl7DhMAG.Address = ((byte)(125));
        this.userControl7DhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl7DhMAG.Location = new System.Drawing.Point(3, 65);
        this.userControl7DhMAG.MemValue = ((byte)(0));
        this.userControl7DhMAG.Name = "userControl7DhMAG";
        this.userControl7DhMAG.Size = new System.Drawing.Size(165, 25);
        this.userControl7DhMAG.TabIndex = 4;
        this.userControl7DhMAG.Visible = false;
        // 
        // userControl7EhMAG
        // 
        this.userControl7EhMAG.Address = ((byte)(126));
        this.userControl7EhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl7EhMAG.Location = new System.Drawing.Point(3, 34);
        this.userControl7EhMAG.MemValue = ((byte)(0));
        this.userControl7EhMAG.Name = "userControl7EhMAG";
        this.userControl7EhMAG.Size = new System.Drawing.Size(165, 25);
        this.userControl7EhMAG.TabIndex = 5;
        this.userControl7EhMAG.Visible = false;
        // 
        // userControl7FhMAG
        // 
        this.userControl7FhMAG.Address = ((byte)(127));
        this.userControl7FhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl7FhMAG.Location = new System.Drawing.Point(3, 3);
        this.userControl7FhMAG.MemValue = ((byte)(0));
        this.userControl7FhMAG.Name = "userControl7FhMAG";
        this.userControl7FhMAG.Size = new System.Drawing.Size(165, 25);
        this.userControl7FhMAG.TabIndex = 6;
        this.userControl7FhMAG.Visible = false;
        // 
        // tlbMagBinaryView3
        // 
        this.tlbMagBinaryView3.ColumnCount = 1;
        this.tlbMagBinaryView3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlbMagBinaryView3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlbMagBinaryView3.Controls.Add(this.userControl66hMAG, 0, 18);
        this.tlbMagBinaryView3.Controls.Add(this.userControl67hMAG, 0, 17);
        this.tlbMagBinaryView3.Controls.Add(this.userControl68hMAG, 0, 16);
        this.tlbMagBinaryView3.Controls.Add(this.userControl69hMAG, 0, 15);
        this.tlbMagBinaryView3.Controls.Add(this.userControl6AhMAG, 0, 14);
        this.tlbMagBinaryView3.Controls.Add(this.userControl6BhMAG, 0, 13);
        this.tlbMagBinaryView3.Controls.Add(this.userControl6ChMAG, 0, 12);
        this.tlbMagBinaryView3.Controls.Add(this.userControl6DhMAG, 0, 11);
        this.tlbMagBinaryView3.Controls.Add(this.userControl6EhMAG, 0, 10);
        this.tlbMagBinaryView3.Controls.Add(this.userControl6FhMAG, 0, 9);
        this.tlbMagBinaryView3.Controls.Add(this.userControl70hMAG, 0, 8);
        this.tlbMagBinaryView3.Controls.Add(this.userControl71hMAG, 0, 7);
        this.tlbMagBinaryView3.Controls.Add(this.userControl72hMAG, 0, 6);
        this.tlbMagBinaryView3.Controls.Add(this.userControl73hMAG, 0, 5);
        this.tlbMagBinaryView3.Controls.Add(this.userControl74hMAG, 0, 4);
        this.tlbMagBinaryView3.Controls.Add(this.userControl75hMAG, 0, 3);
        this.tlbMagBinaryView3.Controls.Add(this.userControl76hMAG, 0, 2);
        this.tlbMagBinaryView3.Controls.Add(this.userControl77hMAG, 0, 1);
        this.tlbMagBinaryView3.Controls.Add(this.userControl78hMAG, 0, 0);
        this.tlbMagBinaryView3.Location = new System.Drawing.Point(427, 19);
        this.tlbMagBinaryView3.Name = "tlbMagBinaryView3";
        this.tlbMagBinaryView3.RowCount = 19;
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView3.Size = new System.Drawing.Size(172, 591);
        this.tlbMagBinaryView3.TabIndex = 2;
        // 
        // userControl66hMAG
        // 
        this.userControl66hMAG.Address = ((byte)(102));
        this.userControl66hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl66hMAG.Location = new System.Drawing.Point(3, 561);
        this.userControl66hMAG.MemValue = ((byte)(0));
        this.userControl66hMAG.Name = "userControl66hMAG";
        this.userControl66hMAG.Size = new System.Drawing.Size(166, 27);
        this.userControl66hMAG.TabIndex = 0;
        this.userControl66hMAG.Visible = false;
        // 
        // userControl67hMAG
        // 
        this.userControl67hMAG.Address = ((byte)(103));
        this.userControl67hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl67hMAG.Location = new System.Drawing.Point(3, 530);
        this.userControl67hMAG.MemValue = ((byte)(0));
        this.userControl67hMAG.Name = "userControl67hMAG";
        this.userControl67hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl67hMAG.TabIndex = 1;
        this.userControl67hMAG.Visible = false;
        // 
        // userControl68hMAG
        // 
        this.userControl68hMAG.Address = ((byte)(104));
        this.userControl68hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl68hMAG.Location = new System.Drawing.Point(3, 499);
        this.userControl68hMAG.MemValue = ((byte)(0));
        this.userControl68hMAG.Name = "userControl68hMAG";
        this.userControl68hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl68hMAG.TabIndex = 2;
        this.userControl68hMAG.Visible = false;
        // 
        // userControl69hMAG
        // 
        this.userControl69hMAG.Address = ((byte)(105));
        this.userControl69hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl69hMAG.Location = new System.Drawing.Point(3, 468);
        this.userControl69hMAG.MemValue = ((byte)(0));
        this.userControl69hMAG.Name = "userControl69hMAG";
        this.userControl69hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl69hMAG.TabIndex = 3;
        this.userControl69hMAG.Visible = false;
        // 
        // userControl6AhMAG
        // 
        this.userControl6AhMAG.Address = ((byte)(106));
        this.userControl6AhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl6AhMAG.Location = new System.Drawing.Point(3, 437);
        this.userControl6AhMAG.MemValue = ((byte)(0));
        this.userControl6AhMAG.Name = "userControl6AhMAG";
        this.userControl6AhMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl6AhMAG.TabIndex = 4;
        this.userControl6AhMAG.Visible = false;
        // 
        // userControl6BhMAG
        // 
        this.userControl6BhMAG.Address = ((byte)(107));
        this.userControl6BhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl6BhMAG.Location = new System.Drawing.Point(3, 406);
        this.userControl6BhMAG.MemValue = ((byte)(0));
        this.userControl6BhMAG.Name = "userControl6BhMAG";
        this.userControl6BhMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl6BhMAG.TabIndex = 5;
        this.userControl6BhMAG.Visible = false;
        // 
        // userControl6ChMAG
        // 
        this.userControl6ChMAG.Address = ((byte)(108));
        this.userControl6ChMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl6ChMAG.Location = new System.Drawing.Point(3, 375);
        this.userControl6ChMAG.MemValue = ((byte)(0));
        this.userControl6ChMAG.Name = "userControl6ChMAG";
        this.userControl6ChMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl6ChMAG.TabIndex = 6;
        this.userControl6ChMAG.Visible = false;
        // 
        // userControl6DhMAG
        // 
        this.userControl6DhMAG.Address = ((byte)(109));
        this.userControl6DhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl6DhMAG.Location = new System.Drawing.Point(3, 344);
        this.userControl6DhMAG.MemValue = ((byte)(0));
        this.userControl6DhMAG.Name = "userControl6DhMAG";
        this.userControl6DhMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl6DhMAG.TabIndex = 7;
        this.userControl6DhMAG.Visible = false;
        // 
        // userControl6EhMAG
        // 
        this.userControl6EhMAG.Address = ((byte)(110));
        this.userControl6EhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl6EhMAG.Location = new System.Drawing.Point(3, 313);
        this.userControl6EhMAG.MemValue = ((byte)(0));
        this.userControl6EhMAG.Name = "userControl6EhMAG";
        this.userControl6EhMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl6EhMAG.TabIndex = 8;
        this.userControl6EhMAG.Visible = false;
        // 
        // userControl6FhMAG
        // 
        this.userControl6FhMAG.Address = ((byte)(111));
        this.userControl6FhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl6FhMAG.Location = new System.Drawing.Point(3, 282);
        this.userControl6FhMAG.MemValue = ((byte)(0));
        this.userControl6FhMAG.Name = "userControl6FhMAG";
        this.userControl6FhMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl6FhMAG.TabIndex = 9;
        this.userControl6FhMAG.Visible = false;
        // 
        // userControl70hMAG
        // 
        this.userControl70hMAG.Address = ((byte)(112));
        this.userControl70hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl70hMAG.Location = new System.Drawing.Point(3, 251);
        this.userControl70hMAG.MemValue = ((byte)(0));
        this.userControl70hMAG.Name = "userControl70hMAG";
        this.userControl70hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl70hMAG.TabIndex = 10;
        this.userControl70hMAG.Visible = false;
        // 
        // userControl71hMAG
        // 
        this.userControl71hMAG.Address = ((byte)(113));
        this.userControl71hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl71hMAG.Location = new System.Drawing.Point(3, 220);
        this.userControl71hMAG.MemValue = ((byte)(0));
        this.userControl71hMAG.Name = "userControl71hMAG";
        this.userControl71hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl71hMAG.TabIndex = 11;
        this.userControl71hMAG.Visible = false;
        // 
        // userControl72hMAG
        // 
        this.userControl72hMAG.Address = ((byte)(114));
        this.userControl72hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl72hMAG.Location = new System.Drawing.Point(3, 189);
        this.userControl72hMAG.MemValue = ((byte)(0));
        this.userControl72hMAG.Name = "userControl72hMAG";
        this.userControl72hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl72hMAG.TabIndex = 12;
        this.userControl72hMAG.Visible = false;
        // 
        // userControl73hMAG
        // 
        this.userControl73hMAG.Address = ((byte)(115));
        this.userControl73hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl73hMAG.Location = new System.Drawing.Point(3, 158);
        this.userControl73hMAG.MemValue = ((byte)(0));
        this.userControl73hMAG.Name = "userControl73hMAG";
        this.userControl73hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl73hMAG.TabIndex = 13;
        this.userControl73hMAG.Visible = false;
        // 
        // userControl74hMAG
        // 
        this.userControl74hMAG.Address = ((byte)(116));
        this.userControl74hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl74hMAG.Location = new System.Drawing.Point(3, 127);
        this.userControl74hMAG.MemValue = ((byte)(0));
        this.userControl74hMAG.Name = "userControl74hMAG";
        this.userControl74hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl74hMAG.TabIndex = 14;
        this.userControl74hMAG.Visible = false;
        // 
        // userControl75hMAG
        // 
        this.userControl75hMAG.Address = ((byte)(117));
        this.userControl75hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl75hMAG.Location = new System.Drawing.Point(3, 96);
        this.userControl75hMAG.MemValue = ((byte)(0));
        this.userControl75hMAG.Name = "userControl75hMAG";
        this.userControl75hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl75hMAG.TabIndex = 15;
        this.userControl75hMAG.Visible = false;
        // 
        // userControl76hMAG
        // 
        this.userControl76hMAG.Address = ((byte)(118));
        this.userControl76hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl76hMAG.Location = new System.Drawing.Point(3, 65);
        this.userControl76hMAG.MemValue = ((byte)(0));
        this.userControl76hMAG.Name = "userControl76hMAG";
        this.userControl76hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl76hMAG.TabIndex = 16;
        this.userControl76hMAG.Visible = false;
        // 
        // userControl77hMAG
        // 
        this.userControl77hMAG.Address = ((byte)(119));
        this.userControl77hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl77hMAG.Location = new System.Drawing.Point(3, 34);
        this.userControl77hMAG.MemValue = ((byte)(0));
        this.userControl77hMAG.Name = "userControl77hMAG";
        this.userControl77hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl77hMAG.TabIndex = 17;
        this.userControl77hMAG.Visible = false;
        // 
        // userControl78hMAG
        // 
        this.userControl78hMAG.Address = ((byte)(120));
        this.userControl78hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl78hMAG.Location = new System.Drawing.Point(3, 3);
        this.userControl78hMAG.MemValue = ((byte)(0));
        this.userControl78hMAG.Name = "userControl78hMAG";
        this.userControl78hMAG.Size = new System.Drawing.Size(166, 25);
        this.userControl78hMAG.TabIndex = 18;
        this.userControl78hMAG.Visible = false;
        // 
        // tlbMagBinaryView2
        // 
        this.tlbMagBinaryView2.ColumnCount = 1;
        this.tlbMagBinaryView2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlbMagBinaryView2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlbMagBinaryView2.Controls.Add(this.userControl53hMAG, 0, 18);
        this.tlbMagBinaryView2.Controls.Add(this.userControl54hMAG, 0, 17);
        this.tlbMagBinaryView2.Controls.Add(this.userControl55hMAG, 0, 16);
        this.tlbMagBinaryView2.Controls.Add(this.userControl56hMAG, 0, 15);
        this.tlbMagBinaryView2.Controls.Add(this.userControl57hMAG, 0, 14);
        this.tlbMagBinaryView2.Controls.Add(this.userControl58hMAG, 0, 13);
        this.tlbMagBinaryView2.Controls.Add(this.userControl59hMAG, 0, 12);
        this.tlbMagBinaryView2.Controls.Add(this.userControl5AhMAG, 0, 11);
        this.tlbMagBinaryView2.Controls.Add(this.userControl5BhMAG, 0, 10);
        this.tlbMagBinaryView2.Controls.Add(this.userControl5ChMAG, 0, 9);
        this.tlbMagBinaryView2.Controls.Add(this.userControl5DhMAG, 0, 8);
        this.tlbMagBinaryView2.Controls.Add(this.userControl5EhMAG, 0, 7);
        this.tlbMagBinaryView2.Controls.Add(this.userControl5FhMAG, 0, 6);
        this.tlbMagBinaryView2.Controls.Add(this.userControl60hMAG, 0, 5);
        this.tlbMagBinaryView2.Controls.Add(this.userControl61hMAG, 0, 4);
        this.tlbMagBinaryView2.Controls.Add(this.userControl62hMAG, 0, 3);
        this.tlbMagBinaryView2.Controls.Add(this.userControl63hMAG, 0, 2);
        this.tlbMagBinaryView2.Controls.Add(this.userControl64hMAG, 0, 1);
        this.tlbMagBinaryView2.Controls.Add(this.userControl65hMAG, 0, 0);
        this.tlbMagBinaryView2.Location = new System.Drawing.Point(222, 19);
        this.tlbMagBinaryView2.Name = "tlbMagBinaryView2";
        this.tlbMagBinaryView2.RowCount = 19;
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView2.Size = new System.Drawing.Size(170, 591);
        this.tlbMagBinaryView2.TabIndex = 1;
        // 
        // userControl53hMAG
        // 
        this.userControl53hMAG.Address = ((byte)(83));
        this.userControl53hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl53hMAG.Location = new System.Drawing.Point(3, 561);
        this.userControl53hMAG.MemValue = ((byte)(0));
        this.userControl53hMAG.Name = "userControl53hMAG";
        this.userControl53hMAG.Size = new System.Drawing.Size(164, 27);
        this.userControl53hMAG.TabIndex = 0;
        this.userControl53hMAG.Visible = false;
        // 
        // userControl54hMAG
        // 
        this.userControl54hMAG.Address = ((byte)(84));
        this.userControl54hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl54hMAG.Location = new System.Drawing.Point(3, 530);
        this.userControl54hMAG.MemValue = ((byte)(0));
        this.userControl54hMAG.Name = "userControl54hMAG";
        this.userControl54hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl54hMAG.TabIndex = 1;
        this.userControl54hMAG.Visible = false;
        // 
        // userControl55hMAG
        // 
        this.userControl55hMAG.Address = ((byte)(85));
        this.userControl55hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl55hMAG.Location = new System.Drawing.Point(3, 499);
        this.userControl55hMAG.MemValue = ((byte)(0));
        this.userControl55hMAG.Name = "userControl55hMAG";
        this.userControl55hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl55hMAG.TabIndex = 2;
        this.userControl55hMAG.Visible = false;
        // 
        // userControl56hMAG
        // 
        this.userControl56hMAG.Address = ((byte)(86));
        this.userControl56hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl56hMAG.Location = new System.Drawing.Point(3, 468);
        this.userControl56hMAG.MemValue = ((byte)(0));
        this.userControl56hMAG.Name = "userControl56hMAG";
        this.userControl56hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl56hMAG.TabIndex = 3;
        this.userControl56hMAG.Visible = false;
        // 
        // userControl57hMAG
        // 
        this.userControl57hMAG.Address = ((byte)(87));
        this.userControl57hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl57hMAG.Location = new System.Drawing.Point(3, 437);
        this.userControl57hMAG.MemValue = ((byte)(0));
        this.userControl57hMAG.Name = "userControl57hMAG";
        this.userControl57hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl57hMAG.TabIndex = 4;
        this.userControl57hMAG.Visible = false;
        // 
        // userControl58hMAG
        // 
        this.userControl58hMAG.Address = ((byte)(88));
        this.userControl58hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl58hMAG.Location = new System.Drawing.Point(3, 406);
        this.userControl58hMAG.MemValue = ((byte)(0));
        this.userControl58hMAG.Name = "userControl58hMAG";
        this.userControl58hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl58hMAG.TabIndex = 5;
        this.userControl58hMAG.Visible = false;
        // 
        // userControl59hMAG
        // 
        this.userControl59hMAG.Address = ((byte)(89));
        this.userControl59hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl59hMAG.Location = new System.Drawing.Point(3, 375);
        this.userControl59hMAG.MemValue = ((byte)(0));
        this.userControl59hMAG.Name = "userControl59hMAG";
        this.userControl59hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl59hMAG.TabIndex = 6;
        this.userControl59hMAG.Visible = false;
        // 
        // userControl5AhMAG
        // 
        this.userControl5AhMAG.Address = ((byte)(90));
        this.userControl5AhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl5AhMAG.Location = new System.Drawing.Point(3, 344);
        this.userControl5AhMAG.MemValue = ((byte)(0));
        this.userControl5AhMAG.Name = "userControl5AhMAG";
        this.userControl5AhMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl5AhMAG.TabIndex = 7;
        this.userControl5AhMAG.Visible = false;
        // 
        // userControl5BhMAG
        // 
        this.userControl5BhMAG.Address = ((byte)(91));
        this.userControl5BhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl5BhMAG.Location = new System.Drawing.Point(3, 313);
        this.userControl5BhMAG.MemValue = ((byte)(0));
        this.userControl5BhMAG.Name = "userControl5BhMAG";
        this.userControl5BhMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl5BhMAG.TabIndex = 8;
        this.userControl5BhMAG.Visible = false;
        // 
        // userControl5ChMAG
        // 
        this.userControl5ChMAG.Address = ((byte)(92));
        this.userControl5ChMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl5ChMAG.Location = new System.Drawing.Point(3, 282);
        this.userControl5ChMAG.MemValue = ((byte)(0));
        this.userControl5ChMAG.Name = "userControl5ChMAG";
        this.userControl5ChMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl5ChMAG.TabIndex = 9;
        this.userControl5ChMAG.Visible = false;
        // 
        // userControl5DhMAG
        // 
        this.userControl5DhMAG.Address = ((byte)(93));
        this.userControl5DhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl5DhMAG.Location = new System.Drawing.Point(3, 251);
        this.userControl5DhMAG.MemValue = ((byte)(0));
        this.userControl5DhMAG.Name = "userControl5DhMAG";
        this.userControl5DhMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl5DhMAG.TabIndex = 10;
        this.userControl5DhMAG.Visible = false;
        // 
        // userControl5EhMAG
        // 
        this.userControl5EhMAG.Address = ((byte)(94));
        this.userControl5EhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl5EhMAG.Location = new System.Drawing.Point(3, 220);
        this.userControl5EhMAG.MemValue = ((byte)(0));
        this.userControl5EhMAG.Name = "userControl5EhMAG";
        this.userControl5EhMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl5EhMAG.TabIndex = 11;
        this.userControl5EhMAG.Visible = false;
        // 
        // userControl5FhMAG
        // 
        this.userControl5FhMAG.Address = ((byte)(95));
        this.userControl5FhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl5FhMAG.Location = new System.Drawing.Point(3, 189);
        this.userControl5FhMAG.MemValue = ((byte)(0));
        this.userControl5FhMAG.Name = "userControl5FhMAG";
        this.userControl5FhMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl5FhMAG.TabIndex = 12;
        this.userControl5FhMAG.Visible = false;
        // 
        // userControl60hMAG
        // 
        this.userControl60hMAG.Address = ((byte)(96));
        this.userControl60hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl60hMAG.Location = new System.Drawing.Point(3, 158);
        this.userControl60hMAG.MemValue = ((byte)(0));
        this.userControl60hMAG.Name = "userControl60hMAG";
        this.userControl60hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl60hMAG.TabIndex = 13;
        this.userControl60hMAG.Visible = false;
        // 
        // userControl61hMAG
        // 
        this.userControl61hMAG.Address = ((byte)(97));
        this.userControl61hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl61hMAG.Location = new System.Drawing.Point(3, 127);
        this.userControl61hMAG.MemValue = ((byte)(0));
        this.userControl61hMAG.Name = "userControl61hMAG";
        this.userControl61hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl61hMAG.TabIndex = 14;
        this.userControl61hMAG.Visible = false;
        // 
        // userControl62hMAG
        // 
        this.userControl62hMAG.Address = ((byte)(98));
        this.userControl62hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl62hMAG.Location = new System.Drawing.Point(3, 96);
        this.userControl62hMAG.MemValue = ((byte)(0));
        this.userControl62hMAG.Name = "userControl62hMAG";
        this.userControl62hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl62hMAG.TabIndex = 15;
        this.userControl62hMAG.Visible = false;
        // 
        // userControl63hMAG
        // 
        this.userControl63hMAG.Address = ((byte)(99));
        this.userControl63hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl63hMAG.Location = new System.Drawing.Point(3, 65);
        this.userControl63hMAG.MemValue = ((byte)(0));
        this.userControl63hMAG.Name = "userControl63hMAG";
        this.userControl63hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl63hMAG.TabIndex = 16;
        this.userControl63hMAG.Visible = false;
        // 
        // userControl64hMAG
        // 
        this.userControl64hMAG.Address = ((byte)(100));
        this.userControl64hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl64hMAG.Location = new System.Drawing.Point(3, 34);
        this.userControl64hMAG.MemValue = ((byte)(0));
        this.userControl64hMAG.Name = "userControl64hMAG";
        this.userControl64hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl64hMAG.TabIndex = 17;
        this.userControl64hMAG.Visible = false;
        // 
        // userControl65hMAG
        // 
        this.userControl65hMAG.Address = ((byte)(101));
        this.userControl65hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl65hMAG.Location = new System.Drawing.Point(3, 3);
        this.userControl65hMAG.MemValue = ((byte)(0));
        this.userControl65hMAG.Name = "userControl65hMAG";
        this.userControl65hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl65hMAG.TabIndex = 18;
        this.userControl65hMAG.Visible = false;
        // 
        // tlbMagBinaryView1
        // 
        this.tlbMagBinaryView1.ColumnCount = 1;
        this.tlbMagBinaryView1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlbMagBinaryView1.Controls.Add(this.userControl4FhMAG, 0, 3);
        this.tlbMagBinaryView1.Controls.Add(this.userControl40hMAG, 0, 18);
        this.tlbMagBinaryView1.Controls.Add(this.userControl51hMAG, 0, 1);
        this.tlbMagBinaryView1.Controls.Add(this.userControl50hMAG, 0, 2);
        this.tlbMagBinaryView1.Controls.Add(this.userControl52hMAG, 0, 0);
        this.tlbMagBinaryView1.Controls.Add(this.userControl41hMAG, 0, 17);
        this.tlbMagBinaryView1.Controls.Add(this.userControl42hMAG, 0, 16);
        this.tlbMagBinaryView1.Controls.Add(this.userControl43hMAG, 0, 15);
        this.tlbMagBinaryView1.Controls.Add(this.userControl44hMAG, 0, 14);
        this.tlbMagBinaryView1.Controls.Add(this.userControl45hMAG, 0, 13);
        this.tlbMagBinaryView1.Controls.Add(this.userControl46hMAG, 0, 12);
        this.tlbMagBinaryView1.Controls.Add(this.userControl47hMAG, 0, 11);
        this.tlbMagBinaryView1.Controls.Add(this.userControl48hMAG, 0, 10);
        this.tlbMagBinaryView1.Controls.Add(this.userControl49hMAG, 0, 9);
        this.tlbMagBinaryView1.Controls.Add(this.userControl4AhMAG, 0, 8);
        this.tlbMagBinaryView1.Controls.Add(this.userControl4BhMAG, 0, 7);
        this.tlbMagBinaryView1.Controls.Add(this.userControl4ChMAG, 0, 6);
        this.tlbMagBinaryView1.Controls.Add(this.userControl4DhMAG, 0, 5);
        this.tlbMagBinaryView1.Controls.Add(this.userControl4EhMAG, 0, 4);
        this.tlbMagBinaryView1.Location = new System.Drawing.Point(19, 19);
        this.tlbMagBinaryView1.Name = "tlbMagBinaryView1";
        this.tlbMagBinaryView1.RowCount = 19;
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tlbMagBinaryView1.Size = new System.Drawing.Size(170, 591);
        this.tlbMagBinaryView1.TabIndex = 0;
        // 
        // userControl4FhMAG
        // 
        this.userControl4FhMAG.Address = ((byte)(79));
        this.userControl4FhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl4FhMAG.Location = new System.Drawing.Point(3, 96);
        this.userControl4FhMAG.MemValue = ((byte)(0));
        this.userControl4FhMAG.Name = "userControl4FhMAG";
        this.userControl4FhMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl4FhMAG.TabIndex = 3;
        this.userControl4FhMAG.Visible = false;
        // 
        // userControl40hMAG
        // 
        this.userControl40hMAG.Address = ((byte)(64));
        this.userControl40hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl40hMAG.Location = new System.Drawing.Point(3, 561);
        this.userControl40hMAG.MemValue = ((byte)(0));
        this.userControl40hMAG.Name = "userControl40hMAG";
        this.userControl40hMAG.Size = new System.Drawing.Size(164, 27);
        this.userControl40hMAG.TabIndex = 0;
        this.userControl40hMAG.Visible = false;
        // 
        // userControl51hMAG
        // 
        this.userControl51hMAG.Address = ((byte)(81));
        this.userControl51hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl51hMAG.Location = new System.Drawing.Point(3, 34);
        this.userControl51hMAG.MemValue = ((byte)(0));
        this.userControl51hMAG.Name = "userControl51hMAG";
        this.userControl51hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl51hMAG.TabIndex = 1;
        this.userControl51hMAG.Visible = false;
        // 
        // userControl50hMAG
        // 
        this.userControl50hMAG.Address = ((byte)(80));
        this.userControl50hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl50hMAG.Location = new System.Drawing.Point(3, 65);
        this.userControl50hMAG.MemValue = ((byte)(0));
        this.userControl50hMAG.Name = "userControl50hMAG";
        this.userControl50hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl50hMAG.TabIndex = 2;
        this.userControl50hMAG.Visible = false;
        // 
        // userControl52hMAG
        // 
        this.userControl52hMAG.Address = ((byte)(82));
        this.userControl52hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl52hMAG.Location = new System.Drawing.Point(3, 3);
        this.userControl52hMAG.MemValue = ((byte)(0));
        this.userControl52hMAG.Name = "userControl52hMAG";
        this.userControl52hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl52hMAG.TabIndex = 3;
        this.userControl52hMAG.Visible = false;
        // 
        // userControl41hMAG
        // 
        this.userControl41hMAG.Address = ((byte)(65));
        this.userControl41hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl41hMAG.Location = new System.Drawing.Point(3, 530);
        this.userControl41hMAG.MemValue = ((byte)(0));
        this.userControl41hMAG.Name = "userControl41hMAG";
        this.userControl41hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl41hMAG.TabIndex = 4;
        this.userControl41hMAG.Visible = false;
        // 
        // userControl42hMAG
        // 
        this.userControl42hMAG.Address = ((byte)(66));
        this.userControl42hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl42hMAG.Location = new System.Drawing.Point(3, 499);
        this.userControl42hMAG.MemValue = ((byte)(0));
        this.userControl42hMAG.Name = "userControl42hMAG";
        this.userControl42hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl42hMAG.TabIndex = 5;
        this.userControl42hMAG.Visible = false;
        // 
        // userControl43hMAG
        // 
        this.userControl43hMAG.Address = ((byte)(67));
        this.userControl43hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl43hMAG.Location = new System.Drawing.Point(3, 468);
        this.userControl43hMAG.MemValue = ((byte)(0));
        this.userControl43hMAG.Name = "userControl43hMAG";
        this.userControl43hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl43hMAG.TabIndex = 6;
        this.userControl43hMAG.Visible = false;
        // 
        // userControl44hMAG
        // 
        this.userControl44hMAG.Address = ((byte)(68));
        this.userControl44hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl44hMAG.Location = new System.Drawing.Point(3, 437);
        this.userControl44hMAG.MemValue = ((byte)(0));
        this.userControl44hMAG.Name = "userControl44hMAG";
        this.userControl44hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl44hMAG.TabIndex = 7;
        this.userControl44hMAG.Visible = false;
        // 
        // userControl45hMAG
        // 
        this.userControl45hMAG.Address = ((byte)(69));
        this.userControl45hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl45hMAG.Location = new System.Drawing.Point(3, 406);
        this.userControl45hMAG.MemValue = ((byte)(0));
        this.userControl45hMAG.Name = "userControl45hMAG";
        this.userControl45hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl45hMAG.TabIndex = 8;
        this.userControl45hMAG.Visible = false;
        // 
        // userControl46hMAG
        // 
        this.userControl46hMAG.Address = ((byte)(70));
        this.userControl46hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl46hMAG.Location = new System.Drawing.Point(3, 375);
        this.userControl46hMAG.MemValue = ((byte)(0));
        this.userControl46hMAG.Name = "userControl46hMAG";
        this.userControl46hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl46hMAG.TabIndex = 9;
        this.userControl46hMAG.Visible = false;
        // 
        // userControl47hMAG
        // 
        this.userControl47hMAG.Address = ((byte)(71));
        this.userControl47hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl47hMAG.Location = new System.Drawing.Point(3, 344);
        this.userControl47hMAG.MemValue = ((byte)(0));
        this.userControl47hMAG.Name = "userControl47hMAG";
        this.userControl47hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl47hMAG.TabIndex = 10;
        this.userControl47hMAG.Visible = false;
        // 
        // userControl48hMAG
        // 
        this.userControl48hMAG.Address = ((byte)(72));
        this.userControl48hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl48hMAG.Location = new System.Drawing.Point(3, 313);
        this.userControl48hMAG.MemValue = ((byte)(0));
        this.userControl48hMAG.Name = "userControl48hMAG";
        this.userControl48hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl48hMAG.TabIndex = 11;
        this.userControl48hMAG.Visible = false;
        // 
        // userControl49hMAG
        // 
        this.userControl49hMAG.Address = ((byte)(73));
        this.userControl49hMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl49hMAG.Location = new System.Drawing.Point(3, 282);
        this.userControl49hMAG.MemValue = ((byte)(0));
        this.userControl49hMAG.Name = "userControl49hMAG";
        this.userControl49hMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl49hMAG.TabIndex = 12;
        this.userControl49hMAG.Visible = false;
        // 
        // userControl4AhMAG
        // 
        this.userControl4AhMAG.Address = ((byte)(74));
        this.userControl4AhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl4AhMAG.Location = new System.Drawing.Point(3, 251);
        this.userControl4AhMAG.MemValue = ((byte)(0));
        this.userControl4AhMAG.Name = "userControl4AhMAG";
        this.userControl4AhMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl4AhMAG.TabIndex = 13;
        this.userControl4AhMAG.Visible = false;
        // 
        // userControl4BhMAG
        // 
        this.userControl4BhMAG.Address = ((byte)(75));
        this.userControl4BhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl4BhMAG.Location = new System.Drawing.Point(3, 220);
        this.userControl4BhMAG.MemValue = ((byte)(0));
        this.userControl4BhMAG.Name = "userControl4BhMAG";
        this.userControl4BhMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl4BhMAG.TabIndex = 14;
        this.userControl4BhMAG.Visible = false;
        // 
        // userControl4ChMAG
        // 
        this.userControl4ChMAG.Address = ((byte)(76));
        this.userControl4ChMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl4ChMAG.Location = new System.Drawing.Point(3, 189);
        this.userControl4ChMAG.MemValue = ((byte)(0));
        this.userControl4ChMAG.Name = "userControl4ChMAG";
        this.userControl4ChMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl4ChMAG.TabIndex = 15;
        this.userControl4ChMAG.Visible = false;
        // 
        // userControl4DhMAG
        // 
        this.userControl4DhMAG.Address = ((byte)(77));
        this.userControl4DhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl4DhMAG.Location = new System.Drawing.Point(3, 158);
        this.userControl4DhMAG.MemValue = ((byte)(0));
        this.userControl4DhMAG.Name = "userControl4DhMAG";
        this.userControl4DhMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl4DhMAG.TabIndex = 16;
        this.userControl4DhMAG.Visible = false;
        // 
        // userControl4EhMAG
        // 
        this.userControl4EhMAG.Address = ((byte)(78));
        this.userControl4EhMAG.Font = new System.Drawing.Font("Arial", 9F);
        this.userControl4EhMAG.Location = new System.Drawing.Point(3, 127);
        this.userControl4EhMAG.MemValue = ((byte)(0));
        this.userControl4EhMAG.Name = "userControl4EhMAG";
        this.userControl4EhMAG.Size = new System.Drawing.Size(164, 25);
        this.userControl4EhMAG.TabIndex = 17;
        this.userControl4EhMAG.Visible = false;
        // 
        // menuStrip1
        // 
        this.menuStrip1.Font = new System.Drawing.Font("Arial", 9F);
        this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.panelsToolStripMenuItem});
        this.menuStrip1.Location = new System.Drawing.Point(0, 0);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.Size = new System.Drawing.Size(1020, 24);
        this.menuStrip1.TabIndex = 0;
        this.menuStrip1.Text = "menuStrip1";
        this.menuStrip1.Visible = false;
        // 
        // panelsToolStripMenuItem
        // 
        this.panelsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.magPlotterToolStripMenuItem,
            this.toolStripSeparator1,
            this.magInterruptsToolStripMenuItem,
            this.memoryMapToolStripMenuItem,
            this.toolStripSeparator2,
            this.generalSettingsToolStripMenuItem,
            this.registerAccessToolStripMenuItem,
            this.dataExportToolStripMenuItem,
            this.toolStripSeparator3,
            this.defaultviewtoolStripMenuItem});
        this.panelsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
        this.panelsToolStripMenuItem.Name = "panelsToolStripMenuItem";
        this.panelsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
        this.panelsToolStripMenuItem.Text = "&Panels";
        // 
        // magPlotterToolStripMenuItem
        // 
        this.magPlotterToolStripMenuItem.Checked = true;
        this.magPlotterToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.magPlotterToolStripMenuItem.Name = "magPlotterToolStripMenuItem";
        this.magPlotterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
        this.magPlotterToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
        this.magPlotterToolStripMenuItem.Text = "Magnetometer";
        this.magPlotterToolStripMenuItem.Click += new System.EventHandler(this.magPlotterToolStripMenuItem_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(212, 6);
        // 
        // magInterruptsToolStripMenuItem
        // 
        this.magInterruptsToolStripMenuItem.Checked = true;
        this.magInterruptsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.magInterruptsToolStripMenuItem.Name = "magInterruptsToolStripMenuItem";
        this.magInterruptsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M)));
        this.magInterruptsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
        this.magInterruptsToolStripMenuItem.Text = "Mag Interrupts";
        this.magInterruptsToolStripMenuItem.Click += new System.EventHandler(this.magInterruptsToolStripMenuItem_Click);
        // 
        // memoryMapToolStripMenuItem
        // 
        this.memoryMapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.binaryViewToolStripMenuItem,
            this.offsetViewToolStripMenuItem,
            this.interruptViewToolStripMenuItem,
            this.selfTestViewToolStripMenuItem,
            this.trimRegistersToolStripMenuItem});
        this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
        this.memoryMapToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
        this.memoryMapToolStripMenuItem.Text = "Memory Map";
        // 
        // binaryViewToolStripMenuItem
        // 
        this.binaryViewToolStripMenuItem.Name = "binaryViewToolStripMenuItem";
        this.binaryViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
        this.binaryViewToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
        this.binaryViewToolStripMenuItem.Text = "Binary View";
        this.binaryViewToolStripMenuItem.Click += new System.EventHandler(this.binaryViewToolStripMenuItem_Click);
        // 
        // offsetViewToolStripMenuItem
        // 
        this.offsetViewToolStripMenuItem.Name = "offsetViewToolStripMenuItem";
        this.offsetViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
        this.offsetViewToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
        this.offsetViewToolStripMenuItem.Text = "Offset View";
        this.offsetViewToolStripMenuItem.Click += new System.EventHandler(this.offsetViewToolStripMenuItem_Click);
        // 
        // interruptViewToolStripMenuItem
        // 
        this.interruptViewToolStripMenuItem.Name = "interruptViewToolStripMenuItem";
        this.interruptViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
        this.interruptViewToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
        this.interruptViewToolStripMenuItem.Text = "Interrupt View";
        this.interruptViewToolStripMenuItem.Click += new System.EventHandler(this.interruptViewToolStripMenuItem_Click);
        // 
        // selfTestViewToolStripMenuItem
        // 
        this.selfTestViewToolStripMenuItem.Name = "selfTestViewToolStripMenuItem";
        this.selfTestViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
        this.selfTestViewToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
        this.selfTestViewToolStripMenuItem.Text = "SelfTest View";
        this.selfTestViewToolStripMenuItem.Click += new System.EventHandler(this.selfTestViewToolStripMenuItem_Click);
        // 
        // trimRegistersToolStripMenuItem
        // 
        this.trimRegistersToolStripMenuItem.Name = "trimRegistersToolStripMenuItem";
        this.trimRegistersToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
        this.trimRegistersToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
        this.trimRegistersToolStripMenuItem.Text = "Trim Registers";
        this.trimRegistersToolStripMenuItem.Click += new System.EventHandler(this.trimRegistersToolStripMenuItem_Click);
        this.trimRegistersToolStripMenuItem.CheckedChanged += new System.EventHandler(this.trimRegistersToolStripMenuItem_CheckedChanged);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(212, 6);
        // 
        // generalSettingsToolStripMenuItem
        // 
        this.generalSettingsToolStripMenuItem.Checked = true;
        this.generalSettingsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.generalSettingsToolStripMenuItem.Name = "generalSettingsToolStripMenuItem";
        this.generalSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
        this.generalSettingsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
        this.generalSettingsToolStripMenuItem.Text = "General Settings";
        this.generalSettingsToolStripMenuItem.Click += new System.EventHandler(this.generalSettingsToolStripMenuItem_Click);
        // 
        // registerAccessToolStripMenuItem
        // 
        this.registerAccessToolStripMenuItem.Name = "registerAccessToolStripMenuItem";
        this.registerAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
        this.registerAccessToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
        this.registerAccessToolStripMenuItem.Text = "Register Access";
        this.registerAccessToolStripMenuItem.Click += new System.EventHandler(this.registerAccessToolStripMenuItem_Click);
        // 
        // dataExportToolStripMenuItem
        // 
        this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
        this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
        this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
        this.dataExportToolStripMenuItem.Text = "Data Export";
        this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.dataExportToolStripMenuItem_Click);
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = "toolStripSeparator3";
        this.toolStripSeparator3.Size = new System.Drawing.Size(212, 6);
        // 
        // defaultviewtoolStripMenuItem
        // 
        this.defaultviewtoolStripMenuItem.Name = "defaultviewtoolStripMenuItem";
        this.defaultviewtoolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D)));
        this.defaultviewtoolStripMenuItem.Size = new System.Drawing.Size(215, 22);
        this.defaultviewtoolStripMenuItem.Text = "Default View";
        this.defaultviewtoolStripMenuItem.Click += new System.EventHandler(this.defaultviewtoolStripMenuItem_Click);
        // 
        // BMM150
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1020, 722);
        this.Controls.Add(this.menuStrip1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "BMM150";
        this.Text = "BMM150";
        this.Load += new System.EventHandler(this.BMM150_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panMagPlotter)).EndInit();
        this.panMagPlotter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panMagInterrupts)).EndInit();
        this.panMagInterrupts.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panOffsetView)).EndInit();
        this.panOffsetView.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panInterruptview)).EndInit();
        this.panInterruptview.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panTrimRegisters)).EndInit();
        this.panTrimRegisters.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panSelfTestView)).EndInit();
        this.panSelfTestView.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panRegisterAccess)).EndInit();
        this.panRegisterAccess.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).EndInit();
        this.panGeneralSettings.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panMagGeneralSettings)).EndInit();
        this.panMagGeneralSettings.ResumeLayout(false);
        this.panMagGeneralSettings.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtMagVectorLength)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panForceMeasurement)).EndInit();
        this.panForceMeasurement.ResumeLayout(false);
        this.panForceMeasurement.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbMagUnits)).EndInit();
        this.tlbForceMeasurement.ResumeLayout(false);
        this.tlbForceMeasurement.PerformLayout();
        this.tlbMagnetometerSettings.ResumeLayout(false);
        this.tlbMagnetometerSettings.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbDataOutputRate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbPowerMode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbOperationMode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panDataExport)).EndInit();
        this.panDataExport.ResumeLayout(false);
        this.panDataExport.PerformLayout();
        this.winpanFileMode.ResumeLayout(false);
        this.winpanFileMode.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panBinaryView)).EndInit();
        this.panBinaryView.ResumeLayout(false);
        this.tlbMagBinaryView4.ResumeLayout(false);
        this.tlbMagBinaryView3.ResumeLayout(false);
        this.tlbMagBinaryView2.ResumeLayout(false);
        this.tlbMagBinaryView1.ResumeLayout(false);
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
