namespace BMA55x
{
    partial class FIFOView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.panFIFOSettings = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbFIFOSettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblFIFOWatermarkLevel = new System.Windows.Forms.Label();
            this.lblFIFOFramecounter = new System.Windows.Forms.Label();
            this.txtFIFOFrameCounter = new System.Windows.Forms.TextBox();
            this.numFIFOWatermark = new RenviBex.CustomNumUpdown();
            this.labelFIFOSettings = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panFIFODatalog = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.btnLogging = new Syncfusion.Windows.Forms.ButtonAdv();
            this.rdbtnOverWrite = new System.Windows.Forms.RadioButton();
            this.rdbtnAppend = new System.Windows.Forms.RadioButton();
            this.btnFileSaveDialog = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.gradientLabel1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.panFIFOInterrupts = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFIFOWaterMarkInt = new System.Windows.Forms.Label();
            this.lblFIFOFull = new System.Windows.Forms.Label();
            this.chkFIFOWaterMarkInt = new System.Windows.Forms.CheckBox();
            this.chkFIFOFullInt = new System.Windows.Forms.CheckBox();
            this.lblFIFOInterruptsConfig = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.winpanFIFOValues = new System.Windows.Forms.Panel();
            this.lblFIFOAccelData = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.FIFODataGrid = new System.Windows.Forms.DataGridView();
            this.btnFifoStreaming = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.saveFileDialogDataExport = new System.Windows.Forms.SaveFileDialog();
            this.btnFIFORead = new System.Windows.Forms.Button();
            this.panFIFOConfiguration = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.tlbFIFOConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.lblFIFOEnable = new System.Windows.Forms.Label();
            this.chkFIFOEnable = new System.Windows.Forms.CheckBox();
            this.lblFIFOStopEnable = new System.Windows.Forms.Label();
            this.chkFIFOStopFull = new System.Windows.Forms.CheckBox();
            this.lblFIFOFrameHeaderEnable = new System.Windows.Forms.Label();
            this.chkFIFOFrameHeaderEnable = new System.Windows.Forms.CheckBox();
            this.labelFIFOInterrupts = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnFIFOFlush = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOSettings)).BeginInit();
            this.panFIFOSettings.SuspendLayout();
            this.tlbFIFOSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOWatermark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFODatalog)).BeginInit();
            this.panFIFODatalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOInterrupts)).BeginInit();
            this.panFIFOInterrupts.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.winpanFIFOValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FIFODataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOConfiguration)).BeginInit();
            this.panFIFOConfiguration.SuspendLayout();
            this.tlbFIFOConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // panFIFOSettings
            // 
            this.panFIFOSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panFIFOSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.panFIFOSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOSettings.Controls.Add(this.tlbFIFOSettings);
            this.panFIFOSettings.Controls.Add(this.labelFIFOSettings);
            this.panFIFOSettings.Location = new System.Drawing.Point(1, 174);
            this.panFIFOSettings.Name = "panFIFOSettings";
            this.panFIFOSettings.Size = new System.Drawing.Size(219, 115);
            this.panFIFOSettings.TabIndex = 1;
            // 
            // tlbFIFOSettings
            // 
            this.tlbFIFOSettings.ColumnCount = 2;
            this.tlbFIFOSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.55556F));
            this.tlbFIFOSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.44444F));
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOWatermarkLevel, 0, 0);
            this.tlbFIFOSettings.Controls.Add(this.lblFIFOFramecounter, 0, 1);
            this.tlbFIFOSettings.Controls.Add(this.txtFIFOFrameCounter, 1, 1);
            this.tlbFIFOSettings.Controls.Add(this.numFIFOWatermark, 1, 0);
            this.tlbFIFOSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlbFIFOSettings.Location = new System.Drawing.Point(0, 23);
            this.tlbFIFOSettings.Name = "tlbFIFOSettings";
            this.tlbFIFOSettings.RowCount = 2;
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbFIFOSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbFIFOSettings.Size = new System.Drawing.Size(217, 90);
            this.tlbFIFOSettings.TabIndex = 1;
            // 
            // lblFIFOWatermarkLevel
            // 
            this.lblFIFOWatermarkLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOWatermarkLevel.AutoSize = true;
            this.lblFIFOWatermarkLevel.Location = new System.Drawing.Point(3, 5);
            this.lblFIFOWatermarkLevel.Name = "lblFIFOWatermarkLevel";
            this.lblFIFOWatermarkLevel.Size = new System.Drawing.Size(92, 34);
            this.lblFIFOWatermarkLevel.TabIndex = 0;
            this.lblFIFOWatermarkLevel.Text = "Watermark / Retain Level";
            this.lblFIFOWatermarkLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFIFOFramecounter
            // 
            this.lblFIFOFramecounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOFramecounter.AutoSize = true;
            this.lblFIFOFramecounter.Location = new System.Drawing.Point(3, 59);
            this.lblFIFOFramecounter.Name = "lblFIFOFramecounter";
            this.lblFIFOFramecounter.Size = new System.Drawing.Size(107, 17);
            this.lblFIFOFramecounter.TabIndex = 0;
            this.lblFIFOFramecounter.Text = "Frame Counter";
            this.lblFIFOFramecounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFIFOFrameCounter
            // 
            this.txtFIFOFrameCounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFIFOFrameCounter.BackColor = System.Drawing.Color.White;
            this.txtFIFOFrameCounter.Location = new System.Drawing.Point(123, 55);
            this.txtFIFOFrameCounter.Name = "txtFIFOFrameCounter";
            this.txtFIFOFrameCounter.ReadOnly = true;
            this.txtFIFOFrameCounter.Size = new System.Drawing.Size(84, 25);
            this.txtFIFOFrameCounter.TabIndex = 2;
            // 
            // numFIFOWatermark
            // 
            this.numFIFOWatermark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numFIFOWatermark.Location = new System.Drawing.Point(123, 10);
            this.numFIFOWatermark.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.numFIFOWatermark.Name = "numFIFOWatermark";
            this.numFIFOWatermark.Size = new System.Drawing.Size(84, 25);
            this.numFIFOWatermark.TabIndex = 3;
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
            this.labelFIFOSettings.Size = new System.Drawing.Size(217, 23);
            this.labelFIFOSettings.TabIndex = 0;
            this.labelFIFOSettings.Text = "FIFO Settings";
            this.labelFIFOSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panFIFODatalog
            // 
            this.panFIFODatalog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panFIFODatalog.BorderColor = System.Drawing.Color.DarkGray;
            this.panFIFODatalog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFODatalog.Controls.Add(this.btnLogging);
            this.panFIFODatalog.Controls.Add(this.rdbtnOverWrite);
            this.panFIFODatalog.Controls.Add(this.rdbtnAppend);
            this.panFIFODatalog.Controls.Add(this.btnFileSaveDialog);
            this.panFIFODatalog.Controls.Add(this.txtFilePath);
            this.panFIFODatalog.Controls.Add(this.gradientLabel1);
            this.panFIFODatalog.Location = new System.Drawing.Point(231, 112);
            this.panFIFODatalog.Name = "panFIFODatalog";
            this.panFIFODatalog.Size = new System.Drawing.Size(292, 140);
            this.panFIFODatalog.TabIndex = 4;
            // 
            // btnLogging
            // 
            this.btnLogging.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnLogging.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnLogging.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogging.ForeColor = System.Drawing.Color.White;
            this.btnLogging.Location = new System.Drawing.Point(63, 99);
            this.btnLogging.Name = "btnLogging";
            this.btnLogging.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnLogging.Size = new System.Drawing.Size(162, 25);
            this.btnLogging.TabIndex = 823;
            this.btnLogging.Text = "Enable Logging";
            this.btnLogging.UseVisualStyle = false;
            this.btnLogging.Click += new System.EventHandler(this.btnLogging_Click);
            // 
            // rdbtnOverWrite
            // 
            this.rdbtnOverWrite.AutoSize = true;
            this.rdbtnOverWrite.Checked = true;
            this.rdbtnOverWrite.Location = new System.Drawing.Point(144, 70);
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
            this.rdbtnAppend.Location = new System.Drawing.Point(8, 70);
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
            this.btnFileSaveDialog.Location = new System.Drawing.Point(0, 39);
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
            this.txtFilePath.Location = new System.Drawing.Point(122, 39);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(161, 25);
            this.txtFilePath.TabIndex = 819;
            this.txtFilePath.MouseHover += new System.EventHandler(this.TxtFilePath_MouseHover);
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
            this.gradientLabel1.Size = new System.Drawing.Size(290, 23);
            this.gradientLabel1.TabIndex = 0;
            this.gradientLabel1.Text = "FIFO Data Log";
            this.gradientLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panFIFOInterrupts
            // 
            this.panFIFOInterrupts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panFIFOInterrupts.BorderColor = System.Drawing.Color.DarkGray;
            this.panFIFOInterrupts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOInterrupts.Controls.Add(this.tableLayoutPanel1);
            this.panFIFOInterrupts.Controls.Add(this.lblFIFOInterruptsConfig);
            this.panFIFOInterrupts.Location = new System.Drawing.Point(230, 9);
            this.panFIFOInterrupts.Name = "panFIFOInterrupts";
            this.panFIFOInterrupts.Size = new System.Drawing.Size(292, 97);
            this.panFIFOInterrupts.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblFIFOWaterMarkInt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFIFOFull, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkFIFOWaterMarkInt, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkFIFOFullInt, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(286, 72);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblFIFOWaterMarkInt
            // 
            this.lblFIFOWaterMarkInt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOWaterMarkInt.AutoSize = true;
            this.lblFIFOWaterMarkInt.Location = new System.Drawing.Point(3, 9);
            this.lblFIFOWaterMarkInt.Name = "lblFIFOWaterMarkInt";
            this.lblFIFOWaterMarkInt.Size = new System.Drawing.Size(115, 17);
            this.lblFIFOWaterMarkInt.TabIndex = 0;
            this.lblFIFOWaterMarkInt.Text = "FIFO WaterMark";
            // 
            // lblFIFOFull
            // 
            this.lblFIFOFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOFull.AutoSize = true;
            this.lblFIFOFull.Location = new System.Drawing.Point(3, 45);
            this.lblFIFOFull.Name = "lblFIFOFull";
            this.lblFIFOFull.Size = new System.Drawing.Size(68, 17);
            this.lblFIFOFull.TabIndex = 1;
            this.lblFIFOFull.Text = "FIFO Full";
            // 
            // chkFIFOWaterMarkInt
            // 
            this.chkFIFOWaterMarkInt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOWaterMarkInt.AutoSize = true;
            this.chkFIFOWaterMarkInt.Location = new System.Drawing.Point(205, 9);
            this.chkFIFOWaterMarkInt.Name = "chkFIFOWaterMarkInt";
            this.chkFIFOWaterMarkInt.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOWaterMarkInt.TabIndex = 2;
            this.chkFIFOWaterMarkInt.UseVisualStyleBackColor = true;
            // 
            // chkFIFOFullInt
            // 
            this.chkFIFOFullInt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOFullInt.AutoSize = true;
            this.chkFIFOFullInt.Location = new System.Drawing.Point(205, 45);
            this.chkFIFOFullInt.Name = "chkFIFOFullInt";
            this.chkFIFOFullInt.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOFullInt.TabIndex = 3;
            this.chkFIFOFullInt.UseVisualStyleBackColor = true;
            // 
            // lblFIFOInterruptsConfig
            // 
            this.lblFIFOInterruptsConfig.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.SystemColors.Control);
            this.lblFIFOInterruptsConfig.BorderColor = System.Drawing.Color.DarkGray;
            this.lblFIFOInterruptsConfig.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFIFOInterruptsConfig.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.lblFIFOInterruptsConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFIFOInterruptsConfig.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFIFOInterruptsConfig.Location = new System.Drawing.Point(0, 0);
            this.lblFIFOInterruptsConfig.Name = "lblFIFOInterruptsConfig";
            this.lblFIFOInterruptsConfig.Size = new System.Drawing.Size(290, 23);
            this.lblFIFOInterruptsConfig.TabIndex = 0;
            this.lblFIFOInterruptsConfig.Text = "FIFO Interrupts";
            this.lblFIFOInterruptsConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // winpanFIFOValues
            // 
            this.winpanFIFOValues.BackColor = System.Drawing.Color.White;
            this.winpanFIFOValues.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanFIFOValues.Controls.Add(this.lblFIFOAccelData);
            this.winpanFIFOValues.Controls.Add(this.FIFODataGrid);
            this.winpanFIFOValues.Location = new System.Drawing.Point(528, 9);
            this.winpanFIFOValues.Name = "winpanFIFOValues";
            this.winpanFIFOValues.Size = new System.Drawing.Size(308, 400);
            this.winpanFIFOValues.TabIndex = 5;
            // 
            // lblFIFOAccelData
            // 
            this.lblFIFOAccelData.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblFIFOAccelData.BorderColor = System.Drawing.Color.DarkGray;
            this.lblFIFOAccelData.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFIFOAccelData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFIFOAccelData.Location = new System.Drawing.Point(0, 0);
            this.lblFIFOAccelData.Name = "lblFIFOAccelData";
            this.lblFIFOAccelData.Size = new System.Drawing.Size(320, 25);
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
            this.FIFODataGrid.Size = new System.Drawing.Size(306, 370);
            this.FIFODataGrid.TabIndex = 0;
            // 
            // btnFifoStreaming
            // 
            this.btnFifoStreaming.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnFifoStreaming.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFifoStreaming.ForeColor = System.Drawing.Color.White;
            this.btnFifoStreaming.Location = new System.Drawing.Point(651, 415);
            this.btnFifoStreaming.Name = "btnFifoStreaming";
            this.btnFifoStreaming.Size = new System.Drawing.Size(147, 25);
            this.btnFifoStreaming.TabIndex = 7;
            this.btnFifoStreaming.Text = "Start FIFO Streaming";
            this.btnFifoStreaming.UseVisualStyleBackColor = false;
            this.btnFifoStreaming.Click += new System.EventHandler(this.BtnFifoStreaming_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(295, 415);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(98, 25);
            this.btnWrite.TabIndex = 825;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.BtnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(84, 415);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(98, 25);
            this.btnRead.TabIndex = 824;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // saveFileDialogDataExport
            // 
            this.saveFileDialogDataExport.DefaultExt = "*.txt";
            this.saveFileDialogDataExport.RestoreDirectory = true;
            // 
            // btnFIFORead
            // 
            this.btnFIFORead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnFIFORead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFIFORead.ForeColor = System.Drawing.Color.White;
            this.btnFIFORead.Location = new System.Drawing.Point(529, 415);
            this.btnFIFORead.Name = "btnFIFORead";
            this.btnFIFORead.Size = new System.Drawing.Size(116, 25);
            this.btnFIFORead.TabIndex = 6;
            this.btnFIFORead.Text = "FIFO Read";
            this.btnFIFORead.UseVisualStyleBackColor = false;
            this.btnFIFORead.Click += new System.EventHandler(this.BtnFIFORead_Click);
            // 
            // panFIFOConfiguration
            // 
            this.panFIFOConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panFIFOConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.panFIFOConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFIFOConfiguration.Controls.Add(this.tlbFIFOConfiguration);
            this.panFIFOConfiguration.Controls.Add(this.labelFIFOInterrupts);
            this.panFIFOConfiguration.Location = new System.Drawing.Point(2, 10);
            this.panFIFOConfiguration.Name = "panFIFOConfiguration";
            this.panFIFOConfiguration.Size = new System.Drawing.Size(219, 158);
            this.panFIFOConfiguration.TabIndex = 831;
            // 
            // tlbFIFOConfiguration
            // 
            this.tlbFIFOConfiguration.ColumnCount = 2;
            this.tlbFIFOConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.76037F));
            this.tlbFIFOConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.23963F));
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOEnable, 0, 0);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOEnable, 1, 0);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOStopEnable, 0, 1);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOStopFull, 1, 1);
            this.tlbFIFOConfiguration.Controls.Add(this.lblFIFOFrameHeaderEnable, 0, 2);
            this.tlbFIFOConfiguration.Controls.Add(this.chkFIFOFrameHeaderEnable, 1, 2);
            this.tlbFIFOConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlbFIFOConfiguration.Location = new System.Drawing.Point(0, 23);
            this.tlbFIFOConfiguration.Name = "tlbFIFOConfiguration";
            this.tlbFIFOConfiguration.RowCount = 3;
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29.32331F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.33834F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.33834F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tlbFIFOConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbFIFOConfiguration.Size = new System.Drawing.Size(217, 133);
            this.tlbFIFOConfiguration.TabIndex = 4;
            // 
            // lblFIFOEnable
            // 
            this.lblFIFOEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOEnable.AutoSize = true;
            this.lblFIFOEnable.Location = new System.Drawing.Point(3, 11);
            this.lblFIFOEnable.Name = "lblFIFOEnable";
            this.lblFIFOEnable.Size = new System.Drawing.Size(94, 17);
            this.lblFIFOEnable.TabIndex = 0;
            this.lblFIFOEnable.Text = "FIFO  Enable";
            this.lblFIFOEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOEnable
            // 
            this.chkFIFOEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOEnable.AutoSize = true;
            this.chkFIFOEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOEnable.Location = new System.Drawing.Point(159, 11);
            this.chkFIFOEnable.Name = "chkFIFOEnable";
            this.chkFIFOEnable.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOEnable.TabIndex = 1;
            this.chkFIFOEnable.UseVisualStyleBackColor = true;
            // 
            // lblFIFOStopEnable
            // 
            this.lblFIFOStopEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOStopEnable.AutoSize = true;
            this.lblFIFOStopEnable.Location = new System.Drawing.Point(3, 45);
            this.lblFIFOStopEnable.Name = "lblFIFOStopEnable";
            this.lblFIFOStopEnable.Size = new System.Drawing.Size(99, 34);
            this.lblFIFOStopEnable.TabIndex = 0;
            this.lblFIFOStopEnable.Text = "FIFO Stop on Full";
            this.lblFIFOStopEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOStopFull
            // 
            this.chkFIFOStopFull.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOStopFull.AutoSize = true;
            this.chkFIFOStopFull.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOStopFull.Location = new System.Drawing.Point(159, 53);
            this.chkFIFOStopFull.Name = "chkFIFOStopFull";
            this.chkFIFOStopFull.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOStopFull.TabIndex = 1;
            this.chkFIFOStopFull.UseVisualStyleBackColor = true;
            // 
            // lblFIFOFrameHeaderEnable
            // 
            this.lblFIFOFrameHeaderEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFIFOFrameHeaderEnable.AutoSize = true;
            this.lblFIFOFrameHeaderEnable.Location = new System.Drawing.Point(3, 92);
            this.lblFIFOFrameHeaderEnable.Name = "lblFIFOFrameHeaderEnable";
            this.lblFIFOFrameHeaderEnable.Size = new System.Drawing.Size(104, 34);
            this.lblFIFOFrameHeaderEnable.TabIndex = 0;
            this.lblFIFOFrameHeaderEnable.Text = "FIFO Frame Header Enable";
            this.lblFIFOFrameHeaderEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFIFOFrameHeaderEnable
            // 
            this.chkFIFOFrameHeaderEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFIFOFrameHeaderEnable.AutoSize = true;
            this.chkFIFOFrameHeaderEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFIFOFrameHeaderEnable.Location = new System.Drawing.Point(159, 100);
            this.chkFIFOFrameHeaderEnable.Name = "chkFIFOFrameHeaderEnable";
            this.chkFIFOFrameHeaderEnable.Size = new System.Drawing.Size(18, 17);
            this.chkFIFOFrameHeaderEnable.TabIndex = 1;
            this.chkFIFOFrameHeaderEnable.UseVisualStyleBackColor = true;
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
            this.labelFIFOInterrupts.Size = new System.Drawing.Size(217, 23);
            this.labelFIFOInterrupts.TabIndex = 0;
            this.labelFIFOInterrupts.Text = "FIFO Configuration";
            this.labelFIFOInterrupts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFIFOFlush
            // 
            this.btnFIFOFlush.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnFIFOFlush.ForeColor = System.Drawing.Color.White;
            this.btnFIFOFlush.Location = new System.Drawing.Point(529, 446);
            this.btnFIFOFlush.Name = "btnFIFOFlush";
            this.btnFIFOFlush.Size = new System.Drawing.Size(116, 25);
            this.btnFIFOFlush.TabIndex = 832;
            this.btnFIFOFlush.Text = "FIFO Flush";
            this.btnFIFOFlush.UseVisualStyleBackColor = false;
            this.btnFIFOFlush.Click += new System.EventHandler(this.BtnFIFOFlush_Click);
            // 
            // FIFOView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(862, 474);
            this.Controls.Add(this.btnFIFOFlush);
            this.Controls.Add(this.panFIFOConfiguration);
            this.Controls.Add(this.btnFIFORead);
            this.Controls.Add(this.btnFifoStreaming);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.winpanFIFOValues);
            this.Controls.Add(this.panFIFODatalog);
            this.Controls.Add(this.panFIFOInterrupts);
            this.Controls.Add(this.panFIFOSettings);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FIFOView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FIFO View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FIFOView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOSettings)).EndInit();
            this.panFIFOSettings.ResumeLayout(false);
            this.tlbFIFOSettings.ResumeLayout(false);
            this.tlbFIFOSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFIFOWatermark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFODatalog)).EndInit();
            this.panFIFODatalog.ResumeLayout(false);
            this.panFIFODatalog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOInterrupts)).EndInit();
            this.panFIFOInterrupts.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.winpanFIFOValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FIFODataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panFIFOConfiguration)).EndInit();
            this.panFIFOConfiguration.ResumeLayout(false);
            this.tlbFIFOConfiguration.ResumeLayout(false);
            this.tlbFIFOConfiguration.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientPanel panFIFOSettings;
        private System.Windows.Forms.TableLayoutPanel tlbFIFOSettings;
        private System.Windows.Forms.Label lblFIFOWatermarkLevel;
        private System.Windows.Forms.Label lblFIFOFramecounter;
        private System.Windows.Forms.TextBox txtFIFOFrameCounter;
        private RenviBex.CustomNumUpdown numFIFOWatermark;
        private Syncfusion.Windows.Forms.Tools.GradientLabel labelFIFOSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panFIFODatalog;
        private System.Windows.Forms.RadioButton rdbtnOverWrite;
        private System.Windows.Forms.RadioButton rdbtnAppend;
        private Syncfusion.Windows.Forms.ButtonAdv btnFileSaveDialog;
        private System.Windows.Forms.TextBox txtFilePath;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panFIFOInterrupts;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOInterruptsConfig;
        private System.Windows.Forms.Panel winpanFIFOValues;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFIFOAccelData;
        private System.Windows.Forms.DataGridView FIFODataGrid;
        private System.Windows.Forms.Button btnFifoStreaming;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.SaveFileDialog saveFileDialogDataExport;
        private System.Windows.Forms.Button btnFIFORead;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panFIFOConfiguration;
        private System.Windows.Forms.TableLayoutPanel tlbFIFOConfiguration;
        private System.Windows.Forms.Label lblFIFOEnable;
        private System.Windows.Forms.CheckBox chkFIFOEnable;
        private System.Windows.Forms.Label lblFIFOFrameHeaderEnable;
        private System.Windows.Forms.Label lblFIFOStopEnable;
        private System.Windows.Forms.CheckBox chkFIFOStopFull;
        private System.Windows.Forms.CheckBox chkFIFOFrameHeaderEnable;
        private Syncfusion.Windows.Forms.Tools.GradientLabel labelFIFOInterrupts;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblFIFOWaterMarkInt;
        private System.Windows.Forms.Label lblFIFOFull;
        private System.Windows.Forms.CheckBox chkFIFOWaterMarkInt;
        private System.Windows.Forms.CheckBox chkFIFOFullInt;
        private System.Windows.Forms.Button btnFIFOFlush;
        private Syncfusion.Windows.Forms.ButtonAdv btnLogging;
    }
}
