namespace RenviBex
{
    partial class panGyroTrim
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBAGTrimHeading = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbAOFF = new System.Windows.Forms.TableLayoutPanel();
            this.numOFFZ = new CustomNumUpdown();
            this.lblOFFX = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblOFFY = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numOFFY = new CustomNumUpdown();
            this.lblOFFZ = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.txtOFFZ = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.numOFFX = new CustomNumUpdown();
            this.txtOFFY = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtOFFX = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.tlbGPO = new System.Windows.Forms.TableLayoutPanel();
            this.lblGP0 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.numGP0 = new CustomNumUpdown();
            this.txtGP0 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.tlbStoredCRC = new System.Windows.Forms.TableLayoutPanel();
            this.txtStoredCRCBAG160 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblStoredCRC = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbCalculateCRC = new System.Windows.Forms.TableLayoutPanel();
            this.txtCalculatedCRCBAG160 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblCalculateCRC = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.cbEnableExtMMap = new System.Windows.Forms.CheckBox();
            this.panReadWrite = new System.Windows.Forms.Panel();
            this.btnReadTrimRegister = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnWriteTrimRegister = new Syncfusion.Windows.Forms.ButtonAdv();
            this.tlbAOFF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOFFZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOFFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFFZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOFFX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFFX)).BeginInit();
            this.tlbGPO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGP0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGP0)).BeginInit();
            this.tlbStoredCRC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoredCRCBAG160)).BeginInit();
            this.tlbCalculateCRC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalculatedCRCBAG160)).BeginInit();
            this.panReadWrite.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBAGTrimHeading
            // 
            this.lblBAGTrimHeading.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblBAGTrimHeading.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblBAGTrimHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBAGTrimHeading.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBAGTrimHeading.Location = new System.Drawing.Point(0, 0);
            this.lblBAGTrimHeading.Name = "lblBAGTrimHeading";
            this.lblBAGTrimHeading.Size = new System.Drawing.Size(455, 23);
            this.lblBAGTrimHeading.TabIndex = 7;
            this.lblBAGTrimHeading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbAOFF
            // 
            this.tlbAOFF.ColumnCount = 3;
            this.tlbAOFF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.16583F));
            this.tlbAOFF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.1608F));
            this.tlbAOFF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.17588F));
            this.tlbAOFF.Controls.Add(this.numOFFZ, 2, 2);
            this.tlbAOFF.Controls.Add(this.lblOFFX, 0, 0);
            this.tlbAOFF.Controls.Add(this.lblOFFY, 0, 1);
            this.tlbAOFF.Controls.Add(this.numOFFY, 2, 1);
            this.tlbAOFF.Controls.Add(this.lblOFFZ, 0, 2);
            this.tlbAOFF.Controls.Add(this.txtOFFZ, 1, 2);
            this.tlbAOFF.Controls.Add(this.numOFFX, 2, 0);
            this.tlbAOFF.Controls.Add(this.txtOFFY, 1, 1);
            this.tlbAOFF.Controls.Add(this.txtOFFX, 1, 0);
            this.tlbAOFF.Location = new System.Drawing.Point(4, 31);
            this.tlbAOFF.Name = "tlbAOFF";
            this.tlbAOFF.RowCount = 3;
            this.tlbAOFF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbAOFF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbAOFF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbAOFF.Size = new System.Drawing.Size(199, 122);
            this.tlbAOFF.TabIndex = 8;
            // 
            // numOFFZ
            // 
            this.numOFFZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOFFZ.Location = new System.Drawing.Point(131, 91);
            this.numOFFZ.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.numOFFZ.Minimum = new decimal(new int[] {
            2048,
            0,
            0,
            -2147483648});
            this.numOFFZ.Name = "numOFFZ";
            this.numOFFZ.Size = new System.Drawing.Size(62, 20);
            this.numOFFZ.TabIndex = 8;
            this.numOFFZ.ValueChanged += new System.EventHandler(this.numOFFZ_ValueChanged);
            this.numOFFZ.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblOFFX
            // 
            this.lblOFFX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOFFX.AutoSize = true;
            this.lblOFFX.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOFFX.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOFFX.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblOFFX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOFFX.Location = new System.Drawing.Point(3, 12);
            this.lblOFFX.Name = "lblOFFX";
            this.lblOFFX.Size = new System.Drawing.Size(52, 15);
            this.lblOFFX.TabIndex = 0;
            this.lblOFFX.Text = "Offset  X";
            this.lblOFFX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOFFY
            // 
            this.lblOFFY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOFFY.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOFFY.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOFFY.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblOFFY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOFFY.Location = new System.Drawing.Point(3, 48);
            this.lblOFFY.Name = "lblOFFY";
            this.lblOFFY.Size = new System.Drawing.Size(59, 23);
            this.lblOFFY.TabIndex = 1;
            this.lblOFFY.Text = "Offset  Y";
            this.lblOFFY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numOFFY
            // 
            this.numOFFY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOFFY.Location = new System.Drawing.Point(131, 50);
            this.numOFFY.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.numOFFY.Minimum = new decimal(new int[] {
            2048,
            0,
            0,
            -2147483648});
            this.numOFFY.Name = "numOFFY";
            this.numOFFY.Size = new System.Drawing.Size(62, 20);
            this.numOFFY.TabIndex = 7;
            this.numOFFY.ValueChanged += new System.EventHandler(this.numOFFY_ValueChanged);
            this.numOFFY.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblOFFZ
            // 
            this.lblOFFZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOFFZ.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOFFZ.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOFFZ.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblOFFZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOFFZ.Location = new System.Drawing.Point(3, 89);
            this.lblOFFZ.Name = "lblOFFZ";
            this.lblOFFZ.Size = new System.Drawing.Size(59, 23);
            this.lblOFFZ.TabIndex = 2;
            this.lblOFFZ.Text = "Offset  Z";
            this.lblOFFZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOFFZ
            // 
            this.txtOFFZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOFFZ.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOFFZ.Location = new System.Drawing.Point(68, 91);
            this.txtOFFZ.Name = "txtOFFZ";
            this.txtOFFZ.ReadOnly = true;
            this.txtOFFZ.Size = new System.Drawing.Size(44, 20);
            this.txtOFFZ.TabIndex = 5;
            this.txtOFFZ.Text = "00";
            // 
            // numOFFX
            // 
            this.numOFFX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOFFX.Location = new System.Drawing.Point(131, 10);
            this.numOFFX.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.numOFFX.Minimum = new decimal(new int[] {
            2048,
            0,
            0,
            -2147483648});
            this.numOFFX.Name = "numOFFX";
            this.numOFFX.Size = new System.Drawing.Size(62, 20);
            this.numOFFX.TabIndex = 9;
            this.numOFFX.ValueChanged += new System.EventHandler(this.numOFFX_ValueChanged);
            this.numOFFX.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // txtOFFY
            // 
            this.txtOFFY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOFFY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOFFY.Location = new System.Drawing.Point(68, 50);
            this.txtOFFY.Name = "txtOFFY";
            this.txtOFFY.ReadOnly = true;
            this.txtOFFY.Size = new System.Drawing.Size(44, 20);
            this.txtOFFY.TabIndex = 4;
            this.txtOFFY.Text = "00";
            // 
            // txtOFFX
            // 
            this.txtOFFX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOFFX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOFFX.Location = new System.Drawing.Point(68, 10);
            this.txtOFFX.Name = "txtOFFX";
            this.txtOFFX.ReadOnly = true;
            this.txtOFFX.Size = new System.Drawing.Size(44, 20);
            this.txtOFFX.TabIndex = 3;
            this.txtOFFX.Text = "00";
            // 
            // tlbGPO
            // 
            this.tlbGPO.ColumnCount = 3;
            this.tlbGPO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.22523F));
            this.tlbGPO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.47748F));
            this.tlbGPO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.63677F));
            this.tlbGPO.Controls.Add(this.lblGP0, 0, 0);
            this.tlbGPO.Controls.Add(this.numGP0, 2, 0);
            this.tlbGPO.Controls.Add(this.txtGP0, 1, 0);
            this.tlbGPO.Location = new System.Drawing.Point(219, 31);
            this.tlbGPO.Name = "tlbGPO";
            this.tlbGPO.RowCount = 1;
            this.tlbGPO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlbGPO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlbGPO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlbGPO.Size = new System.Drawing.Size(228, 37);
            this.tlbGPO.TabIndex = 9;
            // 
            // lblGP0
            // 
            this.lblGP0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGP0.AutoSize = true;
            this.lblGP0.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGP0.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGP0.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblGP0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGP0.Location = new System.Drawing.Point(3, 11);
            this.lblGP0.Name = "lblGP0";
            this.lblGP0.Size = new System.Drawing.Size(31, 15);
            this.lblGP0.TabIndex = 0;
            this.lblGP0.Text = "GP0";
            this.lblGP0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numGP0
            // 
            this.numGP0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numGP0.Location = new System.Drawing.Point(123, 8);
            this.numGP0.Maximum = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.numGP0.Name = "numGP0";
            this.numGP0.Size = new System.Drawing.Size(62, 20);
            this.numGP0.TabIndex = 9;
            this.numGP0.ValueChanged += new System.EventHandler(this.numGP0_ValueChanged);
            this.numGP0.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // txtGP0
            // 
            this.txtGP0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtGP0.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGP0.Location = new System.Drawing.Point(60, 8);
            this.txtGP0.Name = "txtGP0";
            this.txtGP0.ReadOnly = true;
            this.txtGP0.Size = new System.Drawing.Size(44, 20);
            this.txtGP0.TabIndex = 3;
            this.txtGP0.Text = "00";
            // 
            // tlbStoredCRC
            // 
            this.tlbStoredCRC.ColumnCount = 2;
            this.tlbStoredCRC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.21608F));
            this.tlbStoredCRC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.78392F));
            this.tlbStoredCRC.Controls.Add(this.txtStoredCRCBAG160, 1, 0);
            this.tlbStoredCRC.Controls.Add(this.lblStoredCRC, 0, 0);
            this.tlbStoredCRC.Location = new System.Drawing.Point(4, 168);
            this.tlbStoredCRC.Name = "tlbStoredCRC";
            this.tlbStoredCRC.RowCount = 1;
            this.tlbStoredCRC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlbStoredCRC.Size = new System.Drawing.Size(199, 34);
            this.tlbStoredCRC.TabIndex = 10;
            // 
            // txtStoredCRCBAG160
            // 
            this.txtStoredCRCBAG160.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStoredCRCBAG160.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStoredCRCBAG160.Location = new System.Drawing.Point(88, 7);
            this.txtStoredCRCBAG160.Name = "txtStoredCRCBAG160";
            this.txtStoredCRCBAG160.ReadOnly = true;
            this.txtStoredCRCBAG160.Size = new System.Drawing.Size(60, 20);
            this.txtStoredCRCBAG160.TabIndex = 15;
            // 
            // lblStoredCRC
            // 
            this.lblStoredCRC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStoredCRC.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblStoredCRC.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblStoredCRC.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblStoredCRC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStoredCRC.Location = new System.Drawing.Point(3, 5);
            this.lblStoredCRC.Name = "lblStoredCRC";
            this.lblStoredCRC.Size = new System.Drawing.Size(79, 23);
            this.lblStoredCRC.TabIndex = 4;
            this.lblStoredCRC.Text = "Stored CRC";
            this.lblStoredCRC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbCalculateCRC
            // 
            this.tlbCalculateCRC.ColumnCount = 2;
            this.tlbCalculateCRC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbCalculateCRC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlbCalculateCRC.Controls.Add(this.txtCalculatedCRCBAG160, 1, 0);
            this.tlbCalculateCRC.Controls.Add(this.lblCalculateCRC, 0, 0);
            this.tlbCalculateCRC.Location = new System.Drawing.Point(219, 168);
            this.tlbCalculateCRC.Name = "tlbCalculateCRC";
            this.tlbCalculateCRC.RowCount = 1;
            this.tlbCalculateCRC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlbCalculateCRC.Size = new System.Drawing.Size(199, 34);
            this.tlbCalculateCRC.TabIndex = 11;
            // 
            // txtCalculatedCRCBAG160
            // 
            this.txtCalculatedCRCBAG160.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCalculatedCRCBAG160.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCalculatedCRCBAG160.Location = new System.Drawing.Point(107, 7);
            this.txtCalculatedCRCBAG160.Name = "txtCalculatedCRCBAG160";
            this.txtCalculatedCRCBAG160.ReadOnly = true;
            this.txtCalculatedCRCBAG160.Size = new System.Drawing.Size(60, 20);
            this.txtCalculatedCRCBAG160.TabIndex = 16;
            // 
            // lblCalculateCRC
            // 
            this.lblCalculateCRC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCalculateCRC.AutoSize = true;
            this.lblCalculateCRC.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblCalculateCRC.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblCalculateCRC.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblCalculateCRC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculateCRC.Location = new System.Drawing.Point(3, 9);
            this.lblCalculateCRC.Name = "lblCalculateCRC";
            this.lblCalculateCRC.Size = new System.Drawing.Size(96, 15);
            this.lblCalculateCRC.TabIndex = 5;
            this.lblCalculateCRC.Text = "Calculated CRC";
            this.lblCalculateCRC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbEnableExtMMap
            // 
            this.cbEnableExtMMap.AutoSize = true;
            this.cbEnableExtMMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEnableExtMMap.Location = new System.Drawing.Point(19, 3);
            this.cbEnableExtMMap.Name = "cbEnableExtMMap";
            this.cbEnableExtMMap.Size = new System.Drawing.Size(188, 19);
            this.cbEnableExtMMap.TabIndex = 5;
            this.cbEnableExtMMap.Text = "Enable Extended MemoryMap";
            this.cbEnableExtMMap.UseVisualStyleBackColor = true;
            this.cbEnableExtMMap.CheckedChanged += new System.EventHandler(this.cbEnableExtMMap_CheckedChanged);
            // 
            // panReadWrite
            // 
            this.panReadWrite.Controls.Add(this.btnReadTrimRegister);
            this.panReadWrite.Controls.Add(this.btnWriteTrimRegister);
            this.panReadWrite.Controls.Add(this.cbEnableExtMMap);
            this.panReadWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panReadWrite.Location = new System.Drawing.Point(0, 223);
            this.panReadWrite.Name = "panReadWrite";
            this.panReadWrite.Size = new System.Drawing.Size(455, 75);
            this.panReadWrite.TabIndex = 12;
            // 
            // btnReadTrimRegister
            // 
            this.btnReadTrimRegister.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnReadTrimRegister.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(109)))));
            this.btnReadTrimRegister.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadTrimRegister.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.btnReadTrimRegister.Location = new System.Drawing.Point(16, 37);
            this.btnReadTrimRegister.Name = "btnReadTrimRegister";
            this.btnReadTrimRegister.Size = new System.Drawing.Size(91, 23);
            this.btnReadTrimRegister.TabIndex = 7;
            this.btnReadTrimRegister.Text = "Read";
            this.btnReadTrimRegister.Click += new System.EventHandler(this.btnReadTrimRegister_Click);
            // 
            // btnWriteTrimRegister
            // 
            this.btnWriteTrimRegister.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnWriteTrimRegister.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(109)))));
            this.btnWriteTrimRegister.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteTrimRegister.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.btnWriteTrimRegister.Location = new System.Drawing.Point(239, 37);
            this.btnWriteTrimRegister.Name = "btnWriteTrimRegister";
            this.btnWriteTrimRegister.Size = new System.Drawing.Size(91, 23);
            this.btnWriteTrimRegister.TabIndex = 6;
            this.btnWriteTrimRegister.Text = "Write";
            this.btnWriteTrimRegister.Click += new System.EventHandler(this.btnWriteTrimRegister_Click);
            // 
            // panGyroTrim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panReadWrite);
            this.Controls.Add(this.tlbCalculateCRC);
            this.Controls.Add(this.tlbStoredCRC);
            this.Controls.Add(this.tlbGPO);
            this.Controls.Add(this.tlbAOFF);
            this.Controls.Add(this.lblBAGTrimHeading);
            this.Name = "panGyroTrim";
            this.Size = new System.Drawing.Size(455, 298);
            this.tlbAOFF.ResumeLayout(false);
            this.tlbAOFF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOFFZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOFFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFFZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOFFX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFFX)).EndInit();
            this.tlbGPO.ResumeLayout(false);
            this.tlbGPO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGP0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGP0)).EndInit();
            this.tlbStoredCRC.ResumeLayout(false);
            this.tlbStoredCRC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoredCRCBAG160)).EndInit();
            this.tlbCalculateCRC.ResumeLayout(false);
            this.tlbCalculateCRC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalculatedCRCBAG160)).EndInit();
            this.panReadWrite.ResumeLayout(false);
            this.panReadWrite.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Syncfusion.Windows.Forms.Tools.GradientLabel lblBAGTrimHeading;
        public System.Windows.Forms.TableLayoutPanel tlbAOFF;
        public CustomNumUpdown numOFFZ;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblOFFX;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblOFFY;
        public CustomNumUpdown numOFFY;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblOFFZ;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtOFFZ;
        public CustomNumUpdown numOFFX;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtOFFY;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtOFFX;
        public System.Windows.Forms.TableLayoutPanel tlbGPO;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblGP0;
        public System.Windows.Forms.TableLayoutPanel tlbStoredCRC;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtStoredCRCBAG160;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblStoredCRC;
        public System.Windows.Forms.TableLayoutPanel tlbCalculateCRC;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtCalculatedCRCBAG160;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblCalculateCRC;
        public System.Windows.Forms.CheckBox cbEnableExtMMap;
        public System.Windows.Forms.Panel panReadWrite;
        public Syncfusion.Windows.Forms.ButtonAdv btnWriteTrimRegister;
        public Syncfusion.Windows.Forms.ButtonAdv btnReadTrimRegister;
        public CustomNumUpdown numGP0;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtGP0;
    }
}
