namespace BNO055
{
    // ReSharper disable once InconsistentNaming - initialization function
    public partial class BNO055 : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        #region Component Designer generated code

        // Initilization function for the Master View
        // Contains part of the initilization code for the UI elements
        // in the master view.
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BNO055));
            this.lblSlowNoThresholdValue.Name = "lblSlowNoThresholdValue";
            this.lblSlowNoThresholdValue.Size = new System.Drawing.Size(52, 15);
            this.lblSlowNoThresholdValue.TabIndex = 326;
            this.lblSlowNoThresholdValue.Text = "0.00 mg";
            this.lblSlowNoThresholdValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSlowNoModeValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblSlowNoModeValue.AutoSize = true;
            this.lblSlowNoModeValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSlowNoModeValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSlowNoModeValue.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblSlowNoModeValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlowNoModeValue.Location = new System.Drawing.Point(166, 22);
            this.lblSlowNoModeValue.Name = "lblSlowNoModeValue";
            this.lblSlowNoModeValue.Size = new System.Drawing.Size(50, 15);
            this.lblSlowNoModeValue.TabIndex = 327;
            this.lblSlowNoModeValue.Text = "slow/no";
            this.lblSlowNoModeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.numSlowNoMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numSlowNoMode.Location = new System.Drawing.Point(97, 19);
            this.numSlowNoMode.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSlowNoMode.Name = "numSlowNoMode";
            this.numSlowNoMode.Size = new System.Drawing.Size(45, 21);
            this.numSlowNoMode.TabIndex = 323;
            this.lblDurationSlowNoSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblDurationSlowNoSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDurationSlowNoSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDurationSlowNoSettings.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblDurationSlowNoSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurationSlowNoSettings.Location = new System.Drawing.Point(3, 140);
            this.lblDurationSlowNoSettings.Name = "lblDurationSlowNoSettings";
            this.lblDurationSlowNoSettings.Size = new System.Drawing.Size(62, 20);
            this.lblDurationSlowNoSettings.TabIndex = 328;
            this.lblDurationSlowNoSettings.Text = "Duration";
            this.lblDurationSlowNoSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblModeNoSlowNoSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblModeNoSlowNoSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblModeNoSlowNoSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblModeNoSlowNoSettings.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblModeNoSlowNoSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModeNoSlowNoSettings.Location = new System.Drawing.Point(3, 20);
            this.lblModeNoSlowNoSettings.Name = "lblModeNoSlowNoSettings";
            this.lblModeNoSlowNoSettings.Size = new System.Drawing.Size(62, 20);
            this.lblModeNoSlowNoSettings.TabIndex = 311;
            this.lblModeNoSlowNoSettings.Text = "Mode";
            this.lblModeNoSlowNoSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblThresholdSlowNoSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.lblThresholdSlowNoSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblThresholdSlowNoSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblThresholdSlowNoSettings.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblThresholdSlowNoSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThresholdSlowNoSettings.Location = new System.Drawing.Point(3, 80);
            this.lblThresholdSlowNoSettings.Name = "lblThresholdSlowNoSettings";
            this.lblThresholdSlowNoSettings.Size = new System.Drawing.Size(70, 20);
            this.lblThresholdSlowNoSettings.TabIndex = 312;
            this.lblThresholdSlowNoSettings.Text = "Threshold";
            this.lblThresholdSlowNoSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.numThresholdSlowNoSetting.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numThresholdSlowNoSetting.Location = new System.Drawing.Point(97, 79);
            this.numThresholdSlowNoSetting.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numThresholdSlowNoSetting.Name = "numThresholdSlowNoSetting";
            this.numThresholdSlowNoSetting.Size = new System.Drawing.Size(45, 21);
            this.numThresholdSlowNoSetting.TabIndex = 322;
            this.grapnlGyroAnyMotionCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grapnlGyroAnyMotionCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlGyroAnyMotionCode.Controls.Add(this.gralblAnyMotionCode);
            this.grapnlGyroAnyMotionCode.Controls.Add(this.tblGyroAnyMotionCode);
            this.grapnlGyroAnyMotionCode.Location = new System.Drawing.Point(596, 466);
            this.grapnlGyroAnyMotionCode.Name = "grapnlGyroAnyMotionCode";
            this.grapnlGyroAnyMotionCode.Size = new System.Drawing.Size(263, 210);
            this.grapnlGyroAnyMotionCode.TabIndex = 18;
            this.gralblAnyMotionCode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.gralblAnyMotionCode.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.gralblAnyMotionCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblAnyMotionCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblAnyMotionCode.Location = new System.Drawing.Point(0, 0);
            this.gralblAnyMotionCode.Name = "gralblAnyMotionCode";
            this.gralblAnyMotionCode.Size = new System.Drawing.Size(261, 23);
            this.gralblAnyMotionCode.TabIndex = 6;
            this.gralblAnyMotionCode.Text = "Any Motion Code";
            this.gralblAnyMotionCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblGyroAnyMotionCode
            // 
            this.tblGyroAnyMotionCode.ColumnCount = 3;
            this.tblGyroAnyMotionCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tblGyroAnyMotionCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tblGyroAnyMotionCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tblGyroAnyMotionCode.Controls.Add(this.lblGyroAnyMotionCodeThresholdUnit, 2, 0);
            this.tblGyroAnyMotionCode.Controls.Add(this.lblGyroAnyMotionCodeThreshold, 0, 0);
            this.tblGyroAnyMotionCode.Controls.Add(this.lblGyroAnyMotionCodeSlopeSamples, 0, 1);
            this.tblGyroAnyMotionCode.Controls.Add(this.numGyroAnyMotionCodeSlopeSamples, 1, 1);
            this.tblGyroAnyMotionCode.Controls.Add(this.lblGyroAnyMotionCodeSlopeSamplesUnit, 2, 1);
            this.tblGyroAnyMotionCode.Controls.Add(this.lblGyroAnyMotionCodeAwakeDurationUnit, 2, 2);
            this.tblGyroAnyMotionCode.Controls.Add(this.lblGyroAnyMotionCodeAwakeDuration, 0, 2);
            this.tblGyroAnyMotionCode.Controls.Add(this.numGyroAnyMotionCodeAwakeDuration, 1, 2);
            this.tblGyroAnyMotionCode.Controls.Add(this.numGyroAnyMotionCodeThreshold, 1, 0);
            this.tblGyroAnyMotionCode.Location = new System.Drawing.Point(0, 26);
            this.tblGyroAnyMotionCode.Name = "tblGyroAnyMotionCode";
            this.tblGyroAnyMotionCode.RowCount = 2;
            this.tblGyroAnyMotionCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tblGyroAnyMotionCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblGyroAnyMotionCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblGyroAnyMotionCode.Size = new System.Drawing.Size(262, 183);
            this.tblGyroAnyMotionCode.TabIndex = 4;
            // 
            // lblGyroAnyMotionCodeThresholdUnit
            // 
            this.lblGyroAnyMotionCodeThresholdUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroAnyMotionCodeThresholdUnit.AutoSize = true;
            this.lblGyroAnyMotionCodeThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeThresholdUnit.Location = new System.Drawing.Point(165, 22);
            this.lblGyroAnyMotionCodeThresholdUnit.Name = "lblGyroAnyMotionCodeThresholdUnit";
            this.lblGyroAnyMotionCodeThresholdUnit.Size = new System.Drawing.Size(40, 15);
            this.lblGyroAnyMotionCodeThresholdUnit.TabIndex = 5;
            this.lblGyroAnyMotionCodeThresholdUnit.Text = "4 LSB";
            // 
            // lblGyroAnyMotionCodeThreshold
            // 
            this.lblGyroAnyMotionCodeThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroAnyMotionCodeThreshold.AutoSize = true;
            this.lblGyroAnyMotionCodeThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeThreshold.Location = new System.Drawing.Point(3, 22);
            this.lblGyroAnyMotionCodeThreshold.Name = "lblGyroAnyMotionCodeThreshold";
            this.lblGyroAnyMotionCodeThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblGyroAnyMotionCodeThreshold.TabIndex = 5;
            this.lblGyroAnyMotionCodeThreshold.Text = "Threshold";
            // 
            // lblGyroAnyMotionCodeSlopeSamples
            // 
            this.lblGyroAnyMotionCodeSlopeSamples.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroAnyMotionCodeSlopeSamples.AutoSize = true;
            this.lblGyroAnyMotionCodeSlopeSamples.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeSlopeSamples.Location = new System.Drawing.Point(3, 75);
            this.lblGyroAnyMotionCodeSlopeSamples.Name = "lblGyroAnyMotionCodeSlopeSamples";
            this.lblGyroAnyMotionCodeSlopeSamples.Size = new System.Drawing.Size(57, 30);
            this.lblGyroAnyMotionCodeSlopeSamples.TabIndex = 5;
            this.lblGyroAnyMotionCodeSlopeSamples.Text = "Slope Samples";
            // 
            // numGyroAnyMotionCodeSlopeSamples
            // 
            this.numGyroAnyMotionCodeSlopeSamples.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numGyroAnyMotionCodeSlopeSamples.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGyroAnyMotionCodeSlopeSamples.Location = new System.Drawing.Point(98, 80);
            this.numGyroAnyMotionCodeSlopeSamples.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numGyroAnyMotionCodeSlopeSamples.Name = "numGyroAnyMotionCodeSlopeSamples";
            this.numGyroAnyMotionCodeSlopeSamples.Size = new System.Drawing.Size(40, 21);
            this.numGyroAnyMotionCodeSlopeSamples.TabIndex = 6;
            this.numGyroAnyMotionCodeSlopeSamples.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblGyroAnyMotionCodeSlopeSamplesUnit
            // 
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.AutoSize = true;
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Location = new System.Drawing.Point(165, 83);
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Name = "lblGyroAnyMotionCodeSlopeSamplesUnit";
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Size = new System.Drawing.Size(74, 15);
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.TabIndex = 5;
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Text = "16 Samples";
            // 
            // lblGyroAnyMotionCodeAwakeDurationUnit
            // 
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroAnyMotionCodeAwakeDurationUnit.AutoSize = true;
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Location = new System.Drawing.Point(165, 144);
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Name = "lblGyroAnyMotionCodeAwakeDurationUnit";
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Size = new System.Drawing.Size(74, 15);
            this.lblGyroAnyMotionCodeAwakeDurationUnit.TabIndex = 5;
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Text = "64 Samples";
            // 
            // lblGyroAnyMotionCodeAwakeDuration
            // 
            this.lblGyroAnyMotionCodeAwakeDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroAnyMotionCodeAwakeDuration.AutoSize = true;
            this.lblGyroAnyMotionCodeAwakeDuration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeAwakeDuration.Location = new System.Drawing.Point(3, 137);
            this.lblGyroAnyMotionCodeAwakeDuration.Name = "lblGyroAnyMotionCodeAwakeDuration";
            this.lblGyroAnyMotionCodeAwakeDuration.Size = new System.Drawing.Size(54, 30);
            this.lblGyroAnyMotionCodeAwakeDuration.TabIndex = 5;
            this.lblGyroAnyMotionCodeAwakeDuration.Text = "Awake Duration";
            // 
            // numGyroAnyMotionCodeAwakeDuration
            // 
            this.numGyroAnyMotionCodeAwakeDuration.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numGyroAnyMotionCodeAwakeDuration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGyroAnyMotionCodeAwakeDuration.Location = new System.Drawing.Point(98, 141);
            this.numGyroAnyMotionCodeAwakeDuration.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numGyroAnyMotionCodeAwakeDuration.Name = "numGyroAnyMotionCodeAwakeDuration";
            this.numGyroAnyMotionCodeAwakeDuration.Size = new System.Drawing.Size(40, 21);
            this.numGyroAnyMotionCodeAwakeDuration.TabIndex = 7;
            this.numGyroAnyMotionCodeAwakeDuration.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // numGyroAnyMotionCodeThreshold
            // 
            this.numGyroAnyMotionCodeThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numGyroAnyMotionCodeThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGyroAnyMotionCodeThreshold.Location = new System.Drawing.Point(98, 19);
            this.numGyroAnyMotionCodeThreshold.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numGyroAnyMotionCodeThreshold.Name = "numGyroAnyMotionCodeThreshold";
            this.numGyroAnyMotionCodeThreshold.Size = new System.Drawing.Size(40, 21);
            this.numGyroAnyMotionCodeThreshold.TabIndex = 5;
            // 
            // grapnlGyroHighRateY
            // 
            this.grapnlGyroHighRateY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grapnlGyroHighRateY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlGyroHighRateY.Controls.Add(this.gralblGyroHighRateY);
            this.grapnlGyroHighRateY.Controls.Add(this.tblGyroHighRateY);
            this.grapnlGyroHighRateY.Location = new System.Drawing.Point(596, 235);
            this.grapnlGyroHighRateY.Name = "grapnlGyroHighRateY";
            this.grapnlGyroHighRateY.Size = new System.Drawing.Size(263, 210);
            this.grapnlGyroHighRateY.TabIndex = 16;
            this.gralblGyroHighRateY.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.gralblGyroHighRateY.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.gralblGyroHighRateY.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblGyroHighRateY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblGyroHighRateY.Location = new System.Drawing.Point(0, 0);
            this.gralblGyroHighRateY.Name = "gralblGyroHighRateY";
            this.gralblGyroHighRateY.Size = new System.Drawing.Size(261, 23);
            this.gralblGyroHighRateY.TabIndex = 6;
            this.gralblGyroHighRateY.Text = "High Rate Y Axis";
            this.gralblGyroHighRateY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblGyroHighRateY
            // 
            this.tblGyroHighRateY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tblGyroHighRateY.ColumnCount = 3;
            this.tblGyroHighRateY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tblGyroHighRateY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tblGyroHighRateY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYThreshold, 0, 0);
            this.tblGyroHighRateY.Controls.Add(this.numGyroHighRateYThresholdHystersis, 1, 2);
            this.tblGyroHighRateY.Controls.Add(this.numGyroHighRateYDurationTime, 1, 1);
            this.tblGyroHighRateY.Controls.Add(this.numGyroHighRateYThreshold, 1, 0);
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYThresholdHystersis, 0, 2);
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYThresholdUnit, 2, 0);
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYThresholdHystersisUnit, 2, 2);
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYDurationTimeUnit, 2, 1);
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYDurationTime, 0, 1);
            this.tblGyroHighRateY.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblGyroHighRateY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblGyroHighRateY.Location = new System.Drawing.Point(0, 27);
            this.tblGyroHighRateY.Name = "tblGyroHighRateY";
            this.tblGyroHighRateY.RowCount = 1;
            this.tblGyroHighRateY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.26051F));
            this.tblGyroHighRateY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.73949F));
            this.tblGyroHighRateY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblGyroHighRateY.Size = new System.Drawing.Size(261, 181);
            this.tblGyroHighRateY.TabIndex = 4;
            // 
            // lblGyroHighRateYThreshold
            // 
            this.lblGyroHighRateYThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateYThreshold.AutoSize = true;
            this.lblGyroHighRateYThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYThreshold.Location = new System.Drawing.Point(3, 23);
            this.lblGyroHighRateYThreshold.Name = "lblGyroHighRateYThreshold";
            this.lblGyroHighRateYThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblGyroHighRateYThreshold.TabIndex = 5;
            this.lblGyroHighRateYThreshold.Text = "Threshold";
            // 
            // numGyroHighRateYThresholdHystersis
            // 
            this.numGyroHighRateYThresholdHystersis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numGyroHighRateYThresholdHystersis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGyroHighRateYThresholdHystersis.Location = new System.Drawing.Point(98, 140);
            this.numGyroHighRateYThresholdHystersis.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numGyroHighRateYThresholdHystersis.Name = "numGyroHighRateYThresholdHystersis";
            this.numGyroHighRateYThresholdHystersis.Size = new System.Drawing.Size(40, 21);
            this.numGyroHighRateYThresholdHystersis.TabIndex = 7;
            // 
            // numGyroHighRateYDurationTime
            // 
            this.numGyroHighRateYDurationTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numGyroHighRateYDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGyroHighRateYDurationTime.Location = new System.Drawing.Point(98, 80);
            this.numGyroHighRateYDurationTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numGyroHighRateYDurationTime.Name = "numGyroHighRateYDurationTime";
            this.numGyroHighRateYDurationTime.Size = new System.Drawing.Size(40, 21);
            this.numGyroHighRateYDurationTime.TabIndex = 6;
            // 
            // numGyroHighRateYThreshold
            // 
            this.numGyroHighRateYThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numGyroHighRateYThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGyroHighRateYThreshold.Location = new System.Drawing.Point(98, 20);
            this.numGyroHighRateYThreshold.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numGyroHighRateYThreshold.Name = "numGyroHighRateYThreshold";
            this.numGyroHighRateYThreshold.Size = new System.Drawing.Size(40, 21);
            this.numGyroHighRateYThreshold.TabIndex = 5;
            // 
            // lblGyroHighRateYThresholdHystersis
            // 
            this.lblGyroHighRateYThresholdHystersis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateYThresholdHystersis.AutoSize = true;
            this.lblGyroHighRateYThresholdHystersis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYThresholdHystersis.Location = new System.Drawing.Point(3, 135);
            this.lblGyroHighRateYThresholdHystersis.Name = "lblGyroHighRateYThresholdHystersis";
            this.lblGyroHighRateYThresholdHystersis.Size = new System.Drawing.Size(66, 30);
            this.lblGyroHighRateYThresholdHystersis.TabIndex = 5;
            this.lblGyroHighRateYThresholdHystersis.Text = "Threshold Hysteresis";
            // 
            // lblGyroHighRateYThresholdUnit
            // 
            this.lblGyroHighRateYThresholdUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateYThresholdUnit.AutoSize = true;
            this.lblGyroHighRateYThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYThresholdUnit.Location = new System.Drawing.Point(165, 23);
            this.lblGyroHighRateYThresholdUnit.Name = "lblGyroHighRateYThresholdUnit";
            this.lblGyroHighRateYThresholdUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroHighRateYThresholdUnit.TabIndex = 5;
            this.lblGyroHighRateYThresholdUnit.Text = "255 LSB";
            // 
            // lblGyroHighRateYThresholdHystersisUnit
            // 
            this.lblGyroHighRateYThresholdHystersisUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateYThresholdHystersisUnit.AutoSize = true;
            this.lblGyroHighRateYThresholdHystersisUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYThresholdHystersisUnit.Location = new System.Drawing.Point(165, 143);
            this.lblGyroHighRateYThresholdHystersisUnit.Name = "lblGyroHighRateYThresholdHystersisUnit";
            this.lblGyroHighRateYThresholdHystersisUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroHighRateYThresholdHystersisUnit.TabIndex = 5;
            this.lblGyroHighRateYThresholdHystersisUnit.Text = "255 LSB";
            // 
            // lblGyroHighRateYDurationTimeUnit
            // 
            this.lblGyroHighRateYDurationTimeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateYDurationTimeUnit.AutoSize = true;
            this.lblGyroHighRateYDurationTimeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYDurationTimeUnit.Location = new System.Drawing.Point(165, 83);
            this.lblGyroHighRateYDurationTimeUnit.Name = "lblGyroHighRateYDurationTimeUnit";
            this.lblGyroHighRateYDurationTimeUnit.Size = new System.Drawing.Size(45, 15);
            this.lblGyroHighRateYDurationTimeUnit.TabIndex = 5;
            this.lblGyroHighRateYDurationTimeUnit.Text = "2.5 ms";
            // 
            // lblGyroHighRateYDurationTime
            // 
            this.lblGyroHighRateYDurationTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateYDurationTime.AutoSize = true;
            this.lblGyroHighRateYDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYDurationTime.Location = new System.Drawing.Point(3, 76);
            this.lblGyroHighRateYDurationTime.Name = "lblGyroHighRateYDurationTime";
            this.lblGyroHighRateYDurationTime.Size = new System.Drawing.Size(57, 30);
            this.lblGyroHighRateYDurationTime.TabIndex = 5;
            this.lblGyroHighRateYDurationTime.Text = "Duration Time";
            // 
            // grapnlGyroHighRateZ
            // 
            this.grapnlGyroHighRateZ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grapnlGyroHighRateZ.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.grapnlGyroHighRateZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlGyroHighRateZ.Controls.Add(this.gralblGyroHighRateZ);
            this.grapnlGyroHighRateZ.Controls.Add(this.tblGyroHighRateZ);
            this.grapnlGyroHighRateZ.Location = new System.Drawing.Point(300, 465);
            this.grapnlGyroHighRateZ.Name = "grapnlGyroHighRateZ";
            this.grapnlGyroHighRateZ.Size = new System.Drawing.Size(261, 211);
            this.grapnlGyroHighRateZ.TabIndex = 17;
            this.gralblGyroHighRateZ.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.gralblGyroHighRateZ.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.gralblGyroHighRateZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblGyroHighRateZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblGyroHighRateZ.Location = new System.Drawing.Point(0, 0);
            this.gralblGyroHighRateZ.Name = "gralblGyroHighRateZ";
            this.gralblGyroHighRateZ.Size = new System.Drawing.Size(259, 23);
            this.gralblGyroHighRateZ.TabIndex = 6;
            this.gralblGyroHighRateZ.Text = "High Rate Z Axis";
            this.gralblGyroHighRateZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblGyroHighRateZ
            // 
            this.tblGyroHighRateZ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tblGyroHighRateZ.ColumnCount = 3;
            this.tblGyroHighRateZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tblGyroHighRateZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tblGyroHighRateZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tblGyroHighRateZ.Controls.Add(this.numGyroHighRateZThresholdHystersis, 1, 2);
            this.tblGyroHighRateZ.Controls.Add(this.numGyroHighRateZDurationTime, 1, 1);
            this.tblGyroHighRateZ.Controls.Add(this.numGyroHighRateZThreshold, 1, 0);
            this.tblGyroHighRateZ.Controls.Add(this.lblGyroHighRateZThreshold, 0, 0);
            this.tblGyroHighRateZ.Controls.Add(this.lblGyroHighRateZDurationTime, 0, 1);
            this.tblGyroHighRateZ.Controls.Add(this.lblGyroHighRateZThresholdHystersis, 0, 2);
            this.tblGyroHighRateZ.Controls.Add(this.lblGyroHighRateZThresholdHystersisUnit, 2, 2);
            this.tblGyroHighRateZ.Controls.Add(this.lblGyroHighRateZDurationTimeUnit, 2, 1);
            this.tblGyroHighRateZ.Controls.Add(this.lblGyroHighRateZThresholdUnit, 2, 0);
            this.tblGyroHighRateZ.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblGyroHighRateZ.Location = new System.Drawing.Point(0, 28);
            this.tblGyroHighRateZ.Name = "tblGyroHighRateZ";
            this.tblGyroHighRateZ.RowCount = 3;
            this.tblGyroHighRateZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblGyroHighRateZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblGyroHighRateZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblGyroHighRateZ.Size = new System.Drawing.Size(259, 181);
            this.tblGyroHighRateZ.TabIndex = 4;
            // 
            // numGyroHighRateZThresholdHystersis
            // 
            this.numGyroHighRateZThresholdHystersis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numGyroHighRateZThresholdHystersis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGyroHighRateZThresholdHystersis.Location = new System.Drawing.Point(98, 140);
            this.numGyroHighRateZThresholdHystersis.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numGyroHighRateZThresholdHystersis.Name = "numGyroHighRateZThresholdHystersis";
            this.numGyroHighRateZThresholdHystersis.Size = new System.Drawing.Size(40, 21);
            this.numGyroHighRateZThresholdHystersis.TabIndex = 7;
            // 
            // numGyroHighRateZDurationTime
            // 
            this.numGyroHighRateZDurationTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numGyroHighRateZDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGyroHighRateZDurationTime.Location = new System.Drawing.Point(98, 79);
            this.numGyroHighRateZDurationTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numGyroHighRateZDurationTime.Name = "numGyroHighRateZDurationTime";
            this.numGyroHighRateZDurationTime.Size = new System.Drawing.Size(40, 21);
            this.numGyroHighRateZDurationTime.TabIndex = 6;
            // 
            // numGyroHighRateZThreshold
            // 
            this.numGyroHighRateZThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numGyroHighRateZThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGyroHighRateZThreshold.Location = new System.Drawing.Point(98, 19);
            this.numGyroHighRateZThreshold.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numGyroHighRateZThreshold.Name = "numGyroHighRateZThreshold";
            this.numGyroHighRateZThreshold.Size = new System.Drawing.Size(40, 21);
            this.numGyroHighRateZThreshold.TabIndex = 5;
            // 
            // lblGyroHighRateZThreshold
            // 
            this.lblGyroHighRateZThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateZThreshold.AutoSize = true;
            this.lblGyroHighRateZThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZThreshold.Location = new System.Drawing.Point(3, 22);
            this.lblGyroHighRateZThreshold.Name = "lblGyroHighRateZThreshold";
            this.lblGyroHighRateZThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblGyroHighRateZThreshold.TabIndex = 5;
            this.lblGyroHighRateZThreshold.Text = "Threshold";
            // 
            // lblGyroHighRateZDurationTime
            // 
            this.lblGyroHighRateZDurationTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateZDurationTime.AutoSize = true;
            this.lblGyroHighRateZDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZDurationTime.Location = new System.Drawing.Point(3, 75);
            this.lblGyroHighRateZDurationTime.Name = "lblGyroHighRateZDurationTime";
            this.lblGyroHighRateZDurationTime.Size = new System.Drawing.Size(57, 30);
            this.lblGyroHighRateZDurationTime.TabIndex = 5;
            this.lblGyroHighRateZDurationTime.Text = "Duration Time";
            // 
            // lblGyroHighRateZThresholdHystersis
            // 
            this.lblGyroHighRateZThresholdHystersis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateZThresholdHystersis.AutoSize = true;
            this.lblGyroHighRateZThresholdHystersis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZThresholdHystersis.Location = new System.Drawing.Point(3, 135);
            this.lblGyroHighRateZThresholdHystersis.Name = "lblGyroHighRateZThresholdHystersis";
            this.lblGyroHighRateZThresholdHystersis.Size = new System.Drawing.Size(66, 30);
            this.lblGyroHighRateZThresholdHystersis.TabIndex = 5;
            this.lblGyroHighRateZThresholdHystersis.Text = "Threshold Hysteresis";
            // 
            // lblGyroHighRateZThresholdHystersisUnit
            // 
            this.lblGyroHighRateZThresholdHystersisUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateZThresholdHystersisUnit.AutoSize = true;
            this.lblGyroHighRateZThresholdHystersisUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZThresholdHystersisUnit.Location = new System.Drawing.Point(165, 143);
            this.lblGyroHighRateZThresholdHystersisUnit.Name = "lblGyroHighRateZThresholdHystersisUnit";
            this.lblGyroHighRateZThresholdHystersisUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroHighRateZThresholdHystersisUnit.TabIndex = 5;
            this.lblGyroHighRateZThresholdHystersisUnit.Text = "255 LSB";
            // 
            // lblGyroHighRateZDurationTimeUnit
            // 
            this.lblGyroHighRateZDurationTimeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateZDurationTimeUnit.AutoSize = true;
            this.lblGyroHighRateZDurationTimeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZDurationTimeUnit.Location = new System.Drawing.Point(165, 82);
            this.lblGyroHighRateZDurationTimeUnit.Name = "lblGyroHighRateZDurationTimeUnit";
            this.lblGyroHighRateZDurationTimeUnit.Size = new System.Drawing.Size(45, 15);
            this.lblGyroHighRateZDurationTimeUnit.TabIndex = 5;
            this.lblGyroHighRateZDurationTimeUnit.Text = "2.5 ms";
            // 
            // lblGyroHighRateZThresholdUnit
            // 
            this.lblGyroHighRateZThresholdUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGyroHighRateZThresholdUnit.AutoSize = true;
            this.lblGyroHighRateZThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZThresholdUnit.Location = new System.Drawing.Point(165, 22);
            this.lblGyroHighRateZThresholdUnit.Name = "lblGyroHighRateZThresholdUnit";
            this.lblGyroHighRateZThresholdUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroHighRateZThresholdUnit.TabIndex = 5;
            this.lblGyroHighRateZThresholdUnit.Text = "255 LSB";
            // 
            // panBinaryView
            // 
            this.panBinaryView.Controls.Add(this.tabConBinaryView);
            this.panBinaryView.Controls.Add(this.panReadWrite);
            this.panBinaryView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panBinaryView.Location = new System.Drawing.Point(3, 3);
            this.panBinaryView.Name = "panBinaryView";
            this.panBinaryView.Size = new System.Drawing.Size(878, 806);
            this.panBinaryView.TabIndex = 0;
            this.tabConBinaryView.Controls.Add(this.tabPagMemoryMap1);
            this.tabConBinaryView.Controls.Add(this.tabPagMemoryMap2);
            this.tabConBinaryView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConBinaryView.InactiveTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tabConBinaryView.Location = new System.Drawing.Point(0, 0);
            this.tabConBinaryView.Name = "tabConBinaryView";
            this.tabConBinaryView.Size = new System.Drawing.Size(874, 774);
            this.tabConBinaryView.TabIndex = 0;
            this.tabPagMemoryMap1.Controls.Add(this.userControlBNOMemoryMapPage0);
            this.tabPagMemoryMap1.Image = null;
            this.tabPagMemoryMap1.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPagMemoryMap1.Location = new System.Drawing.Point(1, 27);
            this.tabPagMemoryMap1.Name = "tabPagMemoryMap1";
            this.tabPagMemoryMap1.ShowCloseButton = true;
            this.tabPagMemoryMap1.Size = new System.Drawing.Size(871, 745);
            this.tabPagMemoryMap1.TabIndex = 1;
            this.tabPagMemoryMap1.Text = "Page 0";
            this.tabPagMemoryMap1.ThemesEnabled = false;
            this.userControlBNOMemoryMapPage0.AutoScroll = true;
            this.userControlBNOMemoryMapPage0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userControlBNOMemoryMapPage0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlBNOMemoryMapPage0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlBNOMemoryMapPage0.Location = new System.Drawing.Point(0, 0);
            this.userControlBNOMemoryMapPage0.Name = "userControlBNOMemoryMapPage0";
            this.userControlBNOMemoryMapPage0.Size = new System.Drawing.Size(871, 745);
            this.userControlBNOMemoryMapPage0.TabIndex = 1;
            this.tabPagMemoryMap2.Controls.Add(this.userControlBNOMemoryMapPage1);
            this.tabPagMemoryMap2.Image = null;
            this.tabPagMemoryMap2.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPagMemoryMap2.Location = new System.Drawing.Point(1, 27);
            this.tabPagMemoryMap2.Name = "tabPagMemoryMap2";
            this.tabPagMemoryMap2.ShowCloseButton = true;
            this.tabPagMemoryMap2.Size = new System.Drawing.Size(871, 745);
            this.tabPagMemoryMap2.TabIndex = 3;
            this.tabPagMemoryMap2.Text = "Page 1";
            this.tabPagMemoryMap2.ThemesEnabled = false;
            this.userControlBNOMemoryMapPage1.AutoScroll = true;
            this.userControlBNOMemoryMapPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userControlBNOMemoryMapPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlBNOMemoryMapPage1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlBNOMemoryMapPage1.Location = new System.Drawing.Point(0, 0);
            this.userControlBNOMemoryMapPage1.Name = "userControlBNOMemoryMapPage1";
            this.userControlBNOMemoryMapPage1.Size = new System.Drawing.Size(871, 745);
            this.userControlBNOMemoryMapPage1.TabIndex = 0;
            this.panReadWrite.Controls.Add(this.btnReadMemoryMap);
            this.panReadWrite.Controls.Add(this.btnWriteMemoryMap);
            this.panReadWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panReadWrite.Location = new System.Drawing.Point(0, 774);
            this.panReadWrite.Name = "panReadWrite";
            this.panReadWrite.Size = new System.Drawing.Size(874, 28);
            this.panReadWrite.TabIndex = 3;
            this.btnReadMemoryMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnReadMemoryMap.ForeColor = System.Drawing.Color.White;
            this.btnReadMemoryMap.Location = new System.Drawing.Point(16, 1);
            this.btnReadMemoryMap.Name = "btnReadMemoryMap";
            this.btnReadMemoryMap.Size = new System.Drawing.Size(98, 25);
            this.btnReadMemoryMap.TabIndex = 1;
            this.btnReadMemoryMap.Text = "Read";
            this.btnReadMemoryMap.UseVisualStyleBackColor = false;
            this.btnReadMemoryMap.Click += new System.EventHandler(this.BtnReadMemoryMap_Click);
            this.btnWriteMemoryMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWriteMemoryMap.ForeColor = System.Drawing.Color.White;
            this.btnWriteMemoryMap.Location = new System.Drawing.Point(128, 1);
            this.btnWriteMemoryMap.Name = "btnWriteMemoryMap";
            this.btnWriteMemoryMap.Size = new System.Drawing.Size(98, 25);
            this.btnWriteMemoryMap.TabIndex = 2;
            this.btnWriteMemoryMap.Text = "Write";
            this.btnWriteMemoryMap.UseVisualStyleBackColor = false;
            this.btnWriteMemoryMap.Click += new System.EventHandler(this.BtnWriteMemoryMap_Click);
            this.panGeneralSettings.AutoScroll = true;
            this.panGeneralSettings.AutoScrollMinSize = new System.Drawing.Size(38, 727);
            this.panGeneralSettings.BackColor = System.Drawing.Color.White;
            this.panGeneralSettings.Controls.Add(this.panBnoSettings);
            this.panGeneralSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panGeneralSettings.Location = new System.Drawing.Point(3, 23);
            this.panGeneralSettings.Name = "panGeneralSettings";
            this.panGeneralSettings.Size = new System.Drawing.Size(388, 786);
            this.panGeneralSettings.TabIndex = 0;
            this.panBnoSettings.AutoScroll = true;
            this.panBnoSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panBnoSettings.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.panBnoSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.panBnoSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panBnoSettings.Controls.Add(this.chkConfigMode);
            this.panBnoSettings.Controls.Add(this.lblDataOutPutFormat);
            this.panBnoSettings.Controls.Add(this.rdbtnAndroid);
            this.panBnoSettings.Controls.Add(this.rdbtnWindows);
            this.panBnoSettings.Controls.Add(this.pictureBoxGyroscopeCalibrationStatus);
            this.panBnoSettings.Controls.Add(this.pictureBoxSystemCalibrationStatus);
            this.panBnoSettings.Controls.Add(this.lblSystemCalibration);
            this.panBnoSettings.Controls.Add(this.txtTemperatureData);
            this.panBnoSettings.Controls.Add(this.txtHeading);
            this.panBnoSettings.Controls.Add(this.pictureBoxMagnetometerCalibrationStatus);
            this.panBnoSettings.Controls.Add(this.btnResetInterrupt);
            this.panBnoSettings.Controls.Add(this.pictureBoxBNOAccelerometerSelfTest);
            this.panBnoSettings.Controls.Add(this.btnResetSystem);
            this.panBnoSettings.Controls.Add(this.lblPowerMode);
            this.panBnoSettings.Controls.Add(this.txtPitch);
            this.panBnoSettings.Controls.Add(this.cmbPowerMode);
            this.panBnoSettings.Controls.Add(this.lblHeading);
            this.panBnoSettings.Controls.Add(this.cmbOpMode1);
            this.panBnoSettings.Controls.Add(this.lblRoll);
            this.panBnoSettings.Controls.Add(this.lblPitch);
            this.panBnoSettings.Controls.Add(this.lblOperationMode);
            this.panBnoSettings.Controls.Add(this.lblPitchDegree);
            this.panBnoSettings.Controls.Add(this.cmbOpMode2);
            this.panBnoSettings.Controls.Add(this.lblHeadingDegree);
            this.panBnoSettings.Controls.Add(this.txtRoll);
            this.panBnoSettings.Controls.Add(this.chkPlot3);
            this.panBnoSettings.Controls.Add(this.lblRollDegree);
            this.panBnoSettings.Controls.Add(this.cmbOperationModeCombinations);
            this.panBnoSettings.Controls.Add(this.cmbUnits3);
            this.panBnoSettings.Controls.Add(this.lblCalibrationAccelerometer);
            this.panBnoSettings.Controls.Add(this.cmbUnits2);
            this.panBnoSettings.Controls.Add(this.chkPlot1);
            this.panBnoSettings.Controls.Add(this.cmbTemperatureUnit);
            this.panBnoSettings.Controls.Add(this.chkPlot2);
            this.panBnoSettings.Controls.Add(this.cmbTemperatureSource);
            this.panBnoSettings.Controls.Add(this.lblCalibrationMagnetometer);
            this.panBnoSettings.Controls.Add(this.cmbOpMode3);
            this.panBnoSettings.Controls.Add(this.lblTemperature);
            this.panBnoSettings.Controls.Add(this.cmbUnits1);
            this.panBnoSettings.Controls.Add(this.lblCalibrationGyroscope);
            this.panBnoSettings.Controls.Add(this.lblOrientation);
            this.panBnoSettings.Controls.Add(this.lblCalibrationStatus);
            this.panBnoSettings.Controls.Add(this.lblSystemConfiguration);
            this.panBnoSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panBnoSettings.Location = new System.Drawing.Point(8, 8);
            this.panBnoSettings.Name = "panBnoSettings";
            this.panBnoSettings.Size = new System.Drawing.Size(369, 725);
            this.panBnoSettings.TabIndex = 0;
            this.panBnoSettings.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panBnoSettings_MouseMove);
            this.chkConfigMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkConfigMode.AutoSize = true;
            this.chkConfigMode.Location = new System.Drawing.Point(120, 83);
            this.chkConfigMode.Name = "chkConfigMode";
            this.chkConfigMode.Size = new System.Drawing.Size(95, 19);
            this.chkConfigMode.TabIndex = 23;
            this.chkConfigMode.Text = "Config Mode";
            this.chkConfigMode.UseVisualStyleBackColor = true;
            this.chkConfigMode.CheckedChanged += new System.EventHandler(this.chkConfigMode_CheckedChanged);
            this.lblDataOutPutFormat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDataOutPutFormat.AutoSize = true;
            this.lblDataOutPutFormat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataOutPutFormat.Location = new System.Drawing.Point(11, 289);
            this.lblDataOutPutFormat.Name = "lblDataOutPutFormat";
            this.lblDataOutPutFormat.Size = new System.Drawing.Size(113, 15);
            this.lblDataOutPutFormat.TabIndex = 22;
            this.lblDataOutPutFormat.Text = "Data output format";
            this.rdbtnAndroid.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbtnAndroid.AutoSize = true;
            this.rdbtnAndroid.Location = new System.Drawing.Point(120, 314);
            this.rdbtnAndroid.Name = "rdbtnAndroid";
            this.rdbtnAndroid.Size = new System.Drawing.Size(67, 19);
            this.rdbtnAndroid.TabIndex = 1;
            this.rdbtnAndroid.Tag = "1";
            this.rdbtnAndroid.Text = "Android";
            this.rdbtnAndroid.UseVisualStyleBackColor = true;
            this.rdbtnAndroid.CheckedChanged += new System.EventHandler(this.DataOutputFormat_CheckedChanged);
            this.rdbtnWindows.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbtnWindows.AutoSize = true;
            this.rdbtnWindows.Checked = true;
            this.rdbtnWindows.Location = new System.Drawing.Point(14, 314);
            this.rdbtnWindows.Name = "rdbtnWindows";
            this.rdbtnWindows.Size = new System.Drawing.Size(76, 19);
            this.rdbtnWindows.TabIndex = 0;
            this.rdbtnWindows.TabStop = true;
            this.rdbtnWindows.Tag = "0";
            this.rdbtnWindows.Text = "Windows";
            this.rdbtnWindows.UseVisualStyleBackColor = true;
            this.rdbtnWindows.CheckedChanged += new System.EventHandler(this.DataOutputFormat_CheckedChanged);
            this.pictureBoxGyroscopeCalibrationStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxGyroscopeCalibrationStatus.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGyroscopeCalibrationStatus.Image")));
            this.pictureBoxGyroscopeCalibrationStatus.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxGyroscopeCalibrationStatus.InitialImage")));
            this.pictureBoxGyroscopeCalibrationStatus.Location = new System.Drawing.Point(120, 593);
            this.pictureBoxGyroscopeCalibrationStatus.Name = "pictureBoxGyroscopeCalibrationStatus";
            this.pictureBoxGyroscopeCalibrationStatus.Size = new System.Drawing.Size(37, 31);
            this.pictureBoxGyroscopeCalibrationStatus.TabIndex = 21;
            this.pictureBoxGyroscopeCalibrationStatus.TabStop = false;
            this.pictureBoxSystemCalibrationStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        }

        #endregion
    }
}
