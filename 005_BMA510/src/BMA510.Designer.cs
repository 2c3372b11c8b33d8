namespace BMA510
{
    partial class BMA510 : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BMA510));
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection1 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection2 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection3 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            this.dockingManager1 = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.superToolTip1 = new Syncfusion.Windows.Forms.Tools.SuperToolTip(this);
            this.panAccelPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.UserCtrlAccelPlotter = new UserControlPlotter(this);
            this.panInterruptsPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.UserCtrlInterruptsPlotter = new UserControlPlotter(this);
            this.panGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.PanOptions = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.rdbSmartPhone = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rdbHearable = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rdbWearable = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.lblContextSelector = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.cmbPresets = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblPresetSelected = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.gradientLabel1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lbldegCelcius = new System.Windows.Forms.Label();
            this.txtTemperature = new System.Windows.Forms.TextBox();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.tabControlGeneralSettings = new System.Windows.Forms.TabControl();
            this.tabPageAccelSettings = new System.Windows.Forms.TabPage();
            this.AccelPanel = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblsensorsettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAccsamplingrate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.rdbtnAccdefault = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rdbtnAcccustom = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.txtAccelSamplingRate = new RenviBex.NumericTextBox();
            this.lblAccHz = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccelInfo = new System.Windows.Forms.Label();
            this.cmbAccelBandwidth = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblAccelBandwidth = new System.Windows.Forms.Label();
            this.tlbSensorSettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblXDatameasureEnable = new System.Windows.Forms.Label();
            this.chkInterruptStreaming = new System.Windows.Forms.CheckBox();
            this.chkXDataEnable = new System.Windows.Forms.CheckBox();
            this.lblInterruptstreaming = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccelEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkAccelEnable = new System.Windows.Forms.CheckBox();
            this.lblYEnableBit = new System.Windows.Forms.Label();
            this.chkZDataEnable = new System.Windows.Forms.CheckBox();
            this.chkYDataEnable = new System.Windows.Forms.CheckBox();
            this.lblZDataMeasureEnable = new System.Windows.Forms.Label();
            this.cmbAccRange = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbAccMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbAccODR = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblAccRange = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccODR = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccsettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnPOReset = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnResetSensor = new Syncfusion.Windows.Forms.ButtonAdv();
            this.rdbSensorBMA580 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbSensorBMA510 = new System.Windows.Forms.RadioButton();
            this.rdbSensorBMA530 = new System.Windows.Forms.RadioButton();
            this.lableConfigurationSelection = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.Interrupt1 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.Interrupt2 = new Syncfusion.Windows.Forms.Tools.XPMenus.BarItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accelerometerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interruptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fifoViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fifostreamingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataValidationUI = new DataValidationUtility.DataValidationControl(400, 180);
            this.binaryViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interruptViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selftestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.focToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.generalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bg = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panAccelPlotter)).BeginInit();
            this.panAccelPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panInterruptsPlotter)).BeginInit();
            this.panInterruptsPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).BeginInit();
            this.panGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanOptions)).BeginInit();
            this.PanOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSmartPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHearable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbWearable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).BeginInit();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPresets)).BeginInit();
            this.tabControlGeneralSettings.SuspendLayout();
            this.tabPageAccelSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccelPanel)).BeginInit();
            this.AccelPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAccdefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAcccustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccelBandwidth)).BeginInit();
            this.tlbSensorSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccODR)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockingManager1
            // 
            this.dockingManager1.ActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.AutoHideInterval = 1;
            this.dockingManager1.AutoHideSelectionStyle = Syncfusion.Windows.Forms.Tools.AutoHideSelectionStyle.Click;
            this.dockingManager1.AutoHideTabFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.dockingManager1.BorderColor = System.Drawing.Color.Transparent;
            this.dockingManager1.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockingManager1.DockLayoutStream")));
            this.dockingManager1.DockTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.HostControl = this;
            this.dockingManager1.HostFormClientBorder = false;
            this.dockingManager1.ImageList = this.imageList1;
            this.dockingManager1.InActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.dockingManager1.PaintBorders = false;
            this.dockingManager1.ReduceFlickeringInRtl = false;
            this.dockingManager1.ShowCustomButtonsInFloating = true;
            this.dockingManager1.SplitterWidth = 3;
            this.dockingManager1.SuperToolTip = this.superToolTip1;
            this.dockingManager1.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.dockingManager1.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton", 0, System.Drawing.Color.Transparent, "Close"));
            this.dockingManager1.SetDockLabel(this.panAccelPlotter, "Accelerometer");
            this.dockingManager1.SetEnableDocking(this.panAccelPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panAccelPlotter, true);
            this.dockingManager1.SetDockAbility(this.panAccelPlotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panAccelPlotter, "None");
            captionButtonsCollection1.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panAccelPlotter, captionButtonsCollection1);
            this.dockingManager1.SetDockLabel(this.panInterruptsPlotter, "Interrupts");
            this.dockingManager1.SetEnableDocking(this.panInterruptsPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panInterruptsPlotter, true);
            this.dockingManager1.SetDockAbility(this.panInterruptsPlotter, "None");
            this.dockingManager1.SetOuterDockAbility(this.panInterruptsPlotter, "None");
            captionButtonsCollection2.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panInterruptsPlotter, captionButtonsCollection2);
            this.dockingManager1.SetDockLabel(this.panGeneralSettings, "General Settings");
            this.dockingManager1.SetEnableDocking(this.panGeneralSettings, true);
            this.dockingManager1.SetHiddenOnLoad(this.panGeneralSettings, true);
            this.dockingManager1.SetDockAbility(this.panGeneralSettings, "None");
            this.dockingManager1.SetOuterDockAbility(this.panGeneralSettings, "None");
            captionButtonsCollection3.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panGeneralSettings, captionButtonsCollection3);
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
            this.panAccelPlotter.Size = new System.Drawing.Size(655, 283);
            this.panAccelPlotter.TabIndex = 0;
            // 
            // UserCtrlAccelPlotter
            // 
            this.UserCtrlAccelPlotter.Channels = 0;
            this.UserCtrlAccelPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserCtrlAccelPlotter.Location = new System.Drawing.Point(0, 0);
            this.UserCtrlAccelPlotter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UserCtrlAccelPlotter.Name = "UserCtrlAccelPlotter";
            this.UserCtrlAccelPlotter.PlotterResetSamples = 0D;
            this.UserCtrlAccelPlotter.Range = 0;
            this.UserCtrlAccelPlotter.ResetToolTip = null;
            this.UserCtrlAccelPlotter.Resolution = 0;
            this.UserCtrlAccelPlotter.Size = new System.Drawing.Size(651, 279);
            this.UserCtrlAccelPlotter.TabIndex = 0;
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
            this.UserCtrlInterruptsPlotter.Channels = 0;
            this.UserCtrlInterruptsPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserCtrlInterruptsPlotter.Location = new System.Drawing.Point(0, 0);
            this.UserCtrlInterruptsPlotter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UserCtrlInterruptsPlotter.Name = "UserCtrlInterruptsPlotter";
            this.UserCtrlInterruptsPlotter.PlotterResetSamples = 0D;
            this.UserCtrlInterruptsPlotter.Range = 0;
            this.UserCtrlInterruptsPlotter.ResetToolTip = null;
            this.UserCtrlInterruptsPlotter.Resolution = 0;
            this.UserCtrlInterruptsPlotter.Size = new System.Drawing.Size(667, 197);
            this.UserCtrlInterruptsPlotter.TabIndex = 0;
            // 
            // panGeneralSettings
            // 
            this.panGeneralSettings.AccessibleName = "panGeneralSettings";
            this.panGeneralSettings.BackColor = System.Drawing.Color.White;
            this.panGeneralSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.panGeneralSettings.BorderColor = System.Drawing.Color.Transparent;
            this.panGeneralSettings.BorderSingle = System.Windows.Forms.ButtonBorderStyle.Inset;
            this.panGeneralSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.panGeneralSettings.Controls.Add(this.PanOptions);
            this.panGeneralSettings.Controls.Add(this.gradientPanel1);
            this.panGeneralSettings.Controls.Add(this.lbldegCelcius);
            this.panGeneralSettings.Controls.Add(this.txtTemperature);
            this.panGeneralSettings.Controls.Add(this.lblTemperature);
            this.panGeneralSettings.Controls.Add(this.tabControlGeneralSettings);
            this.panGeneralSettings.Controls.Add(this.btnPOReset);
            this.panGeneralSettings.Controls.Add(this.btnResetSensor);
            this.panGeneralSettings.Controls.Add(this.dataValidationUI);
            this.panGeneralSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panGeneralSettings.Location = new System.Drawing.Point(3, 23);
            this.panGeneralSettings.Name = "panGeneralSettings";
            this.panGeneralSettings.Size = new System.Drawing.Size(307, 870);
            this.panGeneralSettings.TabIndex = 6;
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
            this.PanOptions.Location = new System.Drawing.Point(7, 554);
            this.PanOptions.Name = "PanOptions";
            this.PanOptions.Size = new System.Drawing.Size(292, 57);
            this.PanOptions.TabIndex = 363;
            // 
            // rdbSmartPhone
            // 
            this.rdbSmartPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbSmartPhone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbSmartPhone.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbSmartPhone.DrawFocusRectangle = false;
            this.rdbSmartPhone.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSmartPhone.Location = new System.Drawing.Point(221, 26);
            this.rdbSmartPhone.MetroColor = System.Drawing.Color.Empty;
            this.rdbSmartPhone.Name = "rdbSmartPhone";
            this.rdbSmartPhone.Size = new System.Drawing.Size(117, 21);
            this.rdbSmartPhone.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
            this.rdbSmartPhone.TabIndex = 7;
            this.rdbSmartPhone.TabStop = false;
            this.rdbSmartPhone.Text = "Smart Phone";
            this.rdbSmartPhone.ThemesEnabled = true;
            this.rdbSmartPhone.Visible = false;
            this.rdbSmartPhone.CheckChanged += new System.EventHandler(this.rdbSmartPhone_CheckChanged);
            // 
            // rdbHearable
            // 
            this.rdbHearable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbHearable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbHearable.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbHearable.DrawFocusRectangle = false;
            this.rdbHearable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbHearable.Location = new System.Drawing.Point(137, 26);
            this.rdbHearable.MetroColor = System.Drawing.Color.Empty;
            this.rdbHearable.Name = "rdbHearable";
            this.rdbHearable.Size = new System.Drawing.Size(101, 21);
            this.rdbHearable.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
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
            this.rdbWearable.Location = new System.Drawing.Point(19, 26);
            this.rdbWearable.MetroColor = System.Drawing.Color.Empty;
            this.rdbWearable.Name = "rdbWearable";
            this.rdbWearable.Size = new System.Drawing.Size(112, 21);
            this.rdbWearable.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
            this.rdbWearable.TabIndex = 5;
            this.rdbWearable.Text = "Wearable";
            this.rdbWearable.ThemesEnabled = true;
            this.rdbWearable.WrapText = false;
            this.rdbWearable.CheckChanged += new System.EventHandler(this.rdbWearable_CheckChanged);
            // 
            // lblContextSelector
            // 
            this.lblContextSelector.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblContextSelector.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblContextSelector.BorderSides = System.Windows.Forms.Border3DSide.Left;
            this.lblContextSelector.Location = new System.Drawing.Point(-4, 0);
            this.lblContextSelector.Name = "lblContextSelector";
            this.lblContextSelector.Size = new System.Drawing.Size(136, 23);
            this.lblContextSelector.TabIndex = 0;
            this.lblContextSelector.Text = "Context Selector";
            this.lblContextSelector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.gradientPanel1.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gradientPanel1.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel1.Controls.Add(this.cmbPresets);
            this.gradientPanel1.Controls.Add(this.lblPresetSelected);
            this.gradientPanel1.Controls.Add(this.gradientLabel1);
            this.gradientPanel1.Location = new System.Drawing.Point(7, 494);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(292, 54);
            this.gradientPanel1.TabIndex = 364;
            // 
            // cmbPresets
            // 
            this.cmbPresets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPresets.BackColor = System.Drawing.Color.White;
            this.cmbPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPresets.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.cmbPresets.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPresets.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbPresets.Location = new System.Drawing.Point(157, 21);
            this.cmbPresets.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbPresets.Name = "cmbPresets";
            this.cmbPresets.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbPresets.Size = new System.Drawing.Size(129, 25);
            this.cmbPresets.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbPresets.SelectedIndexChanged += new System.EventHandler(this.cmbPresets_SelectedIndexChanged);
            this.cmbPresets.TabIndex = 353;
            // 
            // lblPresetSelected
            // 
            this.lblPresetSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPresetSelected.AutoSize = true;
            this.lblPresetSelected.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblPresetSelected.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblPresetSelected.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblPresetSelected.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPresetSelected.Location = new System.Drawing.Point(20, 29);
            this.lblPresetSelected.Name = "lblPresetSelected";
            this.lblPresetSelected.Size = new System.Drawing.Size(112, 17);
            this.lblPresetSelected.TabIndex = 353;
            this.lblPresetSelected.Text = "Preset Selected";
            this.lblPresetSelected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gradientLabel1
            // 
            this.gradientLabel1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gradientLabel1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.gradientLabel1.BorderSides = System.Windows.Forms.Border3DSide.Left;
            this.gradientLabel1.Location = new System.Drawing.Point(-4, 0);
            this.gradientLabel1.Name = "gradientLabel1";
            this.gradientLabel1.Size = new System.Drawing.Size(136, 23);
            this.gradientLabel1.TabIndex = 0;
            this.gradientLabel1.Text = "Interrupt Presets";
            this.gradientLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbldegCelcius
            // 
            this.lbldegCelcius.AutoSize = true;
            this.lbldegCelcius.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldegCelcius.Location = new System.Drawing.Point(257, 625);
            this.lbldegCelcius.Name = "lbldegCelcius";
            this.lbldegCelcius.Size = new System.Drawing.Size(25, 17);
            this.lbldegCelcius.TabIndex = 358;
            this.lbldegCelcius.Text = "°C";
            // 
            // txtTemperature
            // 
            this.txtTemperature.Enabled = false;
            this.txtTemperature.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature.Location = new System.Drawing.Point(168, 622);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.ReadOnly = true;
            this.txtTemperature.Size = new System.Drawing.Size(85, 25);
            this.txtTemperature.TabIndex = 359;
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.Location = new System.Drawing.Point(27, 622);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(90, 17);
            this.lblTemperature.TabIndex = 360;
            this.lblTemperature.Text = "Temperature";
            // 
            // tabControlGeneralSettings
            // 
            this.tabControlGeneralSettings.Controls.Add(this.tabPageAccelSettings);
            this.tabControlGeneralSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlGeneralSettings.Location = new System.Drawing.Point(3, 3);
            this.tabControlGeneralSettings.Name = "tabControlGeneralSettings";
            this.tabControlGeneralSettings.SelectedIndex = 0;
            this.tabControlGeneralSettings.Size = new System.Drawing.Size(304, 485);
            this.tabControlGeneralSettings.TabIndex = 44;
            // 
            // tabPageAccelSettings
            // 
            this.tabPageAccelSettings.Controls.Add(this.AccelPanel);
            this.tabPageAccelSettings.Location = new System.Drawing.Point(4, 26);
            this.tabPageAccelSettings.Name = "tabPageAccelSettings";
            this.tabPageAccelSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAccelSettings.Size = new System.Drawing.Size(296, 455);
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
            this.AccelPanel.Controls.Add(this.lblsensorsettings);
            this.AccelPanel.Controls.Add(this.panel1);
            this.AccelPanel.Controls.Add(this.lblAccelInfo);
            this.AccelPanel.Controls.Add(this.cmbAccelBandwidth);
            this.AccelPanel.Controls.Add(this.lblAccelBandwidth);
            this.AccelPanel.Controls.Add(this.tlbSensorSettings);
            this.AccelPanel.Controls.Add(this.cmbAccRange);
            this.AccelPanel.Controls.Add(this.cmbAccMode);
            this.AccelPanel.Controls.Add(this.cmbAccODR);
            this.AccelPanel.Controls.Add(this.lblAccRange);
            this.AccelPanel.Controls.Add(this.lblAccMode);
            this.AccelPanel.Controls.Add(this.lblAccODR);
            this.AccelPanel.Controls.Add(this.lblAccsettings);
            this.AccelPanel.Location = new System.Drawing.Point(1, 6);
            this.AccelPanel.Name = "AccelPanel";
            this.AccelPanel.Size = new System.Drawing.Size(290, 447);
            this.AccelPanel.TabIndex = 322;
            // 
            // lblsensorsettings
            // 
            this.lblsensorsettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblsensorsettings.AutoSize = true;
            this.lblsensorsettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblsensorsettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblsensorsettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblsensorsettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsensorsettings.Location = new System.Drawing.Point(5, 153);
            this.lblsensorsettings.Name = "lblsensorsettings";
            this.lblsensorsettings.Size = new System.Drawing.Size(143, 18);
            this.lblsensorsettings.TabIndex = 349;
            this.lblsensorsettings.Text = "Streaming Settings";
            this.lblsensorsettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblAccsamplingrate);
            this.panel1.Controls.Add(this.rdbtnAccdefault);
            this.panel1.Controls.Add(this.rdbtnAcccustom);
            this.panel1.Controls.Add(this.txtAccelSamplingRate);
            this.panel1.Controls.Add(this.lblAccHz);
            this.panel1.Location = new System.Drawing.Point(4, 363);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(269, 79);
            this.panel1.TabIndex = 352;
            // 
            // lblAccsamplingrate
            // 
            this.lblAccsamplingrate.AutoEllipsis = true;
            this.lblAccsamplingrate.AutoSize = true;
            this.lblAccsamplingrate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccsamplingrate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccsamplingrate.BorderSides = System.Windows.Forms.Border3DSide.Left;
            this.lblAccsamplingrate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccsamplingrate.Location = new System.Drawing.Point(4, 3);
            this.lblAccsamplingrate.Name = "lblAccsamplingrate";
            this.lblAccsamplingrate.Size = new System.Drawing.Size(210, 18);
            this.lblAccsamplingrate.TabIndex = 323;
            this.lblAccsamplingrate.Text = "Accelerometer sampling rate";
            this.lblAccsamplingrate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdbtnAccdefault
            // 
            this.rdbtnAccdefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnAccdefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnAccdefault.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnAccdefault.Checked = true;
            this.rdbtnAccdefault.DrawFocusRectangle = false;
            this.rdbtnAccdefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnAccdefault.Location = new System.Drawing.Point(14, 24);
            this.rdbtnAccdefault.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnAccdefault.Name = "rdbtnAccdefault";
            this.rdbtnAccdefault.Size = new System.Drawing.Size(77, 21);
            this.rdbtnAccdefault.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
            this.rdbtnAccdefault.TabIndex = 4;
            this.rdbtnAccdefault.Text = "Default";
            this.rdbtnAccdefault.ThemesEnabled = true;
            this.rdbtnAccdefault.WrapText = false;
            // 
            // rdbtnAcccustom
            // 
            this.rdbtnAcccustom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnAcccustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnAcccustom.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnAcccustom.DrawFocusRectangle = false;
            this.rdbtnAcccustom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnAcccustom.Location = new System.Drawing.Point(14, 51);
            this.rdbtnAcccustom.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnAcccustom.Name = "rdbtnAcccustom";
            this.rdbtnAcccustom.Size = new System.Drawing.Size(80, 21);
            this.rdbtnAcccustom.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
            this.rdbtnAcccustom.TabIndex = 5;
            this.rdbtnAcccustom.TabStop = false;
            this.rdbtnAcccustom.Text = "Custom";
            this.rdbtnAcccustom.ThemesEnabled = true;
            this.rdbtnAcccustom.CheckChanged += new System.EventHandler(this.RdbtnAcccustom_CheckChanged);
            // 
            // txtAccelSamplingRate
            // 
            this.txtAccelSamplingRate.DoubleValue = 100D;
            this.txtAccelSamplingRate.Enabled = false;
            this.txtAccelSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccelSamplingRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtAccelSamplingRate.Location = new System.Drawing.Point(163, 47);
            this.txtAccelSamplingRate.MaximumValue = 6400D;
            this.txtAccelSamplingRate.MaxLength = 4;
            this.txtAccelSamplingRate.MinimumValue = 1.56D;
            this.txtAccelSamplingRate.Name = "txtAccelSamplingRate";
            this.txtAccelSamplingRate.Size = new System.Drawing.Size(60, 25);
            this.txtAccelSamplingRate.TabIndex = 6;
            this.txtAccelSamplingRate.Text = "100";
            // 
            // lblAccHz
            // 
            this.lblAccHz.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccHz.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccHz.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccHz.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccHz.Location = new System.Drawing.Point(234, 49);
            this.lblAccHz.Name = "lblAccHz";
            this.lblAccHz.Size = new System.Drawing.Size(28, 23);
            this.lblAccHz.TabIndex = 327;
            this.lblAccHz.Text = "Hz";
            this.lblAccHz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAccelInfo
            // 
            this.lblAccelInfo.AutoSize = true;
            this.lblAccelInfo.Location = new System.Drawing.Point(17, 326);
            this.lblAccelInfo.Name = "lblAccelInfo";
            this.lblAccelInfo.Size = new System.Drawing.Size(270, 34);
            this.lblAccelInfo.TabIndex = 351;
            this.lblAccelInfo.Text = "Note : Accelerometer has to be disabled \r\nto configure the registers.";
            // 
            // cmbAccelBandwidth
            // 
            this.cmbAccelBandwidth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAccelBandwidth.BackColor = System.Drawing.Color.White;
            this.cmbAccelBandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccelBandwidth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccelBandwidth.Location = new System.Drawing.Point(136, 118);
            this.cmbAccelBandwidth.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAccelBandwidth.Name = "cmbAccelBandwidth";
            this.cmbAccelBandwidth.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbAccelBandwidth.Size = new System.Drawing.Size(146, 25);
            this.cmbAccelBandwidth.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbAccelBandwidth.TabIndex = 350;
            this.cmbAccelBandwidth.SelectedIndexChanged += new System.EventHandler(this.CmbAccelBandwidth_SelectedIndexChanged);
            // 
            // lblAccelBandwidth
            // 
            this.lblAccelBandwidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccelBandwidth.AutoSize = true;
            this.lblAccelBandwidth.Location = new System.Drawing.Point(8, 126);
            this.lblAccelBandwidth.Name = "lblAccelBandwidth";
            this.lblAccelBandwidth.Size = new System.Drawing.Size(76, 17);
            this.lblAccelBandwidth.TabIndex = 349;
            this.lblAccelBandwidth.Text = "Bandwidth";
            this.lblAccelBandwidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbSensorSettings
            // 
            this.tlbSensorSettings.ColumnCount = 2;
            this.tlbSensorSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.55431F));
            this.tlbSensorSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.44569F));
            this.tlbSensorSettings.Controls.Add(this.lblXDatameasureEnable, 0, 2);
            this.tlbSensorSettings.Controls.Add(this.chkInterruptStreaming, 1, 0);
            this.tlbSensorSettings.Controls.Add(this.chkXDataEnable, 1, 2);
            this.tlbSensorSettings.Controls.Add(this.lblInterruptstreaming, 0, 0);
            this.tlbSensorSettings.Controls.Add(this.lblAccelEnable, 0, 1);
            this.tlbSensorSettings.Controls.Add(this.chkAccelEnable, 1, 1);
            this.tlbSensorSettings.Controls.Add(this.lblYEnableBit, 0, 3);
            this.tlbSensorSettings.Controls.Add(this.chkZDataEnable, 1, 4);
            this.tlbSensorSettings.Controls.Add(this.chkYDataEnable, 1, 3);
            this.tlbSensorSettings.Controls.Add(this.lblZDataMeasureEnable, 0, 4);
            this.tlbSensorSettings.Location = new System.Drawing.Point(15, 174);
            this.tlbSensorSettings.Name = "tlbSensorSettings";
            this.tlbSensorSettings.RowCount = 5;
            this.tlbSensorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlbSensorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlbSensorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlbSensorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlbSensorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlbSensorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlbSensorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlbSensorSettings.Size = new System.Drawing.Size(267, 137);
            this.tlbSensorSettings.TabIndex = 348;
            // 
            // lblXDatameasureEnable
            // 
            this.lblXDatameasureEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblXDatameasureEnable.AutoSize = true;
            this.lblXDatameasureEnable.Location = new System.Drawing.Point(3, 62);
            this.lblXDatameasureEnable.Name = "lblXDatameasureEnable";
            this.lblXDatameasureEnable.Size = new System.Drawing.Size(53, 17);
            this.lblXDatameasureEnable.TabIndex = 346;
            this.lblXDatameasureEnable.Text = "X-Data";
            // 
            // chkInterruptStreaming
            // 
            this.chkInterruptStreaming.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkInterruptStreaming.AutoSize = true;
            this.chkInterruptStreaming.Location = new System.Drawing.Point(154, 6);
            this.chkInterruptStreaming.Name = "chkInterruptStreaming";
            this.chkInterruptStreaming.Size = new System.Drawing.Size(18, 17);
            this.chkInterruptStreaming.TabIndex = 0;
            this.chkInterruptStreaming.UseVisualStyleBackColor = true;
            this.chkInterruptStreaming.CheckedChanged += new System.EventHandler(this.ChkInterruptStreaming_CheckedChanged);
            // 
            // chkXDataEnable
            // 
            this.chkXDataEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkXDataEnable.AutoSize = true;
            this.chkXDataEnable.Location = new System.Drawing.Point(154, 62);
            this.chkXDataEnable.Name = "chkXDataEnable";
            this.chkXDataEnable.Size = new System.Drawing.Size(18, 17);
            this.chkXDataEnable.TabIndex = 349;
            this.chkXDataEnable.UseVisualStyleBackColor = true;
            this.chkXDataEnable.CheckedChanged += new System.EventHandler(this.ChkXDataEnable_CheckedChanged);
            // 
            // lblInterruptstreaming
            // 
            this.lblInterruptstreaming.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInterruptstreaming.AutoSize = true;
            this.lblInterruptstreaming.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInterruptstreaming.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInterruptstreaming.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInterruptstreaming.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterruptstreaming.Location = new System.Drawing.Point(3, 6);
            this.lblInterruptstreaming.Name = "lblInterruptstreaming";
            this.lblInterruptstreaming.Size = new System.Drawing.Size(132, 17);
            this.lblInterruptstreaming.TabIndex = 348;
            this.lblInterruptstreaming.Text = "Interrupt Streaming";
            this.lblInterruptstreaming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccelEnable
            // 
            this.lblAccelEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccelEnable.AutoSize = true;
            this.lblAccelEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccelEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccelEnable.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccelEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccelEnable.Location = new System.Drawing.Point(3, 35);
            this.lblAccelEnable.Name = "lblAccelEnable";
            this.lblAccelEnable.Size = new System.Drawing.Size(103, 17);
            this.lblAccelEnable.TabIndex = 344;
            this.lblAccelEnable.Text = "Accelerometer\r\n";
            this.lblAccelEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAccelEnable
            // 
            this.chkAccelEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkAccelEnable.AutoSize = true;
            this.chkAccelEnable.Location = new System.Drawing.Point(154, 35);
            this.chkAccelEnable.Name = "chkAccelEnable";
            this.chkAccelEnable.Size = new System.Drawing.Size(18, 17);
            this.chkAccelEnable.TabIndex = 2;
            this.chkAccelEnable.UseVisualStyleBackColor = true;
            this.chkAccelEnable.CheckedChanged += new System.EventHandler(this.ChkAccelEnable_CheckedChanged);
            // 
            // lblYEnableBit
            // 
            this.lblYEnableBit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYEnableBit.AutoSize = true;
            this.lblYEnableBit.Location = new System.Drawing.Point(3, 89);
            this.lblYEnableBit.Name = "lblYEnableBit";
            this.lblYEnableBit.Size = new System.Drawing.Size(52, 17);
            this.lblYEnableBit.TabIndex = 345;
            this.lblYEnableBit.Text = "Y-Data";
            // 
            // chkZDataEnable
            // 
            this.chkZDataEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkZDataEnable.AutoSize = true;
            this.chkZDataEnable.Location = new System.Drawing.Point(154, 115);
            this.chkZDataEnable.Name = "chkZDataEnable";
            this.chkZDataEnable.Size = new System.Drawing.Size(18, 17);
            this.chkZDataEnable.TabIndex = 350;
            this.chkZDataEnable.UseVisualStyleBackColor = true;
            this.chkZDataEnable.CheckedChanged += new System.EventHandler(this.ChkZDataEnable_CheckedChanged);
            // 
            // chkYDataEnable
            // 
            this.chkYDataEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkYDataEnable.AutoSize = true;
            this.chkYDataEnable.Location = new System.Drawing.Point(154, 89);
            this.chkYDataEnable.Name = "chkYDataEnable";
            this.chkYDataEnable.Size = new System.Drawing.Size(18, 17);
            this.chkYDataEnable.TabIndex = 348;
            this.chkYDataEnable.UseVisualStyleBackColor = true;
            this.chkYDataEnable.CheckedChanged += new System.EventHandler(this.ChkYDataEnable_CheckedChanged);
            // 
            // lblZDataMeasureEnable
            // 
            this.lblZDataMeasureEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZDataMeasureEnable.AutoSize = true;
            this.lblZDataMeasureEnable.Location = new System.Drawing.Point(3, 115);
            this.lblZDataMeasureEnable.Name = "lblZDataMeasureEnable";
            this.lblZDataMeasureEnable.Size = new System.Drawing.Size(52, 17);
            this.lblZDataMeasureEnable.TabIndex = 347;
            this.lblZDataMeasureEnable.Text = "Z-Data";
            // 
            // cmbAccRange
            // 
            this.cmbAccRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAccRange.BackColor = System.Drawing.Color.White;
            this.cmbAccRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccRange.Location = new System.Drawing.Point(136, 87);
            this.cmbAccRange.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAccRange.Name = "cmbAccRange";
            this.cmbAccRange.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbAccRange.Size = new System.Drawing.Size(146, 25);
            this.cmbAccRange.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbAccRange.TabIndex = 3;
            this.cmbAccRange.SelectedIndexChanged += new System.EventHandler(this.CmbAccRange_SelectedIndexChanged);
            // 
            // cmbAccMode
            // 
            this.cmbAccMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAccMode.BackColor = System.Drawing.Color.White;
            this.cmbAccMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccMode.Location = new System.Drawing.Point(136, 56);
            this.cmbAccMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAccMode.Name = "cmbAccMode";
            this.cmbAccMode.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbAccMode.Size = new System.Drawing.Size(146, 25);
            this.cmbAccMode.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbAccMode.TabIndex = 1;
            this.cmbAccMode.SelectedIndexChanged += new System.EventHandler(this.CmbAccMode_SelectedIndexChanged);
            // 
            // cmbAccODR
            // 
            this.cmbAccODR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAccODR.BackColor = System.Drawing.Color.White;
            this.cmbAccODR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccODR.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.cmbAccODR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccODR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAccODR.Location = new System.Drawing.Point(136, 25);
            this.cmbAccODR.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAccODR.Name = "cmbAccODR";
            this.cmbAccODR.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbAccODR.Size = new System.Drawing.Size(146, 25);
            this.cmbAccODR.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbAccODR.TabIndex = 0;
            this.cmbAccODR.SelectedIndexChanged += new System.EventHandler(this.CmbAccODR_SelectedIndexChanged);
            // 
            // lblAccRange
            // 
            this.lblAccRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccRange.AutoSize = true;
            this.lblAccRange.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccRange.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccRange.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccRange.Location = new System.Drawing.Point(8, 95);
            this.lblAccRange.Name = "lblAccRange";
            this.lblAccRange.Size = new System.Drawing.Size(51, 17);
            this.lblAccRange.TabIndex = 330;
            this.lblAccRange.Text = "Range";
            this.lblAccRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccMode
            // 
            this.lblAccMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccMode.AutoSize = true;
            this.lblAccMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccMode.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccMode.Location = new System.Drawing.Point(8, 64);
            this.lblAccMode.Name = "lblAccMode";
            this.lblAccMode.Size = new System.Drawing.Size(132, 17);
            this.lblAccMode.TabIndex = 327;
            this.lblAccMode.Text = "Performance Mode";
            this.lblAccMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccODR
            // 
            this.lblAccODR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccODR.AutoSize = true;
            this.lblAccODR.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccODR.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccODR.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccODR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccODR.Location = new System.Drawing.Point(8, 33);
            this.lblAccODR.Name = "lblAccODR";
            this.lblAccODR.Size = new System.Drawing.Size(42, 17);
            this.lblAccODR.TabIndex = 323;
            this.lblAccODR.Text = "ODR";
            this.lblAccODR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccsettings
            // 
            this.lblAccsettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccsettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccsettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblAccsettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccsettings.Location = new System.Drawing.Point(5, 0);
            this.lblAccsettings.Name = "lblAccsettings";
            this.lblAccsettings.Size = new System.Drawing.Size(150, 20);
            this.lblAccsettings.TabIndex = 322;
            this.lblAccsettings.Text = "Accelerometer settings";
            this.lblAccsettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPOReset
            // 
            this.btnPOReset.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnPOReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnPOReset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPOReset.ForeColor = System.Drawing.Color.White;
            this.btnPOReset.Location = new System.Drawing.Point(168, 661);
            this.btnPOReset.Name = "btnPOReset";
            this.btnPOReset.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.btnPOReset.Size = new System.Drawing.Size(119, 25);
            this.btnPOReset.TabIndex = 359;
            this.btnPOReset.Text = "PO Reset";
            this.btnPOReset.UseVisualStyle = false;
            this.btnPOReset.Click += new System.EventHandler(this.btnPOReset_Click);
            // 
            // btnResetSensor
            // 
            this.btnResetSensor.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnResetSensor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnResetSensor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetSensor.ForeColor = System.Drawing.Color.White;
            this.btnResetSensor.Location = new System.Drawing.Point(14, 661);
            this.btnResetSensor.Name = "btnResetSensor";
            this.btnResetSensor.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.btnResetSensor.Size = new System.Drawing.Size(119, 25);
            this.btnResetSensor.TabIndex = 358;
            this.btnResetSensor.Text = "Reset Sensor";
            this.btnResetSensor.UseVisualStyle = false;
            this.btnResetSensor.Click += new System.EventHandler(this.BtnResetSensor_Click);
            // 
            // dataValidationUI
            // 
            this.dataValidationUI.Location = new System.Drawing.Point(8, 692);
            this.dataValidationUI.Name = "dataValidationUI";
            this.dataValidationUI.Size = new System.Drawing.Size(298, 180);
            this.dataValidationUI.TabIndex = 364;
            // 
            // rdbSensorBMA580
            // 
            this.rdbSensorBMA580.AutoSize = true;
            this.rdbSensorBMA580.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSensorBMA580.Location = new System.Drawing.Point(218, 29);
            this.rdbSensorBMA580.Name = "rdbSensorBMA580";
            this.rdbSensorBMA580.Size = new System.Drawing.Size(83, 21);
            this.rdbSensorBMA580.TabIndex = 2;
            this.rdbSensorBMA580.TabStop = true;
            this.rdbSensorBMA580.Text = "BMA580";
            this.rdbSensorBMA580.UseVisualStyleBackColor = true;
            this.rdbSensorBMA580.CheckedChanged += new System.EventHandler(this.rdbSensorBMA580_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sensor selection";
            // 
            // rdbSensorBMA510
            // 
            this.rdbSensorBMA510.AutoSize = true;
            this.rdbSensorBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSensorBMA510.Location = new System.Drawing.Point(13, 29);
            this.rdbSensorBMA510.Name = "rdbSensorBMA510";
            this.rdbSensorBMA510.Size = new System.Drawing.Size(83, 21);
            this.rdbSensorBMA510.TabIndex = 0;
            this.rdbSensorBMA510.TabStop = true;
            this.rdbSensorBMA510.Text = "BMA510";
            this.rdbSensorBMA510.UseVisualStyleBackColor = true;
            this.rdbSensorBMA510.CheckedChanged += new System.EventHandler(this.rdbSensorBMA510_CheckedChanged);
            // 
            // rdbSensorBMA530
            // 
            this.rdbSensorBMA530.AutoSize = true;
            this.rdbSensorBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSensorBMA530.Location = new System.Drawing.Point(118, 29);
            this.rdbSensorBMA530.Name = "rdbSensorBMA530";
            this.rdbSensorBMA530.Size = new System.Drawing.Size(83, 21);
            this.rdbSensorBMA530.TabIndex = 1;
            this.rdbSensorBMA530.TabStop = true;
            this.rdbSensorBMA530.Text = "BMA530";
            this.rdbSensorBMA530.UseVisualStyleBackColor = true;
            this.rdbSensorBMA530.CheckedChanged += new System.EventHandler(this.rdbSensorBMA530_CheckedChanged);
            // 
            // lableConfigurationSelection
            // 
            this.lableConfigurationSelection.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.LightCyan);
            this.lableConfigurationSelection.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lableConfigurationSelection.Location = new System.Drawing.Point(0, 0);
            this.lableConfigurationSelection.Name = "lableConfigurationSelection";
            this.lableConfigurationSelection.Size = new System.Drawing.Size(100, 23);
            this.lableConfigurationSelection.TabIndex = 0;
            this.lableConfigurationSelection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Interrupt1
            // 
            this.Interrupt1.ShowToolTipInPopUp = false;
            // 
            // Interrupt2
            // 
            this.Interrupt2.ShowToolTipInPopUp = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.panelsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1324, 28);
            this.menuStrip1.TabIndex = 37;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // panelsToolStripMenuItem
            // 
            this.panelsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConfigurationToolStripMenuItem,
            this.accelerometerToolStripMenuItem,
            this.interruptsToolStripMenuItem,
            this.toolStripSeparator2,
            this.memoryMapToolStripMenuItem,
            this.toolStripSeparator4,
            this.generalSettingsToolStripMenuItem,
            this.dataExportToolStripMenuItem,
            this.registerAccessToolStripMenuItem,
            this.toolStripSeparator3,
            this.defaultViewToolStripMenuItem});
            this.panelsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.panelsToolStripMenuItem.Name = "panelsToolStripMenuItem";
            this.panelsToolStripMenuItem.Size = new System.Drawing.Size(64, 24);
            this.panelsToolStripMenuItem.Text = "&Panels";
            // 
            // ConfigurationToolStripMenuItem
            // 
            this.ConfigurationToolStripMenuItem.Name = "ConfigurationToolStripMenuItem";
            this.ConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.ConfigurationToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.ConfigurationToolStripMenuItem.Text = "Configuration";
            this.ConfigurationToolStripMenuItem.Click += new System.EventHandler(this.ConfigurationToolStripMenuItem_Click);
            // 
            // accelerometerToolStripMenuItem
            // 
            this.accelerometerToolStripMenuItem.Checked = true;
            this.accelerometerToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.accelerometerToolStripMenuItem.Name = "accelerometerToolStripMenuItem";
            this.accelerometerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.accelerometerToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.accelerometerToolStripMenuItem.Text = "Accelerometer";
            this.accelerometerToolStripMenuItem.Click += new System.EventHandler(this.accelerometerToolStripMenuItem_Click);
            // 
            // interruptsToolStripMenuItem
            // 
            this.interruptsToolStripMenuItem.Name = "interruptsToolStripMenuItem";
            this.interruptsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.interruptsToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.interruptsToolStripMenuItem.Text = "Interrupts";
            this.interruptsToolStripMenuItem.Click += new System.EventHandler(this.interruptsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(267, 6);
            // 
            // memoryMapToolStripMenuItem
            // 
            this.memoryMapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fifoViewMenuItem,
            this.fifostreamingToolStripMenuItem,
            this.binaryViewToolStripMenuItem,
            this.interruptViewToolStripMenuItem,
            this.selftestToolStripMenuItem,
            this.focToolStripMenuItem});
            this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.memoryMapToolStripMenuItem.Text = "Memory Map";
            // 
            // fifoViewMenuItem
            // 
            this.fifoViewMenuItem.Name = "fifoViewMenuItem";
            this.fifoViewMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.fifoViewMenuItem.Size = new System.Drawing.Size(279, 26);
            this.fifoViewMenuItem.Text = "FIFO View";
            this.fifoViewMenuItem.Click += new System.EventHandler(this.fifoViewMenuItem_Click);
            // 
            // fifostreamingToolStripMenuItem
            // 
            this.fifostreamingToolStripMenuItem.Name = "fifostreamingToolStripMenuItem";
            this.fifostreamingToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.fifostreamingToolStripMenuItem.Size = new System.Drawing.Size(279, 26);
            this.fifostreamingToolStripMenuItem.Text = "FIFO Streaming View";
            this.fifostreamingToolStripMenuItem.Click += new System.EventHandler(this.fifostreamingToolStripMenuItem_Click);
            this.fifostreamingToolStripMenuItem.Visible = false;
            // 
            // binaryViewToolStripMenuItem
            // 
            this.binaryViewToolStripMenuItem.Name = "binaryViewToolStripMenuItem";
            this.binaryViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.binaryViewToolStripMenuItem.Size = new System.Drawing.Size(279, 26);
            this.binaryViewToolStripMenuItem.Text = "Binary View";
            this.binaryViewToolStripMenuItem.Click += new System.EventHandler(this.binaryViewToolStripMenuItem_Click);
            // 
            // interruptViewToolStripMenuItem
            // 
            this.interruptViewToolStripMenuItem.Name = "interruptViewToolStripMenuItem";
            this.interruptViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
            this.interruptViewToolStripMenuItem.Size = new System.Drawing.Size(279, 26);
            this.interruptViewToolStripMenuItem.Text = "Interrupt View";
            this.interruptViewToolStripMenuItem.Click += new System.EventHandler(this.interruptViewToolStripMenuItem_Click);
            // 
            // selftestToolStripMenuItem
            // 
            this.selftestToolStripMenuItem.Name = "selftestToolStripMenuItem";
            this.selftestToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.selftestToolStripMenuItem.Size = new System.Drawing.Size(279, 26);
            this.selftestToolStripMenuItem.Text = "Selftest View";
            this.selftestToolStripMenuItem.Click += new System.EventHandler(this.selftestToolStripMenuItem_Click);
            // 
            // focToolStripMenuItem
            // 
            this.focToolStripMenuItem.Name = "focToolStripMenuItem";
            this.focToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.focToolStripMenuItem.Size = new System.Drawing.Size(279, 26);
            this.focToolStripMenuItem.Text = "FOC View";
            this.focToolStripMenuItem.Click += new System.EventHandler(this.FocToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(267, 6);
            // 
            // generalSettingsToolStripMenuItem
            // 
            this.generalSettingsToolStripMenuItem.Checked = true;
            this.generalSettingsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.generalSettingsToolStripMenuItem.Name = "generalSettingsToolStripMenuItem";
            this.generalSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.generalSettingsToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.generalSettingsToolStripMenuItem.Text = "General Settings";
            this.generalSettingsToolStripMenuItem.Click += new System.EventHandler(this.generalSettingsToolStripMenuItem_Click);
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.dataExportToolStripMenuItem.Text = "Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.dataExportToolStripMenuItem_Click);
            // 
            // registerAccessToolStripMenuItem
            // 
            this.registerAccessToolStripMenuItem.Name = "registerAccessToolStripMenuItem";
            this.registerAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.registerAccessToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.registerAccessToolStripMenuItem.Text = "Register Access";
            this.registerAccessToolStripMenuItem.Click += new System.EventHandler(this.registerAccessToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(267, 6);
            // 
            // defaultViewToolStripMenuItem
            // 
            this.defaultViewToolStripMenuItem.Name = "defaultViewToolStripMenuItem";
            this.defaultViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.defaultViewToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.defaultViewToolStripMenuItem.Text = "Default View";
            this.defaultViewToolStripMenuItem.Click += new System.EventHandler(this.defaultViewToolStripMenuItem_Click);
            // 
            // bg
            // 
            this.bg.WorkerSupportsCancellation = true;
            // 
            // BMA510
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1324, 882);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BMA510";
            this.Text = "MVDLL";
            this.Load += new System.EventHandler(this.BMA510_Load);
            this.Shown += new System.EventHandler(this.BMA510_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panAccelPlotter)).EndInit();
            this.panAccelPlotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panInterruptsPlotter)).EndInit();
            this.panInterruptsPlotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).EndInit();
            this.panGeneralSettings.ResumeLayout(false);
            this.panGeneralSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanOptions)).EndInit();
            this.PanOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdbSmartPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHearable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbWearable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).EndInit();
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPresets)).EndInit();
            this.tabControlGeneralSettings.ResumeLayout(false);
            this.tabPageAccelSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccelPanel)).EndInit();
            this.AccelPanel.ResumeLayout(false);
            this.AccelPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAccdefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAcccustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccelBandwidth)).EndInit();
            this.tlbSensorSettings.ResumeLayout(false);
            this.tlbSensorSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccODR)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.dataValidationUI.ResumeLayout(false);
            this.dataValidationUI.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
