namespace BHY2
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BaseMasterView;
    using RenviBex;
    using Syncfusion.Windows.Forms.Tools;

    public partial class BHY2 : BaseSensorView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BHY2));
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection1 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection2 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection3 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection captionButtonsCollection4 = new Syncfusion.Windows.Forms.Tools.CaptionButtonsCollection();
            this.dockingManager1 = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panPlotter1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this._objPlotter1 = new BAPEPlotter();
            this.panPlotter2 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this._objPlotter2 = new BAPEPlotter();
            this.panPlotter3 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this._objPlotter3 = new BAPEPlotter();
            this.panGeneralSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tabConGeneralSettings = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageSystemConfig = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.panSensorSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnFIFOWrite = new System.Windows.Forms.Button();
            this.numNonWakeupWaterMark = new CustomNumUpdown();
            this.numWakeupWaterMark = new CustomNumUpdown();
            this.label33 = new System.Windows.Forms.Label();
            this.lblFIFOSize = new System.Windows.Forms.Label();
            this.lblWakeupWaterMark = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtWakeupFIFOSize = new System.Windows.Forms.TextBox();
            this.lblFIFOUnit = new System.Windows.Forms.Label();
            this.txtNonWakeupFIFOSize = new System.Windows.Forms.TextBox();
            this.chkApStatus = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbActiveSensors = new ComboBoxAdv();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageAccel = new System.Windows.Forms.TabPage();
            this.AccelInterruptLed = new LedControl();
            this.txtAccelPower = new System.Windows.Forms.TextBox();
            this.txtAccelRange = new System.Windows.Forms.TextBox();
            this.txtAccelSampling = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tabPageMag = new System.Windows.Forms.TabPage();
            this.MagInterruptLed = new LedControl();
            this.txtMagPower = new System.Windows.Forms.TextBox();
            this.txtMagRange = new System.Windows.Forms.TextBox();
            this.txtMagSampling = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tabPageGyro = new System.Windows.Forms.TabPage();
            this.GyroInterruptLed = new LedControl();
            this.txtGyroPower = new System.Windows.Forms.TextBox();
            this.txtGyroRange = new System.Windows.Forms.TextBox();
            this.txtGyroSampling = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.txtHeading = new System.Windows.Forms.TextBox();
            this.btnResetInterrupt = new System.Windows.Forms.Button();
            this.btnResetSystem = new System.Windows.Forms.Button();
            this.txtPitch = new System.Windows.Forms.TextBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.cmbOpMode1 = new ComboBoxAdv();
            this.label38 = new System.Windows.Forms.Label();
            this.lblRoll = new System.Windows.Forms.Label();
            this.lblPitch = new System.Windows.Forms.Label();
            this.lblPitchDegree = new System.Windows.Forms.Label();
            this.cmbOpMode2 = new ComboBoxAdv();
            this.lblHeadingDegree = new System.Windows.Forms.Label();
            this.txtErrorStatus = new System.Windows.Forms.TextBox();
            this.txtRoll = new System.Windows.Forms.TextBox();
            this.chkPlot3 = new System.Windows.Forms.CheckBox();
            this.lblRollDegree = new System.Windows.Forms.Label();
            this.chkPlot1 = new System.Windows.Forms.CheckBox();
            this.chkPlot2 = new System.Windows.Forms.CheckBox();
            this.cmbOpMode3 = new ComboBoxAdv();
            this.lblOrientation = new System.Windows.Forms.Label();
            this.tabPageVirtualSensorConfig = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.panSystemSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tabControlReadWrite = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageReadInfo = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.btnReadInfo = new System.Windows.Forms.Button();
            this.txtMinRate = new System.Windows.Forms.TextBox();
            this.txtEventSize = new System.Windows.Forms.TextBox();
            this.txtFifoMax = new System.Windows.Forms.TextBox();
            this.txtFifoReserved = new System.Windows.Forms.TextBox();
            this.txtMaxRate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtResolution = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRange = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPower = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDriverVersion = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDriverId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSensorType = new System.Windows.Forms.TextBox();
            this.lbldriverID = new System.Windows.Forms.Label();
            this.lblSensorType = new System.Windows.Forms.Label();
            this.tabPageWriteInfo = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.btnTriggerCalibration = new System.Windows.Forms.Button();
            this.txtMaxLatency = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRangeUnit = new System.Windows.Forms.Label();
            this.cmbRange = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbSampleRate = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.BtnWriteInfo = new System.Windows.Forms.Button();
            this.txtSensitivity = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblVirtualSensor = new System.Windows.Forms.Label();
            this.CmbVirtualSensor = new ComboBoxAdv();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customSensorConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryViewI2cAddressMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryViewSystemParamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryViewAlgoParamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryViewSensorParamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SoftPassThroughToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchingPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sensorEventsAndMetaEventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.compassToolstripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sharkToolstripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.headToolstripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerAccessRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerAccessParamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selfTestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customSensorPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panPlotter1)).BeginInit();
            this.panPlotter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panPlotter2)).BeginInit();
            this.panPlotter2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panPlotter3)).BeginInit();
            this.panPlotter3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).BeginInit();
            this.panGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConGeneralSettings)).BeginInit();
            this.tabConGeneralSettings.SuspendLayout();
            this.tabPageSystemConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSensorSettings)).BeginInit();
            this.panSensorSettings.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNonWakeupWaterMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupWaterMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbActiveSensors)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageAccel.SuspendLayout();
            this.tabPageMag.SuspendLayout();
            this.tabPageGyro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpMode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpMode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpMode3)).BeginInit();
            this.tabPageVirtualSensorConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSystemSettings)).BeginInit();
            this.panSystemSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlReadWrite)).BeginInit();
            this.tabControlReadWrite.SuspendLayout();
            this.tabPageReadInfo.SuspendLayout();
            this.tabPageWriteInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLatency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSampleRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbVirtualSensor)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockingManager1
            // 
            this.dockingManager1.ActiveCaptionFont = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.AutoHideInterval = 1;
            this.dockingManager1.AutoHideSelectionStyle = Syncfusion.Windows.Forms.Tools.AutoHideSelectionStyle.Auto;
            this.dockingManager1.AutoHideTabFont = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.AutoHideTabHeight = 20;
            this.dockingManager1.BorderColor = Color.Transparent;
            this.dockingManager1.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockingManager1.DockLayoutStream")));
            this.dockingManager1.DockTabFont = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.HostControl = this;
            this.dockingManager1.HostFormClientBorder = false;
            this.dockingManager1.ImageList = this.imageList1;
            this.dockingManager1.InActiveCaptionFont = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dockingManager1.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.dockingManager1.PaintBorders = false;
            this.dockingManager1.ReduceFlickeringInRtl = false;
            this.dockingManager1.ShowCustomButtonsInFloating = true;
            this.dockingManager1.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.dockingManager1.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton", 0, System.Drawing.Color.Transparent, "Close"));
            this.dockingManager1.SetDockLabel(this.panPlotter1, "Accelerometer");
            this.dockingManager1.SetEnableDocking(this.panPlotter1, true);
            this.dockingManager1.SetDockAbility(this.panPlotter1, "None");
            this.dockingManager1.SetOuterDockAbility(this.panPlotter1, "None");
            captionButtonsCollection1.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panPlotter1, captionButtonsCollection1);
            this.dockingManager1.SetDockLabel(this.panPlotter2, "Magnetometer");
            this.dockingManager1.SetEnableDocking(this.panPlotter2, true);
            this.dockingManager1.SetDockAbility(this.panPlotter2, "None");
            this.dockingManager1.SetOuterDockAbility(this.panPlotter2, "None");
            captionButtonsCollection2.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panPlotter2, captionButtonsCollection2);
            this.dockingManager1.SetDockLabel(this.panPlotter3, "Gyroscope");
            this.dockingManager1.SetEnableDocking(this.panPlotter3, true);
            this.dockingManager1.SetDockAbility(this.panPlotter3, "None");
            this.dockingManager1.SetOuterDockAbility(this.panPlotter3, "None");
            captionButtonsCollection3.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panPlotter3, captionButtonsCollection3);
            this.dockingManager1.SetDockLabel(this.panGeneralSettings, "General Settings");
            this.dockingManager1.SetEnableDocking(this.panGeneralSettings, true);
            captionButtonsCollection4.MergeWith(this.dockingManager1.CaptionButtons, false);
            this.dockingManager1.SetCustomCaptionButtons(this.panGeneralSettings, captionButtonsCollection4);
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
            // panPlotter1
            // 
            this.panPlotter1.Controls.Add(this._objPlotter1);
            this.panPlotter1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panPlotter1.Location = new Point(3, 23);
            this.panPlotter1.Name = "panPlotter1";
            this.panPlotter1.Size = new Size(888, 231);
            this.panPlotter1.TabIndex = 2;
            // 
            // _objPlotter1
            // 
            this._objPlotter1.Axisname = " ";
            this._objPlotter1.ChannelColor = ((byte)(3));
            this._objPlotter1.Channels = ((byte)(3));
            this._objPlotter1.ColorUpdateCheck = false;
            this._objPlotter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._objPlotter1.EnableXAxistoTimeFormat = false;
            this._objPlotter1.Location = new Point(0, 0);
            this._objPlotter1.Margin = new Padding(4, 5, 4, 5);
            this._objPlotter1.Name = "_objPlotter1";
            this._objPlotter1.NumberofInterupts = ((byte)(0));
            this._objPlotter1.ResetSamples = 0D;
            this._objPlotter1.Size = new Size(884, 227);
            this._objPlotter1.TabIndex = 0;
            // 
            // panPlotter2
            // 
            this.panPlotter2.Controls.Add(this._objPlotter2);
            this.panPlotter2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panPlotter2.Location = new Point(3, 23);
            this.panPlotter2.Name = "panPlotter2";
            this.panPlotter2.Size = new Size(888, 233);
            this.panPlotter2.TabIndex = 7;
            // 
            // _objPlotter2
            // 
            this._objPlotter2.Axisname = " ";
            this._objPlotter2.BackColor = Color.FromArgb(241, 241, 241);
            this._objPlotter2.ChannelColor = ((byte)(3));
            this._objPlotter2.Channels = ((byte)(3));
            this._objPlotter2.ColorUpdateCheck = false;
            this._objPlotter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._objPlotter2.EnableXAxistoTimeFormat = false;
            this._objPlotter2.Location = new Point(0, 0);
            this._objPlotter2.Margin = new Padding(4, 5, 4, 5);
            this._objPlotter2.Name = "_objPlotter2";
            this._objPlotter2.NumberofInterupts = ((byte)(0));
            this._objPlotter2.ResetSamples = 0D;
            this._objPlotter2.Size = new Size(884, 229);
            this._objPlotter2.TabIndex = 0;
            // 
            // panPlotter3
            // 
            this.panPlotter3.Controls.Add(this._objPlotter3);
            this.panPlotter3.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panPlotter3.Location = new Point(3, 23);
            this.panPlotter3.Name = "panPlotter3";
            this.panPlotter3.Size = new Size(888, 229);
            this.panPlotter3.TabIndex = 16;
            // 
            // _objPlotter3
            // 
            this._objPlotter3.Axisname = " ";
            this._objPlotter3.ChannelColor = ((byte)(3));
            this._objPlotter3.Channels = ((byte)(3));
            this._objPlotter3.ColorUpdateCheck = false;
            this._objPlotter3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._objPlotter3.EnableXAxistoTimeFormat = false;
            this._objPlotter3.Location = new Point(0, 0);
            this._objPlotter3.Margin = new Padding(4, 5, 4, 5);
            this._objPlotter3.Name = "_objPlotter3";
            this._objPlotter3.NumberofInterupts = ((byte)(0));
            this._objPlotter3.ResetSamples = 0D;
            this._objPlotter3.Size = new Size(884, 225);
            this._objPlotter3.TabIndex = 0;
            // 
            // panGeneralSettings
            // 
            this.panGeneralSettings.AutoScroll = true;
            this.panGeneralSettings.BackColor = System.Drawing.Color.White;
            this.panGeneralSettings.Controls.Add(this.tabConGeneralSettings);
            this.panGeneralSettings.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panGeneralSettings.Location = new Point(3, 23);
            this.panGeneralSettings.Name = "panGeneralSettings";
            this.panGeneralSettings.Size = new Size(388, 845);
            this.panGeneralSettings.TabIndex = 0;
            // 
            // tabConGeneralSettings
            // 
            this.tabConGeneralSettings.Controls.Add(this.tabPageSystemConfig);
            this.tabConGeneralSettings.Controls.Add(this.tabPageVirtualSensorConfig);
            this.tabConGeneralSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabConGeneralSettings.InactiveTabColor = Color.FromArgb(241, 241, 241);
            this.tabConGeneralSettings.Location = new Point(0, 0);
            this.tabConGeneralSettings.Name = "tabConGeneralSettings";
            this.tabConGeneralSettings.Size = new Size(384, 838);
            this.tabConGeneralSettings.TabIndex = 325;
            // 
            // tabPageSystemConfig
            // 
            this.tabPageSystemConfig.Controls.Add(this.panSensorSettings);
            this.tabPageSystemConfig.Image = null;
            this.tabPageSystemConfig.ImageSize = new Size(16, 16);
            this.tabPageSystemConfig.Location = new Point(1, 33);
            this.tabPageSystemConfig.Name = "tabPageSystemConfig";
            this.tabPageSystemConfig.ShowCloseButton = true;
            this.tabPageSystemConfig.Size = new Size(381, 803);
            this.tabPageSystemConfig.TabIndex = 1;
            this.tabPageSystemConfig.Text = "System";
            this.tabPageSystemConfig.ThemesEnabled = false;
            // 
            // panSensorSettings
            // 
            this.panSensorSettings.AutoScroll = true;
            this.panSensorSettings.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panSensorSettings.Border3DStyle = Border3DStyle.Flat;
            this.panSensorSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.panSensorSettings.BorderStyle = BorderStyle.FixedSingle;
            this.panSensorSettings.Controls.Add(this.groupBox3);
            this.panSensorSettings.Controls.Add(this.chkApStatus);
            this.panSensorSettings.Controls.Add(this.label32);
            this.panSensorSettings.Controls.Add(this.cmbActiveSensors);
            this.panSensorSettings.Controls.Add(this.groupBox1);
            this.panSensorSettings.Controls.Add(this.btnRefresh);
            this.panSensorSettings.Controls.Add(this.txtHeading);
            this.panSensorSettings.Controls.Add(this.btnResetInterrupt);
            this.panSensorSettings.Controls.Add(this.btnResetSystem);
            this.panSensorSettings.Controls.Add(this.txtPitch);
            this.panSensorSettings.Controls.Add(this.lblHeading);
            this.panSensorSettings.Controls.Add(this.cmbOpMode1);
            this.panSensorSettings.Controls.Add(this.label38);
            this.panSensorSettings.Controls.Add(this.lblRoll);
            this.panSensorSettings.Controls.Add(this.lblPitch);
            this.panSensorSettings.Controls.Add(this.lblPitchDegree);
            this.panSensorSettings.Controls.Add(this.cmbOpMode2);
            this.panSensorSettings.Controls.Add(this.lblHeadingDegree);
            this.panSensorSettings.Controls.Add(this.txtErrorStatus);
            this.panSensorSettings.Controls.Add(this.txtRoll);
            this.panSensorSettings.Controls.Add(this.chkPlot3);
            this.panSensorSettings.Controls.Add(this.lblRollDegree);
            this.panSensorSettings.Controls.Add(this.chkPlot1);
            this.panSensorSettings.Controls.Add(this.chkPlot2);
            this.panSensorSettings.Controls.Add(this.cmbOpMode3);
            this.panSensorSettings.Controls.Add(this.lblOrientation);
            this.panSensorSettings.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panSensorSettings.Location = new Point(4, 1);
            this.panSensorSettings.Name = "panSensorSettings";
            this.panSensorSettings.Size = new Size(372, 804);
            this.panSensorSettings.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnFIFOWrite);
            this.groupBox3.Controls.Add(this.numNonWakeupWaterMark);
            this.groupBox3.Controls.Add(this.numWakeupWaterMark);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.lblFIFOSize);
            this.groupBox3.Controls.Add(this.lblWakeupWaterMark);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.txtWakeupFIFOSize);
            this.groupBox3.Controls.Add(this.lblFIFOUnit);
            this.groupBox3.Controls.Add(this.txtNonWakeupFIFOSize);
            this.groupBox3.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new Point(7, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(360, 109);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "FIFO Watermark";
            // 
            // btnFIFOWrite
            // 
            this.btnFIFOWrite.Anchor = AnchorStyles.None;
            this.btnFIFOWrite.BackColor = Color.FromArgb(0, 59, 106);
            this.btnFIFOWrite.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnFIFOWrite.ForeColor = Color.White;
            this.btnFIFOWrite.Location = new Point(7, 74);
            this.btnFIFOWrite.Name = "btnFIFOWrite";
            this.btnFIFOWrite.Size = new Size(81, 25);
            this.btnFIFOWrite.TabIndex = 8;
            this.btnFIFOWrite.Text = "Write";
            this.btnFIFOWrite.UseVisualStyleBackColor = false;
            this.btnFIFOWrite.Click += new System.EventHandler(this.BtnFIFOWrite_Click);
            // 
            // numNonWakeupWaterMark
            // 
            this.numNonWakeupWaterMark.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numNonWakeupWaterMark.Location = new Point(145, 47);
            this.numNonWakeupWaterMark.Maximum = new decimal(new int[] {
                65535,
                0,
                0,
                0});
            this.numNonWakeupWaterMark.Name = "numNonWakeupWaterMark";
            this.numNonWakeupWaterMark.Size = new Size(66, 28);
            this.numNonWakeupWaterMark.TabIndex = 7;
            this.numNonWakeupWaterMark.ValueChanged += new System.EventHandler(this.NumNonWakeupWaterMark_ValueChanged);
            // 
            // numWakeupWaterMark
            // 
            this.numWakeupWaterMark.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numWakeupWaterMark.Location = new Point(144, 18);
            this.numWakeupWaterMark.Maximum = new decimal(new int[] {
                65535,
                0,
                0,
                0});
            this.numWakeupWaterMark.Name = "numWakeupWaterMark";
            this.numWakeupWaterMark.Size = new Size(66, 28);
            this.numWakeupWaterMark.TabIndex = 6;
            this.numWakeupWaterMark.ValueChanged += new System.EventHandler(this.NumWakeupWaterMark_ValueChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new Point(1, 50);
            this.label33.Name = "label33";
            this.label33.Size = new Size(205, 21);
            this.label33.TabIndex = 18;
            this.label33.Text = "Non-Wakeup Watermark";
            // 
            // lblFIFOSize
            // 
            this.lblFIFOSize.AutoSize = true;
            this.lblFIFOSize.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFIFOSize.Location = new Point(219, 21);
            this.lblFIFOSize.Name = "lblFIFOSize";
            this.lblFIFOSize.Size = new Size(49, 21);
            this.lblFIFOSize.TabIndex = 31;
            this.lblFIFOSize.Text = " Size";
            // 
            // lblWakeupWaterMark
            // 
            this.lblWakeupWaterMark.AutoSize = true;
            this.lblWakeupWaterMark.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeupWaterMark.Location = new Point(1, 21);
            this.lblWakeupWaterMark.Name = "lblWakeupWaterMark";
            this.lblWakeupWaterMark.Size = new Size(166, 21);
            this.lblWakeupWaterMark.TabIndex = 18;
            this.lblWakeupWaterMark.Text = "Wakeup Watermark";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new Point(321, 49);
            this.label35.Name = "label35";
            this.label35.Size = new Size(53, 21);
            this.label35.TabIndex = 33;
            this.label35.Text = "bytes";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new Point(220, 50);
            this.label34.Name = "label34";
            this.label34.Size = new Size(49, 21);
            this.label34.TabIndex = 31;
            this.label34.Text = " Size";
            // 
            // txtWakeupFIFOSize
            // 
            this.txtWakeupFIFOSize.Anchor = AnchorStyles.None;
            this.txtWakeupFIFOSize.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtWakeupFIFOSize.Location = new Point(253, 19);
            this.txtWakeupFIFOSize.Name = "txtWakeupFIFOSize";
            this.txtWakeupFIFOSize.ReadOnly = true;
            this.txtWakeupFIFOSize.Size = new Size(66, 28);
            this.txtWakeupFIFOSize.TabIndex = 32;
            this.txtWakeupFIFOSize.TabStop = false;
            // 
            // lblFIFOUnit
            // 
            this.lblFIFOUnit.AutoSize = true;
            this.lblFIFOUnit.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFIFOUnit.Location = new Point(320, 22);
            this.lblFIFOUnit.Name = "lblFIFOUnit";
            this.lblFIFOUnit.Size = new Size(53, 21);
            this.lblFIFOUnit.TabIndex = 33;
            this.lblFIFOUnit.Text = "bytes";
            // 
            // txtNonWakeupFIFOSize
            // 
            this.txtNonWakeupFIFOSize.Anchor = AnchorStyles.None;
            this.txtNonWakeupFIFOSize.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNonWakeupFIFOSize.Location = new Point(255, 48);
            this.txtNonWakeupFIFOSize.Name = "txtNonWakeupFIFOSize";
            this.txtNonWakeupFIFOSize.ReadOnly = true;
            this.txtNonWakeupFIFOSize.Size = new Size(66, 28);
            this.txtNonWakeupFIFOSize.TabIndex = 32;
            this.txtNonWakeupFIFOSize.TabStop = false;
            // 
            // chkApStatus
            // 
            this.chkApStatus.AutoSize = true;
            this.chkApStatus.Location = new Point(10, 167);
            this.chkApStatus.Name = "chkApStatus";
            this.chkApStatus.Size = new Size(300, 25);
            this.chkApStatus.TabIndex = 5;
            this.chkApStatus.Text = "Application processor suspended";
            this.chkApStatus.UseVisualStyleBackColor = true;
            this.chkApStatus.CheckStateChanged += new System.EventHandler(this.ChkApStatus_CheckStateChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(4, 125);
            this.label32.Name = "label32";
            this.label32.Size = new Size(131, 42);
            this.label32.TabIndex = 35;
            this.label32.Text = "Active\r\nVirtual Sensors";
            // 
            // cmbActiveSensors
            // 
            this.cmbActiveSensors.AllowMouseWheelSelection = false;
            this.cmbActiveSensors.Anchor = AnchorStyles.None;
            this.cmbActiveSensors.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbActiveSensors.Location = new Point(95, 129);
            this.cmbActiveSensors.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbActiveSensors.Name = "cmbActiveSensors";
            this.cmbActiveSensors.Size = new Size(268, 29);
            this.cmbActiveSensors.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbActiveSensors.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(7, 310);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(360, 168);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Physical sensor working status";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageAccel);
            this.tabControl1.Controls.Add(this.tabPageMag);
            this.tabControl1.Controls.Add(this.tabPageGyro);
            this.tabControl1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new Point(9, 20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(339, 142);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabPageAccel
            // 
            this.tabPageAccel.BackColor = Color.FromArgb(241, 241, 241);
            this.tabPageAccel.Controls.Add(this.AccelInterruptLed);
            this.tabPageAccel.Controls.Add(this.txtAccelPower);
            this.tabPageAccel.Controls.Add(this.txtAccelRange);
            this.tabPageAccel.Controls.Add(this.txtAccelSampling);
            this.tabPageAccel.Controls.Add(this.label26);
            this.tabPageAccel.Controls.Add(this.label27);
            this.tabPageAccel.Controls.Add(this.label28);
            this.tabPageAccel.Controls.Add(this.label29);
            this.tabPageAccel.Location = new Point(4, 30);
            this.tabPageAccel.Name = "tabPageAccel";
            this.tabPageAccel.Padding = new Padding(3);
            this.tabPageAccel.Size = new Size(331, 108);
            this.tabPageAccel.TabIndex = 0;
            this.tabPageAccel.Text = "Accelerometer";
            // 
            // AccelInterruptLed
            // 
            this.AccelInterruptLed.AutoSize = true;
            this.AccelInterruptLed.BackColor = Color.Transparent;
            this.AccelInterruptLed.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AccelInterruptLed.LedState = false;
            this.AccelInterruptLed.LedText = Properties.Resources.EmptyMessage;
            this.AccelInterruptLed.Location = new Point(117, 93);
            this.AccelInterruptLed.Name = "AccelInterruptLed";
            this.AccelInterruptLed.Size = new Size(31, 23);
            this.AccelInterruptLed.TabIndex = 3;
            // 
            // txtAccelPower
            // 
            this.txtAccelPower.Anchor = AnchorStyles.None;
            this.txtAccelPower.Location = new Point(116, 60);
            this.txtAccelPower.Name = "txtAccelPower";
            this.txtAccelPower.ReadOnly = true;
            this.txtAccelPower.Size = new Size(126, 28);
            this.txtAccelPower.TabIndex = 2;
            this.txtAccelPower.TabStop = false;
            // 
            // txtAccelRange
            // 
            this.txtAccelRange.Anchor = AnchorStyles.None;
            this.txtAccelRange.Location = new Point(116, 31);
            this.txtAccelRange.Name = "txtAccelRange";
            this.txtAccelRange.ReadOnly = true;
            this.txtAccelRange.Size = new Size(126, 28);
            this.txtAccelRange.TabIndex = 1;
            this.txtAccelRange.TabStop = false;
            // 
            // txtAccelSampling
            // 
            this.txtAccelSampling.Anchor = AnchorStyles.None;
            this.txtAccelSampling.Location = new Point(116, 2);
            this.txtAccelSampling.Name = "txtAccelSampling";
            this.txtAccelSampling.ReadOnly = true;
            this.txtAccelSampling.Size = new Size(126, 28);
            this.txtAccelSampling.TabIndex = 0;
            this.txtAccelSampling.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(17, 96);
            this.label26.Name = "label26";
            this.label26.Size = new Size(137, 21);
            this.label26.TabIndex = 18;
            this.label26.Text = "Interrupt Enable";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(17, 67);
            this.label27.Name = "label27";
            this.label27.Size = new Size(111, 21);
            this.label27.TabIndex = 16;
            this.label27.Text = "Power Mode";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(17, 38);
            this.label28.Name = "label28";
            this.label28.Size = new Size(63, 21);
            this.label28.TabIndex = 17;
            this.label28.Text = "Range";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(17, 9);
            this.label29.Name = "label29";
            this.label29.Size = new Size(127, 21);
            this.label29.TabIndex = 15;
            this.label29.Text = "Sampling Rate";
            // 
            // tabPageMag
            // 
            this.tabPageMag.BackColor = Color.FromArgb(241, 241, 241);
            this.tabPageMag.Controls.Add(this.MagInterruptLed);
            this.tabPageMag.Controls.Add(this.txtMagPower);
            this.tabPageMag.Controls.Add(this.txtMagRange);
            this.tabPageMag.Controls.Add(this.txtMagSampling);
            this.tabPageMag.Controls.Add(this.label22);
            this.tabPageMag.Controls.Add(this.label23);
            this.tabPageMag.Controls.Add(this.label24);
            this.tabPageMag.Controls.Add(this.label25);
            this.tabPageMag.Location = new Point(4, 30);
            this.tabPageMag.Name = "tabPageMag";
            this.tabPageMag.Padding = new Padding(3);
            this.tabPageMag.Size = new Size(331, 108);
            this.tabPageMag.TabIndex = 1;
            this.tabPageMag.Text = "Magnetometer";
            // 
            // MagInterruptLed
            // 
            this.MagInterruptLed.AutoSize = true;
            this.MagInterruptLed.BackColor = Color.Transparent;
            this.MagInterruptLed.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MagInterruptLed.LedState = false;
            this.MagInterruptLed.LedText = Properties.Resources.EmptyMessage;
            this.MagInterruptLed.Location = new Point(117, 93);
            this.MagInterruptLed.Name = "MagInterruptLed";
            this.MagInterruptLed.Size = new Size(31, 23);
            this.MagInterruptLed.TabIndex = 86;
            // 
            // txtMagPower
            // 
            this.txtMagPower.Anchor = AnchorStyles.None;
            this.txtMagPower.Location = new Point(116, 60);
            this.txtMagPower.Name = "txtMagPower";
            this.txtMagPower.ReadOnly = true;
            this.txtMagPower.Size = new Size(126, 28);
            this.txtMagPower.TabIndex = 21;
            this.txtMagPower.TabStop = false;
            // 
            // txtMagRange
            // 
            this.txtMagRange.Anchor = AnchorStyles.None;
            this.txtMagRange.Location = new Point(116, 31);
            this.txtMagRange.Name = "txtMagRange";
            this.txtMagRange.ReadOnly = true;
            this.txtMagRange.Size = new Size(126, 28);
            this.txtMagRange.TabIndex = 20;
            this.txtMagRange.TabStop = false;
            // 
            // txtMagSampling
            // 
            this.txtMagSampling.Anchor = AnchorStyles.None;
            this.txtMagSampling.Location = new Point(116, 2);
            this.txtMagSampling.Name = "txtMagSampling";
            this.txtMagSampling.ReadOnly = true;
            this.txtMagSampling.Size = new Size(126, 28);
            this.txtMagSampling.TabIndex = 19;
            this.txtMagSampling.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(17, 96);
            this.label22.Name = "label22";
            this.label22.Size = new Size(137, 21);
            this.label22.TabIndex = 18;
            this.label22.Text = "Interrupt Enable";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(17, 67);
            this.label23.Name = "label23";
            this.label23.Size = new Size(111, 21);
            this.label23.TabIndex = 16;
            this.label23.Text = "Power Mode";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(17, 38);
            this.label24.Name = "label24";
            this.label24.Size = new Size(63, 21);
            this.label24.TabIndex = 17;
            this.label24.Text = "Range";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(17, 9);
            this.label25.Name = "label25";
            this.label25.Size = new Size(127, 21);
            this.label25.TabIndex = 15;
            this.label25.Text = "Sampling Rate";
            // 
            // tabPageGyro
            // 
            this.tabPageGyro.BackColor = Color.FromArgb(241, 241, 241);
            this.tabPageGyro.Controls.Add(this.GyroInterruptLed);
            this.tabPageGyro.Controls.Add(this.txtGyroPower);
            this.tabPageGyro.Controls.Add(this.txtGyroRange);
            this.tabPageGyro.Controls.Add(this.txtGyroSampling);
            this.tabPageGyro.Controls.Add(this.label21);
            this.tabPageGyro.Controls.Add(this.label20);
            this.tabPageGyro.Controls.Add(this.label19);
            this.tabPageGyro.Controls.Add(this.label18);
            this.tabPageGyro.Location = new Point(4, 30);
            this.tabPageGyro.Name = "tabPageGyro";
            this.tabPageGyro.Padding = new Padding(3);
            this.tabPageGyro.Size = new Size(331, 108);
            this.tabPageGyro.TabIndex = 2;
            this.tabPageGyro.Text = "Gyroscope";
            // 
            // GyroInterruptLed
            // 
            this.GyroInterruptLed.AutoSize = true;
            this.GyroInterruptLed.BackColor = Color.Transparent;
            this.GyroInterruptLed.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.GyroInterruptLed.LedState = false;
            this.GyroInterruptLed.LedText = Properties.Resources.EmptyMessage;
            this.GyroInterruptLed.Location = new Point(117, 95);
            this.GyroInterruptLed.Name = "GyroInterruptLed";
            this.GyroInterruptLed.Size = new Size(31, 23);
            this.GyroInterruptLed.TabIndex = 86;
            // 
            // txtGyroPower
            // 
            this.txtGyroPower.Anchor = AnchorStyles.None;
            this.txtGyroPower.Location = new Point(116, 61);
            this.txtGyroPower.Name = "txtGyroPower";
            this.txtGyroPower.ReadOnly = true;
            this.txtGyroPower.Size = new Size(126, 28);
            this.txtGyroPower.TabIndex = 14;
            this.txtGyroPower.TabStop = false;
            // 
            // txtGyroRange
            // 
            this.txtGyroRange.Anchor = AnchorStyles.None;
            this.txtGyroRange.Location = new Point(116, 31);
            this.txtGyroRange.Name = "txtGyroRange";
            this.txtGyroRange.ReadOnly = true;
            this.txtGyroRange.Size = new Size(126, 28);
            this.txtGyroRange.TabIndex = 13;
            this.txtGyroRange.TabStop = false;
            // 
            // txtGyroSampling
            // 
            this.txtGyroSampling.Anchor = AnchorStyles.None;
            this.txtGyroSampling.Location = new Point(116, 1);
            this.txtGyroSampling.Name = "txtGyroSampling";
            this.txtGyroSampling.ReadOnly = true;
            this.txtGyroSampling.Size = new Size(126, 28);
            this.txtGyroSampling.TabIndex = 12;
            this.txtGyroSampling.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(17, 98);
            this.label21.Name = "label21";
            this.label21.Size = new Size(137, 21);
            this.label21.TabIndex = 0;
            this.label21.Text = "Interrupt Enable";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(17, 68);
            this.label20.Name = "label20";
            this.label20.Size = new Size(111, 21);
            this.label20.TabIndex = 0;
            this.label20.Text = "Power Mode";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(17, 38);
            this.label19.Name = "label19";
            this.label19.Size = new Size(63, 21);
            this.label19.TabIndex = 0;
            this.label19.Text = "Range";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(17, 8);
            this.label18.Name = "label18";
            this.label18.Size = new Size(127, 21);
            this.label18.TabIndex = 0;
            this.label18.Text = "Sampling Rate";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.None;
            this.btnRefresh.BackColor = Color.FromArgb(0, 59, 106);
            this.btnRefresh.ForeColor = Color.White;
            this.btnRefresh.Location = new Point(248, 623);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(98, 25);
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // txtHeading
            // 
            this.txtHeading.Anchor = AnchorStyles.None;
            this.txtHeading.Location = new Point(67, 580);
            this.txtHeading.Name = "txtHeading";
            this.txtHeading.ReadOnly = true;
            this.txtHeading.Size = new Size(66, 28);
            this.txtHeading.TabIndex = 12;
            this.txtHeading.TabStop = false;
            // 
            // btnResetInterrupt
            // 
            this.btnResetInterrupt.Anchor = AnchorStyles.None;
            this.btnResetInterrupt.BackColor = Color.FromArgb(0, 59, 106);
            this.btnResetInterrupt.ForeColor = Color.White;
            this.btnResetInterrupt.Location = new Point(6, 623);
            this.btnResetInterrupt.Name = "btnResetInterrupt";
            this.btnResetInterrupt.Size = new Size(111, 25);
            this.btnResetInterrupt.TabIndex = 9;
            this.btnResetInterrupt.Text = "Disable Interrupt";
            this.toolTip1.SetToolTip(this.btnResetInterrupt, "While enabling the interrupt, fifo will be cleared.");
            this.btnResetInterrupt.UseVisualStyleBackColor = false;
            this.btnResetInterrupt.Click += new System.EventHandler(this.BtnResetInterrupt_Click);
            // 
            // btnResetSystem
            // 
            this.btnResetSystem.Anchor = AnchorStyles.None;
            this.btnResetSystem.BackColor = Color.FromArgb(0, 59, 106);
            this.btnResetSystem.ForeColor = Color.White;
            this.btnResetSystem.Location = new Point(131, 623);
            this.btnResetSystem.Name = "btnResetSystem";
            this.btnResetSystem.Size = new Size(98, 25);
            this.btnResetSystem.TabIndex = 10;
            this.btnResetSystem.Text = "Reset System";
            this.btnResetSystem.UseVisualStyleBackColor = false;
            this.btnResetSystem.Click += new System.EventHandler(this.BtnResetSystem_Click);
            // 
            // txtPitch
            // 
            this.txtPitch.Anchor = AnchorStyles.None;
            this.txtPitch.Location = new Point(246, 550);
            this.txtPitch.Name = "txtPitch";
            this.txtPitch.ReadOnly = true;
            this.txtPitch.Size = new Size(66, 28);
            this.txtPitch.TabIndex = 11;
            this.txtPitch.TabStop = false;
            // 
            // lblHeading
            // 
            this.lblHeading.Anchor = AnchorStyles.None;
            this.lblHeading.AutoSize = true;
            this.lblHeading.Location = new Point(9, 583);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(77, 21);
            this.lblHeading.TabIndex = 7;
            this.lblHeading.Text = "Heading";
            // 
            // cmbOpMode1
            // 
            this.cmbOpMode1.AllowMouseWheelSelection = false;
            this.cmbOpMode1.Anchor = AnchorStyles.None;
            this.cmbOpMode1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOpMode1.Location = new Point(95, 4);
            this.cmbOpMode1.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbOpMode1.Name = "cmbOpMode1";
            this.cmbOpMode1.Size = new Size(268, 29);
            this.cmbOpMode1.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbOpMode1.TabIndex = 0;
            this.cmbOpMode1.SelectionChangeCommitted += new System.EventHandler(this.CmbOpMode1_SelectedChangeCommitted);
            // 
            // label38
            // 
            this.label38.Anchor = AnchorStyles.None;
            this.label38.AutoSize = true;
            this.label38.Location = new Point(10, 503);
            this.label38.Name = "label38";
            this.label38.Size = new Size(123, 21);
            this.label38.TabIndex = 5;
            this.label38.Text = "Error Indicator";
            // 
            // lblRoll
            // 
            this.lblRoll.Anchor = AnchorStyles.None;
            this.lblRoll.AutoSize = true;
            this.lblRoll.Location = new Point(9, 553);
            this.lblRoll.Name = "lblRoll";
            this.lblRoll.Size = new Size(41, 21);
            this.lblRoll.TabIndex = 5;
            this.lblRoll.Text = "Roll";
            // 
            // lblPitch
            // 
            this.lblPitch.Anchor = AnchorStyles.None;
            this.lblPitch.AutoSize = true;
            this.lblPitch.Location = new Point(208, 553);
            this.lblPitch.Name = "lblPitch";
            this.lblPitch.Size = new Size(50, 21);
            this.lblPitch.TabIndex = 6;
            this.lblPitch.Text = "Pitch";
            // 
            // lblPitchDegree
            // 
            this.lblPitchDegree.Anchor = AnchorStyles.None;
            this.lblPitchDegree.AutoSize = true;
            this.lblPitchDegree.Location = new Point(318, 553);
            this.lblPitchDegree.Name = "lblPitchDegree";
            this.lblPitchDegree.Size = new Size(69, 21);
            this.lblPitchDegree.TabIndex = 9;
            this.lblPitchDegree.Text = "Degree";
            // 
            // cmbOpMode2
            // 
            this.cmbOpMode2.AllowMouseWheelSelection = false;
            this.cmbOpMode2.Anchor = AnchorStyles.None;
            this.cmbOpMode2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOpMode2.Location = new Point(95, 43);
            this.cmbOpMode2.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbOpMode2.Name = "cmbOpMode2";
            this.cmbOpMode2.Size = new Size(268, 29);
            this.cmbOpMode2.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbOpMode2.TabIndex = 1;
            this.cmbOpMode2.SelectionChangeCommitted += new System.EventHandler(this.CmbOpMode2_SelectedChangeCommitted);
            // 
            // lblHeadingDegree
            // 
            this.lblHeadingDegree.Anchor = AnchorStyles.None;
            this.lblHeadingDegree.AutoSize = true;
            this.lblHeadingDegree.Location = new Point(134, 583);
            this.lblHeadingDegree.Name = "lblHeadingDegree";
            this.lblHeadingDegree.Size = new Size(69, 21);
            this.lblHeadingDegree.TabIndex = 10;
            this.lblHeadingDegree.Text = "Degree";
            // 
            // txtErrorStatus
            // 
            this.txtErrorStatus.Anchor = AnchorStyles.None;
            this.txtErrorStatus.Location = new Point(107, 499);
            this.txtErrorStatus.Name = "txtErrorStatus";
            this.txtErrorStatus.ReadOnly = true;
            this.txtErrorStatus.Size = new Size(256, 28);
            this.txtErrorStatus.TabIndex = 9;
            this.txtErrorStatus.TabStop = false;
            // 
            // txtRoll
            // 
            this.txtRoll.Anchor = AnchorStyles.None;
            this.txtRoll.Location = new Point(67, 550);
            this.txtRoll.Name = "txtRoll";
            this.txtRoll.ReadOnly = true;
            this.txtRoll.Size = new Size(66, 28);
            this.txtRoll.TabIndex = 10;
            this.txtRoll.TabStop = false;
            // 
            // chkPlot3
            // 
            this.chkPlot3.Anchor = AnchorStyles.None;
            this.chkPlot3.AutoSize = true;
            this.chkPlot3.Checked = true;
            this.chkPlot3.CheckState = CheckState.Checked;
            this.chkPlot3.Location = new Point(9, 87);
            this.chkPlot3.Name = "chkPlot3";
            this.chkPlot3.Size = new Size(77, 25);
            this.chkPlot3.TabIndex = 6;
            this.chkPlot3.TabStop = false;
            this.chkPlot3.Text = "Plot3";
            this.chkPlot3.UseVisualStyleBackColor = true;
            this.chkPlot3.CheckedChanged += new System.EventHandler(this.ChkPlot3_CheckedChanged);
            // 
            // lblRollDegree
            // 
            this.lblRollDegree.Anchor = AnchorStyles.None;
            this.lblRollDegree.AutoSize = true;
            this.lblRollDegree.Location = new Point(134, 553);
            this.lblRollDegree.Name = "lblRollDegree";
            this.lblRollDegree.Size = new Size(69, 21);
            this.lblRollDegree.TabIndex = 8;
            this.lblRollDegree.Text = "Degree";
            // 
            // chkPlot1
            // 
            this.chkPlot1.Anchor = AnchorStyles.None;
            this.chkPlot1.AutoSize = true;
            this.chkPlot1.Checked = true;
            this.chkPlot1.CheckState = CheckState.Checked;
            this.chkPlot1.Location = new Point(9, 6);
            this.chkPlot1.Name = "chkPlot1";
            this.chkPlot1.Size = new Size(77, 25);
            this.chkPlot1.TabIndex = 4;
            this.chkPlot1.TabStop = false;
            this.chkPlot1.Text = "Plot1";
            this.chkPlot1.UseVisualStyleBackColor = true;
            this.chkPlot1.CheckedChanged += new System.EventHandler(this.ChkPlot1_CheckedChanged);
            // 
            // chkPlot2
            // 
            this.chkPlot2.Anchor = AnchorStyles.None;
            this.chkPlot2.AutoSize = true;
            this.chkPlot2.Checked = true;
            this.chkPlot2.CheckState = CheckState.Checked;
            this.chkPlot2.Location = new Point(9, 45);
            this.chkPlot2.Name = "chkPlot2";
            this.chkPlot2.Size = new Size(77, 25);
            this.chkPlot2.TabIndex = 5;
            this.chkPlot2.TabStop = false;
            this.chkPlot2.Text = "Plot2";
            this.chkPlot2.UseVisualStyleBackColor = true;
            this.chkPlot2.CheckedChanged += new System.EventHandler(this.ChkPlot2_CheckedChanged);
            // 
            // cmbOpMode3
            // 
            this.cmbOpMode3.AllowMouseWheelSelection = false;
            this.cmbOpMode3.Anchor = AnchorStyles.None;
            this.cmbOpMode3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOpMode3.Location = new Point(95, 85);
            this.cmbOpMode3.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbOpMode3.Name = "cmbOpMode3";
            this.cmbOpMode3.Size = new Size(268, 29);
            this.cmbOpMode3.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbOpMode3.TabIndex = 2;
            this.cmbOpMode3.SelectionChangeCommitted += new System.EventHandler(this.CmbOpMode3_SelectedChangeCommitted);
            // 
            // lblOrientation
            // 
            this.lblOrientation.Anchor = AnchorStyles.None;
            this.lblOrientation.AutoSize = true;
            this.lblOrientation.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientation.Location = new Point(5, 527);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new Size(107, 21);
            this.lblOrientation.TabIndex = 12;
            this.lblOrientation.Text = "Orientation";
            // 
            // tabPageVirtualSensorConfig
            // 
            this.tabPageVirtualSensorConfig.Controls.Add(this.panSystemSettings);
            this.tabPageVirtualSensorConfig.Image = null;
            this.tabPageVirtualSensorConfig.ImageSize = new Size(16, 16);
            this.tabPageVirtualSensorConfig.Location = new Point(1, 33);
            this.tabPageVirtualSensorConfig.Name = "tabPageVirtualSensorConfig";
            this.tabPageVirtualSensorConfig.ShowCloseButton = false;
            this.tabPageVirtualSensorConfig.Size = new Size(381, 803);
            this.tabPageVirtualSensorConfig.TabIndex = 1;
            this.tabPageVirtualSensorConfig.Text = "Virtual Sensor";
            this.tabPageVirtualSensorConfig.ThemesEnabled = false;
            // 
            // panSystemSettings
            // 
            this.panSystemSettings.Anchor = AnchorStyles.None;
            this.panSystemSettings.AutoScroll = true;
            this.panSystemSettings.BackColor = Color.FromArgb(241, 241, 241);
            this.panSystemSettings.Border3DStyle = Border3DStyle.Flat;
            this.panSystemSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.panSystemSettings.BorderStyle = BorderStyle.FixedSingle;
            this.panSystemSettings.Controls.Add(this.tabControlReadWrite);
            this.panSystemSettings.Controls.Add(this.lblVirtualSensor);
            this.panSystemSettings.Controls.Add(this.CmbVirtualSensor);
            this.panSystemSettings.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panSystemSettings.Location = new Point(3, -1);
            this.panSystemSettings.Name = "panSystemSettings";
            this.panSystemSettings.Size = new Size(374, 565);
            this.panSystemSettings.TabIndex = 1;
            // 
            // tabControlReadWrite
            // 
            this.tabControlReadWrite.Anchor = AnchorStyles.None;
            this.tabControlReadWrite.Controls.Add(this.tabPageReadInfo);
            this.tabControlReadWrite.Controls.Add(this.tabPageWriteInfo);
            this.tabControlReadWrite.Location = new Point(17, 64);
            this.tabControlReadWrite.Name = "tabControlReadWrite";
            this.tabControlReadWrite.Size = new Size(337, 495);
            this.tabControlReadWrite.TabIndex = 2;
            // 
            // tabPageReadInfo
            // 
            this.tabPageReadInfo.Controls.Add(this.btnReadInfo);
            this.tabPageReadInfo.Controls.Add(this.txtMinRate);
            this.tabPageReadInfo.Controls.Add(this.txtEventSize);
            this.tabPageReadInfo.Controls.Add(this.txtFifoMax);
            this.tabPageReadInfo.Controls.Add(this.txtFifoReserved);
            this.tabPageReadInfo.Controls.Add(this.txtMaxRate);
            this.tabPageReadInfo.Controls.Add(this.label10);
            this.tabPageReadInfo.Controls.Add(this.txtResolution);
            this.tabPageReadInfo.Controls.Add(this.label9);
            this.tabPageReadInfo.Controls.Add(this.txtRange);
            this.tabPageReadInfo.Controls.Add(this.label8);
            this.tabPageReadInfo.Controls.Add(this.label7);
            this.tabPageReadInfo.Controls.Add(this.label6);
            this.tabPageReadInfo.Controls.Add(this.label5);
            this.tabPageReadInfo.Controls.Add(this.txtPower);
            this.tabPageReadInfo.Controls.Add(this.label4);
            this.tabPageReadInfo.Controls.Add(this.txtDriverVersion);
            this.tabPageReadInfo.Controls.Add(this.label3);
            this.tabPageReadInfo.Controls.Add(this.txtDriverId);
            this.tabPageReadInfo.Controls.Add(this.label2);
            this.tabPageReadInfo.Controls.Add(this.txtSensorType);
            this.tabPageReadInfo.Controls.Add(this.lbldriverID);
            this.tabPageReadInfo.Controls.Add(this.lblSensorType);
            this.tabPageReadInfo.Image = null;
            this.tabPageReadInfo.ImageSize = new Size(16, 16);
            this.tabPageReadInfo.Location = new Point(1, 33);
            this.tabPageReadInfo.Name = "tabPageReadInfo";
            this.tabPageReadInfo.ShowCloseButton = true;
            this.tabPageReadInfo.Size = new Size(334, 460);
            this.tabPageReadInfo.TabBackColor = Color.Gainsboro;
            this.tabPageReadInfo.TabIndex = 1;
            this.tabPageReadInfo.Text = "Read Info";
            this.tabPageReadInfo.ThemesEnabled = false;
            // 
            // btnReadInfo
            // 
            this.btnReadInfo.Anchor = AnchorStyles.None;
            this.btnReadInfo.AutoSize = true;
            this.btnReadInfo.BackColor = Color.FromArgb(0, 59, 106);
            this.btnReadInfo.ForeColor = Color.White;
            this.btnReadInfo.Location = new Point(26, 425);
            this.btnReadInfo.Name = "btnReadInfo";
            this.btnReadInfo.Size = new Size(96, 31);
            this.btnReadInfo.TabIndex = 1;
            this.btnReadInfo.Text = "Read";
            this.btnReadInfo.UseVisualStyleBackColor = false;
            this.btnReadInfo.Click += new System.EventHandler(this.BtnReadInfo_Click);
            // 
            // txtMinRate
            // 
            this.txtMinRate.Anchor = AnchorStyles.None;
            this.txtMinRate.Location = new Point(127, 371);
            this.txtMinRate.Name = "txtMinRate";
            this.txtMinRate.ReadOnly = true;
            this.txtMinRate.Size = new Size(100, 28);
            this.txtMinRate.TabIndex = 1;
            this.txtMinRate.TabStop = false;
            // 
            // txtEventSize
            // 
            this.txtEventSize.Anchor = AnchorStyles.None;
            this.txtEventSize.Location = new Point(127, 335);
            this.txtEventSize.Name = "txtEventSize";
            this.txtEventSize.ReadOnly = true;
            this.txtEventSize.Size = new Size(100, 28);
            this.txtEventSize.TabIndex = 1;
            this.txtEventSize.TabStop = false;
            // 
            // txtFifoMax
            // 
            this.txtFifoMax.Anchor = AnchorStyles.None;
            this.txtFifoMax.Location = new Point(127, 299);
            this.txtFifoMax.Name = "txtFifoMax";
            this.txtFifoMax.ReadOnly = true;
            this.txtFifoMax.Size = new Size(100, 28);
            this.txtFifoMax.TabIndex = 1;
            this.txtFifoMax.TabStop = false;
            // 
            // txtFifoReserved
            // 
            this.txtFifoReserved.Anchor = AnchorStyles.None;
            this.txtFifoReserved.Location = new Point(127, 263);
            this.txtFifoReserved.Name = "txtFifoReserved";
            this.txtFifoReserved.ReadOnly = true;
            this.txtFifoReserved.Size = new Size(100, 28);
            this.txtFifoReserved.TabIndex = 1;
            this.txtFifoReserved.TabStop = false;
            // 
            // txtMaxRate
            // 
            this.txtMaxRate.Anchor = AnchorStyles.None;
            this.txtMaxRate.Location = new Point(127, 227);
            this.txtMaxRate.Name = "txtMaxRate";
            this.txtMaxRate.ReadOnly = true;
            this.txtMaxRate.Size = new Size(100, 28);
            this.txtMaxRate.TabIndex = 7;
            this.txtMaxRate.TabStop = false;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(23, 377);
            this.label10.Name = "label10";
            this.label10.Size = new Size(82, 21);
            this.label10.TabIndex = 0;
            this.label10.Text = "Min Rate";
            // 
            // txtResolution
            // 
            this.txtResolution.Anchor = AnchorStyles.None;
            this.txtResolution.Location = new Point(127, 191);
            this.txtResolution.Name = "txtResolution";
            this.txtResolution.ReadOnly = true;
            this.txtResolution.Size = new Size(100, 28);
            this.txtResolution.TabIndex = 6;
            this.txtResolution.TabStop = false;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(23, 341);
            this.label9.Name = "label9";
            this.label9.Size = new Size(92, 21);
            this.label9.TabIndex = 0;
            this.label9.Text = "Event size";
            // 
            // txtRange
            // 
            this.txtRange.Anchor = AnchorStyles.None;
            this.txtRange.Location = new Point(127, 155);
            this.txtRange.Name = "txtRange";
            this.txtRange.ReadOnly = true;
            this.txtRange.Size = new Size(100, 28);
            this.txtRange.TabIndex = 5;
            this.txtRange.TabStop = false;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(23, 305);
            this.label8.Name = "label8";
            this.label8.Size = new Size(88, 21);
            this.label8.TabIndex = 0;
            this.label8.Text = "FIFO Max";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(23, 269);
            this.label7.Name = "label7";
            this.label7.Size = new Size(132, 21);
            this.label7.TabIndex = 0;
            this.label7.Text = "FIFO Reserved";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(23, 233);
            this.label6.Name = "label6";
            this.label6.Size = new Size(86, 21);
            this.label6.TabIndex = 0;
            this.label6.Text = "Max Rate";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(23, 197);
            this.label5.Name = "label5";
            this.label5.Size = new Size(95, 21);
            this.label5.TabIndex = 0;
            this.label5.Text = "Resolution";
            // 
            // txtPower
            // 
            this.txtPower.Anchor = AnchorStyles.None;
            this.txtPower.Location = new Point(127, 119);
            this.txtPower.Name = "txtPower";
            this.txtPower.ReadOnly = true;
            this.txtPower.Size = new Size(100, 28);
            this.txtPower.TabIndex = 4;
            this.txtPower.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(23, 161);
            this.label4.Name = "label4";
            this.label4.Size = new Size(101, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "Max Range";
            // 
            // txtDriverVersion
            // 
            this.txtDriverVersion.Anchor = AnchorStyles.None;
            this.txtDriverVersion.Location = new Point(127, 83);
            this.txtDriverVersion.Name = "txtDriverVersion";
            this.txtDriverVersion.ReadOnly = true;
            this.txtDriverVersion.Size = new Size(100, 28);
            this.txtDriverVersion.TabIndex = 3;
            this.txtDriverVersion.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(23, 125);
            this.label3.Name = "label3";
            this.label3.Size = new Size(61, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Power";
            // 
            // txtDriverId
            // 
            this.txtDriverId.Anchor = AnchorStyles.None;
            this.txtDriverId.Location = new Point(127, 47);
            this.txtDriverId.Name = "txtDriverId";
            this.txtDriverId.ReadOnly = true;
            this.txtDriverId.Size = new Size(100, 28);
            this.txtDriverId.TabIndex = 1;
            this.txtDriverId.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(23, 89);
            this.label2.Name = "label2";
            this.label2.Size = new Size(117, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "DriverVersion";
            // 
            // txtSensorType
            // 
            this.txtSensorType.Anchor = AnchorStyles.None;
            this.txtSensorType.Location = new Point(127, 11);
            this.txtSensorType.Name = "txtSensorType";
            this.txtSensorType.ReadOnly = true;
            this.txtSensorType.Size = new Size(100, 28);
            this.txtSensorType.TabIndex = 0;
            this.txtSensorType.TabStop = false;
            // 
            // lbldriverID
            // 
            this.lbldriverID.Anchor = AnchorStyles.None;
            this.lbldriverID.AutoSize = true;
            this.lbldriverID.Location = new Point(23, 53);
            this.lbldriverID.Name = "lbldriverID";
            this.lbldriverID.Size = new Size(75, 21);
            this.lbldriverID.TabIndex = 0;
            this.lbldriverID.Text = "DriverID";
            // 
            // lblSensorType
            // 
            this.lblSensorType.Anchor = AnchorStyles.None;
            this.lblSensorType.AutoSize = true;
            this.lblSensorType.Location = new Point(23, 17);
            this.lblSensorType.Name = "lblSensorType";
            this.lblSensorType.Size = new Size(107, 21);
            this.lblSensorType.TabIndex = 0;
            this.lblSensorType.Text = "SensorType";
            // 
            // tabPageWriteInfo
            // 
            this.tabPageWriteInfo.Controls.Add(this.txtMaxLatency);
            this.tabPageWriteInfo.Controls.Add(this.label16);
            this.tabPageWriteInfo.Controls.Add(this.label15);
            this.tabPageWriteInfo.Controls.Add(this.label1);
            this.tabPageWriteInfo.Controls.Add(this.lblRangeUnit);
            this.tabPageWriteInfo.Controls.Add(this.cmbRange);
            this.tabPageWriteInfo.Controls.Add(this.cmbSampleRate);
            this.tabPageWriteInfo.Controls.Add(this.BtnWriteInfo);
            this.tabPageWriteInfo.Controls.Add(this.txtSensitivity);
            this.tabPageWriteInfo.Controls.Add(this.label14);
            this.tabPageWriteInfo.Controls.Add(this.label13);
            this.tabPageWriteInfo.Controls.Add(this.label12);
            this.tabPageWriteInfo.Controls.Add(this.label11);
            this.tabPageWriteInfo.Image = null;
            this.tabPageWriteInfo.ImageSize = new Size(16, 16);
            this.tabPageWriteInfo.Location = new Point(1, 33);
            this.tabPageWriteInfo.Name = "tabPageWriteInfo";
            this.tabPageWriteInfo.ShowCloseButton = true;
            this.tabPageWriteInfo.Size = new Size(334, 460);
            this.tabPageWriteInfo.TabBackColor = Color.Gainsboro;
            this.tabPageWriteInfo.TabIndex = 2;
            this.tabPageWriteInfo.Text = "Write Info";
            this.tabPageWriteInfo.ThemesEnabled = false;
            // 
            // txtMaxLatency
            // 
            this.txtMaxLatency.BackGroundColor = SystemColors.Window;
            this.txtMaxLatency.Cursor = Cursors.IBeam;
            this.txtMaxLatency.IntegerValue = ((long)(0));
            this.txtMaxLatency.Location = new Point(127, 54);
            this.txtMaxLatency.MaxValue = ((long)(16777215));
            this.txtMaxLatency.MinValue = ((long)(0));
            this.txtMaxLatency.Name = "txtMaxLatency";
            this.txtMaxLatency.NegativeColor = System.Drawing.Color.Black;
            this.txtMaxLatency.NullString = Properties.Resources.EmptyMessage;
            this.txtMaxLatency.NumberGroupSeparator = Properties.Resources.EmptyMessage;
            this.txtMaxLatency.Size = new Size(100, 28);
            this.txtMaxLatency.TabIndex = 17;
            this.txtMaxLatency.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(233, 91);
            this.label16.Name = "label16";
            this.label16.Size = new Size(105, 21);
            this.label16.TabIndex = 9;
            this.label16.Text = "for windows";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(233, 54);
            this.label15.Name = "label15";
            this.label15.Size = new Size(33, 21);
            this.label15.TabIndex = 9;
            this.label15.Text = "ms";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(233, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(31, 21);
            this.label1.TabIndex = 9;
            this.label1.Text = "Hz";
            // 
            // lblRangeUnit
            // 
            this.lblRangeUnit.AutoSize = true;
            this.lblRangeUnit.Location = new Point(229, 128);
            this.lblRangeUnit.Name = "lblRangeUnit";
            this.lblRangeUnit.Size = new Size(0, 21);
            this.lblRangeUnit.TabIndex = 8;
            // 
            // cmbRange
            // 
            this.cmbRange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRange.Enabled = false;
            this.cmbRange.Location = new Point(127, 124);
            this.cmbRange.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbRange.Name = "cmbRange";
            this.cmbRange.Size = new Size(100, 29);
            this.cmbRange.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbRange.TabIndex = 5;
            // 
            // cmbSampleRate
            // 
            this.cmbSampleRate.Anchor = AnchorStyles.None;
            this.cmbSampleRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSampleRate.Location = new Point(127, 12);
            this.cmbSampleRate.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbSampleRate.Name = "cmbSampleRate";
            this.cmbSampleRate.Size = new Size(102, 29);
            this.cmbSampleRate.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbSampleRate.TabIndex = 2;
            // 
            // BtnWriteInfo
            // 
            this.BtnWriteInfo.AutoSize = true;
            this.BtnWriteInfo.BackColor = Color.FromArgb(0, 59, 106);
            this.BtnWriteInfo.ForeColor = Color.White;
            this.BtnWriteInfo.Location = new Point(26, 174);
            this.BtnWriteInfo.Name = "BtnWriteInfo";
            this.BtnWriteInfo.Size = new Size(96, 31);
            this.BtnWriteInfo.TabIndex = 6;
            this.BtnWriteInfo.Text = "Write";
            this.BtnWriteInfo.UseVisualStyleBackColor = false;
            this.BtnWriteInfo.Click += new System.EventHandler(this.BtnWriteInfo_Click);
            // 
            // txtSensitivity
            // 
            this.txtSensitivity.Anchor = AnchorStyles.None;
            this.txtSensitivity.Location = new Point(127, 85);
            this.txtSensitivity.MaxLength = 10;
            this.txtSensitivity.Name = "txtSensitivity";
            this.txtSensitivity.Size = new Size(100, 28);
            this.txtSensitivity.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.None;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(23, 121);
            this.label14.Name = "label14";
            this.label14.Size = new Size(63, 21);
            this.label14.TabIndex = 0;
            this.label14.Text = "Range";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(23, 85);
            this.label13.Name = "label13";
            this.label13.Size = new Size(91, 21);
            this.label13.TabIndex = 0;
            this.label13.Text = "Sensitivity";
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(23, 49);
            this.label12.Name = "label12";
            this.label12.Size = new Size(111, 21);
            this.label12.TabIndex = 0;
            this.label12.Text = "Max Latency";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(23, 13);
            this.label11.Name = "label11";
            this.label11.Size = new Size(113, 21);
            this.label11.TabIndex = 0;
            this.label11.Text = "Sample Rate";
            // 
            // lblVirtualSensor
            // 
            this.lblVirtualSensor.Anchor = AnchorStyles.None;
            this.lblVirtualSensor.AutoSize = true;
            this.lblVirtualSensor.Location = new Point(17, 20);
            this.lblVirtualSensor.Name = "lblVirtualSensor";
            this.lblVirtualSensor.Size = new Size(122, 21);
            this.lblVirtualSensor.TabIndex = 1;
            this.lblVirtualSensor.Text = "Virtual Sensor";
            // 
            // CmbVirtualSensor
            // 
            this.CmbVirtualSensor.AllowMouseWheelSelection = false;
            this.CmbVirtualSensor.Anchor = AnchorStyles.None;
            this.CmbVirtualSensor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbVirtualSensor.Location = new Point(107, 16);
            this.CmbVirtualSensor.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.CmbVirtualSensor.Name = "CmbVirtualSensor";
            this.CmbVirtualSensor.Size = new Size(262, 29);
            this.CmbVirtualSensor.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.CmbVirtualSensor.TabIndex = 1;
            this.CmbVirtualSensor.SelectionChangeCommitted += new System.EventHandler(this.CmbVirtualSensor_SelectedChangeCommitted);
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.White;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.GripMargin = new Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new Size(24, 24);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.panelToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1938, 37);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // panelToolStripMenuItem
            // 
            this.panelToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.firmwareUpgradeToolStripMenuItem,
            this.customSensorConfigurationToolStripMenuItem,
            this.generalSettingsToolStripMenuItem,
            this.registerAccessToolStripMenuItem,
            this.binaryViewToolStripMenuItem,
            this.batchingPanelMenuItem,
            this.sensorEventsAndMetaEventsToolStripMenuItem,
            this.toolStripSeparator1,
            this.compassToolstripMenuItem,
            this.sharkToolstripMenuItem,
            this.headToolstripMenuItem,
            this.toolStripSeparator2,
            this.dataExportToolStripMenuItem,
            this.defaultViewToolStripMenuItem});
            this.panelToolStripMenuItem.MergeAction = MergeAction.MatchOnly;
            this.panelToolStripMenuItem.Name = "panelToolStripMenuItem";
            this.panelToolStripMenuItem.Size = new Size(81, 33);
            this.panelToolStripMenuItem.Text = "&Panels";
            // 
            // firmwareUpgradeToolStripMenuItem
            // 
            this.firmwareUpgradeToolStripMenuItem.Name = "firmwareUpgradeToolStripMenuItem";
            this.firmwareUpgradeToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.F)));
            this.firmwareUpgradeToolStripMenuItem.Size = new Size(508, 34);
            this.firmwareUpgradeToolStripMenuItem.Text = "Download RAM firmware image for BHY_2";
            this.firmwareUpgradeToolStripMenuItem.Click += new System.EventHandler(this.FirmwareUpgradeToolStripMenuItem_Click);
            // 
            // customSensorConfigurationToolStripMenuItem
            // 
            this.customSensorConfigurationToolStripMenuItem.Enabled = false;
            this.customSensorConfigurationToolStripMenuItem.Name = "customSensorConfigurationToolStripMenuItem";
            this.customSensorConfigurationToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.T)));
            this.customSensorConfigurationToolStripMenuItem.Size = new Size(508, 34);
            this.customSensorConfigurationToolStripMenuItem.Text = "Custom Sensor Configuration";
            this.customSensorConfigurationToolStripMenuItem.Visible = false;
            this.customSensorConfigurationToolStripMenuItem.Click += new System.EventHandler(this.customSensorConfigurationToolStripMenuItem_Click);
            // 
            // generalSettingsToolStripMenuItem
            // 
            this.generalSettingsToolStripMenuItem.Name = "generalSettingsToolStripMenuItem";
            this.generalSettingsToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.G)));
            this.generalSettingsToolStripMenuItem.Size = new Size(508, 34);
            this.generalSettingsToolStripMenuItem.Text = "General Settings";
            this.generalSettingsToolStripMenuItem.Click += new System.EventHandler(this.GeneralSettingsToolStripMenuItem_Click);
            // 
            // registerAccessToolStripMenuItem
            // 
            this.registerAccessToolStripMenuItem.Name = "registerAccessToolStripMenuItem";
            this.registerAccessToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.R)));
            this.registerAccessToolStripMenuItem.Size = new Size(508, 34);
            this.registerAccessToolStripMenuItem.Text = "Register Access";
            this.registerAccessToolStripMenuItem.Click += new System.EventHandler(this.RegisterAccessToolStripMenuItem_Click);
            // 
            // binaryViewToolStripMenuItem
            // 
            this.binaryViewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.binaryViewI2cAddressMapToolStripMenuItem,
            this.binaryViewSystemParamToolStripMenuItem,
            this.binaryViewAlgoParamToolStripMenuItem,
            this.binaryViewSensorParamToolStripMenuItem,
            this.SoftPassThroughToolStripMenuItem});
            this.binaryViewToolStripMenuItem.Name = "binaryViewToolStripMenuItem";
            this.binaryViewToolStripMenuItem.Size = new Size(508, 34);
            this.binaryViewToolStripMenuItem.Text = "Binary View";
            // 
            // binaryViewI2cAddressMapToolStripMenuItem
            // 
            this.binaryViewI2cAddressMapToolStripMenuItem.Name = "binaryViewI2cAddressMapToolStripMenuItem";
            this.binaryViewI2cAddressMapToolStripMenuItem.Size = new Size(398, 34);
            this.binaryViewI2cAddressMapToolStripMenuItem.Text = "Register Map";
            this.binaryViewI2cAddressMapToolStripMenuItem.Click += new System.EventHandler(this.BinaryViewI2CRegistersToolStripMenuItem_Click);
            // 
            // binaryViewSystemParamToolStripMenuItem
            // 
            this.binaryViewSystemParamToolStripMenuItem.Name = "binaryViewSystemParamToolStripMenuItem";
            this.binaryViewSystemParamToolStripMenuItem.Size = new Size(398, 34);
            this.binaryViewSystemParamToolStripMenuItem.Text = "System Parameters Map";
            this.binaryViewSystemParamToolStripMenuItem.Click += new System.EventHandler(this.BinaryViewSystemParamToolStripMenuItem_Click);
            // 
            // binaryViewAlgoParamToolStripMenuItem
            // 
            this.binaryViewAlgoParamToolStripMenuItem.Name = "binaryViewAlgoParamToolStripMenuItem";
            this.binaryViewAlgoParamToolStripMenuItem.Size = new Size(398, 34);
            this.binaryViewAlgoParamToolStripMenuItem.Text = "Algorithm Parameters Map";
            this.binaryViewAlgoParamToolStripMenuItem.Click += new System.EventHandler(this.BinaryViewAlgoParamToolStripMenuItem_Click);
            // 
            // binaryViewSensorParamToolStripMenuItem
            // 
            this.binaryViewSensorParamToolStripMenuItem.Name = "binaryViewSensorParamToolStripMenuItem";
            this.binaryViewSensorParamToolStripMenuItem.Size = new Size(398, 34);
            this.binaryViewSensorParamToolStripMenuItem.Text = "Sensor Parameters Map";
            this.binaryViewSensorParamToolStripMenuItem.Click += new System.EventHandler(this.BinaryViewSensorParamToolStripMenuItem_Click);
            // 
            // SoftPassThroughToolStripMenuItem
            // 
            this.SoftPassThroughToolStripMenuItem.Name = "SoftPassThroughToolStripMenuItem";
            this.SoftPassThroughToolStripMenuItem.Size = new Size(398, 34);
            this.SoftPassThroughToolStripMenuItem.Text = "Soft Pass-Through Parameters Map";
            this.SoftPassThroughToolStripMenuItem.Click += new System.EventHandler(this.SoftPassThroughToolStripMenuItem_Click);
            // 
            // batchingPanelMenuItem
            // 
            this.batchingPanelMenuItem.Name = "batchingPanelMenuItem";
            this.batchingPanelMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.B)));
            this.batchingPanelMenuItem.Size = new Size(508, 34);
            this.batchingPanelMenuItem.Text = "Batching Panel";
            this.batchingPanelMenuItem.Click += new System.EventHandler(this.BatchingPanelToolstripMenuItem_Click);
            // 
            // sensorEventsAndMetaEventsToolStripMenuItem
            // 
            this.sensorEventsAndMetaEventsToolStripMenuItem.Name = "sensorEventsAndMetaEventsToolStripMenuItem";
            this.sensorEventsAndMetaEventsToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.M)));
            this.sensorEventsAndMetaEventsToolStripMenuItem.Size = new Size(508, 34);
            this.sensorEventsAndMetaEventsToolStripMenuItem.Text = "SensorEvents and MetaEvents";
            this.sensorEventsAndMetaEventsToolStripMenuItem.Click += new System.EventHandler(this.SensorEventsAndMetaEventsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(505, 6);
            // 
            // compassToolstripMenuItem
            // 
            this.compassToolstripMenuItem.Name = "compassToolstripMenuItem";
            this.compassToolstripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
            this.compassToolstripMenuItem.Size = new Size(508, 34);
            this.compassToolstripMenuItem.Text = "3D Compass";
            this.compassToolstripMenuItem.Click += new System.EventHandler(this.CompassToolstripMenuItem_Click);
            // 
            // sharkToolstripMenuItem
            // 
            this.sharkToolstripMenuItem.Name = "sharkToolstripMenuItem";
            this.sharkToolstripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.H)));
            this.sharkToolstripMenuItem.Size = new Size(508, 34);
            this.sharkToolstripMenuItem.Text = "Shark";
            this.sharkToolstripMenuItem.Click += new System.EventHandler(this.SharkToolstripMenuItem_Click);
            // 
            // headToolstripMenuItem
            // 
            this.headToolstripMenuItem.Name = "headToolstripMenuItem";
            this.headToolstripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.O)));
            this.headToolstripMenuItem.Size = new Size(508, 34);
            this.headToolstripMenuItem.Text = "Head Orientation";
            this.headToolstripMenuItem.Click += new System.EventHandler(this.HeadToolstripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(505, 6);
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.D)));
            this.dataExportToolStripMenuItem.Size = new Size(508, 34);
            this.dataExportToolStripMenuItem.Text = "Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.DataExportToolStripMenuItem_Click);
            // 
            // defaultViewToolStripMenuItem
            // 
            this.defaultViewToolStripMenuItem.Name = "defaultViewToolStripMenuItem";
            this.defaultViewToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.D)));
            this.defaultViewToolStripMenuItem.Size = new Size(508, 34);
            this.defaultViewToolStripMenuItem.Text = "Default View";
            this.defaultViewToolStripMenuItem.Click += new System.EventHandler(this.DefaultViewToolStripMenuItem_Click);
            // 
            // registerAccessRegisterToolStripMenuItem
            // 
            this.registerAccessRegisterToolStripMenuItem.Name = "registerAccessRegisterToolStripMenuItem";
            this.registerAccessRegisterToolStripMenuItem.Size = new Size(32, 19);
            // 
            // registerAccessParamToolStripMenuItem
            // 
            this.registerAccessParamToolStripMenuItem.Name = "registerAccessParamToolStripMenuItem";
            this.registerAccessParamToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.R)));
            this.registerAccessParamToolStripMenuItem.Size = new Size(297, 22);
            this.registerAccessParamToolStripMenuItem.Text = "Parameter Register Access";
            this.registerAccessParamToolStripMenuItem.Visible = false;
            // 
            // selfTestMenuItem
            // 
            this.selfTestMenuItem.Name = "selfTestMenuItem";
            this.selfTestMenuItem.Size = new Size(32, 19);
            // 
            // customSensorPanelMenuItem
            // 
            this.customSensorPanelMenuItem.Name = "customSensorPanelMenuItem";
            this.customSensorPanelMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.U)));
            this.customSensorPanelMenuItem.Size = new Size(331, 22);
            this.customSensorPanelMenuItem.Text = "Custom Sensor Panel";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(282, 6);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(282, 6);
            this.toolStripSeparator4.Visible = false;
            //
            // BHY2
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1938, 1106);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "BHY2";
            this.Text = "BNO055";
            this.Load += new System.EventHandler(this.BHy2_Load);
            this.Shown += new System.EventHandler(this.BHY2_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panPlotter1)).EndInit();
            this.panPlotter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panPlotter2)).EndInit();
            this.panPlotter2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panPlotter3)).EndInit();
            this.panPlotter3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panGeneralSettings)).EndInit();
            this.panGeneralSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabConGeneralSettings)).EndInit();
            this.tabConGeneralSettings.ResumeLayout(false);
            this.tabPageSystemConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panSensorSettings)).EndInit();
            this.panSensorSettings.ResumeLayout(false);
            this.panSensorSettings.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNonWakeupWaterMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakeupWaterMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbActiveSensors)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageAccel.ResumeLayout(false);
            this.tabPageAccel.PerformLayout();
            this.tabPageMag.ResumeLayout(false);
            this.tabPageMag.PerformLayout();
            this.tabPageGyro.ResumeLayout(false);
            this.tabPageGyro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpMode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpMode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpMode3)).EndInit();
            this.tabPageVirtualSensorConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panSystemSettings)).EndInit();
            this.panSystemSettings.ResumeLayout(false);
            this.panSystemSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlReadWrite)).EndInit();
            this.tabControlReadWrite.ResumeLayout(false);
            this.tabPageReadInfo.ResumeLayout(false);
            this.tabPageReadInfo.PerformLayout();
            this.tabPageWriteInfo.ResumeLayout(false);
            this.tabPageWriteInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLatency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSampleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbVirtualSensor)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
