namespace BMI08x
{
    partial class BMI08x
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BMI08x));
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection1 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection2 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection3 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection4 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            this.dockingManager1 = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Accelerometer = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.userCtrlAccelPlotter = new RenviBex.UserControlAccelPlotter();
            this.Gyroscope = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.userControlGyroPlotter = new RenviBex.UserControlGyroPlotter();
            this.panInterruptsPlotter = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.UserCtrlInterruptsPlotter = new UserControlPlotter();
            this.panGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblpowerOnReset = new System.Windows.Forms.Label();
            this.btnPOReset = new Syncfusion.Windows.Forms.ButtonAdv();
            this.rdBtnInterrupt = new System.Windows.Forms.RadioButton();
            this.rdBtnPolling = new System.Windows.Forms.RadioButton();
            this.lblTypeOfStreaming = new System.Windows.Forms.Label();
            this.GyroPanel = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblGyroHz = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.txtGyroSamplingRate = new RenviBex.NumericTextBox();
            this.rdbtnGyroCustom = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rdbtnGyroDefault = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.gradientLabel5 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbGyroRange = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGyroPowerMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbGyroBandwidth = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblGyroPowerMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGyroRange = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblGyroBandwidth = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnGyroResetSensor = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblGyroSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.AccelPanel = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblAccelHz = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.txtAccelSamplingRate = new RenviBex.NumericTextBox();
            this.rdbtnAccelCustom = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rdbtnAccelDefault = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.lblAccelSamplingRate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tableAccelSettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblAccelEnable = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbAccelRange = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbAccelODR = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbAccelPowerMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblAccelRange = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccelPowerMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccelODR = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnAccelResetSensor = new Syncfusion.Windows.Forms.ButtonAdv();
            this.chkAccelEnable = new System.Windows.Forms.CheckBox();
            this.lblAccsettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RAMUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interruptViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interruptPlotterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accelerometerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gyroscopeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.memoryMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.generalSettingstoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.featureInterruptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Accelerometer)).BeginInit();
            this.Accelerometer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gyroscope)).BeginInit();
            this.Gyroscope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panInterruptsPlotter)).BeginInit();
            this.panInterruptsPlotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).BeginInit();
            this.panGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GyroPanel)).BeginInit();
            this.GyroPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnGyroCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnGyroDefault)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroPowerMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroBandwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccelPanel)).BeginInit();
            this.AccelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAccelCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAccelDefault)).BeginInit();
            this.tableAccelSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccelRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccelODR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccelPowerMode)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockingManager1
            // 
            this.dockingManager1.ActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.AnimateAutoHiddenWindow = true;
            this.dockingManager1.AutoHideInterval = 1;
            this.dockingManager1.AutoHideSelectionStyle = Syncfusion.Windows.Forms.Tools.AutoHideSelectionStyle.AutoHideSelectionStyleBoth;
            this.dockingManager1.AutoHideTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.AutoHideTabForeColor = System.Drawing.Color.Empty;
            this.dockingManager1.BorderColor = System.Drawing.Color.Transparent;
            this.dockingManager1.CloseTabOnMiddleClick = false;
            this.dockingManager1.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockingManager1.DockLayoutStream")));
            this.dockingManager1.DockTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.HostControl = this;
            this.dockingManager1.HostFormClientBorder = false;
            this.dockingManager1.ImageList = this.imageList1;
            this.dockingManager1.InActiveCaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.MetroButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dockingManager1.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.dockingManager1.MetroSplitterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(159)))), ((int)(((byte)(183)))));
            this.dockingManager1.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.dockingManager1.PaintBorders = false;
            this.dockingManager1.ReduceFlickeringInRtl = false;
            this.dockingManager1.ShowCustomButtonsInFloating = true;
            this.dockingManager1.ThemeName = "Office2007";
            this.dockingManager1.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2010Silver;
            this.dockingManager1.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton", 0, System.Drawing.Color.Transparent, "Close"));
            this.dockingManager1.SetDockLabel(this.Accelerometer, "Accelerometer");
            this.dockingManager1.SetEnableDocking(this.Accelerometer, true);
            this.dockingManager1.SetHiddenOnLoad(this.Accelerometer, true);
            this.dockingManager1.SetDockAbility(this.Accelerometer, "None");
            this.dockingManager1.SetOuterDockAbility(this.Accelerometer, "None");
            captionButtonsCollection1.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.Accelerometer, captionButtonsCollection1);
            this.dockingManager1.SetDockLabel(this.Gyroscope, "Gyroscope");
            this.dockingManager1.SetEnableDocking(this.Gyroscope, true);
            this.dockingManager1.SetHiddenOnLoad(this.Gyroscope, true);
            this.dockingManager1.SetDockAbility(this.Gyroscope, "None");
            this.dockingManager1.SetOuterDockAbility(this.Gyroscope, "None");
            captionButtonsCollection2.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.Gyroscope, captionButtonsCollection2);
            this.dockingManager1.SetDockLabel(this.panInterruptsPlotter, "Interrupts");
            this.dockingManager1.SetEnableDocking(this.panInterruptsPlotter, true);
            this.dockingManager1.SetHiddenOnLoad(this.panInterruptsPlotter, true);
            captionButtonsCollection3.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panInterruptsPlotter, captionButtonsCollection3);
            this.dockingManager1.SetDockLabel(this.panGeneralSettings, "General Settings");
            this.dockingManager1.SetEnableDocking(this.panGeneralSettings, true);
            this.dockingManager1.SetHiddenOnLoad(this.panGeneralSettings, true);
            this.dockingManager1.SetDockAbility(this.panGeneralSettings, "None");
            this.dockingManager1.SetOuterDockAbility(this.panGeneralSettings, "None");
            captionButtonsCollection4.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panGeneralSettings, captionButtonsCollection4);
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
            // Accelerometer
            // 
            this.Accelerometer.BackColor = System.Drawing.Color.White;
            this.Accelerometer.Controls.Add(this.userCtrlAccelPlotter);
            this.Accelerometer.Location = new System.Drawing.Point(3, 23);
            this.Accelerometer.Name = "Accelerometer";
            this.Accelerometer.Size = new System.Drawing.Size(721, 319);
            this.Accelerometer.TabIndex = 1;
            // 
            // userCtrlAccelPlotter
            // 
            this.userCtrlAccelPlotter.Channels = 0;
            this.userCtrlAccelPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userCtrlAccelPlotter.ExtendedGRange = false;
            this.userCtrlAccelPlotter.Location = new System.Drawing.Point(0, 0);
            this.userCtrlAccelPlotter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.userCtrlAccelPlotter.Name = "userCtrlAccelPlotter";
            this.userCtrlAccelPlotter.PlotterResetSamples = ((double)(0));
            this.userCtrlAccelPlotter.Range = ((byte)(0));
            this.userCtrlAccelPlotter.ResetToolTip = null;
            this.userCtrlAccelPlotter.Resolution = ((byte)(0));
            this.userCtrlAccelPlotter.Size = new System.Drawing.Size(717, 315);
            this.userCtrlAccelPlotter.TabIndex = 0;
            // 
            // Gyroscope
            // 
            this.Gyroscope.BackColor = System.Drawing.Color.White;
            this.Gyroscope.Controls.Add(this.userControlGyroPlotter);
            this.Gyroscope.Location = new System.Drawing.Point(3, 23);
            this.Gyroscope.Name = "Gyroscope";
            this.Gyroscope.Size = new System.Drawing.Size(721, 443);
            this.Gyroscope.TabIndex = 2;
            // 
            // userControlGyroPlotter
            // 
            this.userControlGyroPlotter.Channels = 0;
            this.userControlGyroPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlGyroPlotter.Location = new System.Drawing.Point(0, 0);
            this.userControlGyroPlotter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.userControlGyroPlotter.Name = "userControlGyroPlotter";
            this.userControlGyroPlotter.PlotterResetSamples = ((double)(0));
            this.userControlGyroPlotter.Range = ((byte)(0));
            this.userControlGyroPlotter.Resolution = ((byte)(0));
            this.userControlGyroPlotter.Size = new System.Drawing.Size(717, 439);
            this.userControlGyroPlotter.TabIndex = 0;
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
            this.UserCtrlInterruptsPlotter.PlotterResetSamples = ((double)(0));
            this.UserCtrlInterruptsPlotter.Range = ((byte)(0));
            this.UserCtrlInterruptsPlotter.ResetToolTip = null;
            this.UserCtrlInterruptsPlotter.Resolution = ((byte)(0));
            this.UserCtrlInterruptsPlotter.Size = new System.Drawing.Size(667, 197);
            this.UserCtrlInterruptsPlotter.TabIndex = 0;
            // 
            // panGeneralSettings
            // 
            this.panGeneralSettings.AutoScroll = true;
            this.panGeneralSettings.BackColor = System.Drawing.Color.White;
            this.panGeneralSettings.Controls.Add(this.lblpowerOnReset);
            this.panGeneralSettings.Controls.Add(this.btnPOReset);
            this.panGeneralSettings.Controls.Add(this.rdBtnInterrupt);
            this.panGeneralSettings.Controls.Add(this.rdBtnPolling);
            this.panGeneralSettings.Controls.Add(this.lblTypeOfStreaming);
            this.panGeneralSettings.Controls.Add(this.GyroPanel);
            this.panGeneralSettings.Controls.Add(this.AccelPanel);
            this.panGeneralSettings.Location = new System.Drawing.Point(3, 23);
            this.panGeneralSettings.Name = "panGeneralSettings";
            this.panGeneralSettings.Size = new System.Drawing.Size(361, 827);
            this.panGeneralSettings.TabIndex = 0;
            // 
            // lblpowerOnReset
            // 
            this.lblpowerOnReset.AutoSize = true;
            this.lblpowerOnReset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblpowerOnReset.Location = new System.Drawing.Point(5, 553);
            this.lblpowerOnReset.Name = "lblpowerOnReset";
            this.lblpowerOnReset.Size = new System.Drawing.Size(116, 18);
            this.lblpowerOnReset.TabIndex = 350;
            this.lblpowerOnReset.Text = "Power on reset";
            // 
            // btnPOReset
            // 
            this.btnPOReset.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnPOReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnPOReset.BeforeTouchSize = new System.Drawing.Size(110, 25);
            this.btnPOReset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPOReset.ForeColor = System.Drawing.Color.White;
            this.btnPOReset.Location = new System.Drawing.Point(7, 581);
            this.btnPOReset.Name = "btnPOReset";
            this.btnPOReset.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.btnPOReset.Size = new System.Drawing.Size(110, 25);
            this.btnPOReset.TabIndex = 14;
            this.btnPOReset.Text = "PO Reset ";
            this.btnPOReset.ThemeName = "OfficeXP";
            this.btnPOReset.UseVisualStyle = false;
            this.btnPOReset.Click += new System.EventHandler(this.BtnPOReset_Click);
            // 
            // rdBtnInterrupt
            // 
            this.rdBtnInterrupt.AutoSize = true;
            this.rdBtnInterrupt.Font = new System.Drawing.Font("Arial", 9F);
            this.rdBtnInterrupt.Location = new System.Drawing.Point(111, 648);
            this.rdBtnInterrupt.Name = "rdBtnInterrupt";
            this.rdBtnInterrupt.Size = new System.Drawing.Size(82, 21);
            this.rdBtnInterrupt.TabIndex = 16;
            this.rdBtnInterrupt.Text = "Interrupt";
            this.rdBtnInterrupt.UseVisualStyleBackColor = true;
            // 
            // rdBtnPolling
            // 
            this.rdBtnPolling.AutoSize = true;
            this.rdBtnPolling.Checked = true;
            this.rdBtnPolling.Font = new System.Drawing.Font("Arial", 9F);
            this.rdBtnPolling.Location = new System.Drawing.Point(11, 648);
            this.rdBtnPolling.Name = "rdBtnPolling";
            this.rdBtnPolling.Size = new System.Drawing.Size(72, 21);
            this.rdBtnPolling.TabIndex = 15;
            this.rdBtnPolling.TabStop = true;
            this.rdBtnPolling.Text = "Polling";
            this.rdBtnPolling.UseVisualStyleBackColor = true;
            this.rdBtnPolling.CheckedChanged += new System.EventHandler(this.RdBtnPolling_CheckedChanged);
            // 
            // lblTypeOfStreaming
            // 
            this.lblTypeOfStreaming.AutoSize = true;
            this.lblTypeOfStreaming.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTypeOfStreaming.Location = new System.Drawing.Point(5, 622);
            this.lblTypeOfStreaming.Name = "lblTypeOfStreaming";
            this.lblTypeOfStreaming.Size = new System.Drawing.Size(134, 18);
            this.lblTypeOfStreaming.TabIndex = 349;
            this.lblTypeOfStreaming.Text = "Type of streaming";
            // 
            // GyroPanel
            // 
            this.GyroPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.GyroPanel.BorderColor = System.Drawing.Color.Gray;
            this.GyroPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GyroPanel.Controls.Add(this.lblGyroHz);
            this.GyroPanel.Controls.Add(this.txtGyroSamplingRate);
            this.GyroPanel.Controls.Add(this.rdbtnGyroCustom);
            this.GyroPanel.Controls.Add(this.rdbtnGyroDefault);
            this.GyroPanel.Controls.Add(this.gradientLabel5);
            this.GyroPanel.Controls.Add(this.tableLayoutPanel2);
            this.GyroPanel.Controls.Add(this.lblGyroSettings);
            this.GyroPanel.Location = new System.Drawing.Point(3, 278);
            this.GyroPanel.Name = "GyroPanel";
            this.GyroPanel.Size = new System.Drawing.Size(339, 257);
            this.GyroPanel.TabIndex = 3;
            // 
            // lblGyroHz
            // 
            this.lblGyroHz.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGyroHz.BeforeTouchSize = new System.Drawing.Size(25, 23);
            this.lblGyroHz.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroHz.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblGyroHz.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHz.Location = new System.Drawing.Point(271, 224);
            this.lblGyroHz.Name = "lblGyroHz";
            this.lblGyroHz.Size = new System.Drawing.Size(25, 23);
            this.lblGyroHz.TabIndex = 336;
            this.lblGyroHz.Text = "Hz";
            this.lblGyroHz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtGyroSamplingRate
            // 
            this.txtGyroSamplingRate.DoubleValue = 2D;
            this.txtGyroSamplingRate.Enabled = false;
            this.txtGyroSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGyroSamplingRate.Location = new System.Drawing.Point(205, 224);
            this.txtGyroSamplingRate.MaximumValue = 2000D;
            this.txtGyroSamplingRate.MaxLength = 10;
            this.txtGyroSamplingRate.MinimumValue = 100D;
            this.txtGyroSamplingRate.Name = "txtGyroSamplingRate";
            this.txtGyroSamplingRate.Size = new System.Drawing.Size(60, 25);
            this.txtGyroSamplingRate.TabIndex = 13;
            this.txtGyroSamplingRate.Text = "2";
            // 
            // rdbtnGyroCustom
            // 
            this.rdbtnGyroCustom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnGyroCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnGyroCustom.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnGyroCustom.DrawFocusRectangle = false;
            this.rdbtnGyroCustom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnGyroCustom.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.rdbtnGyroCustom.Location = new System.Drawing.Point(106, 224);
            this.rdbtnGyroCustom.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnGyroCustom.Name = "rdbtnGyroCustom";
            this.rdbtnGyroCustom.Size = new System.Drawing.Size(69, 21);
            this.rdbtnGyroCustom.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Metro;
            this.rdbtnGyroCustom.TabIndex = 12;
            this.rdbtnGyroCustom.TabStop = false;
            this.rdbtnGyroCustom.Text = "Custom";
            this.rdbtnGyroCustom.ThemeName = "Office2007";
            this.rdbtnGyroCustom.ThemesEnabled = true;
            this.rdbtnGyroCustom.CheckChanged += new System.EventHandler(this.RdbtnGyroCustom_CheckChanged);
            // 
            // rdbtnGyroDefault
            // 
            this.rdbtnGyroDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnGyroDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnGyroDefault.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnGyroDefault.Checked = true;
            this.rdbtnGyroDefault.DrawFocusRectangle = false;
            this.rdbtnGyroDefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnGyroDefault.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.rdbtnGyroDefault.Location = new System.Drawing.Point(7, 224);
            this.rdbtnGyroDefault.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnGyroDefault.Name = "rdbtnGyroDefault";
            this.rdbtnGyroDefault.Size = new System.Drawing.Size(77, 21);
            this.rdbtnGyroDefault.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Metro;
            this.rdbtnGyroDefault.TabIndex = 11;
            this.rdbtnGyroDefault.Text = "Default";
            this.rdbtnGyroDefault.ThemeName = "Office2007";
            this.rdbtnGyroDefault.ThemesEnabled = true;
            this.rdbtnGyroDefault.WrapText = false;
            // 
            // gradientLabel5
            // 
            this.gradientLabel5.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gradientLabel5.BeforeTouchSize = new System.Drawing.Size(185, 15);
            this.gradientLabel5.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.gradientLabel5.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.gradientLabel5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel5.Location = new System.Drawing.Point(-15, 203);
            this.gradientLabel5.Name = "gradientLabel5";
            this.gradientLabel5.Size = new System.Drawing.Size(185, 15);
            this.gradientLabel5.TabIndex = 335;
            this.gradientLabel5.Text = "Gyroscope sampling rate";
            this.gradientLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.cmbGyroRange, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cmbGyroPowerMode, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbGyroBandwidth, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblGyroPowerMode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblGyroRange, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblGyroBandwidth, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnGyroResetSensor, 0, 3);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 30);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(327, 159);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // cmbGyroRange
            // 
            this.cmbGyroRange.AllowMouseWheelSelection = false;
            this.cmbGyroRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbGyroRange.BeforeTouchSize = new System.Drawing.Size(130, 25);
            this.cmbGyroRange.DisplayMember = "Constant odr filter_Lp";
            this.cmbGyroRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroRange.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbGyroRange.Location = new System.Drawing.Point(166, 82);
            this.cmbGyroRange.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGyroRange.Name = "cmbGyroRange";
            this.cmbGyroRange.Size = new System.Drawing.Size(130, 25);
            this.cmbGyroRange.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbGyroRange.TabIndex = 9;
            this.cmbGyroRange.ThemeName = "Office2003";
            this.cmbGyroRange.SelectedIndexChanged += new System.EventHandler(this.CmbGyroRange_SelectedIndexChanged);
            // 
            // cmbGyroPowerMode
            // 
            this.cmbGyroPowerMode.AllowMouseWheelSelection = false;
            this.cmbGyroPowerMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbGyroPowerMode.BeforeTouchSize = new System.Drawing.Size(130, 25);
            this.cmbGyroPowerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroPowerMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroPowerMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbGyroPowerMode.Location = new System.Drawing.Point(166, 6);
            this.cmbGyroPowerMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGyroPowerMode.Name = "cmbGyroPowerMode";
            this.cmbGyroPowerMode.Size = new System.Drawing.Size(130, 25);
            this.cmbGyroPowerMode.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbGyroPowerMode.TabIndex = 7;
            this.cmbGyroPowerMode.ThemeName = "Office2003";
            this.cmbGyroPowerMode.SelectedIndexChanged += new System.EventHandler(this.CmbGyroPowerMode_SelectedIndexChanged);
            // 
            // cmbGyroBandwidth
            // 
            this.cmbGyroBandwidth.AllowMouseWheelSelection = false;
            this.cmbGyroBandwidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbGyroBandwidth.BeforeTouchSize = new System.Drawing.Size(130, 25);
            this.cmbGyroBandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyroBandwidth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGyroBandwidth.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbGyroBandwidth.Location = new System.Drawing.Point(166, 44);
            this.cmbGyroBandwidth.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbGyroBandwidth.Name = "cmbGyroBandwidth";
            this.cmbGyroBandwidth.Size = new System.Drawing.Size(130, 25);
            this.cmbGyroBandwidth.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbGyroBandwidth.TabIndex = 8;
            this.cmbGyroBandwidth.ThemeName = "Office2003";
            this.cmbGyroBandwidth.SelectedIndexChanged += new System.EventHandler(this.CmbGyroBandwidth_SelectedIndexChanged);
            // 
            // lblGyroPowerMode
            // 
            this.lblGyroPowerMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroPowerMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGyroPowerMode.BeforeTouchSize = new System.Drawing.Size(78, 15);
            this.lblGyroPowerMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroPowerMode.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblGyroPowerMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroPowerMode.Location = new System.Drawing.Point(3, 11);
            this.lblGyroPowerMode.Name = "lblGyroPowerMode";
            this.lblGyroPowerMode.Size = new System.Drawing.Size(78, 15);
            this.lblGyroPowerMode.TabIndex = 324;
            this.lblGyroPowerMode.Text = "Power Mode";
            this.lblGyroPowerMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGyroRange
            // 
            this.lblGyroRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroRange.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGyroRange.BeforeTouchSize = new System.Drawing.Size(46, 15);
            this.lblGyroRange.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroRange.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblGyroRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroRange.Location = new System.Drawing.Point(3, 87);
            this.lblGyroRange.Name = "lblGyroRange";
            this.lblGyroRange.Size = new System.Drawing.Size(46, 15);
            this.lblGyroRange.TabIndex = 325;
            this.lblGyroRange.Text = "Range";
            this.lblGyroRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGyroBandwidth
            // 
            this.lblGyroBandwidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroBandwidth.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGyroBandwidth.BeforeTouchSize = new System.Drawing.Size(68, 15);
            this.lblGyroBandwidth.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroBandwidth.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblGyroBandwidth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroBandwidth.Location = new System.Drawing.Point(3, 49);
            this.lblGyroBandwidth.Name = "lblGyroBandwidth";
            this.lblGyroBandwidth.Size = new System.Drawing.Size(68, 15);
            this.lblGyroBandwidth.TabIndex = 326;
            this.lblGyroBandwidth.Text = "Bandwidth";
            this.lblGyroBandwidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGyroResetSensor
            // 
            this.btnGyroResetSensor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnGyroResetSensor.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnGyroResetSensor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnGyroResetSensor.BeforeTouchSize = new System.Drawing.Size(110, 25);
            this.btnGyroResetSensor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGyroResetSensor.ForeColor = System.Drawing.Color.White;
            this.btnGyroResetSensor.Location = new System.Drawing.Point(3, 123);
            this.btnGyroResetSensor.Name = "btnGyroResetSensor";
            this.btnGyroResetSensor.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.btnGyroResetSensor.Size = new System.Drawing.Size(110, 25);
            this.btnGyroResetSensor.TabIndex = 10;
            this.btnGyroResetSensor.Text = "Reset Sensor";
            this.btnGyroResetSensor.ThemeName = "OfficeXP";
            this.btnGyroResetSensor.UseVisualStyle = false;
            this.btnGyroResetSensor.Click += new System.EventHandler(this.BtnGyroResetSensor_Click);
            // 
            // lblGyroSettings
            // 
            this.lblGyroSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGyroSettings.BeforeTouchSize = new System.Drawing.Size(129, 15);
            this.lblGyroSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGyroSettings.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblGyroSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroSettings.Location = new System.Drawing.Point(-2, 3);
            this.lblGyroSettings.Name = "lblGyroSettings";
            this.lblGyroSettings.Size = new System.Drawing.Size(129, 15);
            this.lblGyroSettings.TabIndex = 324;
            this.lblGyroSettings.Text = "Gyroscope settings";
            this.lblGyroSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AccelPanel
            // 
            this.AccelPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.AccelPanel.BorderColor = System.Drawing.Color.Gray;
            this.AccelPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AccelPanel.Controls.Add(this.lblAccelHz);
            this.AccelPanel.Controls.Add(this.txtAccelSamplingRate);
            this.AccelPanel.Controls.Add(this.rdbtnAccelCustom);
            this.AccelPanel.Controls.Add(this.rdbtnAccelDefault);
            this.AccelPanel.Controls.Add(this.lblAccelSamplingRate);
            this.AccelPanel.Controls.Add(this.tableAccelSettings);
            this.AccelPanel.Controls.Add(this.lblAccsettings);
            this.AccelPanel.Location = new System.Drawing.Point(3, 5);
            this.AccelPanel.Name = "AccelPanel";
            this.AccelPanel.Size = new System.Drawing.Size(339, 257);
            this.AccelPanel.TabIndex = 1;
            // 
            // lblAccelHz
            // 
            this.lblAccelHz.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccelHz.BeforeTouchSize = new System.Drawing.Size(25, 23);
            this.lblAccelHz.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccelHz.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblAccelHz.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccelHz.Location = new System.Drawing.Point(272, 222);
            this.lblAccelHz.Name = "lblAccelHz";
            this.lblAccelHz.Size = new System.Drawing.Size(25, 23);
            this.lblAccelHz.TabIndex = 331;
            this.lblAccelHz.Text = "Hz";
            this.lblAccelHz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAccelSamplingRate
            // 
            this.txtAccelSamplingRate.DoubleValue = 2D;
            this.txtAccelSamplingRate.Enabled = false;
            this.txtAccelSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccelSamplingRate.Location = new System.Drawing.Point(206, 222);
            this.txtAccelSamplingRate.MaximumValue = 2000D;
            this.txtAccelSamplingRate.MaxLength = 10;
            this.txtAccelSamplingRate.MinimumValue = 12.5D;
            this.txtAccelSamplingRate.Name = "txtAccelSamplingRate";
            this.txtAccelSamplingRate.Size = new System.Drawing.Size(60, 25);
            this.txtAccelSamplingRate.TabIndex = 6;
            this.txtAccelSamplingRate.Text = "2";
            // 
            // rdbtnAccelCustom
            // 
            this.rdbtnAccelCustom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnAccelCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnAccelCustom.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnAccelCustom.DrawFocusRectangle = false;
            this.rdbtnAccelCustom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnAccelCustom.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.rdbtnAccelCustom.Location = new System.Drawing.Point(107, 222);
            this.rdbtnAccelCustom.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnAccelCustom.Name = "rdbtnAccelCustom";
            this.rdbtnAccelCustom.Size = new System.Drawing.Size(69, 21);
            this.rdbtnAccelCustom.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Metro;
            this.rdbtnAccelCustom.TabIndex = 5;
            this.rdbtnAccelCustom.TabStop = false;
            this.rdbtnAccelCustom.Text = "Custom";
            this.rdbtnAccelCustom.ThemeName = "Office2007";
            this.rdbtnAccelCustom.ThemesEnabled = true;
            this.rdbtnAccelCustom.CheckChanged += new System.EventHandler(this.RdbtnAccelCustom_CheckChanged);
            // 
            // rdbtnAccelDefault
            // 
            this.rdbtnAccelDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.rdbtnAccelDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdbtnAccelDefault.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.rdbtnAccelDefault.Checked = true;
            this.rdbtnAccelDefault.DrawFocusRectangle = false;
            this.rdbtnAccelDefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnAccelDefault.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.rdbtnAccelDefault.Location = new System.Drawing.Point(8, 222);
            this.rdbtnAccelDefault.MetroColor = System.Drawing.Color.Empty;
            this.rdbtnAccelDefault.Name = "rdbtnAccelDefault";
            this.rdbtnAccelDefault.Size = new System.Drawing.Size(77, 21);
            this.rdbtnAccelDefault.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Metro;
            this.rdbtnAccelDefault.TabIndex = 4;
            this.rdbtnAccelDefault.Text = "Default";
            this.rdbtnAccelDefault.ThemeName = "Office2007";
            this.rdbtnAccelDefault.ThemesEnabled = true;
            this.rdbtnAccelDefault.WrapText = false;
            // 
            // lblAccelSamplingRate
            // 
            this.lblAccelSamplingRate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccelSamplingRate.BeforeTouchSize = new System.Drawing.Size(174, 15);
            this.lblAccelSamplingRate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccelSamplingRate.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblAccelSamplingRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccelSamplingRate.Location = new System.Drawing.Point(3, 204);
            this.lblAccelSamplingRate.Name = "lblAccelSamplingRate";
            this.lblAccelSamplingRate.Size = new System.Drawing.Size(174, 15);
            this.lblAccelSamplingRate.TabIndex = 325;
            this.lblAccelSamplingRate.Text = "Accelerometer sampling rate";
            this.lblAccelSamplingRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableAccelSettings
            // 
            this.tableAccelSettings.ColumnCount = 2;
            this.tableAccelSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableAccelSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableAccelSettings.Controls.Add(this.lblAccelEnable, 0, 3);
            this.tableAccelSettings.Controls.Add(this.cmbAccelRange, 1, 2);
            this.tableAccelSettings.Controls.Add(this.cmbAccelODR, 1, 1);
            this.tableAccelSettings.Controls.Add(this.cmbAccelPowerMode, 1, 0);
            this.tableAccelSettings.Controls.Add(this.lblAccelRange, 0, 2);
            this.tableAccelSettings.Controls.Add(this.lblAccelPowerMode, 0, 0);
            this.tableAccelSettings.Controls.Add(this.lblAccelODR, 0, 1);
            this.tableAccelSettings.Controls.Add(this.btnAccelResetSensor, 0, 4);
            this.tableAccelSettings.Controls.Add(this.chkAccelEnable, 1, 3);
            this.tableAccelSettings.Location = new System.Drawing.Point(4, 28);
            this.tableAccelSettings.Name = "tableAccelSettings";
            this.tableAccelSettings.RowCount = 5;
            this.tableAccelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.25F));
            this.tableAccelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58.75F));
            this.tableAccelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableAccelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableAccelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableAccelSettings.Size = new System.Drawing.Size(327, 173);
            this.tableAccelSettings.TabIndex = 0;
            // 
            // lblAccelEnable
            // 
            this.lblAccelEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccelEnable.AutoSize = true;
            this.lblAccelEnable.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccelEnable.BeforeTouchSize = new System.Drawing.Size(152, 17);
            this.lblAccelEnable.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccelEnable.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblAccelEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccelEnable.Location = new System.Drawing.Point(3, 112);
            this.lblAccelEnable.Name = "lblAccelEnable";
            this.lblAccelEnable.Size = new System.Drawing.Size(152, 17);
            this.lblAccelEnable.TabIndex = 327;
            this.lblAccelEnable.Text = "Accelerometer Enable";
            this.lblAccelEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbAccelRange
            // 
            this.cmbAccelRange.AllowMouseWheelSelection = false;
            this.cmbAccelRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAccelRange.BeforeTouchSize = new System.Drawing.Size(130, 25);
            this.cmbAccelRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccelRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccelRange.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAccelRange.Location = new System.Drawing.Point(166, 74);
            this.cmbAccelRange.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAccelRange.Name = "cmbAccelRange";
            this.cmbAccelRange.Size = new System.Drawing.Size(130, 25);
            this.cmbAccelRange.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbAccelRange.TabIndex = 2;
            this.cmbAccelRange.ThemeName = "Office2003";
            this.cmbAccelRange.SelectedIndexChanged += new System.EventHandler(this.CmbAccelRange_SelectedIndexChanged);
            // 
            // cmbAccelODR
            // 
            this.cmbAccelODR.AllowMouseWheelSelection = false;
            this.cmbAccelODR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAccelODR.BeforeTouchSize = new System.Drawing.Size(130, 25);
            this.cmbAccelODR.DisplayMember = "Constant odr filter_Lp";
            this.cmbAccelODR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccelODR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccelODR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAccelODR.Location = new System.Drawing.Point(166, 37);
            this.cmbAccelODR.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAccelODR.Name = "cmbAccelODR";
            this.cmbAccelODR.Size = new System.Drawing.Size(130, 25);
            this.cmbAccelODR.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbAccelODR.TabIndex = 1;
            this.cmbAccelODR.ThemeName = "Office2003";
            this.cmbAccelODR.SelectedIndexChanged += new System.EventHandler(this.CmbAccelODR_SelectedIndexChanged);
            // 
            // cmbAccelPowerMode
            // 
            this.cmbAccelPowerMode.AllowMouseWheelSelection = false;
            this.cmbAccelPowerMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAccelPowerMode.BeforeTouchSize = new System.Drawing.Size(130, 25);
            this.cmbAccelPowerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccelPowerMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAccelPowerMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAccelPowerMode.Location = new System.Drawing.Point(166, 3);
            this.cmbAccelPowerMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbAccelPowerMode.Name = "cmbAccelPowerMode";
            this.cmbAccelPowerMode.Size = new System.Drawing.Size(130, 25);
            this.cmbAccelPowerMode.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbAccelPowerMode.TabIndex = 0;
            this.cmbAccelPowerMode.ThemeName = "Office2003";
            this.cmbAccelPowerMode.SelectedIndexChanged += new System.EventHandler(this.CmbAccelPowerMode_SelectedIndexChanged);
            // 
            // lblAccelRange
            // 
            this.lblAccelRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccelRange.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccelRange.BeforeTouchSize = new System.Drawing.Size(46, 15);
            this.lblAccelRange.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccelRange.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblAccelRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccelRange.Location = new System.Drawing.Point(3, 79);
            this.lblAccelRange.Name = "lblAccelRange";
            this.lblAccelRange.Size = new System.Drawing.Size(46, 15);
            this.lblAccelRange.TabIndex = 325;
            this.lblAccelRange.Text = "Range";
            this.lblAccelRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAccelPowerMode
            // 
            this.lblAccelPowerMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccelPowerMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccelPowerMode.BeforeTouchSize = new System.Drawing.Size(78, 15);
            this.lblAccelPowerMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccelPowerMode.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblAccelPowerMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccelPowerMode.Location = new System.Drawing.Point(3, 7);
            this.lblAccelPowerMode.Name = "lblAccelPowerMode";
            this.lblAccelPowerMode.Size = new System.Drawing.Size(78, 15);
            this.lblAccelPowerMode.TabIndex = 324;
            this.lblAccelPowerMode.Text = "Power Mode";
            this.lblAccelPowerMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAccelODR
            // 
            this.lblAccelODR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccelODR.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccelODR.BeforeTouchSize = new System.Drawing.Size(37, 15);
            this.lblAccelODR.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccelODR.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblAccelODR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccelODR.Location = new System.Drawing.Point(3, 42);
            this.lblAccelODR.Name = "lblAccelODR";
            this.lblAccelODR.Size = new System.Drawing.Size(37, 15);
            this.lblAccelODR.TabIndex = 326;
            this.lblAccelODR.Text = "ODR";
            this.lblAccelODR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAccelResetSensor
            // 
            this.btnAccelResetSensor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAccelResetSensor.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnAccelResetSensor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnAccelResetSensor.BeforeTouchSize = new System.Drawing.Size(110, 25);
            this.btnAccelResetSensor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccelResetSensor.ForeColor = System.Drawing.Color.White;
            this.btnAccelResetSensor.Location = new System.Drawing.Point(3, 142);
            this.btnAccelResetSensor.Name = "btnAccelResetSensor";
            this.btnAccelResetSensor.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.btnAccelResetSensor.Size = new System.Drawing.Size(110, 25);
            this.btnAccelResetSensor.TabIndex = 3;
            this.btnAccelResetSensor.Text = "Reset Sensor";
            this.btnAccelResetSensor.ThemeName = "OfficeXP";
            this.btnAccelResetSensor.UseVisualStyle = false;
            this.btnAccelResetSensor.Click += new System.EventHandler(this.BtnAccelResetSensor_Click);
            // 
            // chkAccelEnable
            // 
            this.chkAccelEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkAccelEnable.AutoSize = true;
            this.chkAccelEnable.Location = new System.Drawing.Point(166, 112);
            this.chkAccelEnable.Name = "chkAccelEnable";
            this.chkAccelEnable.Size = new System.Drawing.Size(18, 17);
            this.chkAccelEnable.TabIndex = 328;
            this.chkAccelEnable.UseVisualStyleBackColor = true;
            this.chkAccelEnable.CheckedChanged += new System.EventHandler(this.chkAccelEnable_CheckedChanged);
            // 
            // lblAccsettings
            // 
            this.lblAccsettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccsettings.BeforeTouchSize = new System.Drawing.Size(150, 15);
            this.lblAccsettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccsettings.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
            | System.Windows.Forms.Border3DSide.Right)
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblAccsettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccsettings.Location = new System.Drawing.Point(1, 2);
            this.lblAccsettings.Name = "lblAccsettings";
            this.lblAccsettings.Size = new System.Drawing.Size(150, 15);
            this.lblAccsettings.TabIndex = 323;
            this.lblAccsettings.Text = "Accelerometer settings";
            this.lblAccsettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.panelsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(331, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // panelsToolStripMenuItem
            // 
            this.panelsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RAMUpdateToolStripMenuItem,
            this.ConfigurationToolStripMenuItem,
            this.interruptViewToolStripMenuItem,
            this.interruptPlotterToolStripMenuItem,
            this.accelerometerToolStripMenuItem,
            this.gyroscopeToolStripMenuItem,
            this.toolStripSeparator1,
            this.memoryMapToolStripMenuItem,
            this.toolStripSeparator2,
            this.generalSettingstoolStripMenuItem,
            this.registerAccessToolStripMenuItem,
            this.dataExportToolStripMenuItem,
            this.toolStripSeparator3,
            this.defaultViewToolStripMenuItem});
            this.panelsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.panelsToolStripMenuItem.Name = "panelsToolStripMenuItem";
            this.panelsToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.panelsToolStripMenuItem.Text = "&Panels";
            // 
            // RAMUpdateToolStripMenuItem
            // 
            this.RAMUpdateToolStripMenuItem.Name = "RAMUpdateToolStripMenuItem";
            this.RAMUpdateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.RAMUpdateToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.RAMUpdateToolStripMenuItem.Text = "RAM Update";
            this.RAMUpdateToolStripMenuItem.Click += new System.EventHandler(this.RamUpdateToolStripMenuItem_Click);
            // 
            // ConfigurationToolStripMenuItem
            // 
            this.ConfigurationToolStripMenuItem.Name = "ConfigurationToolStripMenuItem";
            this.ConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.ConfigurationToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.ConfigurationToolStripMenuItem.Text = "Configuration";
            this.ConfigurationToolStripMenuItem.Click += new System.EventHandler(this.ConfigurationToolStripMenuItem_Click);
            // 
            // interruptViewToolStripMenuItem
            // 
            this.interruptViewToolStripMenuItem.Name = "interruptViewToolStripMenuItem";
            this.interruptViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Alt)));
            this.interruptViewToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.interruptViewToolStripMenuItem.Text = "Interrupt View";
            this.interruptViewToolStripMenuItem.Click += new System.EventHandler(this.interruptViewToolStripMenuItem_Click);
            // 
            // interruptPlotterToolStripMenuItem
            // 
            this.interruptPlotterToolStripMenuItem.Name = "interruptPlotterToolStripMenuItem";
            this.interruptPlotterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Alt)));
            this.interruptPlotterToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.interruptPlotterToolStripMenuItem.Text = "Interrupt Plotter";
            this.interruptPlotterToolStripMenuItem.Click += new System.EventHandler(this.interruptPlotterToolStripMenuItem_Click);
            // 
            // accelerometerToolStripMenuItem
            // 
            this.accelerometerToolStripMenuItem.Name = "accelerometerToolStripMenuItem";
            this.accelerometerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.accelerometerToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.accelerometerToolStripMenuItem.Text = "Accelerometer";
            this.accelerometerToolStripMenuItem.Click += new System.EventHandler(this.AccelerometerToolStripMenuItem_Click);
            // 
            // gyroscopeToolStripMenuItem
            // 
            this.gyroscopeToolStripMenuItem.Name = "gyroscopeToolStripMenuItem";
            this.gyroscopeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.gyroscopeToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.gyroscopeToolStripMenuItem.Text = "Gyroscope";
            this.gyroscopeToolStripMenuItem.Click += new System.EventHandler(this.GyroscopeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(267, 6);
            // 
            // memoryMapToolStripMenuItem
            // 
            this.memoryMapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.binaryViewToolStripMenuItem});
            this.memoryMapToolStripMenuItem.Name = "memoryMapToolStripMenuItem";
            this.memoryMapToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.memoryMapToolStripMenuItem.Text = "MemoryMap";
            // 
            // binaryViewToolStripMenuItem
            // 
            this.binaryViewToolStripMenuItem.Name = "binaryViewToolStripMenuItem";
            this.binaryViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.binaryViewToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.binaryViewToolStripMenuItem.Text = "Binary View";
            this.binaryViewToolStripMenuItem.Click += new System.EventHandler(this.BinaryViewToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(267, 6);
            // 
            // generalSettingstoolStripMenuItem
            // 
            this.generalSettingstoolStripMenuItem.Name = "generalSettingstoolStripMenuItem";
            this.generalSettingstoolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.generalSettingstoolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.generalSettingstoolStripMenuItem.Text = "General Settings";
            this.generalSettingstoolStripMenuItem.Click += new System.EventHandler(this.GeneralSettingsToolStripMenuItem_Click);
            // 
            // registerAccessToolStripMenuItem
            // 
            this.registerAccessToolStripMenuItem.Name = "registerAccessToolStripMenuItem";
            this.registerAccessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.registerAccessToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.registerAccessToolStripMenuItem.Text = "Register Access";
            this.registerAccessToolStripMenuItem.Click += new System.EventHandler(this.RegisterAccessToolStripMenuItem_Click);
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(270, 26);
            this.dataExportToolStripMenuItem.Text = "Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.DataExportToolStripMenuItem_Click);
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
            this.defaultViewToolStripMenuItem.Click += new System.EventHandler(this.DefaultViewtoolStripMenuItem_Click);
            // 
            // featureInterruptsToolStripMenuItem
            // 
            this.featureInterruptsToolStripMenuItem.Name = "featureInterruptsToolStripMenuItem";
            this.featureInterruptsToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // BMI08x
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 853);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BMI08x";
            this.Text = "BMI08x";
            this.Load += new System.EventHandler(this.BMI08x_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Accelerometer)).EndInit();
            this.Accelerometer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gyroscope)).EndInit();
            this.Gyroscope.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panInterruptsPlotter)).EndInit();
            this.panInterruptsPlotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).EndInit();
            this.panGeneralSettings.ResumeLayout(false);
            this.panGeneralSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GyroPanel)).EndInit();
            this.GyroPanel.ResumeLayout(false);
            this.GyroPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnGyroCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnGyroDefault)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroPowerMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGyroBandwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccelPanel)).EndInit();
            this.AccelPanel.ResumeLayout(false);
            this.AccelPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAccelCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbtnAccelDefault)).EndInit();
            this.tableAccelSettings.ResumeLayout(false);
            this.tableAccelSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccelRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccelODR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccelPowerMode)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
