namespace RenviBex
{
    partial class UserControlAccelInterruptView
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.lblDoubleTap.Font = new System.Drawing.Font("Arial", 9F);
            this.lblDoubleTap.Location = new System.Drawing.Point(232, 15);
            this.lblDoubleTap.Name = "lblDoubleTap";
            this.lblDoubleTap.Size = new System.Drawing.Size(47, 30);
            this.lblDoubleTap.TabIndex = 309;
            this.lblDoubleTap.Text = "Double Tap";
            this.lblDoubleTap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkOrientationInt1
            // 
            this.chkOrientationInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkOrientationInt1.Location = new System.Drawing.Point(319, 113);
            this.chkOrientationInt1.Name = "chkOrientationInt1";
            this.chkOrientationInt1.Size = new System.Drawing.Size(19, 14);
            this.chkOrientationInt1.TabIndex = 323;
            // 
            // lblInterruptMappingInt1
            // 
            this.lblInterruptMappingInt1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInterruptMappingInt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInterruptMappingInt1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInterruptMappingInt1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInterruptMappingInt1.Font = new System.Drawing.Font("Arial", 9F);
            this.lblInterruptMappingInt1.Location = new System.Drawing.Point(3, 111);
            this.lblInterruptMappingInt1.Name = "lblInterruptMappingInt1";
            this.lblInterruptMappingInt1.Size = new System.Drawing.Size(66, 17);
            this.lblInterruptMappingInt1.TabIndex = 330;
            this.lblInterruptMappingInt1.Text = "Int1";
            this.lblInterruptMappingInt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInterruptMappingInt2
            // 
            this.lblInterruptMappingInt2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInterruptMappingInt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInterruptMappingInt2.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInterruptMappingInt2.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInterruptMappingInt2.Location = new System.Drawing.Point(11, 155);
            this.lblInterruptMappingInt2.Name = "lblInterruptMappingInt2";
            this.lblInterruptMappingInt2.Size = new System.Drawing.Size(50, 23);
            this.lblInterruptMappingInt2.TabIndex = 337;
            this.lblInterruptMappingInt2.Text = "Int2";
            this.lblInterruptMappingInt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // winpanSlopeSettings
            // 
            this.winpanSlopeSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanSlopeSettings.Controls.Add(this.blSlopeSettings);
            this.winpanSlopeSettings.Controls.Add(this.tlbSlopeSettings);
            this.winpanSlopeSettings.Location = new System.Drawing.Point(3, 247);
            this.winpanSlopeSettings.Margin = new System.Windows.Forms.Padding(2);
            this.winpanSlopeSettings.Name = "winpanSlopeSettings";
            this.winpanSlopeSettings.Size = new System.Drawing.Size(411, 88);
            this.winpanSlopeSettings.TabIndex = 347;
            // 
            // blSlopeSettings
            // 
            this.blSlopeSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.blSlopeSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.blSlopeSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.blSlopeSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.blSlopeSettings.Location = new System.Drawing.Point(0, 0);
            this.blSlopeSettings.Name = "blSlopeSettings";
            this.blSlopeSettings.Size = new System.Drawing.Size(409, 23);
            this.blSlopeSettings.TabIndex = 792;
            this.blSlopeSettings.Text = "Slope Settings";
            this.blSlopeSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbSlopeSettings
            // 
            this.tlbSlopeSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbSlopeSettings.ColumnCount = 3;
            this.tlbSlopeSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.22259F));
            this.tlbSlopeSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.87286F));
            this.tlbSlopeSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.1198F));
            this.tlbSlopeSettings.Controls.Add(this.lblSlopeThreshhold, 0, 0);
            this.tlbSlopeSettings.Controls.Add(this.numSlopeThreshold, 1, 0);
            this.tlbSlopeSettings.Controls.Add(this.lblSlopeThresholdValue, 2, 0);
            this.tlbSlopeSettings.Controls.Add(this.lblSlopeDuration, 0, 1);
            this.tlbSlopeSettings.Controls.Add(this.numSlopeDuration, 1, 1);
            this.tlbSlopeSettings.Controls.Add(this.lblSlopeDurationValue, 2, 1);
            this.tlbSlopeSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbSlopeSettings.Location = new System.Drawing.Point(0, 23);
            this.tlbSlopeSettings.Margin = new System.Windows.Forms.Padding(2);
            this.tlbSlopeSettings.Name = "tlbSlopeSettings";
            this.tlbSlopeSettings.RowCount = 2;
            this.tlbSlopeSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbSlopeSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbSlopeSettings.Size = new System.Drawing.Size(409, 63);
            this.tlbSlopeSettings.TabIndex = 345;
            // 
            // lblSlopeThreshhold
            // 
            this.lblSlopeThreshhold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSlopeThreshhold.AutoSize = true;
            this.lblSlopeThreshhold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSlopeThreshhold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSlopeThreshhold.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSlopeThreshhold.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSlopeThreshhold.Location = new System.Drawing.Point(3, 8);
            this.lblSlopeThreshhold.Name = "lblSlopeThreshhold";
            this.lblSlopeThreshhold.Size = new System.Drawing.Size(63, 15);
            this.lblSlopeThreshhold.TabIndex = 312;
            this.lblSlopeThreshhold.Text = "Threshold";
            this.lblSlopeThreshhold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numSlopeThreshold
            // 
            this.numSlopeThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numSlopeThreshold.Location = new System.Drawing.Point(169, 5);
            this.numSlopeThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSlopeThreshold.Name = "numSlopeThreshold";
            this.numSlopeThreshold.Size = new System.Drawing.Size(45, 21);
            this.numSlopeThreshold.TabIndex = 322;
            this.numSlopeThreshold.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblSlopeThresholdValue
            // 
            this.lblSlopeThresholdValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSlopeThresholdValue.AutoSize = true;
            this.lblSlopeThresholdValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSlopeThresholdValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSlopeThresholdValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSlopeThresholdValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSlopeThresholdValue.Location = new System.Drawing.Point(251, 8);
            this.lblSlopeThresholdValue.Name = "lblSlopeThresholdValue";
            this.lblSlopeThresholdValue.Size = new System.Drawing.Size(52, 15);
            this.lblSlopeThresholdValue.TabIndex = 327;
            this.lblSlopeThresholdValue.Text = "0.00 mg";
            this.lblSlopeThresholdValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSlopeDuration
            // 
            this.lblSlopeDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSlopeDuration.AutoSize = true;
            this.lblSlopeDuration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSlopeDuration.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSlopeDuration.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSlopeDuration.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSlopeDuration.Location = new System.Drawing.Point(3, 39);
            this.lblSlopeDuration.Name = "lblSlopeDuration";
            this.lblSlopeDuration.Size = new System.Drawing.Size(54, 15);
            this.lblSlopeDuration.TabIndex = 313;
            this.lblSlopeDuration.Text = "Duration";
            this.lblSlopeDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numSlopeDuration
            // 
            this.numSlopeDuration.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numSlopeDuration.Location = new System.Drawing.Point(169, 36);
            this.numSlopeDuration.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numSlopeDuration.Name = "numSlopeDuration";
            this.numSlopeDuration.Size = new System.Drawing.Size(45, 21);
            this.numSlopeDuration.TabIndex = 323;
            this.numSlopeDuration.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblSlopeDurationValue
            // 
            this.lblSlopeDurationValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSlopeDurationValue.AutoSize = true;
            this.lblSlopeDurationValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSlopeDurationValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSlopeDurationValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSlopeDurationValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSlopeDurationValue.Location = new System.Drawing.Point(251, 39);
            this.lblSlopeDurationValue.Name = "lblSlopeDurationValue";
            this.lblSlopeDurationValue.Size = new System.Drawing.Size(53, 15);
            this.lblSlopeDurationValue.TabIndex = 328;
            this.lblSlopeDurationValue.Text = "1 Period";
            this.lblSlopeDurationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // winpanSleepLatch
            // 
            this.winpanSleepLatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanSleepLatch.Controls.Add(this.lblSleepLatch);
            this.winpanSleepLatch.Controls.Add(this.tlbSleepLatch);
            this.winpanSleepLatch.Location = new System.Drawing.Point(4, 353);
            this.winpanSleepLatch.Margin = new System.Windows.Forms.Padding(2);
            this.winpanSleepLatch.Name = "winpanSleepLatch";
            this.winpanSleepLatch.Size = new System.Drawing.Size(410, 113);
            this.winpanSleepLatch.TabIndex = 353;
            // 
            // lblSleepLatch
            // 
            this.lblSleepLatch.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblSleepLatch.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSleepLatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSleepLatch.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSleepLatch.Location = new System.Drawing.Point(0, 0);
            this.lblSleepLatch.Name = "lblSleepLatch";
            this.lblSleepLatch.Size = new System.Drawing.Size(408, 23);
            this.lblSleepLatch.TabIndex = 792;
            this.lblSleepLatch.Text = "Sleep and Latch";
            this.lblSleepLatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbSleepLatch
            // 
            this.tlbSleepLatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbSleepLatch.ColumnCount = 3;
            this.tlbSleepLatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlbSleepLatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.94118F));
            this.tlbSleepLatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.21569F));
            this.tlbSleepLatch.Controls.Add(this.lblSleepDurationValue, 2, 2);
            this.tlbSleepLatch.Controls.Add(this.numSleepDuration, 1, 2);
            this.tlbSleepLatch.Controls.Add(this.lblSleepModeValue, 2, 1);
            this.tlbSleepLatch.Controls.Add(this.numSleepMode, 1, 1);
            this.tlbSleepLatch.Controls.Add(this.lblLatchInterruptValue, 2, 0);
            this.tlbSleepLatch.Controls.Add(this.numLatchInterrupt, 1, 0);
            this.tlbSleepLatch.Controls.Add(this.lblSleepDurationSleepNlLatch, 0, 2);
            this.tlbSleepLatch.Controls.Add(this.lblSleepMode, 0, 1);
            this.tlbSleepLatch.Controls.Add(this.lblLatchInterrupt, 0, 0);
            this.tlbSleepLatch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbSleepLatch.Location = new System.Drawing.Point(0, 21);
            this.tlbSleepLatch.Margin = new System.Windows.Forms.Padding(2);
            this.tlbSleepLatch.Name = "tlbSleepLatch";
            this.tlbSleepLatch.RowCount = 3;
            this.tlbSleepLatch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbSleepLatch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbSleepLatch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbSleepLatch.Size = new System.Drawing.Size(408, 90);
            this.tlbSleepLatch.TabIndex = 345;
            // 
            // lblSleepDurationValue
            // 
            this.lblSleepDurationValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSleepDurationValue.AutoSize = true;
            this.lblSleepDurationValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSleepDurationValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSleepDurationValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSleepDurationValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSleepDurationValue.Location = new System.Drawing.Point(250, 67);
            this.lblSleepDurationValue.Name = "lblSleepDurationValue";
            this.lblSleepDurationValue.Size = new System.Drawing.Size(31, 15);
            this.lblSleepDurationValue.TabIndex = 329;
            this.lblSleepDurationValue.Text = "0.00";
            this.lblSleepDurationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numSleepDuration
            // 
            this.numSleepDuration.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numSleepDuration.Location = new System.Drawing.Point(168, 64);
            this.numSleepDuration.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numSleepDuration.Name = "numSleepDuration";
            this.numSleepDuration.Size = new System.Drawing.Size(45, 21);
            this.numSleepDuration.TabIndex = 328;
            this.numSleepDuration.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblSleepModeValue
            // 
            this.lblSleepModeValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSleepModeValue.AutoSize = true;
            this.lblSleepModeValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSleepModeValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSleepModeValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSleepModeValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSleepModeValue.Location = new System.Drawing.Point(250, 37);
            this.lblSleepModeValue.Name = "lblSleepModeValue";
            this.lblSleepModeValue.Size = new System.Drawing.Size(31, 15);
            this.lblSleepModeValue.TabIndex = 326;
            this.lblSleepModeValue.Text = "0.00";
            this.lblSleepModeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numSleepMode
            // 
            this.numSleepMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numSleepMode.Location = new System.Drawing.Point(168, 34);
            this.numSleepMode.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSleepMode.Name = "numSleepMode";
            this.numSleepMode.Size = new System.Drawing.Size(45, 21);
            this.numSleepMode.TabIndex = 322;
            this.numSleepMode.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblLatchInterruptValue
            // 
            this.lblLatchInterruptValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLatchInterruptValue.AutoSize = true;
            this.lblLatchInterruptValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLatchInterruptValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLatchInterruptValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLatchInterruptValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblLatchInterruptValue.Location = new System.Drawing.Point(250, 7);
            this.lblLatchInterruptValue.Name = "lblLatchInterruptValue";
            this.lblLatchInterruptValue.Size = new System.Drawing.Size(52, 15);
            this.lblLatchInterruptValue.TabIndex = 327;
            this.lblLatchInterruptValue.Text = "0.00 ms";
            this.lblLatchInterruptValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numLatchInterrupt
            // 
            this.numLatchInterrupt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numLatchInterrupt.Location = new System.Drawing.Point(168, 4);
            this.numLatchInterrupt.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numLatchInterrupt.Name = "numLatchInterrupt";
            this.numLatchInterrupt.Size = new System.Drawing.Size(45, 21);
            this.numLatchInterrupt.TabIndex = 323;
            this.numLatchInterrupt.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblSleepDurationSleepNlLatch
            // 
            this.lblSleepDurationSleepNlLatch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSleepDurationSleepNlLatch.AutoSize = true;
            this.lblSleepDurationSleepNlLatch.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSleepDurationSleepNlLatch.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSleepDurationSleepNlLatch.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSleepDurationSleepNlLatch.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSleepDurationSleepNlLatch.Location = new System.Drawing.Point(3, 67);
            this.lblSleepDurationSleepNlLatch.Name = "lblSleepDurationSleepNlLatch";
            this.lblSleepDurationSleepNlLatch.Size = new System.Drawing.Size(89, 15);
            this.lblSleepDurationSleepNlLatch.TabIndex = 312;
            this.lblSleepDurationSleepNlLatch.Text = "Sleep Duration";
            this.lblSleepDurationSleepNlLatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSleepMode
            // 
            this.lblSleepMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSleepMode.AutoSize = true;
            this.lblSleepMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSleepMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSleepMode.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSleepMode.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSleepMode.Location = new System.Drawing.Point(3, 37);
            this.lblSleepMode.Name = "lblSleepMode";
            this.lblSleepMode.Size = new System.Drawing.Size(72, 15);
            this.lblSleepMode.TabIndex = 311;
            this.lblSleepMode.Text = "Sleep Mode";
            this.lblSleepMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLatchInterrupt
            // 
            this.lblLatchInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLatchInterrupt.AutoSize = true;
            this.lblLatchInterrupt.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLatchInterrupt.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLatchInterrupt.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLatchInterrupt.Font = new System.Drawing.Font("Arial", 9F);
            this.lblLatchInterrupt.Location = new System.Drawing.Point(3, 7);
            this.lblLatchInterrupt.Name = "lblLatchInterrupt";
            this.lblLatchInterrupt.Size = new System.Drawing.Size(85, 15);
            this.lblLatchInterrupt.TabIndex = 321;
            this.lblLatchInterrupt.Text = "Latch Interrupt";
            this.lblLatchInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // winpanTapSensingSettings
            // 
            this.winpanTapSensingSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanTapSensingSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanTapSensingSettings.Controls.Add(this.lblTapSensingSettings);
            this.winpanTapSensingSettings.Controls.Add(this.tlbTapSensingSettings);
            this.winpanTapSensingSettings.Location = new System.Drawing.Point(434, 247);
            this.winpanTapSensingSettings.Margin = new System.Windows.Forms.Padding(2);
            this.winpanTapSensingSettings.Name = "winpanTapSensingSettings";
            this.winpanTapSensingSettings.Size = new System.Drawing.Size(262, 220);
            this.winpanTapSensingSettings.TabIndex = 354;
            // 
            // lblTapSensingSettings
            // 
            this.lblTapSensingSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblTapSensingSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTapSensingSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTapSensingSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTapSensingSettings.Location = new System.Drawing.Point(0, 0);
            this.lblTapSensingSettings.Name = "lblTapSensingSettings";
            this.lblTapSensingSettings.Size = new System.Drawing.Size(260, 23);
            this.lblTapSensingSettings.TabIndex = 792;
            this.lblTapSensingSettings.Text = "Tap Sensing Settings";
            this.lblTapSensingSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbTapSensingSettings
            // 
            this.tlbTapSensingSettings.ColumnCount = 3;
            this.tlbTapSensingSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tlbTapSensingSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tlbTapSensingSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlbTapSensingSettings.Controls.Add(this.lblTapSensingThreshold, 0, 0);
            this.tlbTapSensingSettings.Controls.Add(this.numTapSensingThreshold, 1, 0);
            this.tlbTapSensingSettings.Controls.Add(this.lblTapThresholdValue, 2, 0);
            this.tlbTapSensingSettings.Controls.Add(this.lblTapSensingDuration, 0, 1);
            this.tlbTapSensingSettings.Controls.Add(this.numTapSensingDuration, 1, 1);
            this.tlbTapSensingSettings.Controls.Add(this.lblTapSensingDurationValue, 2, 1);
            this.tlbTapSensingSettings.Controls.Add(this.lblSampleTapSettings, 0, 2);
            this.tlbTapSensingSettings.Controls.Add(this.lblTapShockTapSetting, 0, 3);
            this.tlbTapSensingSettings.Controls.Add(this.numSampleTapSettings, 1, 2);
            this.tlbTapSensingSettings.Controls.Add(this.lblTapQuietTapSettings, 0, 4);
            this.tlbTapSensingSettings.Controls.Add(this.numTapShockTapSetting, 1, 3);
            this.tlbTapSensingSettings.Controls.Add(this.numTapQuietTapSetting, 1, 4);
            this.tlbTapSensingSettings.Controls.Add(this.lblSampleTapValue, 2, 2);
            this.tlbTapSensingSettings.Controls.Add(this.lblTapShockValue, 2, 3);
            this.tlbTapSensingSettings.Controls.Add(this.lblTapQuietValue, 2, 4);
            this.tlbTapSensingSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbTapSensingSettings.Location = new System.Drawing.Point(0, 21);
            this.tlbTapSensingSettings.Margin = new System.Windows.Forms.Padding(2);
            this.tlbTapSensingSettings.Name = "tlbTapSensingSettings";
            this.tlbTapSensingSettings.RowCount = 5;
            this.tlbTapSensingSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbTapSensingSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbTapSensingSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbTapSensingSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbTapSensingSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlbTapSensingSettings.Size = new System.Drawing.Size(260, 197);
            this.tlbTapSensingSettings.TabIndex = 345;
            // 
            // lblTapSensingThreshold
            // 
            this.lblTapSensingThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTapSensingThreshold.AutoSize = true;
            this.lblTapSensingThreshold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTapSensingThreshold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTapSensingThreshold.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTapSensingThreshold.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTapSensingThreshold.Location = new System.Drawing.Point(3, 12);
            this.lblTapSensingThreshold.Name = "lblTapSensingThreshold";
            this.lblTapSensingThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblTapSensingThreshold.TabIndex = 311;
            this.lblTapSensingThreshold.Text = "Threshold";
            this.lblTapSensingThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTapSensingThreshold
            // 
            this.numTapSensingThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numTapSensingThreshold.Location = new System.Drawing.Point(78, 9);
            this.numTapSensingThreshold.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numTapSensingThreshold.Name = "numTapSensingThreshold";
            this.numTapSensingThreshold.Size = new System.Drawing.Size(45, 21);
            this.numTapSensingThreshold.TabIndex = 325;
            this.numTapSensingThreshold.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblTapThresholdValue
            // 
            this.lblTapThresholdValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTapThresholdValue.AutoSize = true;
            this.lblTapThresholdValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTapThresholdValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTapThresholdValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTapThresholdValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTapThresholdValue.Location = new System.Drawing.Point(133, 12);
            this.lblTapThresholdValue.Name = "lblTapThresholdValue";
            this.lblTapThresholdValue.Size = new System.Drawing.Size(55, 15);
            this.lblTapThresholdValue.TabIndex = 326;
            this.lblTapThresholdValue.Text = "0.00 mg ";
            this.lblTapThresholdValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTapSensingDuration
            // 
            this.lblTapSensingDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTapSensingDuration.AutoSize = true;
            this.lblTapSensingDuration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTapSensingDuration.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTapSensingDuration.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTapSensingDuration.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTapSensingDuration.Location = new System.Drawing.Point(3, 51);
            this.lblTapSensingDuration.Name = "lblTapSensingDuration";
            this.lblTapSensingDuration.Size = new System.Drawing.Size(54, 15);
            this.lblTapSensingDuration.TabIndex = 312;
            this.lblTapSensingDuration.Text = "Duration";
            this.lblTapSensingDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTapSensingDuration
            // 
            this.numTapSensingDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numTapSensingDuration.Location = new System.Drawing.Point(78, 48);
            this.numTapSensingDuration.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numTapSensingDuration.Name = "numTapSensingDuration";
            this.numTapSensingDuration.Size = new System.Drawing.Size(45, 21);
            this.numTapSensingDuration.TabIndex = 322;
            this.numTapSensingDuration.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblTapSensingDurationValue
            // 
            this.lblTapSensingDurationValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTapSensingDurationValue.AutoSize = true;
            this.lblTapSensingDurationValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTapSensingDurationValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTapSensingDurationValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTapSensingDurationValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTapSensingDurationValue.Location = new System.Drawing.Point(133, 51);
            this.lblTapSensingDurationValue.Name = "lblTapSensingDurationValue";
            this.lblTapSensingDurationValue.Size = new System.Drawing.Size(42, 15);
            this.lblTapSensingDurationValue.TabIndex = 327;
            this.lblTapSensingDurationValue.Text = "50 ms";
            this.lblTapSensingDurationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSampleTapSettings
            // 
            this.lblSampleTapSettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSampleTapSettings.AutoSize = true;
            this.lblSampleTapSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSampleTapSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSampleTapSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSampleTapSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSampleTapSettings.Location = new System.Drawing.Point(3, 90);
            this.lblSampleTapSettings.Name = "lblSampleTapSettings";
            this.lblSampleTapSettings.Size = new System.Drawing.Size(50, 15);
            this.lblSampleTapSettings.TabIndex = 328;
            this.lblSampleTapSettings.Text = "Sample";
            this.lblSampleTapSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTapShockTapSetting
            // 
            this.lblTapShockTapSetting.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTapShockTapSetting.AutoSize = true;
            this.lblTapShockTapSetting.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTapShockTapSetting.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTapShockTapSetting.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTapShockTapSetting.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTapShockTapSetting.Location = new System.Drawing.Point(3, 129);
            this.lblTapShockTapSetting.Name = "lblTapShockTapSetting";
            this.lblTapShockTapSetting.Size = new System.Drawing.Size(64, 15);
            this.lblTapShockTapSetting.TabIndex = 329;
            this.lblTapShockTapSetting.Text = "Tap Shock";
            this.lblTapShockTapSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numSampleTapSettings
            // 
            this.numSampleTapSettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numSampleTapSettings.Location = new System.Drawing.Point(78, 87);
            this.numSampleTapSettings.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numSampleTapSettings.Name = "numSampleTapSettings";
            this.numSampleTapSettings.Size = new System.Drawing.Size(45, 21);
            this.numSampleTapSettings.TabIndex = 331;
            this.numSampleTapSettings.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblTapQuietTapSettings
            // 
            this.lblTapQuietTapSettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTapQuietTapSettings.AutoSize = true;
            this.lblTapQuietTapSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTapQuietTapSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTapQuietTapSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTapQuietTapSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTapQuietTapSettings.Location = new System.Drawing.Point(3, 169);
            this.lblTapQuietTapSettings.Name = "lblTapQuietTapSettings";
            this.lblTapQuietTapSettings.Size = new System.Drawing.Size(59, 15);
            this.lblTapQuietTapSettings.TabIndex = 330;
            this.lblTapQuietTapSettings.Text = "Tap Quiet";
            this.lblTapQuietTapSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTapShockTapSetting
            // 
            this.numTapShockTapSetting.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numTapShockTapSetting.Location = new System.Drawing.Point(78, 126);
            this.numTapShockTapSetting.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTapShockTapSetting.Name = "numTapShockTapSetting";
            this.numTapShockTapSetting.Size = new System.Drawing.Size(45, 21);
            this.numTapShockTapSetting.TabIndex = 332;
            this.numTapShockTapSetting.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // numTapQuietTapSetting
            // 
            this.numTapQuietTapSetting.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numTapQuietTapSetting.Location = new System.Drawing.Point(78, 166);
            this.numTapQuietTapSetting.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTapQuietTapSetting.Name = "numTapQuietTapSetting";
            this.numTapQuietTapSetting.Size = new System.Drawing.Size(45, 21);
            this.numTapQuietTapSetting.TabIndex = 333;
            this.numTapQuietTapSetting.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblSampleTapValue
            // 
            this.lblSampleTapValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSampleTapValue.AutoSize = true;
            this.lblSampleTapValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSampleTapValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSampleTapValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSampleTapValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSampleTapValue.Location = new System.Drawing.Point(133, 90);
            this.lblSampleTapValue.Name = "lblSampleTapValue";
            this.lblSampleTapValue.Size = new System.Drawing.Size(53, 15);
            this.lblSampleTapValue.TabIndex = 334;
            this.lblSampleTapValue.Text = "1 Period";
            this.lblSampleTapValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTapShockValue
            // 
            this.lblTapShockValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTapShockValue.AutoSize = true;
            this.lblTapShockValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTapShockValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTapShockValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTapShockValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTapShockValue.Location = new System.Drawing.Point(133, 129);
            this.lblTapShockValue.Name = "lblTapShockValue";
            this.lblTapShockValue.Size = new System.Drawing.Size(52, 15);
            this.lblTapShockValue.TabIndex = 335;
            this.lblTapShockValue.Text = "0.00 mg";
            this.lblTapShockValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTapQuietValue
            // 
            this.lblTapQuietValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTapQuietValue.AutoSize = true;
            this.lblTapQuietValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTapQuietValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTapQuietValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTapQuietValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTapQuietValue.Location = new System.Drawing.Point(133, 169);
            this.lblTapQuietValue.Name = "lblTapQuietValue";
            this.lblTapQuietValue.Size = new System.Drawing.Size(52, 15);
            this.lblTapQuietValue.TabIndex = 336;
            this.lblTapQuietValue.Text = "0.00 mg";
            this.lblTapQuietValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // winpanSlowNoSettings
            // 
            this.winpanSlowNoSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanSlowNoSettings.Controls.Add(this.lblSlowNoSettings);
            this.winpanSlowNoSettings.Controls.Add(this.tlbSlowNoSettings);
            this.winpanSlowNoSettings.Location = new System.Drawing.Point(717, 247);
            this.winpanSlowNoSettings.Margin = new System.Windows.Forms.Padding(2);
            this.winpanSlowNoSettings.Name = "winpanSlowNoSettings";
            this.winpanSlowNoSettings.Size = new System.Drawing.Size(246, 220);
            this.winpanSlowNoSettings.TabIndex = 355;
            // 
            // lblSlowNoSettings
            // 
            this.lblSlowNoSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblSlowNoSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSlowNoSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSlowNoSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSlowNoSettings.Location = new System.Drawing.Point(0, 0);
            this.lblSlowNoSettings.Name = "lblSlowNoSettings";
            this.lblSlowNoSettings.Size = new System.Drawing.Size(244, 23);
            this.lblSlowNoSettings.TabIndex = 792;
            this.lblSlowNoSettings.Text = "Slow/No Settings";
            this.lblSlowNoSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbSlowNoSettings
            // 
            this.tlbSlowNoSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbSlowNoSettings.ColumnCount = 3;
            this.tlbSlowNoSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tlbSlowNoSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tlbSlowNoSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.tlbSlowNoSettings.Controls.Add(this.lblSlowNoDurationValue, 2, 2);
            this.tlbSlowNoSettings.Controls.Add(this.numDurationSlowNoSettings, 1, 2);
            this.tlbSlowNoSettings.Controls.Add(this.lblThresholdSlowNoSettings, 0, 1);
            this.tlbSlowNoSettings.Controls.Add(this.lblSlowNoThresholdValue, 2, 1);
            this.tlbSlowNoSettings.Controls.Add(this.numThresholdSlowNoSetting, 1, 1);
            this.tlbSlowNoSettings.Controls.Add(this.lblSlowNoModeValue, 2, 0);
            this.tlbSlowNoSettings.Controls.Add(this.numSlowNoMode, 1, 0);
            this.tlbSlowNoSettings.Controls.Add(this.lblDurationSlowNoSettings, 0, 2);
            this.tlbSlowNoSettings.Controls.Add(this.lblModeNoSlowNoSettings, 0, 0);
            this.tlbSlowNoSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbSlowNoSettings.Location = new System.Drawing.Point(0, 25);
            this.tlbSlowNoSettings.Margin = new System.Windows.Forms.Padding(2);
            this.tlbSlowNoSettings.Name = "tlbSlowNoSettings";
            this.tlbSlowNoSettings.RowCount = 3;
            this.tlbSlowNoSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.46114F));
            this.tlbSlowNoSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.19689F));
            this.tlbSlowNoSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.8601F));
            this.tlbSlowNoSettings.Size = new System.Drawing.Size(244, 193);
            this.tlbSlowNoSettings.TabIndex = 345;
            // 
            // lblSlowNoDurationValue
            // 
            this.lblSlowNoDurationValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSlowNoDurationValue.AutoSize = true;
            this.lblSlowNoDurationValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSlowNoDurationValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSlowNoDurationValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSlowNoDurationValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSlowNoDurationValue.Location = new System.Drawing.Point(131, 147);
            this.lblSlowNoDurationValue.Name = "lblSlowNoDurationValue";
            this.lblSlowNoDurationValue.Size = new System.Drawing.Size(53, 15);
            this.lblSlowNoDurationValue.TabIndex = 330;
            this.lblSlowNoDurationValue.Text = "1 Period";
            this.lblSlowNoDurationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numDurationSlowNoSettings
            // 
            this.numDurationSlowNoSettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numDurationSlowNoSettings.Location = new System.Drawing.Point(79, 144);
            this.numDurationSlowNoSettings.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numDurationSlowNoSettings.Name = "numDurationSlowNoSettings";
            this.numDurationSlowNoSettings.Size = new System.Drawing.Size(45, 21);
            this.numDurationSlowNoSettings.TabIndex = 329;
            this.numDurationSlowNoSettings.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblThresholdSlowNoSettings
            // 
            this.lblThresholdSlowNoSettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblThresholdSlowNoSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblThresholdSlowNoSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblThresholdSlowNoSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblThresholdSlowNoSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.lblThresholdSlowNoSettings.Location = new System.Drawing.Point(3, 74);
            this.lblThresholdSlowNoSettings.Name = "lblThresholdSlowNoSettings";
            this.lblThresholdSlowNoSettings.Size = new System.Drawing.Size(70, 20);
            this.lblThresholdSlowNoSettings.TabIndex = 312;
            this.lblThresholdSlowNoSettings.Text = "Threshold";
            this.lblThresholdSlowNoSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSlowNoThresholdValue
            // 
            this.lblSlowNoThresholdValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSlowNoThresholdValue.AutoSize = true;
            this.lblSlowNoThresholdValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSlowNoThresholdValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSlowNoThresholdValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblSlowNoThresholdValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSlowNoThresholdValue.Location = new System.Drawing.Point(131, 77);
            this.lblSlowNoThresholdValue.Name = "lblSlowNoThresholdValue";
            this.lblSlowNoThresholdValue.Size = new System.Drawing.Size(52, 15);
            this.lblSlowNoThresholdValue.TabIndex = 326;
            this.lblSlowNoThresholdValue.Text = "0.00 mg";
            this.lblSlowNoThresholdValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numThresholdSlowNoSetting
            // 
            this.numThresholdSlowNoSetting.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numThresholdSlowNoSetting.Location = new System.Drawing.Point(79, 74);
            this.numThresholdSlowNoSetting.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numThresholdSlowNoSetting.Name = "numThresholdSlowNoSetting";
            this.numThresholdSlowNoSetting.Size = new System.Drawing.Size(45, 21);
            this.numThresholdSlowNoSetting.TabIndex = 322;
            this.numThresholdSlowNoSetting.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblSlowNoModeValue
            // 
            this.lblSlowNoModeValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSlowNoModeValue.AutoSize = true;
            this.lblSlowNoModeValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSlowNoModeValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
        }

        #endregion


    }
}
