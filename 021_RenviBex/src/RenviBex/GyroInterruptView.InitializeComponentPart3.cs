namespace RenviBex {
    public partial class GyroInterruptView : System.Windows.Forms.UserControl {
        private void InitializeComponentPart3() {
            this.tblGyroConstRateCode.Controls.Add(this.numGyroConstRateCodeRange, 1, 1);
            this.tblGyroConstRateCode.Controls.Add(this.numGyroConstRateCodeThreshold, 1, 0);
            this.tblGyroConstRateCode.Controls.Add(this.lblGyroConstRateCodeThreshold, 0, 0);
            this.tblGyroConstRateCode.Controls.Add(this.lblGyroConstRateCodeRange, 0, 1);
            this.tblGyroConstRateCode.Controls.Add(this.lblGyroConstRateCodeDurationTime, 0, 2);
            this.tblGyroConstRateCode.Controls.Add(this.lblGyroConstRateCodeDurationTimeUnit, 2, 2);
            this.tblGyroConstRateCode.Controls.Add(this.lblGyroConstRateCodeRangeUnit, 2, 1);
            this.tblGyroConstRateCode.Controls.Add(this.lblGyroConstRateCodeThresholdUnit, 2, 0);
            this.tblGyroConstRateCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblGyroConstRateCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblGyroConstRateCode.Location = new System.Drawing.Point(0, 25);
            this.tblGyroConstRateCode.Name = "tblGyroConstRateCode";
            this.tblGyroConstRateCode.RowCount = 3;
            this.tblGyroConstRateCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblGyroConstRateCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblGyroConstRateCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblGyroConstRateCode.Size = new System.Drawing.Size(279, 112);
            this.tblGyroConstRateCode.TabIndex = 4;
            // 
            // lblGyroConstRateCodeThreshold
            // 
            this.lblGyroConstRateCodeThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroConstRateCodeThreshold.AutoSize = true;
            this.lblGyroConstRateCodeThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroConstRateCodeThreshold.Location = new System.Drawing.Point(3, 11);
            this.lblGyroConstRateCodeThreshold.Name = "lblGyroConstRateCodeThreshold";
            this.lblGyroConstRateCodeThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblGyroConstRateCodeThreshold.TabIndex = 5;
            this.lblGyroConstRateCodeThreshold.Text = "Threshold";
            // 
            // lblGyroConstRateCodeRange
            // 
            this.lblGyroConstRateCodeRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroConstRateCodeRange.AutoSize = true;
            this.lblGyroConstRateCodeRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroConstRateCodeRange.Location = new System.Drawing.Point(3, 48);
            this.lblGyroConstRateCodeRange.Name = "lblGyroConstRateCodeRange";
            this.lblGyroConstRateCodeRange.Size = new System.Drawing.Size(44, 15);
            this.lblGyroConstRateCodeRange.TabIndex = 5;
            this.lblGyroConstRateCodeRange.Text = "Range";
            // 
            // lblGyroConstRateCodeDurationTime
            // 
            this.lblGyroConstRateCodeDurationTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroConstRateCodeDurationTime.AutoSize = true;
            this.lblGyroConstRateCodeDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroConstRateCodeDurationTime.Location = new System.Drawing.Point(3, 85);
            this.lblGyroConstRateCodeDurationTime.Name = "lblGyroConstRateCodeDurationTime";
            this.lblGyroConstRateCodeDurationTime.Size = new System.Drawing.Size(85, 15);
            this.lblGyroConstRateCodeDurationTime.TabIndex = 5;
            this.lblGyroConstRateCodeDurationTime.Text = "Duration Time";
            // 
            // lblGyroConstRateCodeDurationTimeUnit
            // 
            this.lblGyroConstRateCodeDurationTimeUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroConstRateCodeDurationTimeUnit.AutoSize = true;
            this.lblGyroConstRateCodeDurationTimeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroConstRateCodeDurationTimeUnit.Location = new System.Drawing.Point(211, 85);
            this.lblGyroConstRateCodeDurationTimeUnit.Name = "lblGyroConstRateCodeDurationTimeUnit";
            this.lblGyroConstRateCodeDurationTimeUnit.Size = new System.Drawing.Size(45, 15);
            this.lblGyroConstRateCodeDurationTimeUnit.TabIndex = 5;
            this.lblGyroConstRateCodeDurationTimeUnit.Text = "2.5 ms";
            // 
            // lblGyroConstRateCodeRangeUnit
            // 
            this.lblGyroConstRateCodeRangeUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroConstRateCodeRangeUnit.AutoSize = true;
            this.lblGyroConstRateCodeRangeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroConstRateCodeRangeUnit.Location = new System.Drawing.Point(211, 48);
            this.lblGyroConstRateCodeRangeUnit.Name = "lblGyroConstRateCodeRangeUnit";
            this.lblGyroConstRateCodeRangeUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroConstRateCodeRangeUnit.TabIndex = 5;
            this.lblGyroConstRateCodeRangeUnit.Text = "128 LSB";
            // 
            // lblGyroConstRateCodeThresholdUnit
            // 
            this.lblGyroConstRateCodeThresholdUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroConstRateCodeThresholdUnit.AutoSize = true;
            this.lblGyroConstRateCodeThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroConstRateCodeThresholdUnit.Location = new System.Drawing.Point(211, 11);
            this.lblGyroConstRateCodeThresholdUnit.Name = "lblGyroConstRateCodeThresholdUnit";
            this.lblGyroConstRateCodeThresholdUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroConstRateCodeThresholdUnit.TabIndex = 5;
            this.lblGyroConstRateCodeThresholdUnit.Text = "128 LSB";
            // 
            // grapnlGyroAnyMotionCode
            // 
            this.grapnlGyroAnyMotionCode.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.grapnlGyroAnyMotionCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlGyroAnyMotionCode.Controls.Add(this.gralblAnyMotionCode);
            this.grapnlGyroAnyMotionCode.Controls.Add(this.tblGyroAnyMotionCode);
            this.grapnlGyroAnyMotionCode.Location = new System.Drawing.Point(311, 555);
            this.grapnlGyroAnyMotionCode.Name = "grapnlGyroAnyMotionCode";
            this.grapnlGyroAnyMotionCode.Size = new System.Drawing.Size(281, 141);
            this.grapnlGyroAnyMotionCode.TabIndex = 14;
            // 
            // gralblAnyMotionCode
            // 
            this.gralblAnyMotionCode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gralblAnyMotionCode.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.gralblAnyMotionCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblAnyMotionCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblAnyMotionCode.Location = new System.Drawing.Point(0, 0);
            this.gralblAnyMotionCode.Name = "gralblAnyMotionCode";
            this.gralblAnyMotionCode.Size = new System.Drawing.Size(279, 23);
            this.gralblAnyMotionCode.TabIndex = 6;
            this.gralblAnyMotionCode.Text = "Any Motion Code";
            this.gralblAnyMotionCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblGyroAnyMotionCode
            // 
            this.tblGyroAnyMotionCode.ColumnCount = 3;
            this.tblGyroAnyMotionCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.91147F));
            this.tblGyroAnyMotionCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.01434F));
            this.tblGyroAnyMotionCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.1828F));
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
            this.tblGyroAnyMotionCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblGyroAnyMotionCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblGyroAnyMotionCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblGyroAnyMotionCode.Size = new System.Drawing.Size(279, 111);
            this.tblGyroAnyMotionCode.TabIndex = 4;
            // 
            // lblGyroAnyMotionCodeThresholdUnit
            // 
            this.lblGyroAnyMotionCodeThresholdUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroAnyMotionCodeThresholdUnit.AutoSize = true;
            this.lblGyroAnyMotionCodeThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeThresholdUnit.Location = new System.Drawing.Point(194, 10);
            this.lblGyroAnyMotionCodeThresholdUnit.Name = "lblGyroAnyMotionCodeThresholdUnit";
            this.lblGyroAnyMotionCodeThresholdUnit.Size = new System.Drawing.Size(40, 15);
            this.lblGyroAnyMotionCodeThresholdUnit.TabIndex = 5;
            this.lblGyroAnyMotionCodeThresholdUnit.Text = "4 LSB";
            // 
            // lblGyroAnyMotionCodeThreshold
            // 
            this.lblGyroAnyMotionCodeThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroAnyMotionCodeThreshold.AutoSize = true;
            this.lblGyroAnyMotionCodeThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeThreshold.Location = new System.Drawing.Point(3, 10);
            this.lblGyroAnyMotionCodeThreshold.Name = "lblGyroAnyMotionCodeThreshold";
            this.lblGyroAnyMotionCodeThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblGyroAnyMotionCodeThreshold.TabIndex = 5;
            this.lblGyroAnyMotionCodeThreshold.Text = "Threshold";
            // 
            // lblGyroAnyMotionCodeSlopeSamples
            // 
            this.lblGyroAnyMotionCodeSlopeSamples.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroAnyMotionCodeSlopeSamples.AutoSize = true;
            this.lblGyroAnyMotionCodeSlopeSamples.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeSlopeSamples.Location = new System.Drawing.Point(3, 47);
            this.lblGyroAnyMotionCodeSlopeSamples.Name = "lblGyroAnyMotionCodeSlopeSamples";
            this.lblGyroAnyMotionCodeSlopeSamples.Size = new System.Drawing.Size(92, 15);
            this.lblGyroAnyMotionCodeSlopeSamples.TabIndex = 5;
            this.lblGyroAnyMotionCodeSlopeSamples.Text = "Slope Samples";
            // 
            // lblGyroAnyMotionCodeSlopeSamplesUnit
            // 
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.AutoSize = true;
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Location = new System.Drawing.Point(194, 47);
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Name = "lblGyroAnyMotionCodeSlopeSamplesUnit";
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Size = new System.Drawing.Size(74, 15);
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.TabIndex = 5;
            this.lblGyroAnyMotionCodeSlopeSamplesUnit.Text = "16 Samples";
            // 
            // lblGyroAnyMotionCodeAwakeDurationUnit
            // 
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroAnyMotionCodeAwakeDurationUnit.AutoSize = true;
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Location = new System.Drawing.Point(194, 84);
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Name = "lblGyroAnyMotionCodeAwakeDurationUnit";
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Size = new System.Drawing.Size(74, 15);
            this.lblGyroAnyMotionCodeAwakeDurationUnit.TabIndex = 5;
            this.lblGyroAnyMotionCodeAwakeDurationUnit.Text = "64 Samples";
            // 
            // lblGyroAnyMotionCodeAwakeDuration
            // 
            this.lblGyroAnyMotionCodeAwakeDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroAnyMotionCodeAwakeDuration.AutoSize = true;
            this.lblGyroAnyMotionCodeAwakeDuration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroAnyMotionCodeAwakeDuration.Location = new System.Drawing.Point(3, 84);
            this.lblGyroAnyMotionCodeAwakeDuration.Name = "lblGyroAnyMotionCodeAwakeDuration";
            this.lblGyroAnyMotionCodeAwakeDuration.Size = new System.Drawing.Size(93, 15);
            this.lblGyroAnyMotionCodeAwakeDuration.TabIndex = 5;
            this.lblGyroAnyMotionCodeAwakeDuration.Text = "Awake Duration";
            // 
            // grapnlGyroHighRateZ
            // 
            this.grapnlGyroHighRateZ.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(241, 241, 241));
            this.grapnlGyroHighRateZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlGyroHighRateZ.Controls.Add(this.gralblGyroHighRateZ);
            this.grapnlGyroHighRateZ.Controls.Add(this.tblGyroHighRateZ);
            this.grapnlGyroHighRateZ.Location = new System.Drawing.Point(5, 555);
            this.grapnlGyroHighRateZ.Name = "grapnlGyroHighRateZ";
            this.grapnlGyroHighRateZ.Size = new System.Drawing.Size(281, 140);
            this.grapnlGyroHighRateZ.TabIndex = 13;
            // 
            // gralblGyroHighRateZ
            // 
            this.gralblGyroHighRateZ.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gralblGyroHighRateZ.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.gralblGyroHighRateZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblGyroHighRateZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblGyroHighRateZ.Location = new System.Drawing.Point(0, 0);
            this.gralblGyroHighRateZ.Name = "gralblGyroHighRateZ";
            this.gralblGyroHighRateZ.Size = new System.Drawing.Size(279, 23);
            this.gralblGyroHighRateZ.TabIndex = 6;
            this.gralblGyroHighRateZ.Text = "High Rate Z Axis";
            this.gralblGyroHighRateZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblGyroHighRateZ
            // 
            this.tblGyroHighRateZ.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tblGyroHighRateZ.ColumnCount = 3;
            this.tblGyroHighRateZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tblGyroHighRateZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblGyroHighRateZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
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
            this.tblGyroHighRateZ.Location = new System.Drawing.Point(0, 25);
            this.tblGyroHighRateZ.Name = "tblGyroHighRateZ";
            this.tblGyroHighRateZ.RowCount = 3;
            this.tblGyroHighRateZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblGyroHighRateZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblGyroHighRateZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblGyroHighRateZ.Size = new System.Drawing.Size(279, 113);
            this.tblGyroHighRateZ.TabIndex = 4;
            // 
            // lblGyroHighRateZThreshold
            // 
            this.lblGyroHighRateZThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateZThreshold.AutoSize = true;
            this.lblGyroHighRateZThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZThreshold.Location = new System.Drawing.Point(3, 11);
            this.lblGyroHighRateZThreshold.Name = "lblGyroHighRateZThreshold";
            this.lblGyroHighRateZThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblGyroHighRateZThreshold.TabIndex = 5;
            this.lblGyroHighRateZThreshold.Text = "Threshold";
            // 
            // lblGyroHighRateZDurationTime
            // 
            this.lblGyroHighRateZDurationTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateZDurationTime.AutoSize = true;
            this.lblGyroHighRateZDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZDurationTime.Location = new System.Drawing.Point(3, 48);
            this.lblGyroHighRateZDurationTime.Name = "lblGyroHighRateZDurationTime";
            this.lblGyroHighRateZDurationTime.Size = new System.Drawing.Size(85, 15);
            this.lblGyroHighRateZDurationTime.TabIndex = 5;
            this.lblGyroHighRateZDurationTime.Text = "Duration Time";
            // 
            // lblGyroHighRateZThresholdHystersis
            // 
            this.lblGyroHighRateZThresholdHystersis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateZThresholdHystersis.AutoSize = true;
            this.lblGyroHighRateZThresholdHystersis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZThresholdHystersis.Location = new System.Drawing.Point(3, 86);
            this.lblGyroHighRateZThresholdHystersis.Name = "lblGyroHighRateZThresholdHystersis";
            this.lblGyroHighRateZThresholdHystersis.Size = new System.Drawing.Size(118, 15);
            this.lblGyroHighRateZThresholdHystersis.TabIndex = 5;
            this.lblGyroHighRateZThresholdHystersis.Text = "Threshold Hystersis";
            // 
            // lblGyroHighRateZThresholdHystersisUnit
            // 
            this.lblGyroHighRateZThresholdHystersisUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateZThresholdHystersisUnit.AutoSize = true;
            this.lblGyroHighRateZThresholdHystersisUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZThresholdHystersisUnit.Location = new System.Drawing.Point(197, 86);
            this.lblGyroHighRateZThresholdHystersisUnit.Name = "lblGyroHighRateZThresholdHystersisUnit";
            this.lblGyroHighRateZThresholdHystersisUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroHighRateZThresholdHystersisUnit.TabIndex = 5;
            this.lblGyroHighRateZThresholdHystersisUnit.Text = "255 LSB";
            // 
            // lblGyroHighRateZDurationTimeUnit
            // 
            this.lblGyroHighRateZDurationTimeUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateZDurationTimeUnit.AutoSize = true;
            this.lblGyroHighRateZDurationTimeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZDurationTimeUnit.Location = new System.Drawing.Point(197, 48);
            this.lblGyroHighRateZDurationTimeUnit.Name = "lblGyroHighRateZDurationTimeUnit";
            this.lblGyroHighRateZDurationTimeUnit.Size = new System.Drawing.Size(45, 15);
            this.lblGyroHighRateZDurationTimeUnit.TabIndex = 5;
            this.lblGyroHighRateZDurationTimeUnit.Text = "2.5 ms";
            // 
            // lblGyroHighRateZThresholdUnit
            // 
            this.lblGyroHighRateZThresholdUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateZThresholdUnit.AutoSize = true;
            this.lblGyroHighRateZThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateZThresholdUnit.Location = new System.Drawing.Point(197, 11);
            this.lblGyroHighRateZThresholdUnit.Name = "lblGyroHighRateZThresholdUnit";
            this.lblGyroHighRateZThresholdUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroHighRateZThresholdUnit.TabIndex = 5;
            this.lblGyroHighRateZThresholdUnit.Text = "255 LSB";
            // 
            // grapnlGyroHighRateY
            // 
            this.grapnlGyroHighRateY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlGyroHighRateY.Controls.Add(this.gralblGyroHighRateY);
            this.grapnlGyroHighRateY.Controls.Add(this.tblGyroHighRateY);
            this.grapnlGyroHighRateY.Location = new System.Drawing.Point(7, 397);
            this.grapnlGyroHighRateY.Name = "grapnlGyroHighRateY";
            this.grapnlGyroHighRateY.Size = new System.Drawing.Size(281, 141);
            this.grapnlGyroHighRateY.TabIndex = 12;
            // 
            // gralblGyroHighRateY
            // 
            this.gralblGyroHighRateY.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gralblGyroHighRateY.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.gralblGyroHighRateY.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblGyroHighRateY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblGyroHighRateY.Location = new System.Drawing.Point(0, 0);
            this.gralblGyroHighRateY.Name = "gralblGyroHighRateY";
            this.gralblGyroHighRateY.Size = new System.Drawing.Size(279, 23);
            this.gralblGyroHighRateY.TabIndex = 6;
            this.gralblGyroHighRateY.Text = "High Rate Y Axis";
            this.gralblGyroHighRateY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblGyroHighRateY
            // 
            this.tblGyroHighRateY.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tblGyroHighRateY.ColumnCount = 3;
            this.tblGyroHighRateY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tblGyroHighRateY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblGyroHighRateY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYThreshold, 0, 0);
            this.tblGyroHighRateY.Controls.Add(this.numGyroHighRateYThresholdHystersis, 1, 2);
            this.tblGyroHighRateY.Controls.Add(this.numGyroHighRateYDurationTime, 1, 1);
            this.tblGyroHighRateY.Controls.Add(this.numGyroHighRateYThreshold, 1, 0);
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYThresholdHystersis, 0, 2);
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYThresholdUnit, 2, 0);
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYThresholdHystersisUnit, 2, 2);
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYDurationTimeUnit, 2, 1);
            this.tblGyroHighRateY.Controls.Add(this.lblGyroHighRateYDurationTime, 0, 1);
            this.tblGyroHighRateY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblGyroHighRateY.Location = new System.Drawing.Point(0, 24);
            this.tblGyroHighRateY.Name = "tblGyroHighRateY";
            this.tblGyroHighRateY.RowCount = 1;
            this.tblGyroHighRateY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.27536F));
            this.tblGyroHighRateY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.72464F));
            this.tblGyroHighRateY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblGyroHighRateY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblGyroHighRateY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblGyroHighRateY.Size = new System.Drawing.Size(279, 113);
            this.tblGyroHighRateY.TabIndex = 4;
            // 
            // lblGyroHighRateYThreshold
            // 
            this.lblGyroHighRateYThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateYThreshold.AutoSize = true;
            this.lblGyroHighRateYThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYThreshold.Location = new System.Drawing.Point(3, 10);
            this.lblGyroHighRateYThreshold.Name = "lblGyroHighRateYThreshold";
            this.lblGyroHighRateYThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblGyroHighRateYThreshold.TabIndex = 5;
            this.lblGyroHighRateYThreshold.Text = "Threshold";
            // 
            // lblGyroHighRateYThresholdHystersis
            // 
            this.lblGyroHighRateYThresholdHystersis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateYThresholdHystersis.AutoSize = true;
            this.lblGyroHighRateYThresholdHystersis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYThresholdHystersis.Location = new System.Drawing.Point(3, 85);
            this.lblGyroHighRateYThresholdHystersis.Name = "lblGyroHighRateYThresholdHystersis";
            this.lblGyroHighRateYThresholdHystersis.Size = new System.Drawing.Size(118, 15);
            this.lblGyroHighRateYThresholdHystersis.TabIndex = 5;
            this.lblGyroHighRateYThresholdHystersis.Text = "Threshold Hystersis";
            // 
            // lblGyroHighRateYThresholdUnit
            // 
            this.lblGyroHighRateYThresholdUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateYThresholdUnit.AutoSize = true;
            this.lblGyroHighRateYThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYThresholdUnit.Location = new System.Drawing.Point(197, 10);
            this.lblGyroHighRateYThresholdUnit.Name = "lblGyroHighRateYThresholdUnit";
            this.lblGyroHighRateYThresholdUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroHighRateYThresholdUnit.TabIndex = 5;
            this.lblGyroHighRateYThresholdUnit.Text = "255 LSB";
            // 
            // lblGyroHighRateYThresholdHystersisUnit
            // 
            this.lblGyroHighRateYThresholdHystersisUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateYThresholdHystersisUnit.AutoSize = true;
            this.lblGyroHighRateYThresholdHystersisUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYThresholdHystersisUnit.Location = new System.Drawing.Point(197, 85);
            this.lblGyroHighRateYThresholdHystersisUnit.Name = "lblGyroHighRateYThresholdHystersisUnit";
            this.lblGyroHighRateYThresholdHystersisUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroHighRateYThresholdHystersisUnit.TabIndex = 5;
            this.lblGyroHighRateYThresholdHystersisUnit.Text = "255 LSB";
            // 
            // lblGyroHighRateYDurationTimeUnit
            // 
            this.lblGyroHighRateYDurationTimeUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateYDurationTimeUnit.AutoSize = true;
            this.lblGyroHighRateYDurationTimeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYDurationTimeUnit.Location = new System.Drawing.Point(197, 46);
            this.lblGyroHighRateYDurationTimeUnit.Name = "lblGyroHighRateYDurationTimeUnit";
            this.lblGyroHighRateYDurationTimeUnit.Size = new System.Drawing.Size(45, 15);
            this.lblGyroHighRateYDurationTimeUnit.TabIndex = 5;
            this.lblGyroHighRateYDurationTimeUnit.Text = "2.5 ms";
            // 
            // lblGyroHighRateYDurationTime
            // 
            this.lblGyroHighRateYDurationTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateYDurationTime.AutoSize = true;
            this.lblGyroHighRateYDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateYDurationTime.Location = new System.Drawing.Point(3, 46);
            this.lblGyroHighRateYDurationTime.Name = "lblGyroHighRateYDurationTime";
            this.lblGyroHighRateYDurationTime.Size = new System.Drawing.Size(85, 15);
            this.lblGyroHighRateYDurationTime.TabIndex = 5;
            this.lblGyroHighRateYDurationTime.Text = "Duration Time";
            // 
            // grapnlGyroHighRateX
            // 
            this.grapnlGyroHighRateX.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(241, 241, 241));
            this.grapnlGyroHighRateX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlGyroHighRateX.Controls.Add(this.gralblGyroHighRateX);
            this.grapnlGyroHighRateX.Controls.Add(this.tblGyroHighRateX);
            this.grapnlGyroHighRateX.Location = new System.Drawing.Point(5, 239);
            this.grapnlGyroHighRateX.Name = "grapnlGyroHighRateX";
            this.grapnlGyroHighRateX.Size = new System.Drawing.Size(281, 141);
            this.grapnlGyroHighRateX.TabIndex = 11;
            // 
            // gralblGyroHighRateX
            // 
            this.gralblGyroHighRateX.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gralblGyroHighRateX.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.gralblGyroHighRateX.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblGyroHighRateX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblGyroHighRateX.Location = new System.Drawing.Point(0, 0);
            this.gralblGyroHighRateX.Name = "gralblGyroHighRateX";
            this.gralblGyroHighRateX.Size = new System.Drawing.Size(279, 23);
            this.gralblGyroHighRateX.TabIndex = 6;
            this.gralblGyroHighRateX.Text = "High Rate X Axis";
            this.gralblGyroHighRateX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblGyroHighRateX
            // 
            this.tblGyroHighRateX.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tblGyroHighRateX.ColumnCount = 3;
            this.tblGyroHighRateX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tblGyroHighRateX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblGyroHighRateX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblGyroHighRateX.Controls.Add(this.numGyroHighRateXThresholdHystersis, 1, 2);
            this.tblGyroHighRateX.Controls.Add(this.numGyroHighRateXDurationTime, 1, 1);
            this.tblGyroHighRateX.Controls.Add(this.numGyroHighRateXThreshold, 1, 0);
            this.tblGyroHighRateX.Controls.Add(this.lblGyroHighRateXThresholdHystersis, 0, 2);
            this.tblGyroHighRateX.Controls.Add(this.lblGyroHighRateXThresholdHystersisUnit, 2, 2);
            this.tblGyroHighRateX.Controls.Add(this.lblGyroHighRateXDurationTimeUnit, 2, 1);
            this.tblGyroHighRateX.Controls.Add(this.lblGyroHighRateXThresholdUnit, 2, 0);
            this.tblGyroHighRateX.Controls.Add(this.lblGyroHighRateXDurationTime, 0, 1);
            this.tblGyroHighRateX.Controls.Add(this.lblGyroHighRateXThreshold, 0, 0);
            this.tblGyroHighRateX.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblGyroHighRateX.Location = new System.Drawing.Point(0, 24);
            this.tblGyroHighRateX.Name = "tblGyroHighRateX";
            this.tblGyroHighRateX.RowCount = 3;
            this.tblGyroHighRateX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblGyroHighRateX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblGyroHighRateX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblGyroHighRateX.Size = new System.Drawing.Size(279, 115);
            this.tblGyroHighRateX.TabIndex = 4;
            // 
            // lblGyroHighRateXThresholdHystersis
            // 
            this.lblGyroHighRateXThresholdHystersis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateXThresholdHystersis.AutoSize = true;
            this.lblGyroHighRateXThresholdHystersis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateXThresholdHystersis.Location = new System.Drawing.Point(3, 88);
            this.lblGyroHighRateXThresholdHystersis.Name = "lblGyroHighRateXThresholdHystersis";
            this.lblGyroHighRateXThresholdHystersis.Size = new System.Drawing.Size(118, 15);
            this.lblGyroHighRateXThresholdHystersis.TabIndex = 5;
            this.lblGyroHighRateXThresholdHystersis.Text = "Threshold Hystersis";
            // 
            // lblGyroHighRateXThresholdHystersisUnit
            // 
            this.lblGyroHighRateXThresholdHystersisUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateXThresholdHystersisUnit.AutoSize = true;
            this.lblGyroHighRateXThresholdHystersisUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateXThresholdHystersisUnit.Location = new System.Drawing.Point(197, 88);
            this.lblGyroHighRateXThresholdHystersisUnit.Name = "lblGyroHighRateXThresholdHystersisUnit";
            this.lblGyroHighRateXThresholdHystersisUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroHighRateXThresholdHystersisUnit.TabIndex = 5;
            this.lblGyroHighRateXThresholdHystersisUnit.Text = "255 LSB";
            // 
            // lblGyroHighRateXDurationTimeUnit
            // 
            this.lblGyroHighRateXDurationTimeUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateXDurationTimeUnit.AutoSize = true;
            this.lblGyroHighRateXDurationTimeUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateXDurationTimeUnit.Location = new System.Drawing.Point(197, 49);
            this.lblGyroHighRateXDurationTimeUnit.Name = "lblGyroHighRateXDurationTimeUnit";
            this.lblGyroHighRateXDurationTimeUnit.Size = new System.Drawing.Size(45, 15);
            this.lblGyroHighRateXDurationTimeUnit.TabIndex = 5;
            this.lblGyroHighRateXDurationTimeUnit.Text = "2.5 ms";
            // 
            // lblGyroHighRateXThresholdUnit
            // 
            this.lblGyroHighRateXThresholdUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateXThresholdUnit.AutoSize = true;
            this.lblGyroHighRateXThresholdUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateXThresholdUnit.Location = new System.Drawing.Point(197, 11);
            this.lblGyroHighRateXThresholdUnit.Name = "lblGyroHighRateXThresholdUnit";
            this.lblGyroHighRateXThresholdUnit.Size = new System.Drawing.Size(54, 15);
            this.lblGyroHighRateXThresholdUnit.TabIndex = 5;
            this.lblGyroHighRateXThresholdUnit.Text = "255 LSB";
            // 
            // lblGyroHighRateXDurationTime
            // 
            this.lblGyroHighRateXDurationTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateXDurationTime.AutoSize = true;
            this.lblGyroHighRateXDurationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateXDurationTime.Location = new System.Drawing.Point(3, 49);
            this.lblGyroHighRateXDurationTime.Name = "lblGyroHighRateXDurationTime";
            this.lblGyroHighRateXDurationTime.Size = new System.Drawing.Size(85, 15);
            this.lblGyroHighRateXDurationTime.TabIndex = 5;
            this.lblGyroHighRateXDurationTime.Text = "Duration Time";
            // 
            // lblGyroHighRateXThreshold
            // 
            this.lblGyroHighRateXThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGyroHighRateXThreshold.AutoSize = true;
            this.lblGyroHighRateXThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroHighRateXThreshold.Location = new System.Drawing.Point(3, 11);
            this.lblGyroHighRateXThreshold.Name = "lblGyroHighRateXThreshold";
            this.lblGyroHighRateXThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblGyroHighRateXThreshold.TabIndex = 5;
            this.lblGyroHighRateXThreshold.Text = "Threshold";
            // 
            // grapnlInterruptMapping
            // 
            this.grapnlInterruptMapping.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.grapnlInterruptMapping.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grapnlInterruptMapping.Controls.Add(this.gralblInterruptMapping);
            this.grapnlInterruptMapping.Controls.Add(this.tlbInterruptMapping);
            this.grapnlInterruptMapping.Location = new System.Drawing.Point(4, 15);
            this.grapnlInterruptMapping.Name = "grapnlInterruptMapping";
            this.grapnlInterruptMapping.Size = new System.Drawing.Size(1186, 206);
            this.grapnlInterruptMapping.TabIndex = 2;
            // 
            // gralblInterruptMapping
            // 
            this.gralblInterruptMapping.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gralblInterruptMapping.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.gralblInterruptMapping.Dock = System.Windows.Forms.DockStyle.Top;
            this.gralblInterruptMapping.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gralblInterruptMapping.Location = new System.Drawing.Point(0, 0);
            this.gralblInterruptMapping.Name = "gralblInterruptMapping";
            this.gralblInterruptMapping.Size = new System.Drawing.Size(1184, 23);
            this.gralblInterruptMapping.TabIndex = 0;
            this.gralblInterruptMapping.Text = "Interrupt Mapping";
            this.gralblInterruptMapping.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbInterruptMapping
            // 
            this.tlbInterruptMapping.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tlbInterruptMapping.ColumnCount = 13;
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbInterruptMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptAnyEnable, 1, 1);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptDataEnable, 11, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptHighRateEnable, 3, 1);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptShakeEnable, 4, 1);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptTurn1Enable, 5, 1);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptTurn2Enable, 6, 1);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptFastOffsetEnable, 7, 1);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptSlowOffsetEnable, 8, 1);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptSlowOffsetInt1, 8, 2);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptSlowOffsetInt2, 8, 3);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptDataEnableX, 11, 4);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptDataEnableY, 11, 5);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptDataEnableZ, 11, 6);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptAutoOffsetX, 12, 4);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptAutoOffsetY, 12, 5);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptAutoOffsetZ, 12, 6);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterrupt1, 0, 2);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptEnable, 0, 1);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterrupt2, 0, 3);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroAxisX, 0, 4);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroAxisY, 0, 5);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroAxisZ, 0, 6);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroAnyInterrupt, 1, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptConst, 2, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptHighRate, 3, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptShake, 4, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptTurn1, 5, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptTurn2, 6, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptFastOffset, 7, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptSlowOffset, 8, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptSTap, 9, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptDTap, 10, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptAutoOffset, 12, 0);
            this.tlbInterruptMapping.Controls.Add(this.lblGyroInterruptConstEnable, 2, 1);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroAnyInt1, 1, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroAnyInt2, 1, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroAnyX, 1, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroAnyY, 1, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroAnyZ, 1, 6);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroConstZ, 2, 6);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroConstY, 2, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroConstX, 2, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroConstInt2, 2, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroConstInt1, 2, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroHighRateInt1, 3, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroHighRateInt2, 3, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroHighRateX, 3, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroHighRateY, 3, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroHighRateZ, 3, 6);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroShakeZ, 4, 6);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroShakeY, 4, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroShakeX, 4, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroShakeInt2, 4, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroTurn1Int1, 5, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroTurn1Int2, 5, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroTurn1X, 5, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroTurn1Y, 5, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroTurn1Z, 5, 6);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroTurn2Int1, 6, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroTurn2Int2, 6, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroTurn2X, 6, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroTurn2Y, 6, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroTurn2Z, 6, 6);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroFastOffsetInt1, 7, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroFastOffsetInt2, 7, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroFastOffsetX, 7, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroFastOffsetY, 7, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroFastOffsetZ, 7, 6);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroSlowOffsetZ, 8, 6);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroSlowOffsetY, 8, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroSlowOffsetX, 8, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroSTapX, 9, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroSTapInt2, 9, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroSTapInt1, 9, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroSTapEnable, 9, 1);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroDTapEnable, 10, 1);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroDataEnable, 11, 1);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroAutoOffsetEnable, 12, 1);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroAutoOffsetInt1, 12, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroAutoOffsetInt2, 12, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroDataEnableInt2, 11, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroDataEnableInt1, 11, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroDTapInt1, 10, 2);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroDTapInt2, 10, 3);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroDTapX, 10, 4);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroDTapY, 10, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroDTapZ, 10, 6);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroSTapZ, 9, 6);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroSTapY, 9, 5);
            this.tlbInterruptMapping.Controls.Add(this.chkGyroShakeInt1, 4, 2);
            this.tlbInterruptMapping.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbInterruptMapping.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlbInterruptMapping.Location = new System.Drawing.Point(0, 24);
            this.tlbInterruptMapping.Name = "tlbInterruptMapping";
            this.tlbInterruptMapping.RowCount = 7;
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlbInterruptMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlbInterruptMapping.Size = new System.Drawing.Size(1184, 180);
            this.tlbInterruptMapping.TabIndex = 0;
            // 
            // lblGyroInterruptAnyEnable
            // 
            this.lblGyroInterruptAnyEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGyroInterruptAnyEnable.AutoSize = true;
            this.lblGyroInterruptAnyEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroInterruptAnyEnable.Location = new System.Drawing.Point(122, 30);
            this.lblGyroInterruptAnyEnable.Name = "lblGyroInterruptAnyEnable";
            this.lblGyroInterruptAnyEnable.Size = new System.Drawing.Size(23, 15);
            this.lblGyroInterruptAnyEnable.TabIndex = 13;
            this.lblGyroInterruptAnyEnable.Text = "NA";
            // 
            // lblGyroInterruptDataEnable
            // 
            this.lblGyroInterruptDataEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGyroInterruptDataEnable.AutoSize = true;
            this.lblGyroInterruptDataEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroInterruptDataEnable.Location = new System.Drawing.Point(986, 5);
            this.lblGyroInterruptDataEnable.Name = "lblGyroInterruptDataEnable";
            this.lblGyroInterruptDataEnable.Size = new System.Drawing.Size(75, 15);
            this.lblGyroInterruptDataEnable.TabIndex = 9;
            this.lblGyroInterruptDataEnable.Text = "Data Enable";
            // 
            // lblGyroInterruptHighRateEnable
            // 
            this.lblGyroInterruptHighRateEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGyroInterruptHighRateEnable.AutoSize = true;
            this.lblGyroInterruptHighRateEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroInterruptHighRateEnable.Location = new System.Drawing.Point(300, 30);
            this.lblGyroInterruptHighRateEnable.Name = "lblGyroInterruptHighRateEnable";
            this.lblGyroInterruptHighRateEnable.Size = new System.Drawing.Size(23, 15);
        }
    }
}
