namespace RenviBex
{
    public partial class UserControlAccelInterruptView
    {
        private void InitializeComponentPart4()
        {
            this.winpanLowGsettings.Controls.Add(this.tlbLowGsettings);
            this.winpanLowGsettings.Location = new System.Drawing.Point(718, 498);
            this.winpanLowGsettings.Margin = new System.Windows.Forms.Padding(2);
            this.winpanLowGsettings.Name = "winpanLowGsettings";
            this.winpanLowGsettings.Size = new System.Drawing.Size(248, 200);
            this.winpanLowGsettings.TabIndex = 359;
            // 
            // lblLowGsettings
            // 
            this.lblLowGsettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblLowGsettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLowGsettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLowGsettings.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowGsettings.Location = new System.Drawing.Point(0, 0);
            this.lblLowGsettings.Name = "lblLowGsettings";
            this.lblLowGsettings.Size = new System.Drawing.Size(246, 23);
            this.lblLowGsettings.TabIndex = 791;
            this.lblLowGsettings.Text = "Low - G settings";
            this.lblLowGsettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 

            // tlbLowGsettings
            // 
            this.tlbLowGsettings.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tlbLowGsettings.ColumnCount = 3;
            this.tlbLowGsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tlbLowGsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlbLowGsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tlbLowGsettings.Controls.Add(this.lblLowGThresholdValue, 2, 1);
            this.tlbLowGsettings.Controls.Add(this.lblLowGDuration, 0, 0);
            this.tlbLowGsettings.Controls.Add(this.lblLowGThreshhold, 0, 1);
            this.tlbLowGsettings.Controls.Add(this.lblLowGMode, 0, 2);
            this.tlbLowGsettings.Controls.Add(this.lblLowGModeValue, 2, 2);
            this.tlbLowGsettings.Controls.Add(this.lblLowGDurationValue, 2, 0);
            this.tlbLowGsettings.Controls.Add(this.lblLowGHysteresisValue, 2, 3);
            this.tlbLowGsettings.Controls.Add(this.LblLowGHysteresis, 0, 3);
            this.tlbLowGsettings.Controls.Add(this.numLowGDuration, 1, 0);
            this.tlbLowGsettings.Controls.Add(this.numLowGThreshhold, 1, 1);
            this.tlbLowGsettings.Controls.Add(this.numLowGMode, 1, 2);
            this.tlbLowGsettings.Controls.Add(this.numLowGHysteresis, 1, 3);
            this.tlbLowGsettings.Location = new System.Drawing.Point(0, 19);
            this.tlbLowGsettings.Margin = new System.Windows.Forms.Padding(2);
            this.tlbLowGsettings.Name = "tlbLowGsettings";
            this.tlbLowGsettings.RowCount = 4;
            this.tlbLowGsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbLowGsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbLowGsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbLowGsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbLowGsettings.Size = new System.Drawing.Size(247, 179);
            this.tlbLowGsettings.TabIndex = 343;
            // 
            // lblLowGThresholdValue
            // 
            this.lblLowGThresholdValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLowGThresholdValue.AutoSize = true;
            this.lblLowGThresholdValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLowGThresholdValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLowGThresholdValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLowGThresholdValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowGThresholdValue.Location = new System.Drawing.Point(146, 58);
            this.lblLowGThresholdValue.Name = "lblLowGThresholdValue";
            this.lblLowGThresholdValue.Size = new System.Drawing.Size(42, 15);
            this.lblLowGThresholdValue.TabIndex = 326;
            this.lblLowGThresholdValue.Text = "Single";
            this.lblLowGThresholdValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLowGDuration
            // 
            this.lblLowGDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLowGDuration.AutoSize = true;
            this.lblLowGDuration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLowGDuration.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLowGDuration.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLowGDuration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowGDuration.Location = new System.Drawing.Point(3, 14);
            this.lblLowGDuration.Name = "lblLowGDuration";
            this.lblLowGDuration.Size = new System.Drawing.Size(54, 15);
            this.lblLowGDuration.TabIndex = 313;
            this.lblLowGDuration.Text = "Duration";
            this.lblLowGDuration.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLowGThreshhold
            // 
            this.lblLowGThreshhold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLowGThreshhold.AutoSize = true;
            this.lblLowGThreshhold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLowGThreshhold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLowGThreshhold.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLowGThreshhold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowGThreshhold.Location = new System.Drawing.Point(3, 58);
            this.lblLowGThreshhold.Name = "lblLowGThreshhold";
            this.lblLowGThreshhold.Size = new System.Drawing.Size(63, 15);
            this.lblLowGThreshhold.TabIndex = 312;
            this.lblLowGThreshhold.Text = "Threshold";
            this.lblLowGThreshhold.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLowGMode
            // 
            this.lblLowGMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLowGMode.AutoSize = true;
            this.lblLowGMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLowGMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLowGMode.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLowGMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowGMode.Location = new System.Drawing.Point(3, 102);
            this.lblLowGMode.Name = "lblLowGMode";
            this.lblLowGMode.Size = new System.Drawing.Size(37, 15);
            this.lblLowGMode.TabIndex = 311;
            this.lblLowGMode.Text = "Mode";
            this.lblLowGMode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLowGModeValue
            // 
            this.lblLowGModeValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLowGModeValue.AutoSize = true;
            this.lblLowGModeValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLowGModeValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLowGModeValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLowGModeValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowGModeValue.Location = new System.Drawing.Point(146, 102);
            this.lblLowGModeValue.Name = "lblLowGModeValue";
            this.lblLowGModeValue.Size = new System.Drawing.Size(35, 15);
            this.lblLowGModeValue.TabIndex = 329;
            this.lblLowGModeValue.Text = "0 mg";
            this.lblLowGModeValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLowGDurationValue
            // 
            this.lblLowGDurationValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLowGDurationValue.AutoSize = true;
            this.lblLowGDurationValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLowGDurationValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLowGDurationValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLowGDurationValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowGDurationValue.Location = new System.Drawing.Point(146, 14);
            this.lblLowGDurationValue.Name = "lblLowGDurationValue";
            this.lblLowGDurationValue.Size = new System.Drawing.Size(52, 15);
            this.lblLowGDurationValue.TabIndex = 328;
            this.lblLowGDurationValue.Text = "2.00 mg";
            this.lblLowGDurationValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLowGHysteresisValue
            // 
            this.lblLowGHysteresisValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLowGHysteresisValue.AutoSize = true;
            this.lblLowGHysteresisValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblLowGHysteresisValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblLowGHysteresisValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblLowGHysteresisValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowGHysteresisValue.Location = new System.Drawing.Point(146, 148);
            this.lblLowGHysteresisValue.Name = "lblLowGHysteresisValue";
            this.lblLowGHysteresisValue.Size = new System.Drawing.Size(52, 15);
            this.lblLowGHysteresisValue.TabIndex = 327;
            this.lblLowGHysteresisValue.Text = "0.00 mg";
            this.lblLowGHysteresisValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // LblLowGHysteresis
            // 
            this.LblLowGHysteresis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LblLowGHysteresis.AutoSize = true;
            this.LblLowGHysteresis.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.LblLowGHysteresis.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.LblLowGHysteresis.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.LblLowGHysteresis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLowGHysteresis.Location = new System.Drawing.Point(3, 148);
            this.LblLowGHysteresis.Name = "LblLowGHysteresis";
            this.LblLowGHysteresis.Size = new System.Drawing.Size(66, 15);
            this.LblLowGHysteresis.TabIndex = 314;
            this.LblLowGHysteresis.Text = "Hysteresis";
            this.LblLowGHysteresis.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // numLowGDuration
            // 
            this.numLowGDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numLowGDuration.Location = new System.Drawing.Point(92, 11);
            this.numLowGDuration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numLowGDuration.Name = "numLowGDuration";
            this.numLowGDuration.Size = new System.Drawing.Size(45, 21);
            this.numLowGDuration.TabIndex = 323;
            this.numLowGDuration.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // numLowGThreshhold
            // 
            this.numLowGThreshhold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numLowGThreshhold.Location = new System.Drawing.Point(92, 55);
            this.numLowGThreshhold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numLowGThreshhold.Name = "numLowGThreshhold";
            this.numLowGThreshhold.Size = new System.Drawing.Size(45, 21);
            this.numLowGThreshhold.TabIndex = 322;
            this.numLowGThreshhold.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // numLowGMode
            // 
            this.numLowGMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numLowGMode.Location = new System.Drawing.Point(92, 99);
            this.numLowGMode.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLowGMode.Name = "numLowGMode";
            this.numLowGMode.Size = new System.Drawing.Size(45, 21);
            this.numLowGMode.TabIndex = 325;
            this.numLowGMode.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // numLowGHysteresis
            // 
            this.numLowGHysteresis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numLowGHysteresis.Location = new System.Drawing.Point(92, 145);
            this.numLowGHysteresis.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numLowGHysteresis.Name = "numLowGHysteresis";
            this.numLowGHysteresis.Size = new System.Drawing.Size(45, 21);
            this.numLowGHysteresis.TabIndex = 324;
            this.numLowGHysteresis.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // winpanFlatSettings
            // 
            this.winpanFlatSettings.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.winpanFlatSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanFlatSettings.Controls.Add(this.lblFlatSettings);
            this.winpanFlatSettings.Controls.Add(this.tlbFlatSettings);
            this.winpanFlatSettings.Location = new System.Drawing.Point(986, 498);
            this.winpanFlatSettings.Margin = new System.Windows.Forms.Padding(2);
            this.winpanFlatSettings.Name = "winpanFlatSettings";
            this.winpanFlatSettings.Size = new System.Drawing.Size(215, 200);
            this.winpanFlatSettings.TabIndex = 360;
            // 
            // lblFlatSettings
            // 
            this.lblFlatSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblFlatSettings.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFlatSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFlatSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlatSettings.Location = new System.Drawing.Point(0, 0);
            this.lblFlatSettings.Name = "lblFlatSettings";
            this.lblFlatSettings.Size = new System.Drawing.Size(213, 23);
            this.lblFlatSettings.TabIndex = 792;
            this.lblFlatSettings.Text = "Flat Settings";
            this.lblFlatSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbFlatSettings
            // 
            this.tlbFlatSettings.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tlbFlatSettings.ColumnCount = 3;
            this.tlbFlatSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tlbFlatSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tlbFlatSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlbFlatSettings.Controls.Add(this.lblFlatHoldTimeValue, 2, 1);
            this.tlbFlatSettings.Controls.Add(this.lblFlatThetaValue, 2, 0);
            this.tlbFlatSettings.Controls.Add(this.lblFlatTheta, 0, 0);
            this.tlbFlatSettings.Controls.Add(this.lblFlatHoldTime, 0, 1);
            this.tlbFlatSettings.Controls.Add(this.numFlatTheta, 1, 0);
            this.tlbFlatSettings.Controls.Add(this.numFlatHoldTime, 1, 1);
            this.tlbFlatSettings.Controls.Add(this.numHysteresisFlat, 1, 2);
            this.tlbFlatSettings.Controls.Add(this.lblHysteresisFlatValue, 2, 2);
            this.tlbFlatSettings.Controls.Add(this.lblHysterisisFlat, 0, 2);
            this.tlbFlatSettings.Location = new System.Drawing.Point(0, 22);
            this.tlbFlatSettings.Margin = new System.Windows.Forms.Padding(2);
            this.tlbFlatSettings.Name = "tlbFlatSettings";
            this.tlbFlatSettings.RowCount = 3;
            this.tlbFlatSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbFlatSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbFlatSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbFlatSettings.Size = new System.Drawing.Size(214, 176);
            this.tlbFlatSettings.TabIndex = 345;
            // 
            // lblFlatHoldTimeValue
            // 
            this.lblFlatHoldTimeValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFlatHoldTimeValue.AutoSize = true;
            this.lblFlatHoldTimeValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblFlatHoldTimeValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblFlatHoldTimeValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFlatHoldTimeValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlatHoldTimeValue.Location = new System.Drawing.Point(127, 79);
            this.lblFlatHoldTimeValue.Name = "lblFlatHoldTimeValue";
            this.lblFlatHoldTimeValue.Size = new System.Drawing.Size(52, 15);
            this.lblFlatHoldTimeValue.TabIndex = 327;
            this.lblFlatHoldTimeValue.Text = "0.00 ms";
            this.lblFlatHoldTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFlatThetaValue
            // 
            this.lblFlatThetaValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFlatThetaValue.AutoSize = true;
            this.lblFlatThetaValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblFlatThetaValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblFlatThetaValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFlatThetaValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlatThetaValue.Location = new System.Drawing.Point(127, 21);
            this.lblFlatThetaValue.Name = "lblFlatThetaValue";
            this.lblFlatThetaValue.Size = new System.Drawing.Size(31, 15);
            this.lblFlatThetaValue.TabIndex = 326;
            this.lblFlatThetaValue.Text = "0.00";
            this.lblFlatThetaValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFlatTheta
            // 
            this.lblFlatTheta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFlatTheta.AutoSize = true;
            this.lblFlatTheta.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblFlatTheta.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblFlatTheta.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFlatTheta.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlatTheta.Location = new System.Drawing.Point(3, 21);
            this.lblFlatTheta.Name = "lblFlatTheta";
            this.lblFlatTheta.Size = new System.Drawing.Size(38, 15);
            this.lblFlatTheta.TabIndex = 311;
            this.lblFlatTheta.Text = "Theta";
            this.lblFlatTheta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFlatHoldTime
            // 
            this.lblFlatHoldTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFlatHoldTime.AutoSize = true;
            this.lblFlatHoldTime.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblFlatHoldTime.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblFlatHoldTime.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFlatHoldTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlatHoldTime.Location = new System.Drawing.Point(3, 79);
            this.lblFlatHoldTime.Name = "lblFlatHoldTime";
            this.lblFlatHoldTime.Size = new System.Drawing.Size(64, 15);
            this.lblFlatHoldTime.TabIndex = 312;
            this.lblFlatHoldTime.Text = "Hold Time";
            this.lblFlatHoldTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFlatTheta
            // 
            this.numFlatTheta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numFlatTheta.Location = new System.Drawing.Point(79, 18);
            this.numFlatTheta.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numFlatTheta.Name = "numFlatTheta";
            this.numFlatTheta.Size = new System.Drawing.Size(42, 21);
            this.numFlatTheta.TabIndex = 322;
            this.numFlatTheta.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // numFlatHoldTime
            // 
            this.numFlatHoldTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numFlatHoldTime.Location = new System.Drawing.Point(79, 76);
            this.numFlatHoldTime.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numFlatHoldTime.Name = "numFlatHoldTime";
            this.numFlatHoldTime.Size = new System.Drawing.Size(42, 21);
            this.numFlatHoldTime.TabIndex = 323;
            this.numFlatHoldTime.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // numHysteresisFlat
            // 
            this.numHysteresisFlat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numHysteresisFlat.Location = new System.Drawing.Point(79, 135);
            this.numHysteresisFlat.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numHysteresisFlat.Name = "numHysteresisFlat";
            this.numHysteresisFlat.Size = new System.Drawing.Size(42, 21);
            this.numHysteresisFlat.TabIndex = 329;
            this.numHysteresisFlat.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblHysteresisFlatValue
            // 
            this.lblHysteresisFlatValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHysteresisFlatValue.AutoSize = true;
            this.lblHysteresisFlatValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblHysteresisFlatValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblHysteresisFlatValue.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblHysteresisFlatValue.Enabled = false;
            this.lblHysteresisFlatValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHysteresisFlatValue.Location = new System.Drawing.Point(127, 138);
            this.lblHysteresisFlatValue.Name = "lblHysteresisFlatValue";
            this.lblHysteresisFlatValue.Size = new System.Drawing.Size(52, 15);
            this.lblHysteresisFlatValue.TabIndex = 330;
            this.lblHysteresisFlatValue.Text = "0.00 ms";
            this.lblHysteresisFlatValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHysteresisFlatValue.Visible = false;
            // 
            // lblHysterisisFlat
            // 
            this.lblHysterisisFlat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHysterisisFlat.AutoSize = true;
            this.lblHysterisisFlat.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblHysterisisFlat.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblHysterisisFlat.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblHysterisisFlat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHysterisisFlat.Location = new System.Drawing.Point(3, 138);
            this.lblHysterisisFlat.Name = "lblHysterisisFlat";
            this.lblHysterisisFlat.Size = new System.Drawing.Size(66, 15);
            this.lblHysterisisFlat.TabIndex = 328;
            this.lblHysterisisFlat.Text = "Hysteresis";
            this.lblHysterisisFlat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnWriteAcclInterruptView
            // 
            this.btnWriteAcclInterruptView.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnWriteAcclInterruptView.ForeColor = System.Drawing.Color.White;
            this.btnWriteAcclInterruptView.Location = new System.Drawing.Point(701, 744);
            this.btnWriteAcclInterruptView.Name = "btnWriteAcclInterruptView";
            this.btnWriteAcclInterruptView.Size = new System.Drawing.Size(95, 26);
            this.btnWriteAcclInterruptView.TabIndex = 362;
            this.btnWriteAcclInterruptView.Text = "Write";
            this.btnWriteAcclInterruptView.Click += new System.EventHandler(this.btnWriteAcclInterruptView_Click);
            // 
            // btnReadAccelInterruptView
            // 
            this.btnReadAccelInterruptView.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnReadAccelInterruptView.ForeColor = System.Drawing.Color.White;
            this.btnReadAccelInterruptView.Location = new System.Drawing.Point(409, 744);
            this.btnReadAccelInterruptView.Name = "btnReadAccelInterruptView";
            this.btnReadAccelInterruptView.Size = new System.Drawing.Size(95, 26);
            this.btnReadAccelInterruptView.TabIndex = 361;
            this.btnReadAccelInterruptView.Text = "Read";
            this.btnReadAccelInterruptView.Click += new System.EventHandler(this.btnReadAccelInterruptView_Click);
            // 
            // UserControlAccelInterruptView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnWriteAcclInterruptView);
            this.Controls.Add(this.btnReadAccelInterruptView);
            this.Controls.Add(this.winpanFlatSettings);
            this.Controls.Add(this.winpanLowGsettings);
            this.Controls.Add(this.winpanHighG);
            this.Controls.Add(this.winpanOrientationSettings);
            this.Controls.Add(this.winpanUnfilteredData);
            this.Controls.Add(this.winpanSlowNoSettings);
            this.Controls.Add(this.winpanTapSensingSettings);
            this.Controls.Add(this.winpanSleepLatch);
            this.Controls.Add(this.winpanSlopeSettings);
            this.Controls.Add(this.winpanInterruptMapping);
            this.Controls.Add(this.winpanInterruptMappingwithAxes);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControlAccelInterruptView";
            this.Size = new System.Drawing.Size(1219, 773);
            this.winpanInterruptMappingwithAxes.ResumeLayout(false);
            this.tlbIInterruptMappingwithAxes.ResumeLayout(false);
            this.tlbIInterruptMappingwithAxes.PerformLayout();
            this.winpanInterruptMapping.ResumeLayout(false);
            this.tlbInterruptMapping.ResumeLayout(false);
            this.tlbInterruptMapping.PerformLayout();
            this.winpanSlopeSettings.ResumeLayout(false);
            this.tlbSlopeSettings.ResumeLayout(false);
            this.tlbSlopeSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSlopeThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSlopeDuration)).EndInit();
            this.winpanSleepLatch.ResumeLayout(false);
            this.tlbSleepLatch.ResumeLayout(false);
            this.tlbSleepLatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSleepDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSleepMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLatchInterrupt)).EndInit();
            this.winpanTapSensingSettings.ResumeLayout(false);
            this.tlbTapSensingSettings.ResumeLayout(false);
            this.tlbTapSensingSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTapSensingThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTapSensingDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSampleTapSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTapShockTapSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTapQuietTapSetting)).EndInit();
            this.winpanSlowNoSettings.ResumeLayout(false);
            this.tlbSlowNoSettings.ResumeLayout(false);
            this.tlbSlowNoSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDurationSlowNoSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThresholdSlowNoSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSlowNoMode)).EndInit();
            this.winpanUnfilteredData.ResumeLayout(false);
            this.tlbUnfilteredData.ResumeLayout(false);
            this.tlbUnfilteredData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHighG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLowG)).EndInit();
            this.winpanOrientationSettings.ResumeLayout(false);
            this.tlbOrientationSettings.ResumeLayout(false);
            this.tlbOrientationSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationHysterisis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationBlocking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationTheta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrientationMode)).EndInit();
            this.winpanHighG.ResumeLayout(false);
            this.tlbHighGSett.ResumeLayout(false);
            this.tlbHighGSett.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHighGThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighGHysterisis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighGDur)).EndInit();
            this.winpanLowGsettings.ResumeLayout(false);
            this.tlbLowGsettings.ResumeLayout(false);
            this.tlbLowGsettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLowGDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowGThreshhold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowGMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowGHysteresis)).EndInit();
            this.winpanFlatSettings.ResumeLayout(false);
            this.tlbFlatSettings.ResumeLayout(false);
            this.tlbFlatSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFlatTheta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlatHoldTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHysteresisFlat)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
