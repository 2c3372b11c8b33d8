namespace RenviBex
{
    partial class OffsetViewGyro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Button btnGyroOffsetViewWrite;

        public System.Windows.Forms.Button btnGyroOffsetViewRead;

        private Syncfusion.Windows.Forms.Tools.GradientPanel panOffsetViewInlineCalibration;

        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOffsetViewInlineCalibration;

        private System.Windows.Forms.TableLayoutPanel tlbOffsetViewInlineCalibration;

        private Syncfusion.Windows.Forms.Tools.GradientPanel panOffsetViewAutoOffset;

        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOffsetViewAutoOffset;

        private System.Windows.Forms.TableLayoutPanel tlbOffsetViewAutoOffset;

        private Syncfusion.Windows.Forms.Tools.GradientPanel panOffsetViewSlowOffset;

        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOffsetViewSlowOffset;

        private System.Windows.Forms.TableLayoutPanel tlbOffsetViewSlowOffset;

        private Syncfusion.Windows.Forms.Tools.GradientPanel panOffsetViewFastOffset;

        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOffsetViewFastOffset;

        private System.Windows.Forms.TableLayoutPanel tlbOffsetViewFastOffset;

        public System.Windows.Forms.Button btnSetFastOffset;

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnGyroOffsetViewWrite = new System.Windows.Forms.Button();
            btnGyroOffsetViewRead = new System.Windows.Forms.Button();
            panOffsetViewInlineCalibration = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            lblOffsetViewInlineCalibration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tlbOffsetViewInlineCalibration = new System.Windows.Forms.TableLayoutPanel();
            lblGyroOffsetX = new System.Windows.Forms.Label();
            lblGyroOffsetY = new System.Windows.Forms.Label();
            lblGyroOffsetZ = new System.Windows.Forms.Label();
            lblGyroOffsetYUnit = new System.Windows.Forms.Label();
            lblGyroOffsetXUnit = new System.Windows.Forms.Label();
            lblGyroOffsetZUnit = new System.Windows.Forms.Label();
            numGyroOffsetX = new CustomNumUpdown();
            numGyroOffsetY = new CustomNumUpdown();
            numGyroOffsetZ = new CustomNumUpdown();
            panOffsetViewAutoOffset = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            lblOffsetViewAutoOffset = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tlbOffsetViewAutoOffset = new System.Windows.Forms.TableLayoutPanel();
            numGyroAutoOffsetDataLength = new CustomNumUpdown();
            lblGyroAutoOffsetDataLengthUnit = new System.Windows.Forms.Label();
            lblGyroAutoOffsetDataLength = new System.Windows.Forms.Label();
            panOffsetViewSlowOffset = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            lblOffsetViewSlowOffset = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tlbOffsetViewSlowOffset = new System.Windows.Forms.TableLayoutPanel();
            lblGyroSlowOffsetThreshold = new System.Windows.Forms.Label();
            lblGyroSlowOffsetDuration = new System.Windows.Forms.Label();
            numGyroSlowThreshold = new CustomNumUpdown();
            numGyroSlowDuration = new CustomNumUpdown();
            lblGyroSlowOffsetDurationUnit = new System.Windows.Forms.Label();
            lblGyroSlowOffsetThresholdUnit = new System.Windows.Forms.Label();
            panOffsetViewFastOffset = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            lblOffsetViewFastOffset = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            tlbOffsetViewFastOffset = new System.Windows.Forms.TableLayoutPanel();
            lblGyroFastOffsetDataLength = new System.Windows.Forms.Label();
            btnSetFastOffset = new System.Windows.Forms.Button();
            numGyroFastOffsetDataLength = new CustomNumUpdown();
            lblGyroFastOffsetDataLengthUnit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)panOffsetViewInlineCalibration).BeginInit();
            panOffsetViewInlineCalibration.SuspendLayout();
            tlbOffsetViewInlineCalibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numGyroOffsetX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroOffsetY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroOffsetZ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panOffsetViewAutoOffset).BeginInit();
            panOffsetViewAutoOffset.SuspendLayout();
            tlbOffsetViewAutoOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numGyroAutoOffsetDataLength).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panOffsetViewSlowOffset).BeginInit();
            panOffsetViewSlowOffset.SuspendLayout();
            tlbOffsetViewSlowOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numGyroSlowThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numGyroSlowDuration).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panOffsetViewFastOffset).BeginInit();
            panOffsetViewFastOffset.SuspendLayout();
            tlbOffsetViewFastOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numGyroFastOffsetDataLength).BeginInit();
            SuspendLayout();
            // 
            // btnGyroOffsetViewWrite
            // 
            btnGyroOffsetViewWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            btnGyroOffsetViewWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnGyroOffsetViewWrite.ForeColor = System.Drawing.Color.White;
            btnGyroOffsetViewWrite.Location = new System.Drawing.Point(218, 578);
            btnGyroOffsetViewWrite.Name = "btnGyroOffsetViewWrite";
            btnGyroOffsetViewWrite.Size = new System.Drawing.Size(110, 31);
            btnGyroOffsetViewWrite.TabIndex = 64;
            btnGyroOffsetViewWrite.Text = "Write";
            btnGyroOffsetViewWrite.UseVisualStyleBackColor = false;
            btnGyroOffsetViewWrite.Click += btnGyroOffsetViewWrite_Click;
            // 
            // btnGyroOffsetViewRead
            // 
            btnGyroOffsetViewRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            btnGyroOffsetViewRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnGyroOffsetViewRead.ForeColor = System.Drawing.Color.White;
            btnGyroOffsetViewRead.Location = new System.Drawing.Point(9, 578);
            btnGyroOffsetViewRead.Name = "btnGyroOffsetViewRead";
            btnGyroOffsetViewRead.Size = new System.Drawing.Size(110, 31);
            btnGyroOffsetViewRead.TabIndex = 63;
            btnGyroOffsetViewRead.Text = "Read";
            btnGyroOffsetViewRead.UseVisualStyleBackColor = false;
            btnGyroOffsetViewRead.Click += btnGyroOffsetViewRead_Click;
            // 
            // panOffsetViewInlineCalibration
            // 
            panOffsetViewInlineCalibration.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            panOffsetViewInlineCalibration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.White);
            panOffsetViewInlineCalibration.BorderColor = System.Drawing.Color.DarkGray;
            panOffsetViewInlineCalibration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panOffsetViewInlineCalibration.Controls.Add(lblOffsetViewInlineCalibration);
            panOffsetViewInlineCalibration.Controls.Add(tlbOffsetViewInlineCalibration);
            panOffsetViewInlineCalibration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panOffsetViewInlineCalibration.Location = new System.Drawing.Point(7, 1);
            panOffsetViewInlineCalibration.Name = "panOffsetViewInlineCalibration";
            panOffsetViewInlineCalibration.Size = new System.Drawing.Size(318, 165);
            panOffsetViewInlineCalibration.TabIndex = 54;
            // 
            // lblOffsetViewInlineCalibration
            // 
            lblOffsetViewInlineCalibration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(241, 241, 241));
            lblOffsetViewInlineCalibration.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            lblOffsetViewInlineCalibration.Dock = System.Windows.Forms.DockStyle.Top;
            lblOffsetViewInlineCalibration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOffsetViewInlineCalibration.Location = new System.Drawing.Point(0, 0);
            lblOffsetViewInlineCalibration.Name = "lblOffsetViewInlineCalibration";
            lblOffsetViewInlineCalibration.Size = new System.Drawing.Size(316, 27);
            lblOffsetViewInlineCalibration.TabIndex = 0;
            lblOffsetViewInlineCalibration.Text = "Inline Calibration";
            lblOffsetViewInlineCalibration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbOffsetViewInlineCalibration
            // 
            tlbOffsetViewInlineCalibration.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            tlbOffsetViewInlineCalibration.ColumnCount = 3;
            tlbOffsetViewInlineCalibration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlbOffsetViewInlineCalibration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            tlbOffsetViewInlineCalibration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            tlbOffsetViewInlineCalibration.Controls.Add(lblGyroOffsetX, 0, 0);
            tlbOffsetViewInlineCalibration.Controls.Add(lblGyroOffsetY, 0, 1);
            tlbOffsetViewInlineCalibration.Controls.Add(lblGyroOffsetZ, 0, 2);
            tlbOffsetViewInlineCalibration.Controls.Add(lblGyroOffsetYUnit, 2, 1);
            tlbOffsetViewInlineCalibration.Controls.Add(lblGyroOffsetXUnit, 2, 0);
            tlbOffsetViewInlineCalibration.Controls.Add(lblGyroOffsetZUnit, 2, 2);
            tlbOffsetViewInlineCalibration.Controls.Add(numGyroOffsetX, 1, 0);
            tlbOffsetViewInlineCalibration.Controls.Add(numGyroOffsetY, 1, 1);
            tlbOffsetViewInlineCalibration.Controls.Add(numGyroOffsetZ, 1, 2);
            tlbOffsetViewInlineCalibration.Dock = System.Windows.Forms.DockStyle.Bottom;
            tlbOffsetViewInlineCalibration.Location = new System.Drawing.Point(0, 20);
            tlbOffsetViewInlineCalibration.Name = "tlbOffsetViewInlineCalibration";
            tlbOffsetViewInlineCalibration.RowCount = 3;
            tlbOffsetViewInlineCalibration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlbOffsetViewInlineCalibration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlbOffsetViewInlineCalibration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlbOffsetViewInlineCalibration.Size = new System.Drawing.Size(316, 143);
            tlbOffsetViewInlineCalibration.TabIndex = 47;
            // 
            // lblGyroOffsetX
            // 
            lblGyroOffsetX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroOffsetX.AutoSize = true;
            lblGyroOffsetX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroOffsetX.Location = new System.Drawing.Point(3, 16);
            lblGyroOffsetX.Name = "lblGyroOffsetX";
            lblGyroOffsetX.Size = new System.Drawing.Size(49, 15);
            lblGyroOffsetX.TabIndex = 38;
            lblGyroOffsetX.Text = "Offset X";
            // 
            // lblGyroOffsetY
            // 
            lblGyroOffsetY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroOffsetY.AutoSize = true;
            lblGyroOffsetY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroOffsetY.Location = new System.Drawing.Point(3, 63);
            lblGyroOffsetY.Name = "lblGyroOffsetY";
            lblGyroOffsetY.Size = new System.Drawing.Size(49, 15);
            lblGyroOffsetY.TabIndex = 40;
            lblGyroOffsetY.Text = "Offset Y";
            // 
            // lblGyroOffsetZ
            // 
            lblGyroOffsetZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroOffsetZ.AutoSize = true;
            lblGyroOffsetZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroOffsetZ.Location = new System.Drawing.Point(3, 111);
            lblGyroOffsetZ.Name = "lblGyroOffsetZ";
            lblGyroOffsetZ.Size = new System.Drawing.Size(49, 15);
            lblGyroOffsetZ.TabIndex = 39;
            lblGyroOffsetZ.Text = "Offset Z";
            // 
            // lblGyroOffsetYUnit
            // 
            lblGyroOffsetYUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroOffsetYUnit.AutoSize = true;
            lblGyroOffsetYUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroOffsetYUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGyroOffsetYUnit.Location = new System.Drawing.Point(213, 63);
            lblGyroOffsetYUnit.Name = "lblGyroOffsetYUnit";
            lblGyroOffsetYUnit.Size = new System.Drawing.Size(41, 15);
            lblGyroOffsetYUnit.TabIndex = 46;
            lblGyroOffsetYUnit.Text = "0.00/s";
            // 
            // lblGyroOffsetXUnit
            // 
            lblGyroOffsetXUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroOffsetXUnit.AutoSize = true;
            lblGyroOffsetXUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroOffsetXUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGyroOffsetXUnit.Location = new System.Drawing.Point(213, 16);
            lblGyroOffsetXUnit.Name = "lblGyroOffsetXUnit";
            lblGyroOffsetXUnit.Size = new System.Drawing.Size(41, 15);
            lblGyroOffsetXUnit.TabIndex = 44;
            lblGyroOffsetXUnit.Text = "0.00/s";
            // 
            // lblGyroOffsetZUnit
            // 
            lblGyroOffsetZUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroOffsetZUnit.AutoSize = true;
            lblGyroOffsetZUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroOffsetZUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGyroOffsetZUnit.Location = new System.Drawing.Point(213, 111);
            lblGyroOffsetZUnit.Name = "lblGyroOffsetZUnit";
            lblGyroOffsetZUnit.Size = new System.Drawing.Size(41, 15);
            lblGyroOffsetZUnit.TabIndex = 45;
            lblGyroOffsetZUnit.Text = "0.00/s";
            // 
            // numGyroOffsetX
            // 
            numGyroOffsetX.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroOffsetX.Location = new System.Drawing.Point(128, 13);
            numGyroOffsetX.Maximum = new decimal(new int[]{2047,0,0,0});
            numGyroOffsetX.Minimum = new decimal(new int[]{2048,0,0,-2147483648});
            numGyroOffsetX.Name = "numGyroOffsetX";
            numGyroOffsetX.Size = new System.Drawing.Size(59, 21);
            numGyroOffsetX.TabIndex = 47;
            numGyroOffsetX.Leave += GyronumericUpDownValidationOnLeave;
            // 
            // numGyroOffsetY
            // 
            numGyroOffsetY.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroOffsetY.Location = new System.Drawing.Point(128, 60);
            numGyroOffsetY.Maximum = new decimal(new int[]{2047,0,0,0});
            numGyroOffsetY.Minimum = new decimal(new int[]{2048,0,0,-2147483648});
            numGyroOffsetY.Name = "numGyroOffsetY";
            numGyroOffsetY.Size = new System.Drawing.Size(59, 21);
            numGyroOffsetY.TabIndex = 48;
            numGyroOffsetY.Leave += GyronumericUpDownValidationOnLeave;
            // 
            // numGyroOffsetZ
            // 
            numGyroOffsetZ.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroOffsetZ.Location = new System.Drawing.Point(128, 108);
            numGyroOffsetZ.Maximum = new decimal(new int[]{2047,0,0,0});
            numGyroOffsetZ.Minimum = new decimal(new int[]{2048,0,0,-2147483648});
            numGyroOffsetZ.Name = "numGyroOffsetZ";
            numGyroOffsetZ.Size = new System.Drawing.Size(59, 21);
            numGyroOffsetZ.TabIndex = 49;
            numGyroOffsetZ.Leave += GyronumericUpDownValidationOnLeave;
            // 
            // panOffsetViewAutoOffset
            // 
            panOffsetViewAutoOffset.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            panOffsetViewAutoOffset.BorderColor = System.Drawing.Color.DarkGray;
            panOffsetViewAutoOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panOffsetViewAutoOffset.Controls.Add(lblOffsetViewAutoOffset);
            panOffsetViewAutoOffset.Controls.Add(tlbOffsetViewAutoOffset);
            panOffsetViewAutoOffset.Location = new System.Drawing.Point(9, 475);
            panOffsetViewAutoOffset.Name = "panOffsetViewAutoOffset";
            panOffsetViewAutoOffset.Size = new System.Drawing.Size(318, 79);
            panOffsetViewAutoOffset.TabIndex = 62;
            // 
            // lblOffsetViewAutoOffset
            // 
            lblOffsetViewAutoOffset.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(241, 241, 241));
            lblOffsetViewAutoOffset.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            lblOffsetViewAutoOffset.Dock = System.Windows.Forms.DockStyle.Top;
            lblOffsetViewAutoOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOffsetViewAutoOffset.Location = new System.Drawing.Point(0, 0);
            lblOffsetViewAutoOffset.Name = "lblOffsetViewAutoOffset";
            lblOffsetViewAutoOffset.Size = new System.Drawing.Size(316, 27);
            lblOffsetViewAutoOffset.TabIndex = 1;
            lblOffsetViewAutoOffset.Text = "Auto Offset";
            lblOffsetViewAutoOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbOffsetViewAutoOffset
            // 
            tlbOffsetViewAutoOffset.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            tlbOffsetViewAutoOffset.ColumnCount = 3;
            tlbOffsetViewAutoOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.8524F));
            tlbOffsetViewAutoOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.56827F));
            tlbOffsetViewAutoOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlbOffsetViewAutoOffset.Controls.Add(numGyroAutoOffsetDataLength, 1, 0);
            tlbOffsetViewAutoOffset.Controls.Add(lblGyroAutoOffsetDataLengthUnit, 2, 0);
            tlbOffsetViewAutoOffset.Controls.Add(lblGyroAutoOffsetDataLength, 0, 0);
            tlbOffsetViewAutoOffset.Dock = System.Windows.Forms.DockStyle.Bottom;
            tlbOffsetViewAutoOffset.Location = new System.Drawing.Point(0, 19);
            tlbOffsetViewAutoOffset.Name = "tlbOffsetViewAutoOffset";
            tlbOffsetViewAutoOffset.RowCount = 1;
            tlbOffsetViewAutoOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlbOffsetViewAutoOffset.Size = new System.Drawing.Size(316, 58);
            tlbOffsetViewAutoOffset.TabIndex = 60;
            // 
            // numGyroAutoOffsetDataLength
            // 
            numGyroAutoOffsetDataLength.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroAutoOffsetDataLength.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            numGyroAutoOffsetDataLength.Location = new System.Drawing.Point(138, 18);
            numGyroAutoOffsetDataLength.Maximum = new decimal(new int[]{3,0,0,0});
            numGyroAutoOffsetDataLength.Name = "numGyroAutoOffsetDataLength";
            numGyroAutoOffsetDataLength.Size = new System.Drawing.Size(59, 21);
            numGyroAutoOffsetDataLength.TabIndex = 57;
            numGyroAutoOffsetDataLength.Leave += GyronumericUpDownValidationOnLeave;
            // 
            // lblGyroAutoOffsetDataLengthUnit
            // 
            lblGyroAutoOffsetDataLengthUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroAutoOffsetDataLengthUnit.AutoSize = true;
            lblGyroAutoOffsetDataLengthUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroAutoOffsetDataLengthUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGyroAutoOffsetDataLengthUnit.Location = new System.Drawing.Point(213, 21);
            lblGyroAutoOffsetDataLengthUnit.Name = "lblGyroAutoOffsetDataLengthUnit";
            lblGyroAutoOffsetDataLengthUnit.Size = new System.Drawing.Size(77, 15);
            lblGyroAutoOffsetDataLengthUnit.TabIndex = 58;
            lblGyroAutoOffsetDataLengthUnit.Text = "256samples";
            // 
            // lblGyroAutoOffsetDataLength
            // 
            lblGyroAutoOffsetDataLength.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroAutoOffsetDataLength.AutoSize = true;
            lblGyroAutoOffsetDataLength.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroAutoOffsetDataLength.Location = new System.Drawing.Point(3, 21);
            lblGyroAutoOffsetDataLength.Name = "lblGyroAutoOffsetDataLength";
            lblGyroAutoOffsetDataLength.Size = new System.Drawing.Size(74, 15);
            lblGyroAutoOffsetDataLength.TabIndex = 56;
            lblGyroAutoOffsetDataLength.Text = "Data Length";
            // 
            // panOffsetViewSlowOffset
            // 
            panOffsetViewSlowOffset.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            panOffsetViewSlowOffset.BorderColor = System.Drawing.Color.DarkGray;
            panOffsetViewSlowOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panOffsetViewSlowOffset.Controls.Add(lblOffsetViewSlowOffset);
            panOffsetViewSlowOffset.Controls.Add(tlbOffsetViewSlowOffset);
            panOffsetViewSlowOffset.Location = new System.Drawing.Point(7, 185);
            panOffsetViewSlowOffset.Name = "panOffsetViewSlowOffset";
            panOffsetViewSlowOffset.Size = new System.Drawing.Size(318, 121);
            panOffsetViewSlowOffset.TabIndex = 55;
            // 
            // lblOffsetViewSlowOffset
            // 
            lblOffsetViewSlowOffset.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(241, 241, 241));
            lblOffsetViewSlowOffset.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            lblOffsetViewSlowOffset.Dock = System.Windows.Forms.DockStyle.Top;
            lblOffsetViewSlowOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOffsetViewSlowOffset.Location = new System.Drawing.Point(0, 0);
            lblOffsetViewSlowOffset.Name = "lblOffsetViewSlowOffset";
            lblOffsetViewSlowOffset.Size = new System.Drawing.Size(316, 27);
            lblOffsetViewSlowOffset.TabIndex = 1;
            lblOffsetViewSlowOffset.Text = "Slow Offset";
            lblOffsetViewSlowOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbOffsetViewSlowOffset
            // 
            tlbOffsetViewSlowOffset.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            tlbOffsetViewSlowOffset.ColumnCount = 3;
            tlbOffsetViewSlowOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlbOffsetViewSlowOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlbOffsetViewSlowOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlbOffsetViewSlowOffset.Controls.Add(lblGyroSlowOffsetThreshold, 0, 0);
            tlbOffsetViewSlowOffset.Controls.Add(lblGyroSlowOffsetDuration, 0, 1);
            tlbOffsetViewSlowOffset.Controls.Add(numGyroSlowThreshold, 1, 0);
            tlbOffsetViewSlowOffset.Controls.Add(numGyroSlowDuration, 1, 1);
            tlbOffsetViewSlowOffset.Controls.Add(lblGyroSlowOffsetDurationUnit, 2, 1);
            tlbOffsetViewSlowOffset.Controls.Add(lblGyroSlowOffsetThresholdUnit, 2, 0);
            tlbOffsetViewSlowOffset.Dock = System.Windows.Forms.DockStyle.Bottom;
            tlbOffsetViewSlowOffset.Location = new System.Drawing.Point(0, 22);
            tlbOffsetViewSlowOffset.Name = "tlbOffsetViewSlowOffset";
            tlbOffsetViewSlowOffset.RowCount = 2;
            tlbOffsetViewSlowOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlbOffsetViewSlowOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlbOffsetViewSlowOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            tlbOffsetViewSlowOffset.Size = new System.Drawing.Size(316, 97);
            tlbOffsetViewSlowOffset.TabIndex = 53;
            // 
            // lblGyroSlowOffsetThreshold
            // 
            lblGyroSlowOffsetThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroSlowOffsetThreshold.AutoSize = true;
            lblGyroSlowOffsetThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroSlowOffsetThreshold.Location = new System.Drawing.Point(3, 16);
            lblGyroSlowOffsetThreshold.Name = "lblGyroSlowOffsetThreshold";
            lblGyroSlowOffsetThreshold.Size = new System.Drawing.Size(63, 15);
            lblGyroSlowOffsetThreshold.TabIndex = 49;
            lblGyroSlowOffsetThreshold.Text = "Threshold";
            // 
            // lblGyroSlowOffsetDuration
            // 
            lblGyroSlowOffsetDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroSlowOffsetDuration.AutoSize = true;
            lblGyroSlowOffsetDuration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroSlowOffsetDuration.Location = new System.Drawing.Point(3, 65);
            lblGyroSlowOffsetDuration.Name = "lblGyroSlowOffsetDuration";
            lblGyroSlowOffsetDuration.Size = new System.Drawing.Size(54, 15);
            lblGyroSlowOffsetDuration.TabIndex = 48;
            lblGyroSlowOffsetDuration.Text = "Duration";
            // 
            // numGyroSlowThreshold
            // 
            numGyroSlowThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroSlowThreshold.Location = new System.Drawing.Point(128, 13);
            numGyroSlowThreshold.Maximum = new decimal(new int[]{3,0,0,0});
            numGyroSlowThreshold.Name = "numGyroSlowThreshold";
            numGyroSlowThreshold.Size = new System.Drawing.Size(59, 21);
            numGyroSlowThreshold.TabIndex = 54;
            numGyroSlowThreshold.Leave += GyronumericUpDownValidationOnLeave;
            // 
            // numGyroSlowDuration
            // 
            numGyroSlowDuration.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroSlowDuration.Location = new System.Drawing.Point(128, 62);
            numGyroSlowDuration.Maximum = new decimal(new int[]{7,0,0,0});
            numGyroSlowDuration.Name = "numGyroSlowDuration";
            numGyroSlowDuration.Size = new System.Drawing.Size(59, 21);
            numGyroSlowDuration.TabIndex = 53;
            numGyroSlowDuration.Leave += GyronumericUpDownValidationOnLeave;
            // 
            // lblGyroSlowOffsetDurationUnit
            // 
            lblGyroSlowOffsetDurationUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroSlowOffsetDurationUnit.AutoSize = true;
            lblGyroSlowOffsetDurationUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroSlowOffsetDurationUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGyroSlowOffsetDurationUnit.Location = new System.Drawing.Point(213, 65);
            lblGyroSlowOffsetDurationUnit.Name = "lblGyroSlowOffsetDurationUnit";
            lblGyroSlowOffsetDurationUnit.Size = new System.Drawing.Size(46, 15);
            lblGyroSlowOffsetDurationUnit.TabIndex = 52;
            lblGyroSlowOffsetDurationUnit.Text = "640ms";
            // 
            // lblGyroSlowOffsetThresholdUnit
            // 
            lblGyroSlowOffsetThresholdUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroSlowOffsetThresholdUnit.AutoSize = true;
            lblGyroSlowOffsetThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroSlowOffsetThresholdUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGyroSlowOffsetThresholdUnit.Location = new System.Drawing.Point(213, 16);
            lblGyroSlowOffsetThresholdUnit.Name = "lblGyroSlowOffsetThresholdUnit";
            lblGyroSlowOffsetThresholdUnit.Size = new System.Drawing.Size(34, 15);
            lblGyroSlowOffsetThresholdUnit.TabIndex = 47;
            lblGyroSlowOffsetThresholdUnit.Text = "0.2/s";
            // 
            // panOffsetViewFastOffset
            // 
            panOffsetViewFastOffset.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            panOffsetViewFastOffset.BorderColor = System.Drawing.Color.DarkGray;
            panOffsetViewFastOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panOffsetViewFastOffset.Controls.Add(lblOffsetViewFastOffset);
            panOffsetViewFastOffset.Controls.Add(tlbOffsetViewFastOffset);
            panOffsetViewFastOffset.Location = new System.Drawing.Point(7, 327);
            panOffsetViewFastOffset.Name = "panOffsetViewFastOffset";
            panOffsetViewFastOffset.Size = new System.Drawing.Size(318, 131);
            panOffsetViewFastOffset.TabIndex = 61;
            // 
            // lblOffsetViewFastOffset
            // 
            lblOffsetViewFastOffset.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(241, 241, 241));
            lblOffsetViewFastOffset.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            lblOffsetViewFastOffset.Dock = System.Windows.Forms.DockStyle.Top;
            lblOffsetViewFastOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOffsetViewFastOffset.Location = new System.Drawing.Point(0, 0);
            lblOffsetViewFastOffset.Name = "lblOffsetViewFastOffset";
            lblOffsetViewFastOffset.Size = new System.Drawing.Size(316, 27);
            lblOffsetViewFastOffset.TabIndex = 1;
            lblOffsetViewFastOffset.Text = "Fast Offset";
            lblOffsetViewFastOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbOffsetViewFastOffset
            // 
            tlbOffsetViewFastOffset.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            tlbOffsetViewFastOffset.ColumnCount = 3;
            tlbOffsetViewFastOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.5904F));
            tlbOffsetViewFastOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.83026F));
            tlbOffsetViewFastOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlbOffsetViewFastOffset.Controls.Add(lblGyroFastOffsetDataLength, 0, 0);
            tlbOffsetViewFastOffset.Controls.Add(btnSetFastOffset, 0, 1);
            tlbOffsetViewFastOffset.Controls.Add(numGyroFastOffsetDataLength, 1, 0);
            tlbOffsetViewFastOffset.Controls.Add(lblGyroFastOffsetDataLengthUnit, 2, 0);
            tlbOffsetViewFastOffset.Dock = System.Windows.Forms.DockStyle.Bottom;
            tlbOffsetViewFastOffset.Location = new System.Drawing.Point(0, 22);
            tlbOffsetViewFastOffset.Name = "tlbOffsetViewFastOffset";
            tlbOffsetViewFastOffset.RowCount = 2;
            tlbOffsetViewFastOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlbOffsetViewFastOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlbOffsetViewFastOffset.Size = new System.Drawing.Size(316, 107);
            tlbOffsetViewFastOffset.TabIndex = 60;
            // 
            // lblGyroFastOffsetDataLength
            // 
            lblGyroFastOffsetDataLength.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroFastOffsetDataLength.AutoSize = true;
            lblGyroFastOffsetDataLength.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroFastOffsetDataLength.Location = new System.Drawing.Point(3, 19);
            lblGyroFastOffsetDataLength.Name = "lblGyroFastOffsetDataLength";
            lblGyroFastOffsetDataLength.Size = new System.Drawing.Size(74, 15);
            lblGyroFastOffsetDataLength.TabIndex = 56;
            lblGyroFastOffsetDataLength.Text = "Data Length";
            // 
            // btnSetFastOffset
            // 
            btnSetFastOffset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnSetFastOffset.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            btnSetFastOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSetFastOffset.ForeColor = System.Drawing.Color.White;
            btnSetFastOffset.Location = new System.Drawing.Point(3, 65);
            btnSetFastOffset.Name = "btnSetFastOffset";
            btnSetFastOffset.Size = new System.Drawing.Size(117, 30);
            btnSetFastOffset.TabIndex = 59;
            btnSetFastOffset.Text = "Set Fast Offset";
            btnSetFastOffset.UseVisualStyleBackColor = false;
            btnSetFastOffset.Click += btnSetFastOffset_Click;
            // 
            // numGyroFastOffsetDataLength
            // 
            numGyroFastOffsetDataLength.Anchor = System.Windows.Forms.AnchorStyles.None;
            numGyroFastOffsetDataLength.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            numGyroFastOffsetDataLength.Location = new System.Drawing.Point(139, 16);
            numGyroFastOffsetDataLength.Maximum = new decimal(new int[]{3,0,0,0});
            numGyroFastOffsetDataLength.Name = "numGyroFastOffsetDataLength";
            numGyroFastOffsetDataLength.Size = new System.Drawing.Size(59, 21);
            numGyroFastOffsetDataLength.TabIndex = 57;
            numGyroFastOffsetDataLength.Leave += GyronumericUpDownValidationOnLeave;
            // 
            // lblGyroFastOffsetDataLengthUnit
            // 
            lblGyroFastOffsetDataLengthUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblGyroFastOffsetDataLengthUnit.AutoSize = true;
            lblGyroFastOffsetDataLengthUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGyroFastOffsetDataLengthUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGyroFastOffsetDataLengthUnit.Location = new System.Drawing.Point(212, 19);
            lblGyroFastOffsetDataLengthUnit.Name = "lblGyroFastOffsetDataLengthUnit";
            lblGyroFastOffsetDataLengthUnit.Size = new System.Drawing.Size(77, 15);
            lblGyroFastOffsetDataLengthUnit.TabIndex = 58;
            lblGyroFastOffsetDataLengthUnit.Text = "256samples";
            // 
            // OffsetViewGyro
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(btnGyroOffsetViewWrite);
            Controls.Add(btnGyroOffsetViewRead);
            Controls.Add(panOffsetViewInlineCalibration);
            Controls.Add(panOffsetViewAutoOffset);
            Controls.Add(panOffsetViewSlowOffset);
            Controls.Add(panOffsetViewFastOffset);
            Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "OffsetViewGyro";
            Size = new System.Drawing.Size(329, 613);
            ((System.ComponentModel.ISupportInitialize)panOffsetViewInlineCalibration).EndInit();
            panOffsetViewInlineCalibration.ResumeLayout(false);
            tlbOffsetViewInlineCalibration.ResumeLayout(false);
            tlbOffsetViewInlineCalibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numGyroOffsetX).EndInit();
            ((System.ComponentModel.ISupportInitialize)numGyroOffsetY).EndInit();
            ((System.ComponentModel.ISupportInitialize)numGyroOffsetZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)panOffsetViewAutoOffset).EndInit();
            panOffsetViewAutoOffset.ResumeLayout(false);
            tlbOffsetViewAutoOffset.ResumeLayout(false);
            tlbOffsetViewAutoOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numGyroAutoOffsetDataLength).EndInit();
            ((System.ComponentModel.ISupportInitialize)panOffsetViewSlowOffset).EndInit();
            panOffsetViewSlowOffset.ResumeLayout(false);
            tlbOffsetViewSlowOffset.ResumeLayout(false);
            tlbOffsetViewSlowOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numGyroSlowThreshold).EndInit();
            ((System.ComponentModel.ISupportInitialize)numGyroSlowDuration).EndInit();
            ((System.ComponentModel.ISupportInitialize)panOffsetViewFastOffset).EndInit();
            panOffsetViewFastOffset.ResumeLayout(false);
            tlbOffsetViewFastOffset.ResumeLayout(false);
            tlbOffsetViewFastOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numGyroFastOffsetDataLength).EndInit();
            ResumeLayout(false);
        }

        public System.Windows.Forms.Label lblGyroOffsetX;

        public System.Windows.Forms.Label lblGyroOffsetY;

        public System.Windows.Forms.Label lblGyroOffsetZ;

        public System.Windows.Forms.Label lblGyroOffsetYUnit;

        public System.Windows.Forms.Label lblGyroOffsetXUnit;

        public System.Windows.Forms.Label lblGyroOffsetZUnit;

        #endregion
        public CustomNumUpdown numGyroOffsetX;

        public CustomNumUpdown numGyroOffsetY;

        public CustomNumUpdown numGyroOffsetZ;

        public CustomNumUpdown numGyroAutoOffsetDataLength;

        public System.Windows.Forms.Label lblGyroAutoOffsetDataLengthUnit;

        public System.Windows.Forms.Label lblGyroAutoOffsetDataLength;

        public System.Windows.Forms.Label lblGyroSlowOffsetThreshold;

        public System.Windows.Forms.Label lblGyroSlowOffsetDuration;

        public CustomNumUpdown numGyroSlowThreshold;

        public CustomNumUpdown numGyroSlowDuration;

        public System.Windows.Forms.Label lblGyroSlowOffsetDurationUnit;

        public System.Windows.Forms.Label lblGyroSlowOffsetThresholdUnit;

        public System.Windows.Forms.Label lblGyroFastOffsetDataLength;

        public CustomNumUpdown numGyroFastOffsetDataLength;

        public System.Windows.Forms.Label lblGyroFastOffsetDataLengthUnit;
    }
}
