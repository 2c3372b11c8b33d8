namespace BMA510
{
    partial class FifoView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panFIFOConfiguration = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbFIFOConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.lblFIFOWMInterrupt = new System.Windows.Forms.Label();
            this.lblFIFOEnable = new System.Windows.Forms.Label();
            this.lblFIFOFullInterrupt = new System.Windows.Forms.Label();
            this.chkFIFOEnable = new System.Windows.Forms.CheckBox();
            this.chkFIFOCompEnable = new System.Windows.Forms.CheckBox();
            this.lblFIFOXEn = new System.Windows.Forms.Label();
            this.lblFIFOCompEn = new System.Windows.Forms.Label();
            this.chkFIFOZEnable = new System.Windows.Forms.CheckBox();
            this.chkFIFOXEnable = new System.Windows.Forms.CheckBox();
            this.lblFIFOYEnable = new System.Windows.Forms.Label();
            this.lblFIFOZEnable = new System.Windows.Forms.Label();
            this.chkFIFOYEnable = new System.Windows.Forms.CheckBox();
            this.lblFIFOSensorTime = new System.Windows.Forms.Label();
            this.cmbFIFOSensorTime = new System.Windows.Forms.ComboBox();
            this.numFIFOWMMap = new RenviBex.CustomNumUpdown();
            this.numFIFOFullMap = new RenviBex.CustomNumUpdown();
            this.lblFIFOFullValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblFIFOWMValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.labelFIFOInterrupts = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panFIFOSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbFIFOSettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblFIFORst = new System.Windows.Forms.Label();
            this.chkFIFORst = new System.Windows.Forms.CheckBox();
            this.chkFIFOFrameSync = new System.Windows.Forms.CheckBox();
            this.lblFIFOFrameSync = new System.Windows.Forms.Label();
            this.labelFIFOSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panFIFODatalog = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.btnFIFOLogging = new Syncfusion.Windows.Forms.ButtonAdv();
            this.rdbtnOverWrite = new System.Windows.Forms.RadioButton();
            this.rdbtnAppend = new System.Windows.Forms.RadioButton();
            this.btnFileSaveDialog = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.gradientLabel1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.winpanFIFOValues = new System.Windows.Forms.Panel();
            this.lblFIFOAccelData = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.FIFODataGrid = new System.Windows.Forms.DataGridView();
            this.btnFIFORead = new System.Windows.Forms.Button();
            this.btnFifoStreaming = new System.Windows.Forms.Button();
            this.gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFIFOWatermarkLevel = new System.Windows.Forms.Label();
            this.numFIFOWatermark = new RenviBex.CustomNumUpdown();
            this.lblFIFOFrameCount = new System.Windows.Forms.Label();
            this.txtFrameCounter = new System.Windows.Forms.TextBox();
            this.gradientLabel2 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.saveFileDialogDataExport = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblFifoInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOConfiguration)).BeginInit();
            this.panFIFOConfiguration.SuspendLayout();
            this.tlbFIFOConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOWMMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOFullMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOSettings)).BeginInit();
            this.panFIFOSettings.SuspendLayout();
            this.tlbFIFOSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFODatalog)).BeginInit();
            this.panFIFODatalog.SuspendLayout();
            this.winpanFIFOValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FIFODataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).BeginInit();
            this.gradientPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOWatermark)).BeginInit();
            this.SuspendLayout();
            // 
            // panFIFOConfiguration
            // 
            this.panFIFOConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panFIFOConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.panFIFOConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOConfiguration.Controls.Add(this.tlbFIFOConfiguration);
            this.panFIFOConfiguration.Controls.Add(this.labelFIFOInterrupts);
            this.panFIFOConfiguration.Location = new System.Drawing.Point(3, 12);
            this.panFIFOConfiguration.Name = "panFIFOConfiguration";
            this.panFIFOConfiguration.Size = new System.Drawing.Size(320, 419);
            this.panFIFOConfiguration.TabIndex = 832;
            // 
            // tlbFIFOConfiguration
            // 
            this.tlbFIFOConfiguration.ColumnCount = 3;
            this.tlbFIFOConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.65217F));
            this.tlbFIFOConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.34783F));
            this.tlbFIFOConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOWMInterrupt, 0, 6);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOEnable, 0, 0);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOFullInterrupt, 0, 5);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOEnable, 1, 0);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOCompEnable, 1, 4);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOXEn, 0, 1);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOCompEn, 0, 4);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOZEnable, 1, 3);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOXEnable, 1, 1);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOYEnable, 0, 2);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOZEnable, 0, 3);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOYEnable, 1, 2);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOSensorTime, 0, 7);
            this.tlbFIFOConfiguration.Controls.Add(this.cmbFIFOSensorTime, 1, 7);
            this.tlbFIFOConfiguration.Controls.Add(this.numFIFOWMMap, 1, 6);
            this.tlbFIFOConfiguration.Controls.Add(this.numFIFOFullMap, 1, 5);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOFullValue, 2, 5);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOWMValue, 2, 6);
            this.tlbFIFOConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlbFIFOConfiguration.Location = new System.Drawing.Point(0, 23);
            this.tlbFIFOConfiguration.Name = "tlbFIFOConfiguration";
            this.tlbFIFOConfiguration.RowCount = 8;
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbFIFOConfiguration.Size = new System.Drawing.Size(318, 394);
            this.tlbFIFOConfiguration.TabIndex = 1;
            // 
            // lblFIFOWMInterrupt
            // 
            this.lblFIFOWMInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOWMInterrupt.AutoSize = true;
            this.lblFIFOWMInterrupt.Location = new System.Drawing.Point(3, 301);
            this.lblFIFOWMInterrupt.Name = "lblFIFOWMInterrupt";
            this.lblFIFOWMInterrupt.Size = new System.Drawing.Size(82, 34);
            this.lblFIFOWMInterrupt.TabIndex = 13;
            this.lblFIFOWMInterrupt.Text = "WaterMark Interrupt";
            this.lblFIFOWMInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOEnable
            // 
            this.lblFIFOEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOEnable.AutoSize = true;
            this.lblFIFOEnable.Location = new System.Drawing.Point(3, 16);
            this.lblFIFOEnable.Name = "lblFIFOEnable";
            this.lblFIFOEnable.Size = new System.Drawing.Size(94, 17);
            this.lblFIFOEnable.TabIndex = 0;
            this.lblFIFOEnable.Text = "FIFO  Enable";
            this.lblFIFOEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOFullInterrupt
            // 
            this.lblFIFOFullInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOFullInterrupt.AutoSize = true;
            this.lblFIFOFullInterrupt.Location = new System.Drawing.Point(3, 261);
            this.lblFIFOFullInterrupt.Name = "lblFIFOFullInterrupt";
            this.lblFIFOFullInterrupt.Size = new System.Drawing.Size(88, 17);
            this.lblFIFOFullInterrupt.TabIndex = 6;
            this.lblFIFOFullInterrupt.Text = "Full Interrupt";
            this.lblFIFOFullInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOEnable
            // 
            this.chkFIFOEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFOEnable.AutoSize = true;
            this.chkFIFOEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOEnable.Location = new System.Drawing.Point(104, 16);
            this.chkFIFOEnable.Name = "chkFIFOEnable";
            this.chkFIFOEnable.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOEnable.TabIndex = 1;
            this.chkFIFOEnable.UseVisualStyleBackColor = true;
            // 
            // chkFIFOCompEnable
            // 
            this.chkFIFOCompEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFOCompEnable.AutoSize = true;
            this.chkFIFOCompEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOCompEnable.Location = new System.Drawing.Point(104, 212);
            this.chkFIFOCompEnable.Name = "chkFIFOCompEnable";
            this.chkFIFOCompEnable.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOCompEnable.TabIndex = 5;
            this.chkFIFOCompEnable.UseVisualStyleBackColor = true;
            // 
            // lblFIFOXEn
            // 
            this.lblFIFOXEn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOXEn.AutoSize = true;
            this.lblFIFOXEn.Location = new System.Drawing.Point(3, 65);
            this.lblFIFOXEn.Name = "lblFIFOXEn";
            this.lblFIFOXEn.Size = new System.Drawing.Size(70, 17);
            this.lblFIFOXEn.TabIndex = 0;
            this.lblFIFOXEn.Text = " X Enable";
            this.lblFIFOXEn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOCompEn
            // 
            this.lblFIFOCompEn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOCompEn.AutoSize = true;
            this.lblFIFOCompEn.Location = new System.Drawing.Point(3, 203);
            this.lblFIFOCompEn.Name = "lblFIFOCompEn";
            this.lblFIFOCompEn.Size = new System.Drawing.Size(88, 34);
            this.lblFIFOCompEn.TabIndex = 4;
            this.lblFIFOCompEn.Text = "Compression Enable";
            this.lblFIFOCompEn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOZEnable
            // 
            this.chkFIFOZEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFOZEnable.AutoSize = true;
            this.chkFIFOZEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOZEnable.Location = new System.Drawing.Point(104, 163);
            this.chkFIFOZEnable.Name = "chkFIFOZEnable";
            this.chkFIFOZEnable.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOZEnable.TabIndex = 3;
            this.chkFIFOZEnable.UseVisualStyleBackColor = true;
            // 
            // chkFIFOXEnable
            // 
            this.chkFIFOXEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFOXEnable.AutoSize = true;
            this.chkFIFOXEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOXEnable.Location = new System.Drawing.Point(104, 65);
            this.chkFIFOXEnable.Name = "chkFIFOXEnable";
            this.chkFIFOXEnable.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOXEnable.TabIndex = 1;
            this.chkFIFOXEnable.UseVisualStyleBackColor = true;
            // 
            // lblFIFOYEnable
            // 
            this.lblFIFOYEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOYEnable.AutoSize = true;
            this.lblFIFOYEnable.Location = new System.Drawing.Point(3, 114);
            this.lblFIFOYEnable.Name = "lblFIFOYEnable";
            this.lblFIFOYEnable.Size = new System.Drawing.Size(66, 17);
            this.lblFIFOYEnable.TabIndex = 0;
            this.lblFIFOYEnable.Text = "Y Enable";
            this.lblFIFOYEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOZEnable
            // 
            this.lblFIFOZEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOZEnable.AutoSize = true;
            this.lblFIFOZEnable.Location = new System.Drawing.Point(3, 163);
            this.lblFIFOZEnable.Name = "lblFIFOZEnable";
            this.lblFIFOZEnable.Size = new System.Drawing.Size(65, 17);
            this.lblFIFOZEnable.TabIndex = 2;
            this.lblFIFOZEnable.Text = "Z Enable";
            this.lblFIFOZEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOYEnable
            // 
            this.chkFIFOYEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFOYEnable.AutoSize = true;
            this.chkFIFOYEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOYEnable.Location = new System.Drawing.Point(104, 114);
            this.chkFIFOYEnable.Name = "chkFIFOYEnable";
            this.chkFIFOYEnable.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOYEnable.TabIndex = 1;
            this.chkFIFOYEnable.UseVisualStyleBackColor = true;
            // 
            // lblFIFOSensorTime
            // 
            this.lblFIFOSensorTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOSensorTime.AutoSize = true;
            this.lblFIFOSensorTime.Location = new System.Drawing.Point(3, 360);
            this.lblFIFOSensorTime.Name = "lblFIFOSensorTime";
            this.lblFIFOSensorTime.Size = new System.Drawing.Size(87, 17);
            this.lblFIFOSensorTime.TabIndex = 9;
            this.lblFIFOSensorTime.Text = "Sensor time";
            this.lblFIFOSensorTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFIFOSensorTime
            // 
            this.cmbFIFOSensorTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbFIFOSensorTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFIFOSensorTime.FormattingEnabled = true;
            this.cmbFIFOSensorTime.Items.AddRange(new object[] {
            "Off",
            "Dedicated Frame",
            "Each Frame"});
            this.cmbFIFOSensorTime.Location = new System.Drawing.Point(104, 356);
            this.cmbFIFOSensorTime.Name = "cmbFIFOSensorTime";
            this.cmbFIFOSensorTime.Size = new System.Drawing.Size(115, 25);
            this.cmbFIFOSensorTime.TabIndex = 11;
            // 
            // numFIFOWMMap
            // 
            this.numFIFOWMMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numFIFOWMMap.Location = new System.Drawing.Point(104, 306);
            this.numFIFOWMMap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numFIFOWMMap.Name = "numFIFOWMMap";
            this.numFIFOWMMap.Size = new System.Drawing.Size(81, 25);
            this.numFIFOWMMap.TabIndex = 323;
            // 
            // numFIFOFullMap
            // 
            this.numFIFOFullMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numFIFOFullMap.Location = new System.Drawing.Point(104, 257);
            this.numFIFOFullMap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numFIFOFullMap.Name = "numFIFOFullMap";
            this.numFIFOFullMap.Size = new System.Drawing.Size(81, 25);
            this.numFIFOFullMap.TabIndex = 333;
            // 
            // lblFIFOFullValue
            // 
            this.lblFIFOFullValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOFullValue.AutoSize = true;
            this.lblFIFOFullValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblFIFOFullValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblFIFOFullValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFIFOFullValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFIFOFullValue.Location = new System.Drawing.Point(225, 261);
            this.lblFIFOFullValue.Name = "lblFIFOFullValue";
            this.lblFIFOFullValue.Size = new System.Drawing.Size(77, 17);
            this.lblFIFOFullValue.TabIndex = 336;
            this.lblFIFOFullValue.Text = "UnMapped";
            this.lblFIFOFullValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOWMValue
            // 
            this.lblFIFOWMValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOWMValue.AutoSize = true;
            this.lblFIFOWMValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblFIFOWMValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblFIFOWMValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFIFOWMValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFIFOWMValue.Location = new System.Drawing.Point(225, 310);
            this.lblFIFOWMValue.Name = "lblFIFOWMValue";
            this.lblFIFOWMValue.Size = new System.Drawing.Size(77, 17);
            this.lblFIFOWMValue.TabIndex = 328;
            this.lblFIFOWMValue.Text = "UnMapped";
            this.lblFIFOWMValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFIFOInterrupts
            // 
            this.labelFIFOInterrupts.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.SystemColors.Control);
            this.labelFIFOInterrupts.BorderColor = System.Drawing.Color.DarkGray;
            this.labelFIFOInterrupts.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.labelFIFOInterrupts.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.labelFIFOInterrupts.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFIFOInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFIFOInterrupts.Location = new System.Drawing.Point(0, 0);
            this.labelFIFOInterrupts.Name = "labelFIFOInterrupts";
            this.labelFIFOInterrupts.Size = new System.Drawing.Size(318, 23);
            this.labelFIFOInterrupts.TabIndex = 0;
            this.labelFIFOInterrupts.Text = "FIFO Configuration";
            this.labelFIFOInterrupts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panFIFOSettings
            // 
            this.panFIFOSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panFIFOSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.panFIFOSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOSettings.Controls.Add(this.tlbFIFOSettings);
            this.panFIFOSettings.Controls.Add(this.labelFIFOSettings);
            this.panFIFOSettings.Location = new System.Drawing.Point(331, 12);
            this.panFIFOSettings.Name = "panFIFOSettings";
            this.panFIFOSettings.Size = new System.Drawing.Size(256, 139);
            this.panFIFOSettings.TabIndex = 833;
            // 
            // tlbFIFOSettings
            // 
            this.tlbFIFOSettings.ColumnCount = 2;
            this.tlbFIFOSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.55556F));
            this.tlbFIFOSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.44444F));
            this.tlbFIFOSettings.Controls.Add(this.lblFIFORst, 0, 0);
            this.tlbFIFOSettings.Controls.Add(this.chkFIFORst, 1, 0);
            this.tlbFIFOSettings.Controls.Add(this.chkFIFOFrameSync, 1, 1);
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOFrameSync, 0, 1);
            this.tlbFIFOSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlbFIFOSettings.Location = new System.Drawing.Point(0, 23);
            this.tlbFIFOSettings.Name = "tlbFIFOSettings";
            this.tlbFIFOSettings.RowCount = 2;
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbFIFOSettings.Size = new System.Drawing.Size(254, 114);
            this.tlbFIFOSettings.TabIndex = 1;
            // 
            // lblFIFORst
            // 
            this.lblFIFORst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFORst.AutoSize = true;
            this.lblFIFORst.Location = new System.Drawing.Point(3, 20);
            this.lblFIFORst.Name = "lblFIFORst";
            this.lblFIFORst.Size = new System.Drawing.Size(124, 17);
            this.lblFIFORst.TabIndex = 7;
            this.lblFIFORst.Text = "FIFO RST Enable";
            this.lblFIFORst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFORst
            // 
            this.chkFIFORst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFORst.AutoSize = true;
            this.chkFIFORst.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFORst.Location = new System.Drawing.Point(144, 20);
            this.chkFIFORst.Name = "chkFIFORst";
            this.chkFIFORst.Size = new System.Drawing.Size(18, 17);
            this.chkFIFORst.TabIndex = 8;
            this.chkFIFORst.UseVisualStyleBackColor = true;
            // 
            // chkFIFOFrameSync
            // 
            this.chkFIFOFrameSync.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFIFOFrameSync.AutoSize = true;
            this.chkFIFOFrameSync.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOFrameSync.Location = new System.Drawing.Point(144, 77);
            this.chkFIFOFrameSync.Name = "chkFIFOFrameSync";
            this.chkFIFOFrameSync.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOFrameSync.TabIndex = 10;
            this.chkFIFOFrameSync.UseVisualStyleBackColor = true;
            // 
            // lblFIFOFrameSync
            // 
            this.lblFIFOFrameSync.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOFrameSync.AutoSize = true;
            this.lblFIFOFrameSync.Location = new System.Drawing.Point(3, 77);
            this.lblFIFOFrameSync.Name = "lblFIFOFrameSync";
            this.lblFIFOFrameSync.Size = new System.Drawing.Size(125, 17);
            this.lblFIFOFrameSync.TabIndex = 9;
            this.lblFIFOFrameSync.Text = "FIFO Frame Sync";
            this.lblFIFOFrameSync.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFIFOSettings
            // 
            this.labelFIFOSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.SystemColors.Control);
            this.labelFIFOSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.labelFIFOSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.labelFIFOSettings.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.labelFIFOSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFIFOSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFIFOSettings.Location = new System.Drawing.Point(0, 0);
            this.labelFIFOSettings.Name = "labelFIFOSettings";
            this.labelFIFOSettings.Size = new System.Drawing.Size(254, 23);
            this.labelFIFOSettings.TabIndex = 0;
            this.labelFIFOSettings.Text = "FIFO Control";
            this.labelFIFOSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panFIFODatalog
            // 
            this.panFIFODatalog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panFIFODatalog.BorderColor = System.Drawing.Color.DarkGray;
            this.panFIFODatalog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFODatalog.Controls.Add(this.btnFIFOLogging);
            this.panFIFODatalog.Controls.Add(this.rdbtnOverWrite);
            this.panFIFODatalog.Controls.Add(this.rdbtnAppend);
            this.panFIFODatalog.Controls.Add(this.btnFileSaveDialog);
            this.panFIFODatalog.Controls.Add(this.txtFilePath);
            this.panFIFODatalog.Controls.Add(this.gradientLabel1);
            this.panFIFODatalog.Location = new System.Drawing.Point(331, 314);
            this.panFIFODatalog.Name = "panFIFODatalog";
            this.panFIFODatalog.Size = new System.Drawing.Size(294, 117);
            this.panFIFODatalog.TabIndex = 834;
            // 
            // btnFIFOLogging
            // 
            this.btnFIFOLogging.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnFIFOLogging.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnFIFOLogging.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFIFOLogging.ForeColor = System.Drawing.Color.White;
            this.btnFIFOLogging.Location = new System.Drawing.Point(64, 81);
            this.btnFIFOLogging.Name = "btnFIFOLogging";
            this.btnFIFOLogging.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnFIFOLogging.Size = new System.Drawing.Size(137, 25);
            this.btnFIFOLogging.TabIndex = 823;
            this.btnFIFOLogging.Text = "Enable Logging";
            this.btnFIFOLogging.UseVisualStyle = false;
            this.btnFIFOLogging.Click += new System.EventHandler(this.btnFIFOLogging_Click);
            // 
            // rdbtnOverWrite
            // 
            this.rdbtnOverWrite.AutoSize = true;
            this.rdbtnOverWrite.Checked = true;
            this.rdbtnOverWrite.Location = new System.Drawing.Point(125, 60);
            this.rdbtnOverWrite.Name = "rdbtnOverWrite";
            this.rdbtnOverWrite.Size = new System.Drawing.Size(92, 21);
            this.rdbtnOverWrite.TabIndex = 822;
            this.rdbtnOverWrite.TabStop = true;
            this.rdbtnOverWrite.Text = "Overwrite";
            this.rdbtnOverWrite.UseVisualStyleBackColor = true;
            // 
            // rdbtnAppend
            // 
            this.rdbtnAppend.AutoSize = true;
            this.rdbtnAppend.Location = new System.Drawing.Point(6, 60);
            this.rdbtnAppend.Name = "rdbtnAppend";
            this.rdbtnAppend.Size = new System.Drawing.Size(78, 21);
            this.rdbtnAppend.TabIndex = 821;
            this.rdbtnAppend.TabStop = true;
            this.rdbtnAppend.Text = "Append";
            this.rdbtnAppend.UseVisualStyleBackColor = true;
            // 
            // btnFileSaveDialog
            // 
            this.btnFileSaveDialog.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnFileSaveDialog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnFileSaveDialog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFileSaveDialog.ForeColor = System.Drawing.Color.White;
            this.btnFileSaveDialog.Location = new System.Drawing.Point(-1, 29);
            this.btnFileSaveDialog.Name = "btnFileSaveDialog";
            this.btnFileSaveDialog.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnFileSaveDialog.Size = new System.Drawing.Size(116, 25);
            this.btnFileSaveDialog.TabIndex = 820;
            this.btnFileSaveDialog.Text = "Select Destination";
            this.btnFileSaveDialog.UseVisualStyle = false;
            this.btnFileSaveDialog.Click += new System.EventHandler(this.BtnFileSaveDialog_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(125, 31);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(161, 25);
            this.txtFilePath.TabIndex = 819;
            // 
            // gradientLabel1
            // 
            this.gradientLabel1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.SystemColors.Control);
            this.gradientLabel1.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientLabel1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.gradientLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.gradientLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel1.Location = new System.Drawing.Point(0, 0);
            this.gradientLabel1.Name = "gradientLabel1";
            this.gradientLabel1.Size = new System.Drawing.Size(292, 23);
            this.gradientLabel1.TabIndex = 0;
            this.gradientLabel1.Text = "FIFO Data Log";
            this.gradientLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(214, 444);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(98, 25);
            this.btnWrite.TabIndex = 836;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.BtnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(3, 444);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(98, 25);
            this.btnRead.TabIndex = 835;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // winpanFIFOValues
            // 
            this.winpanFIFOValues.BackColor = System.Drawing.Color.White;
            this.winpanFIFOValues.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanFIFOValues.Controls.Add(this.lblFIFOAccelData);
            this.winpanFIFOValues.Controls.Add(this.FIFODataGrid);
            this.winpanFIFOValues.Location = new System.Drawing.Point(631, 12);
            this.winpanFIFOValues.Name = "winpanFIFOValues";
            this.winpanFIFOValues.Size = new System.Drawing.Size(394, 419);
            this.winpanFIFOValues.TabIndex = 837;
            // 
            // lblFIFOAccelData
            // 
            this.lblFIFOAccelData.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblFIFOAccelData.BorderColor = System.Drawing.Color.DarkGray;
            this.lblFIFOAccelData.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFIFOAccelData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFIFOAccelData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFIFOAccelData.Location = new System.Drawing.Point(0, 0);
            this.lblFIFOAccelData.Name = "lblFIFOAccelData";
            this.lblFIFOAccelData.Size = new System.Drawing.Size(392, 25);
            this.lblFIFOAccelData.TabIndex = 801;
            this.lblFIFOAccelData.Text = "FIFO Data";
            this.lblFIFOAccelData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FIFODataGrid
            // 
            this.FIFODataGrid.AllowUserToAddRows = false;
            this.FIFODataGrid.AllowUserToDeleteRows = false;
            this.FIFODataGrid.AllowUserToResizeColumns = false;
            this.FIFODataGrid.AllowUserToResizeRows = false;
            this.FIFODataGrid.BackgroundColor = System.Drawing.Color.White;
            this.FIFODataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(186)))), ((int)(((byte)(210)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FIFODataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.FIFODataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FIFODataGrid.ColumnHeadersVisible = false;
            this.FIFODataGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FIFODataGrid.Location = new System.Drawing.Point(0, 28);
            this.FIFODataGrid.Name = "FIFODataGrid";
            this.FIFODataGrid.RowHeadersWidth = 20;
            this.FIFODataGrid.Size = new System.Drawing.Size(392, 389);
            this.FIFODataGrid.TabIndex = 0;
            // 
            // btnFIFORead
            // 
            this.btnFIFORead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnFIFORead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFIFORead.ForeColor = System.Drawing.Color.White;
            this.btnFIFORead.Location = new System.Drawing.Point(631, 444);
            this.btnFIFORead.Name = "btnFIFORead";
            this.btnFIFORead.Size = new System.Drawing.Size(116, 25);
            this.btnFIFORead.TabIndex = 838;
            this.btnFIFORead.Text = "FIFO Read";
            this.btnFIFORead.UseVisualStyleBackColor = false;
            this.btnFIFORead.Click += new System.EventHandler(this.BtnFIFORead_Click);
            // 
            // btnFifoStreaming
            // 
            this.btnFifoStreaming.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnFifoStreaming.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFifoStreaming.ForeColor = System.Drawing.Color.White;
            this.btnFifoStreaming.Location = new System.Drawing.Point(770, 444);
            this.btnFifoStreaming.Name = "btnFifoStreaming";
            this.btnFifoStreaming.Size = new System.Drawing.Size(169, 25);
            this.btnFifoStreaming.TabIndex = 839;
            this.btnFifoStreaming.Text = "Start FIFO Streaming";
            this.btnFifoStreaming.UseVisualStyleBackColor = false;
            this.btnFifoStreaming.Visible = true;
            this.btnFifoStreaming.Click += new System.EventHandler(this.BtnFifoStreaming_Click);
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.gradientPanel1.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel1.Controls.Add(this.tableLayoutPanel1);
            this.gradientPanel1.Controls.Add(this.gradientLabel2);
            this.gradientPanel1.Location = new System.Drawing.Point(331, 171);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(256, 122);
            this.gradientPanel1.TabIndex = 841;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.55556F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.44444F));
            this.tableLayoutPanel1.Controls.Add(this.lblFIFOWatermarkLevel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.numFIFOWatermark, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFIFOFrameCount, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFrameCounter, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(254, 97);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblFIFOWatermarkLevel
            // 
            this.lblFIFOWatermarkLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOWatermarkLevel.AutoSize = true;
            this.lblFIFOWatermarkLevel.Location = new System.Drawing.Point(3, 8);
            this.lblFIFOWatermarkLevel.Name = "lblFIFOWatermarkLevel";
            this.lblFIFOWatermarkLevel.Size = new System.Drawing.Size(134, 34);
            this.lblFIFOWatermarkLevel.TabIndex = 0;
            this.lblFIFOWatermarkLevel.Text = "Watermark / Retain Level";
            this.lblFIFOWatermarkLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFIFOWatermark
            // 
            this.numFIFOWatermark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numFIFOWatermark.Location = new System.Drawing.Point(144, 12);
            this.numFIFOWatermark.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.numFIFOWatermark.Name = "numFIFOWatermark";
            this.numFIFOWatermark.Size = new System.Drawing.Size(84, 25);
            this.numFIFOWatermark.TabIndex = 3;
            // 
            // lblFIFOFrameCount
            // 
            this.lblFIFOFrameCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOFrameCount.AutoSize = true;
            this.lblFIFOFrameCount.Location = new System.Drawing.Point(3, 65);
            this.lblFIFOFrameCount.Name = "lblFIFOFrameCount";
            this.lblFIFOFrameCount.Size = new System.Drawing.Size(87, 17);
            this.lblFIFOFrameCount.TabIndex = 4;
            this.lblFIFOFrameCount.Text = "Fifo fill Level";
            // 
            // txtFrameCounter
            // 
            this.txtFrameCounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFrameCounter.Enabled = false;
            this.txtFrameCounter.Location = new System.Drawing.Point(144, 61);
            this.txtFrameCounter.Name = "txtFrameCounter";
            this.txtFrameCounter.ReadOnly = true;
            this.txtFrameCounter.Size = new System.Drawing.Size(84, 25);
            this.txtFrameCounter.TabIndex = 5;
            // 
            // gradientLabel2
            // 
            this.gradientLabel2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.SystemColors.Control);
            this.gradientLabel2.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientLabel2.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.gradientLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.gradientLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientLabel2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel2.Location = new System.Drawing.Point(0, 0);
            this.gradientLabel2.Name = "gradientLabel2";
            this.gradientLabel2.Size = new System.Drawing.Size(254, 23);
            this.gradientLabel2.TabIndex = 0;
            this.gradientLabel2.Text = "FIFO Settings";
            this.gradientLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFifoInfo
            // 
            this.lblFifoInfo.AutoSize = true;
            this.lblFifoInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFifoInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFifoInfo.Location = new System.Drawing.Point(0, 481);
            this.lblFifoInfo.Name = "lblFifoInfo";
            this.lblFifoInfo.Size = new System.Drawing.Size(626, 17);
            this.lblFifoInfo.TabIndex = 842;
            this.lblFifoInfo.Text = "Note : Recommended to set Watermark level lower than fill level, to get the Watermark Interrupt.";
            // 
            // FifoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1039, 498);
            this.Controls.Add(this.lblFifoInfo);
            this.Controls.Add(this.gradientPanel1);
            this.Controls.Add(this.btnFifoStreaming);
            this.Controls.Add(this.btnFIFORead);
            this.Controls.Add(this.winpanFIFOValues);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.panFIFODatalog);
            this.Controls.Add(this.panFIFOSettings);
            this.Controls.Add(this.panFIFOConfiguration);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FifoView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FIFO View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FifoView_FormClosing);
            this.Resize += new System.EventHandler(this.FifoView_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOConfiguration)).EndInit();
            this.panFIFOConfiguration.ResumeLayout(false);
            this.tlbFIFOConfiguration.ResumeLayout(false);
            this.tlbFIFOConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOWMMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOFullMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOSettings)).EndInit();
            this.panFIFOSettings.ResumeLayout(false);
            this.tlbFIFOSettings.ResumeLayout(false);
            this.tlbFIFOSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFODatalog)).EndInit();
            this.panFIFODatalog.ResumeLayout(false);
            this.panFIFODatalog.PerformLayout();
            this.winpanFIFOValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FIFODataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).EndInit();
            this.gradientPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOWatermark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientPanel panFIFOConfiguration;
        private System.Windows.Forms.Label lblFIFOEnable;
        private System.Windows.Forms.CheckBox chkFIFOEnable;
        private System.Windows.Forms.Label lblFIFOXEn;
        private System.Windows.Forms.CheckBox chkFIFOXEnable;
        private System.Windows.Forms.Label lblFIFOYEnable;
        private System.Windows.Forms.CheckBox chkFIFOYEnable;
        private Syncfusion.Windows.Forms.Tools.GradientLabel labelFIFOInterrupts;
        private System.Windows.Forms.Label lblFIFOZEnable;
        private System.Windows.Forms.Label lblFIFOCompEn;
        private System.Windows.Forms.CheckBox chkFIFOZEnable;
        private System.Windows.Forms.CheckBox chkFIFOCompEnable;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panFIFOSettings;
        private System.Windows.Forms.TableLayoutPanel tlbFIFOSettings;
        private Syncfusion.Windows.Forms.Tools.GradientLabel labelFIFOSettings;
        private System.Windows.Forms.Label lblFIFORst;
        private System.Windows.Forms.CheckBox chkFIFORst;
        private System.Windows.Forms.CheckBox chkFIFOFrameSync;
        private System.Windows.Forms.Label lblFIFOFrameSync;
        private System.Windows.Forms.Label lblFIFOFullInterrupt;
        private System.Windows.Forms.Label lblFIFOSensorTime;
        private System.Windows.Forms.ComboBox cmbFIFOSensorTime;
        private System.Windows.Forms.TableLayoutPanel tlbFIFOConfiguration;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panFIFODatalog;
        private System.Windows.Forms.RadioButton rdbtnOverWrite;
        private System.Windows.Forms.RadioButton rdbtnAppend;
        private Syncfusion.Windows.Forms.ButtonAdv btnFileSaveDialog;
        private System.Windows.Forms.TextBox txtFilePath;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel1;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Panel winpanFIFOValues;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOAccelData;
        private System.Windows.Forms.DataGridView FIFODataGrid;
        public System.Windows.Forms.Button btnFIFORead;
        public System.Windows.Forms.Button btnFifoStreaming;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblFIFOWatermarkLevel;
        private RenviBex.CustomNumUpdown numFIFOWatermark;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel2;
        private System.Windows.Forms.Label lblFIFOWMInterrupt;
        public RenviBex.CustomNumUpdown numFIFOWMMap;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOWMValue;
        public RenviBex.CustomNumUpdown numFIFOFullMap;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOFullValue;
        private System.Windows.Forms.Label lblFIFOFrameCount;
        private System.Windows.Forms.TextBox txtFrameCounter;
        private System.Windows.Forms.SaveFileDialog saveFileDialogDataExport;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblFifoInfo;
        private Syncfusion.Windows.Forms.ButtonAdv btnFIFOLogging;
    }
}
