namespace BHY2
{
    partial class SoftPassThroughPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftPassThroughPage));
            this.cmbTransferType = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbDelayControl = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbMasterBus = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblTransferType = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblEndAddress = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDelayValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblStartAddress = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDelayControl = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblSensorInterface = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDirection = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbDirection = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.numDelayValue = new System.Windows.Forms.NumericUpDown();
            this.btnWrite = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnRead = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblInterfaceSetting = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.grpBoxI2c = new System.Windows.Forms.GroupBox();
            this.numI2cAddress = new System.Windows.Forms.NumericUpDown();
            this.lblKhz = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbClockRate = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblSlaveAddress = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblI2cClkRate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.grpBoxSpi = new System.Windows.Forms.GroupBox();
            this.lblMhz = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblSpiClkRate = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblMode = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblCsLevel = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblLsbFirst = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblCsPin = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblCPOL = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblCPHA = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cmbClockRateSPI = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbSpiMode = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbCsLevel = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbLsbFirst = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbCsPin = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbCPOL = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.cmbCPHA = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.outputTextBox = new System.Windows.Forms.RichTextBox();
            this.btnClear = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblReadData = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radBtnSPI = new System.Windows.Forms.RadioButton();
            this.radBtnI2c = new System.Windows.Forms.RadioButton();
            this.numNoOfBytes = new System.Windows.Forms.NumericUpDown();
            this.lblMulof50us = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numRegAddress = new System.Windows.Forms.NumericUpDown();
            this.inputTextBox = new System.Windows.Forms.RichTextBox();
            this.lblWriteData = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblData = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panSensorIterface = new System.Windows.Forms.Panel();
            this.lblModeSetting = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMasterBus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayValue)).BeginInit();
            this.grpBoxI2c.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numI2cAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClockRate)).BeginInit();
            this.grpBoxSpi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClockRateSPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpiMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCsLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLsbFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCsPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCPOL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCPHA)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNoOfBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegAddress)).BeginInit();
            this.panel2.SuspendLayout();
            this.panSensorIterface.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbTransferType
            // 
            this.cmbTransferType.BackColor = System.Drawing.Color.White;
            this.cmbTransferType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransferType.Items.AddRange(new object[] {
            "Burst",
            "Normal"});
            this.cmbTransferType.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbTransferType, "Burst"));
            this.cmbTransferType.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbTransferType, "Normal"));
            this.cmbTransferType.Location = new System.Drawing.Point(127, 229);
            this.cmbTransferType.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbTransferType.Name = "cmbTransferType";
            this.cmbTransferType.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbTransferType.Size = new System.Drawing.Size(73, 23);
            this.cmbTransferType.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbTransferType.TabIndex = 316;
            this.cmbTransferType.Text = "Burst";
            // 
            // cmbDelayControl
            // 
            this.cmbDelayControl.BackColor = System.Drawing.Color.White;
            this.cmbDelayControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDelayControl.Items.AddRange(new object[] {
            "No ",
            "Yes"});
            this.cmbDelayControl.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbDelayControl, "No "));
            this.cmbDelayControl.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbDelayControl, "Yes"));
            this.cmbDelayControl.Location = new System.Drawing.Point(127, 70);
            this.cmbDelayControl.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbDelayControl.Name = "cmbDelayControl";
            this.cmbDelayControl.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbDelayControl.Size = new System.Drawing.Size(73, 23);
            this.cmbDelayControl.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbDelayControl.TabIndex = 320;
            this.cmbDelayControl.Text = "No ";
            this.cmbDelayControl.SelectedIndexChanged += new System.EventHandler(this.CmbDelayControl_SelectedIndexChanged);
            // 
            // cmbMasterBus
            // 
            this.cmbMasterBus.BackColor = System.Drawing.Color.White;
            this.cmbMasterBus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMasterBus.Items.AddRange(new object[] {
            "SIF1",
            "SIF2",
            "SIF3"});
            this.cmbMasterBus.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbMasterBus, "SIF1"));
            this.cmbMasterBus.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbMasterBus, "SIF2"));
            this.cmbMasterBus.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbMasterBus, "SIF3"));
            this.cmbMasterBus.Location = new System.Drawing.Point(127, 32);
            this.cmbMasterBus.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbMasterBus.Name = "cmbMasterBus";
            this.cmbMasterBus.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbMasterBus.Size = new System.Drawing.Size(73, 23);
            this.cmbMasterBus.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbMasterBus.TabIndex = 321;
            this.cmbMasterBus.Text = "SIF1";
            // 
            // lblTransferType
            // 
            this.lblTransferType.AutoSize = true;
            this.lblTransferType.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblTransferType.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTransferType.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblTransferType.Location = new System.Drawing.Point(4, 232);
            this.lblTransferType.Name = "lblTransferType";
            this.lblTransferType.Size = new System.Drawing.Size(81, 15);
            this.lblTransferType.TabIndex = 322;
            this.lblTransferType.Text = "Transfer Type";
            this.lblTransferType.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEndAddress
            // 
            this.lblEndAddress.AutoSize = true;
            this.lblEndAddress.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblEndAddress.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblEndAddress.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblEndAddress.Location = new System.Drawing.Point(4, 190);
            this.lblEndAddress.Name = "lblEndAddress";
            this.lblEndAddress.Size = new System.Drawing.Size(100, 15);
            this.lblEndAddress.TabIndex = 323;
            this.lblEndAddress.Text = "No of Bytes (dec)";
            this.lblEndAddress.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDelayValue
            // 
            this.lblDelayValue.AutoSize = true;
            this.lblDelayValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblDelayValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDelayValue.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblDelayValue.Location = new System.Drawing.Point(3, 112);
            this.lblDelayValue.Name = "lblDelayValue";
            this.lblDelayValue.Size = new System.Drawing.Size(71, 15);
            this.lblDelayValue.TabIndex = 324;
            this.lblDelayValue.Text = "Delay Value";
            this.lblDelayValue.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartAddress
            // 
            this.lblStartAddress.AutoSize = true;
            this.lblStartAddress.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblStartAddress.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblStartAddress.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblStartAddress.Location = new System.Drawing.Point(2, 151);
            this.lblStartAddress.Name = "lblStartAddress";
            this.lblStartAddress.Size = new System.Drawing.Size(110, 15);
            this.lblStartAddress.TabIndex = 325;
            this.lblStartAddress.Text = "Start Address (hex)";
            this.lblStartAddress.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDelayControl
            // 
            this.lblDelayControl.AutoSize = true;
            this.lblDelayControl.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblDelayControl.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDelayControl.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblDelayControl.Location = new System.Drawing.Point(4, 74);
            this.lblDelayControl.Name = "lblDelayControl";
            this.lblDelayControl.Size = new System.Drawing.Size(81, 15);
            this.lblDelayControl.TabIndex = 326;
            this.lblDelayControl.Text = "Delay Control";
            this.lblDelayControl.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSensorInterface
            // 
            this.lblSensorInterface.AutoSize = true;
            this.lblSensorInterface.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblSensorInterface.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSensorInterface.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblSensorInterface.Location = new System.Drawing.Point(4, 40);
            this.lblSensorInterface.Name = "lblSensorInterface";
            this.lblSensorInterface.Size = new System.Drawing.Size(97, 15);
            this.lblSensorInterface.TabIndex = 327;
            this.lblSensorInterface.Text = "Sensor Interface";
            this.lblSensorInterface.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDirection
            // 
            this.lblDirection.AutoSize = true;
            this.lblDirection.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblDirection.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDirection.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblDirection.Location = new System.Drawing.Point(3, 270);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(56, 15);
            this.lblDirection.TabIndex = 331;
            this.lblDirection.Text = "Direction";
            this.lblDirection.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDirection
            // 
            this.cmbDirection.BackColor = System.Drawing.Color.White;
            this.cmbDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDirection.Items.AddRange(new object[] {
            "Read",
            "Write"});
            this.cmbDirection.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbDirection, "Read"));
            this.cmbDirection.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbDirection, "Write"));
            this.cmbDirection.Location = new System.Drawing.Point(127, 270);
            this.cmbDirection.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbDirection.Size = new System.Drawing.Size(73, 23);
            this.cmbDirection.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbDirection.TabIndex = 332;
            this.cmbDirection.Text = "Read";
            this.cmbDirection.SelectedIndexChanged += new System.EventHandler(this.CmbDirection_SelectedIndexChanged);
            // 
            // numDelayValue
            // 
            this.numDelayValue.Enabled = false;
            this.numDelayValue.Location = new System.Drawing.Point(127, 110);
            this.numDelayValue.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numDelayValue.Name = "numDelayValue";
            this.numDelayValue.Size = new System.Drawing.Size(73, 21);
            this.numDelayValue.TabIndex = 334;
            // 
            // btnWrite
            // 
            this.btnWrite.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWrite.Enabled = false;
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(673, 209);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.btnWrite.Size = new System.Drawing.Size(98, 31);
            this.btnWrite.TabIndex = 363;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyle = false;
            this.btnWrite.Click += new System.EventHandler(this.BtnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(251, 209);
            this.btnRead.Name = "btnRead";
            this.btnRead.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.btnRead.Size = new System.Drawing.Size(98, 31);
            this.btnRead.TabIndex = 364;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyle = false;
            this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // lblInterfaceSetting
            // 
            this.lblInterfaceSetting.AutoSize = true;
            this.lblInterfaceSetting.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblInterfaceSetting.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInterfaceSetting.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblInterfaceSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterfaceSetting.Location = new System.Drawing.Point(7, 6);
            this.lblInterfaceSetting.Name = "lblInterfaceSetting";
            this.lblInterfaceSetting.Size = new System.Drawing.Size(108, 15);
            this.lblInterfaceSetting.TabIndex = 365;
            this.lblInterfaceSetting.Text = "Interface Settings";
            this.lblInterfaceSetting.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpBoxI2c
            // 
            this.grpBoxI2c.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpBoxI2c.Controls.Add(this.numI2cAddress);
            this.grpBoxI2c.Controls.Add(this.lblKhz);
            this.grpBoxI2c.Controls.Add(this.cmbClockRate);
            this.grpBoxI2c.Controls.Add(this.lblSlaveAddress);
            this.grpBoxI2c.Controls.Add(this.lblI2cClkRate);
            this.grpBoxI2c.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxI2c.Location = new System.Drawing.Point(60, 36);
            this.grpBoxI2c.Name = "grpBoxI2c";
            this.grpBoxI2c.Size = new System.Drawing.Size(397, 49);
            this.grpBoxI2c.TabIndex = 366;
            this.grpBoxI2c.TabStop = false;
            this.grpBoxI2c.Text = "I2C";
            // 
            // numI2cAddress
            // 
            this.numI2cAddress.Hexadecimal = true;
            this.numI2cAddress.Location = new System.Drawing.Point(309, 20);
            this.numI2cAddress.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numI2cAddress.Name = "numI2cAddress";
            this.numI2cAddress.Size = new System.Drawing.Size(73, 21);
            this.numI2cAddress.TabIndex = 338;
            // 
            // lblKhz
            // 
            this.lblKhz.AutoSize = true;
            this.lblKhz.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblKhz.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblKhz.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblKhz.Location = new System.Drawing.Point(169, 21);
            this.lblKhz.Name = "lblKhz";
            this.lblKhz.Size = new System.Drawing.Size(27, 15);
            this.lblKhz.TabIndex = 363;
            this.lblKhz.Text = "Khz";
            this.lblKhz.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbClockRate
            // 
            this.cmbClockRate.BackColor = System.Drawing.Color.White;
            this.cmbClockRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClockRate.Items.AddRange(new object[] {
            "100",
            "400",
            "1000"});
            this.cmbClockRate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbClockRate, "100"));
            this.cmbClockRate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbClockRate, "400"));
            this.cmbClockRate.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbClockRate, "1000"));
            this.cmbClockRate.Location = new System.Drawing.Point(90, 16);
            this.cmbClockRate.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbClockRate.Name = "cmbClockRate";
            this.cmbClockRate.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbClockRate.Size = new System.Drawing.Size(73, 23);
            this.cmbClockRate.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbClockRate.TabIndex = 352;
            this.cmbClockRate.Text = "400";
            // 
            // lblSlaveAddress
            // 
            this.lblSlaveAddress.AutoSize = true;
            this.lblSlaveAddress.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblSlaveAddress.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSlaveAddress.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblSlaveAddress.Location = new System.Drawing.Point(226, 21);
            this.lblSlaveAddress.Name = "lblSlaveAddress";
            this.lblSlaveAddress.Size = new System.Drawing.Size(83, 15);
            this.lblSlaveAddress.TabIndex = 356;
            this.lblSlaveAddress.Text = "Address (hex)";
            this.lblSlaveAddress.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblI2cClkRate
            // 
            this.lblI2cClkRate.AutoSize = true;
            this.lblI2cClkRate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblI2cClkRate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblI2cClkRate.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblI2cClkRate.Location = new System.Drawing.Point(6, 21);
            this.lblI2cClkRate.Name = "lblI2cClkRate";
            this.lblI2cClkRate.Size = new System.Drawing.Size(67, 15);
            this.lblI2cClkRate.TabIndex = 361;
            this.lblI2cClkRate.Text = "Clock Rate";
            this.lblI2cClkRate.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpBoxSpi
            // 
            this.grpBoxSpi.Controls.Add(this.lblMhz);
            this.grpBoxSpi.Controls.Add(this.lblSpiClkRate);
            this.grpBoxSpi.Controls.Add(this.lblMode);
            this.grpBoxSpi.Controls.Add(this.lblCsLevel);
            this.grpBoxSpi.Controls.Add(this.lblLsbFirst);
            this.grpBoxSpi.Controls.Add(this.lblCsPin);
            this.grpBoxSpi.Controls.Add(this.lblCPOL);
            this.grpBoxSpi.Controls.Add(this.lblCPHA);
            this.grpBoxSpi.Controls.Add(this.cmbClockRateSPI);
            this.grpBoxSpi.Controls.Add(this.cmbSpiMode);
            this.grpBoxSpi.Controls.Add(this.cmbCsLevel);
            this.grpBoxSpi.Controls.Add(this.cmbLsbFirst);
            this.grpBoxSpi.Controls.Add(this.cmbCsPin);
            this.grpBoxSpi.Controls.Add(this.cmbCPOL);
            this.grpBoxSpi.Controls.Add(this.cmbCPHA);
            this.grpBoxSpi.Enabled = false;
            this.grpBoxSpi.Location = new System.Drawing.Point(60, 96);
            this.grpBoxSpi.Name = "grpBoxSpi";
            this.grpBoxSpi.Size = new System.Drawing.Size(397, 184);
            this.grpBoxSpi.TabIndex = 367;
            this.grpBoxSpi.TabStop = false;
            this.grpBoxSpi.Text = "SPI";
            // 
            // lblMhz
            // 
            this.lblMhz.AutoSize = true;
            this.lblMhz.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblMhz.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMhz.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblMhz.Location = new System.Drawing.Point(173, 28);
            this.lblMhz.Name = "lblMhz";
            this.lblMhz.Size = new System.Drawing.Size(28, 15);
            this.lblMhz.TabIndex = 375;
            this.lblMhz.Text = "Mhz";
            this.lblMhz.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpiClkRate
            // 
            this.lblSpiClkRate.AutoSize = true;
            this.lblSpiClkRate.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblSpiClkRate.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSpiClkRate.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblSpiClkRate.Location = new System.Drawing.Point(10, 28);
            this.lblSpiClkRate.Name = "lblSpiClkRate";
            this.lblSpiClkRate.Size = new System.Drawing.Size(67, 15);
            this.lblSpiClkRate.TabIndex = 374;
            this.lblSpiClkRate.Text = "Clock Rate";
            this.lblSpiClkRate.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMode.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblMode.Location = new System.Drawing.Point(10, 67);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(37, 15);
            this.lblMode.TabIndex = 373;
            this.lblMode.Text = "Mode";
            this.lblMode.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCsLevel
            // 
            this.lblCsLevel.AutoSize = true;
            this.lblCsLevel.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblCsLevel.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblCsLevel.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblCsLevel.Location = new System.Drawing.Point(10, 110);
            this.lblCsLevel.Name = "lblCsLevel";
            this.lblCsLevel.Size = new System.Drawing.Size(56, 15);
            this.lblCsLevel.TabIndex = 372;
            this.lblCsLevel.Text = "CS Level";
            this.lblCsLevel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLsbFirst
            // 
            this.lblLsbFirst.AutoSize = true;
            this.lblLsbFirst.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblLsbFirst.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLsbFirst.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblLsbFirst.Location = new System.Drawing.Point(10, 154);
            this.lblLsbFirst.Name = "lblLsbFirst";
            this.lblLsbFirst.Size = new System.Drawing.Size(57, 15);
            this.lblLsbFirst.TabIndex = 371;
            this.lblLsbFirst.Text = "LSB First";
            this.lblLsbFirst.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCsPin
            // 
            this.lblCsPin.AutoSize = true;
            this.lblCsPin.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblCsPin.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblCsPin.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblCsPin.Location = new System.Drawing.Point(219, 28);
            this.lblCsPin.Name = "lblCsPin";
            this.lblCsPin.Size = new System.Drawing.Size(45, 15);
            this.lblCsPin.TabIndex = 370;
            this.lblCsPin.Text = "CS Pin";
            this.lblCsPin.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCPOL
            // 
            this.lblCPOL.AutoSize = true;
            this.lblCPOL.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblCPOL.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblCPOL.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblCPOL.Location = new System.Drawing.Point(219, 72);
            this.lblCPOL.Name = "lblCPOL";
            this.lblCPOL.Size = new System.Drawing.Size(40, 15);
            this.lblCPOL.TabIndex = 369;
            this.lblCPOL.Text = "CPOL";
            this.lblCPOL.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCPHA
            // 
            this.lblCPHA.AutoSize = true;
            this.lblCPHA.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblCPHA.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblCPHA.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblCPHA.Location = new System.Drawing.Point(219, 110);
            this.lblCPHA.Name = "lblCPHA";
            this.lblCPHA.Size = new System.Drawing.Size(40, 15);
            this.lblCPHA.TabIndex = 368;
            this.lblCPHA.Text = "CPHA";
            this.lblCPHA.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbClockRateSPI
            // 
            this.cmbClockRateSPI.BackColor = System.Drawing.Color.White;
            this.cmbClockRateSPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClockRateSPI.Items.AddRange(new object[] {
            "5",
            "10"});
            this.cmbClockRateSPI.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbClockRateSPI, "5"));
            this.cmbClockRateSPI.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbClockRateSPI, "10"));
            this.cmbClockRateSPI.Location = new System.Drawing.Point(94, 22);
            this.cmbClockRateSPI.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbClockRateSPI.Name = "cmbClockRateSPI";
            this.cmbClockRateSPI.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbClockRateSPI.Size = new System.Drawing.Size(73, 23);
            this.cmbClockRateSPI.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbClockRateSPI.TabIndex = 367;
            this.cmbClockRateSPI.Text = "10";
            // 
            // cmbSpiMode
            // 
            this.cmbSpiMode.BackColor = System.Drawing.Color.White;
            this.cmbSpiMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpiMode.Items.AddRange(new object[] {
            "4 wire",
            "3 wire"});
            this.cmbSpiMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSpiMode, "4 wire"));
            this.cmbSpiMode.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSpiMode, "3 wire"));
            this.cmbSpiMode.Location = new System.Drawing.Point(94, 64);
            this.cmbSpiMode.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbSpiMode.Name = "cmbSpiMode";
            this.cmbSpiMode.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbSpiMode.Size = new System.Drawing.Size(73, 23);
            this.cmbSpiMode.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbSpiMode.TabIndex = 366;
            this.cmbSpiMode.Text = "4 wire";
            // 
            // cmbCsLevel
            // 
            this.cmbCsLevel.BackColor = System.Drawing.Color.White;
            this.cmbCsLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCsLevel.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmbCsLevel.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsLevel, "Low"));
            this.cmbCsLevel.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsLevel, "High"));
            this.cmbCsLevel.Location = new System.Drawing.Point(94, 106);
            this.cmbCsLevel.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbCsLevel.Name = "cmbCsLevel";
            this.cmbCsLevel.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbCsLevel.Size = new System.Drawing.Size(73, 23);
            this.cmbCsLevel.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbCsLevel.TabIndex = 365;
            this.cmbCsLevel.Text = "Low";
            // 
            // cmbLsbFirst
            // 
            this.cmbLsbFirst.BackColor = System.Drawing.Color.White;
            this.cmbLsbFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLsbFirst.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLsbFirst.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbLsbFirst, "No"));
            this.cmbLsbFirst.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbLsbFirst, "Yes"));
            this.cmbLsbFirst.Location = new System.Drawing.Point(94, 149);
            this.cmbLsbFirst.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbLsbFirst.Name = "cmbLsbFirst";
            this.cmbLsbFirst.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbLsbFirst.Size = new System.Drawing.Size(73, 23);
            this.cmbLsbFirst.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbLsbFirst.TabIndex = 364;
            this.cmbLsbFirst.Text = "No";
            // 
            // cmbCsPin
            // 
            this.cmbCsPin.BackColor = System.Drawing.Color.White;
            this.cmbCsPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCsPin.Items.AddRange(new object[] {
            "GPIO0",
            "GPIO1",
            "GPIO2",
            "GPIO3",
            "GPIO4",
            "GPIO5",
            "GPIO6",
            "GPIO7",
            "GPIO8",
            "GPIO9",
            "GPIO10",
            "GPIO11",
            "GPIO12",
            "GPIO13",
            "GPIO14",
            "GPIO15",
            "GPIO16",
            "GPIO17",
            "GPIO18",
            "GPIO19",
            "GPIO20",
            "GPIO21",
            "GPIO22",
            "GPIO23",
            "GPIO24",
            "GPIO25"});
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO0"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO1"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO2"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO3"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO4"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO5"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO6"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO7"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO8"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO9"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO10"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO11"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO12"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO13"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO14"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO15"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO16"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO17"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO18"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO19"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO20"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO21"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO22"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO23"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO24"));
            this.cmbCsPin.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCsPin, "GPIO25"));
            this.cmbCsPin.Location = new System.Drawing.Point(302, 22);
            this.cmbCsPin.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbCsPin.Name = "cmbCsPin";
            this.cmbCsPin.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbCsPin.Size = new System.Drawing.Size(73, 23);
            this.cmbCsPin.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbCsPin.TabIndex = 363;
            this.cmbCsPin.Text = "GPIO0";
            // 
            // cmbCPOL
            // 
            this.cmbCPOL.BackColor = System.Drawing.Color.White;
            this.cmbCPOL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPOL.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cmbCPOL.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCPOL, "0"));
            this.cmbCPOL.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCPOL, "1"));
            this.cmbCPOL.Location = new System.Drawing.Point(302, 64);
            this.cmbCPOL.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbCPOL.Name = "cmbCPOL";
            this.cmbCPOL.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbCPOL.Size = new System.Drawing.Size(73, 23);
            this.cmbCPOL.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbCPOL.TabIndex = 362;
            this.cmbCPOL.Text = "1";
            // 
            // cmbCPHA
            // 
            this.cmbCPHA.BackColor = System.Drawing.Color.White;
            this.cmbCPHA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPHA.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cmbCPHA.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCPHA, "0"));
            this.cmbCPHA.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbCPHA, "1"));
            this.cmbCPHA.Location = new System.Drawing.Point(302, 106);
            this.cmbCPHA.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbCPHA.Name = "cmbCPHA";
            this.cmbCPHA.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbCPHA.Size = new System.Drawing.Size(73, 23);
            this.cmbCPHA.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cmbCPHA.TabIndex = 361;
            this.cmbCPHA.Text = "1";
            // 
            // outputTextBox
            // 
            this.outputTextBox.BackColor = System.Drawing.Color.White;
            this.outputTextBox.Location = new System.Drawing.Point(7, 27);
            this.outputTextBox.Name = "outputTextBox";
            this.outputTextBox.ReadOnly = true;
            this.outputTextBox.Size = new System.Drawing.Size(342, 164);
            this.outputTextBox.TabIndex = 368;
            this.outputTextBox.Text = " ";
            // 
            // btnClear
            // 
            this.btnClear.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(117, 209);
            this.btnClear.Name = "btnClear";
            this.btnClear.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.btnClear.Size = new System.Drawing.Size(98, 31);
            this.btnClear.TabIndex = 369;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyle = false;
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // lblReadData
            // 
            this.lblReadData.AutoSize = true;
            this.lblReadData.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblReadData.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblReadData.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblReadData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadData.Location = new System.Drawing.Point(7, 9);
            this.lblReadData.Name = "lblReadData";
            this.lblReadData.Size = new System.Drawing.Size(72, 15);
            this.lblReadData.TabIndex = 372;
            this.lblReadData.Text = "Read Data :";
            this.lblReadData.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radBtnSPI);
            this.panel1.Controls.Add(this.radBtnI2c);
            this.panel1.Controls.Add(this.grpBoxSpi);
            this.panel1.Controls.Add(this.grpBoxI2c);
            this.panel1.Controls.Add(this.lblInterfaceSetting);
            this.panel1.Location = new System.Drawing.Point(321, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 301);
            this.panel1.TabIndex = 333;
            // 
            // radBtnSPI
            // 
            this.radBtnSPI.AutoSize = true;
            this.radBtnSPI.Location = new System.Drawing.Point(9, 108);
            this.radBtnSPI.Name = "radBtnSPI";
            this.radBtnSPI.Size = new System.Drawing.Size(44, 19);
            this.radBtnSPI.TabIndex = 369;
            this.radBtnSPI.Text = "SPI";
            this.radBtnSPI.UseVisualStyleBackColor = true;
            // 
            // radBtnI2c
            // 
            this.radBtnI2c.AutoSize = true;
            this.radBtnI2c.Checked = true;
            this.radBtnI2c.Location = new System.Drawing.Point(9, 52);
            this.radBtnI2c.Name = "radBtnI2c";
            this.radBtnI2c.Size = new System.Drawing.Size(44, 19);
            this.radBtnI2c.TabIndex = 368;
            this.radBtnI2c.TabStop = true;
            this.radBtnI2c.Text = "I2C";
            this.radBtnI2c.UseVisualStyleBackColor = true;
            this.radBtnI2c.CheckedChanged += new System.EventHandler(this.RadBtnI2c_CheckedChanged);
            // 
            // numNoOfBytes
            // 
            this.numNoOfBytes.Location = new System.Drawing.Point(128, 188);
            this.numNoOfBytes.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numNoOfBytes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNoOfBytes.Name = "numNoOfBytes";
            this.numNoOfBytes.Size = new System.Drawing.Size(73, 21);
            this.numNoOfBytes.TabIndex = 335;
            this.numNoOfBytes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMulof50us
            // 
            this.lblMulof50us.AutoSize = true;
            this.lblMulof50us.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblMulof50us.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMulof50us.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblMulof50us.Location = new System.Drawing.Point(208, 112);
            this.lblMulof50us.Name = "lblMulof50us";
            this.lblMulof50us.Size = new System.Drawing.Size(81, 15);
            this.lblMulof50us.TabIndex = 336;
            this.lblMulof50us.Text = "[x 50us delay]";
            this.lblMulof50us.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numRegAddress
            // 
            this.numRegAddress.Hexadecimal = true;
            this.numRegAddress.Location = new System.Drawing.Point(128, 147);
            this.numRegAddress.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numRegAddress.Name = "numRegAddress";
            this.numRegAddress.Size = new System.Drawing.Size(73, 21);
            this.numRegAddress.TabIndex = 337;
            // 
            // inputTextBox
            // 
            this.inputTextBox.Location = new System.Drawing.Point(428, 27);
            this.inputTextBox.Name = "inputTextBox";
            this.inputTextBox.Size = new System.Drawing.Size(342, 164);
            this.inputTextBox.TabIndex = 373;
            this.inputTextBox.Text = " ";
            // 
            // lblWriteData
            // 
            this.lblWriteData.AutoSize = true;
            this.lblWriteData.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblWriteData.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblWriteData.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblWriteData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWriteData.Location = new System.Drawing.Point(428, 9);
            this.lblWriteData.Name = "lblWriteData";
            this.lblWriteData.Size = new System.Drawing.Size(70, 15);
            this.lblWriteData.TabIndex = 374;
            this.lblWriteData.Text = "Write Data :";
            this.lblWriteData.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.outputTextBox);
            this.panel2.Controls.Add(this.lblReadData);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.lblWriteData);
            this.panel2.Controls.Add(this.btnRead);
            this.panel2.Controls.Add(this.btnWrite);
            this.panel2.Controls.Add(this.inputTextBox);
            this.panel2.Location = new System.Drawing.Point(7, 359);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(801, 254);
            this.panel2.TabIndex = 375;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblData.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblData.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.Location = new System.Drawing.Point(7, 338);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(116, 15);
            this.lblData.TabIndex = 376;
            this.lblData.Text = "Register Data (hex)";
            this.lblData.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panSensorIterface
            // 
            this.panSensorIterface.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panSensorIterface.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSensorIterface.Controls.Add(this.lblModeSetting);
            this.panSensorIterface.Controls.Add(this.lblSensorInterface);
            this.panSensorIterface.Controls.Add(this.cmbMasterBus);
            this.panSensorIterface.Controls.Add(this.numRegAddress);
            this.panSensorIterface.Controls.Add(this.lblTransferType);
            this.panSensorIterface.Controls.Add(this.lblDelayValue);
            this.panSensorIterface.Controls.Add(this.lblMulof50us);
            this.panSensorIterface.Controls.Add(this.lblEndAddress);
            this.panSensorIterface.Controls.Add(this.lblDelayControl);
            this.panSensorIterface.Controls.Add(this.numNoOfBytes);
            this.panSensorIterface.Controls.Add(this.lblStartAddress);
            this.panSensorIterface.Controls.Add(this.cmbTransferType);
            this.panSensorIterface.Controls.Add(this.cmbDelayControl);
            this.panSensorIterface.Controls.Add(this.cmbDirection);
            this.panSensorIterface.Controls.Add(this.lblDirection);
            this.panSensorIterface.Controls.Add(this.numDelayValue);
            this.panSensorIterface.Location = new System.Drawing.Point(5, 12);
            this.panSensorIterface.Name = "panSensorIterface";
            this.panSensorIterface.Size = new System.Drawing.Size(296, 301);
            this.panSensorIterface.TabIndex = 377;
            // 
            // lblModeSetting
            // 
            this.lblModeSetting.AutoSize = true;
            this.lblModeSetting.BackgroundColor = new Syncfusion.Drawing.BrushInfo(global::System.Drawing.Color.Transparent);
            this.lblModeSetting.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblModeSetting.BorderSides = (System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom));
            this.lblModeSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModeSetting.Location = new System.Drawing.Point(4, 6);
            this.lblModeSetting.Name = "lblModeSetting";
            this.lblModeSetting.Size = new System.Drawing.Size(88, 15);
            this.lblModeSetting.TabIndex = 366;
            this.lblModeSetting.Text = "Mode Settings";
            this.lblModeSetting.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusStrip2
            // 
            this.statusStrip2.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMessage,
            this.toolStripStatusLabel});
            this.statusStrip2.Location = new System.Drawing.Point(0, 622);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip2.Size = new System.Drawing.Size(817, 22);
            this.statusStrip2.SizingGrip = false;
            this.statusStrip2.TabIndex = 378;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabelMessage
            // 
            this.toolStripStatusLabelMessage.Name = "toolStripStatusLabelMessage";
            this.toolStripStatusLabelMessage.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabelMessage.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // SoftPassThroughPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(817, 644);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.panSensorIterface);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SoftPassThroughPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Soft Pass-Through Parameter Map";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SoftPassThroughPage_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMasterBus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayValue)).EndInit();
            this.grpBoxI2c.ResumeLayout(false);
            this.grpBoxI2c.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numI2cAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClockRate)).EndInit();
            this.grpBoxSpi.ResumeLayout(false);
            this.grpBoxSpi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClockRateSPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpiMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCsLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLsbFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCsPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCPOL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCPHA)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNoOfBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegAddress)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panSensorIterface.ResumeLayout(false);
            this.panSensorIterface.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbTransferType;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbDelayControl;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbMasterBus;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblTransferType;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblEndAddress;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblDelayValue;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblStartAddress;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblDelayControl;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSensorInterface;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblDirection;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbDirection;
        private System.Windows.Forms.NumericUpDown numDelayValue;
        private Syncfusion.Windows.Forms.ButtonAdv btnWrite;
        private Syncfusion.Windows.Forms.ButtonAdv btnRead;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterfaceSetting;
        private System.Windows.Forms.GroupBox grpBoxI2c;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblKhz;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbClockRate;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSlaveAddress;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblI2cClkRate;
        private System.Windows.Forms.GroupBox grpBoxSpi;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMhz;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSpiClkRate;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMode;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblCsLevel;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblLsbFirst;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblCsPin;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblCPOL;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblCPHA;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbClockRateSPI;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSpiMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbCsLevel;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbLsbFirst;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbCsPin;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbCPOL;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbCPHA;
        private System.Windows.Forms.RichTextBox outputTextBox;
        private Syncfusion.Windows.Forms.ButtonAdv btnClear;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblReadData;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numNoOfBytes;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMulof50us;
        private System.Windows.Forms.NumericUpDown numI2cAddress;
        private System.Windows.Forms.NumericUpDown numRegAddress;
        private System.Windows.Forms.RadioButton radBtnSPI;
        private System.Windows.Forms.RadioButton radBtnI2c;
        private System.Windows.Forms.RichTextBox inputTextBox;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblWriteData;
        private System.Windows.Forms.Panel panel2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblData;
        private System.Windows.Forms.Panel panSensorIterface;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblModeSetting;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMessage;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
    }
}
