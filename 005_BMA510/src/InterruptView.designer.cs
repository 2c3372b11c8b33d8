namespace BMA510
{
    partial class InterruptView
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            chkµCIntD.Location = new System.Drawing.Point(121, 116);
            chkµCIntD.Name = "chkµCIntD";
            chkµCIntD.Size = new System.Drawing.Size(18, 17);
            chkµCIntD.TabIndex = 378;
            chkµCIntD.UseVisualStyleBackColor = true;
            //
            // lblµCIntFBMA530
            //
            this.lblµCIntFBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntFBMA530.AutoSize = true;
            this.lblµCIntFBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntFBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntFBMA530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblµCIntFBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntFBMA530.Location = new System.Drawing.Point(3, 151);
            this.lblµCIntFBMA530.Name = "lblµCIntFBMA530";
            this.lblµCIntFBMA530.Size = new System.Drawing.Size(36, 17);
            this.lblµCIntFBMA530.TabIndex = 350;
            this.lblµCIntFBMA530.Text = "Int F";
            this.lblµCIntFBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // chkµCIntE
            // 
            this.chkµCIntE.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkµCIntE.AutoSize = true;
            this.chkµCIntE.Location = new System.Drawing.Point(121, 151);
            this.chkµCIntE.Name = "chkµCIntE";
            this.chkµCIntE.Size = new System.Drawing.Size(18, 17);
            this.chkµCIntE.TabIndex = 379;
            this.chkµCIntE.UseVisualStyleBackColor = true;
            //
            // lblµCIntGBMA530
            //
            this.lblµCIntGBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntGBMA530.AutoSize = true;
            this.lblµCIntGBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntGBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntGBMA530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblµCIntGBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntGBMA530.Location = new System.Drawing.Point(3, 185);
            this.lblµCIntGBMA530.Name = "lblµCIntGBMA530";
            this.lblµCIntGBMA530.Size = new System.Drawing.Size(38, 17);
            this.lblµCIntGBMA530.TabIndex = 351;
            this.lblµCIntGBMA530.Text = "Int G";
            this.lblµCIntGBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // chkµCIntF
            // 
            this.chkµCIntF.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkµCIntF.AutoSize = true;
            this.chkµCIntF.Location = new System.Drawing.Point(121, 185);
            this.chkµCIntF.Name = "chkµCIntF";
            this.chkµCIntF.Size = new System.Drawing.Size(18, 17);
            this.chkµCIntF.TabIndex = 380;
            this.chkµCIntF.UseVisualStyleBackColor = true;
            //
            // lblµCIntHBMA530
            //
            this.lblµCIntHBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntHBMA530.AutoSize = true;
            this.lblµCIntHBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntHBMA530.Location = new System.Drawing.Point(3, 220);
            this.lblµCIntHBMA530.Name = "lblµCIntHBMA530";
            this.lblµCIntHBMA530.Size = new System.Drawing.Size(37, 17);
            this.lblµCIntHBMA530.TabIndex = 359;
            this.lblµCIntHBMA530.Text = "Int H";
            //
            // chkµCIntG
            // 
            this.chkµCIntG.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkµCIntG.AutoSize = true;
            this.chkµCIntG.Location = new System.Drawing.Point(121, 220);
            this.chkµCIntG.Name = "chkµCIntG";
            this.chkµCIntG.Size = new System.Drawing.Size(18, 17);
            this.chkµCIntG.TabIndex = 360;
            this.chkµCIntG.UseVisualStyleBackColor = true;
            //
            // lblFOC
            //
            this.lblFOC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFOC.AutoSize = true;
            this.lblFOC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFOC.Location = new System.Drawing.Point(3, 258);
            this.lblFOC.Name = "lblFOC";
            this.lblFOC.Size = new System.Drawing.Size(40, 17);
            this.lblFOC.TabIndex = 363;
            this.lblFOC.Text = "FOC";
            //
            // chkFOCIntMap
            // 
            this.chkFOCIntMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFOCIntMap.AutoSize = true;
            this.chkFOCIntMap.Location = new System.Drawing.Point(121, 258);
            this.chkFOCIntMap.Name = "chkFOCIntMap";
            this.chkFOCIntMap.Size = new System.Drawing.Size(18, 17);
            this.chkFOCIntMap.TabIndex = 364;
            this.chkFOCIntMap.UseVisualStyleBackColor = true;
            //
            // panIntMapping
            //
            this.panIntMapping.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panIntMapping.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panIntMapping.Controls.Add(this.lblIntMapping);
            this.panIntMapping.Controls.Add(this.tblIntMappingBMA530);
            this.panIntMapping.Location = new System.Drawing.Point(5, 2);
            this.panIntMapping.Margin = new System.Windows.Forms.Padding(2);
            this.panIntMapping.Name = "panIntMapping";
            this.panIntMapping.Size = new System.Drawing.Size(289, 377);
            this.panIntMapping.TabIndex = 380;
            //
            // lblIntMapping
            //
            this.lblIntMapping.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.ForwardDiagonal, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblIntMapping.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblIntMapping.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblIntMapping.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntMapping.Location = new System.Drawing.Point(0, 0);
            this.lblIntMapping.Name = "lblIntMapping";
            this.lblIntMapping.Size = new System.Drawing.Size(287, 27);
            this.lblIntMapping.TabIndex = 792;
            this.lblIntMapping.Text = "Interrupt Mapping";
            this.lblIntMapping.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tblIntMappingBMA530
            // 
            this.tblIntMappingBMA530.ColumnCount = 3;
            this.tblIntMappingBMA530.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.08362F));
            this.tblIntMappingBMA530.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.86063F));
            this.tblIntMappingBMA530.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.70732F));
            this.tblIntMappingBMA530.Controls.Add(this.lblIntEMapBMA530, 0, 5);
            this.tblIntMappingBMA530.Controls.Add(this.lblIntDMapBMA530, 0, 4);
            this.tblIntMappingBMA530.Controls.Add(this.lblAccDrdyMap, 0, 0);
            this.tblIntMappingBMA530.Controls.Add(this.numAccDrdyMap, 1, 0);
            this.tblIntMappingBMA530.Controls.Add(this.lblAccDrdyValue, 2, 0);
            this.tblIntMappingBMA530.Controls.Add(this.lblIntAMapBMA530, 0, 1);
            this.tblIntMappingBMA530.Controls.Add(this.numGenInt1Map, 1, 1);
            this.tblIntMappingBMA530.Controls.Add(this.lblGenInt1Value, 2, 1);
            this.tblIntMappingBMA530.Controls.Add(this.lblIntBMapBMA530, 0, 2);
            this.tblIntMappingBMA530.Controls.Add(this.numGenInt2Map, 1, 2);
            this.tblIntMappingBMA530.Controls.Add(this.lblGenInt2Value, 2, 2);
            this.tblIntMappingBMA530.Controls.Add(this.lblIntCMapBMA530, 0, 3);
            this.tblIntMappingBMA530.Controls.Add(this.numGenInt3Map, 1, 3);
            this.tblIntMappingBMA530.Controls.Add(this.lblGenInt3Value, 2, 3);
            this.tblIntMappingBMA530.Controls.Add(this.numStepDetMap, 1, 4);
            this.tblIntMappingBMA530.Controls.Add(this.lblStepDetValue, 2, 4);
            this.tblIntMappingBMA530.Controls.Add(this.lblStepCntValue, 2, 5);
            this.tblIntMappingBMA530.Controls.Add(this.numStepCntMap, 1, 5);
            this.tblIntMappingBMA530.Controls.Add(this.lblIntFMapBMA530, 0, 6);
            this.tblIntMappingBMA530.Controls.Add(this.numSigMoMap, 1, 6);
            this.tblIntMappingBMA530.Controls.Add(this.lblSigMoValue, 2, 6);
            this.tblIntMappingBMA530.Controls.Add(this.lblIntGMapBMA530, 0, 7);
            this.tblIntMappingBMA530.Controls.Add(this.numTiltMap, 1, 7);
            this.tblIntMappingBMA530.Controls.Add(this.lblTiltValue, 2, 7);
            this.tblIntMappingBMA530.Controls.Add(this.lblIntHMapBMA530, 0, 8);
            this.tblIntMappingBMA530.Controls.Add(this.numOrientMap, 1, 8);
            this.tblIntMappingBMA530.Controls.Add(this.lblOrientValue, 2, 8);
            this.tblIntMappingBMA530.Controls.Add(this.lblAccFocIntMap530, 0, 9);
            this.tblIntMappingBMA530.Controls.Add(this.numAccFocIntMap530, 1, 9);
            this.tblIntMappingBMA530.Controls.Add(this.lblAccFocIntValue530, 2, 9);
            this.tblIntMappingBMA530.Controls.Add(this.numMCUErrIntMap, 1, 10);
            this.tblIntMappingBMA530.Controls.Add(this.lblMCUErrIntMap, 0, 10);
            this.tblIntMappingBMA530.Controls.Add(this.lblMCUErrIntValue, 2, 10);
            this.tblIntMappingBMA530.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblIntMappingBMA530.Location = new System.Drawing.Point(0, 29);
            this.tblIntMappingBMA530.Margin = new System.Windows.Forms.Padding(2);
            this.tblIntMappingBMA530.Name = "tblIntMappingBMA530";
            this.tblIntMappingBMA530.RowCount = 11;
            this.tblIntMappingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tblIntMappingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tblIntMappingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tblIntMappingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tblIntMappingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tblIntMappingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tblIntMappingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tblIntMappingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tblIntMappingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tblIntMappingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tblIntMappingBMA530.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tblIntMappingBMA530.Size = new System.Drawing.Size(287, 346);
            this.tblIntMappingBMA530.TabIndex = 345;
            //
            // lblIntEMapBMA530
            //
            this.lblIntEMapBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntEMapBMA530.AutoSize = true;
            this.lblIntEMapBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntEMapBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntEMapBMA530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblIntEMapBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntEMapBMA530.Location = new System.Drawing.Point(3, 162);
            this.lblIntEMapBMA530.Name = "lblIntEMapBMA530";
            this.lblIntEMapBMA530.Size = new System.Drawing.Size(37, 17);
            this.lblIntEMapBMA530.TabIndex = 350;
            this.lblIntEMapBMA530.Text = "Int E";
            this.lblIntEMapBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblIntDMapBMA530
            //
            this.lblIntDMapBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntDMapBMA530.AutoSize = true;
            this.lblIntDMapBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntDMapBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntDMapBMA530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblIntDMapBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntDMapBMA530.Location = new System.Drawing.Point(3, 131);
            this.lblIntDMapBMA530.Name = "lblIntDMapBMA530";
            this.lblIntDMapBMA530.Size = new System.Drawing.Size(38, 17);
            this.lblIntDMapBMA530.TabIndex = 345;
            this.lblIntDMapBMA530.Text = "Int D";
            this.lblIntDMapBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAccDrdyMap
            //
            this.lblAccDrdyMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccDrdyMap.AutoSize = true;
            this.lblAccDrdyMap.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccDrdyMap.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccDrdyMap.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblAccDrdyMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccDrdyMap.Location = new System.Drawing.Point(3, 7);
            this.lblAccDrdyMap.Name = "lblAccDrdyMap";
            this.lblAccDrdyMap.Size = new System.Drawing.Size(79, 17);
            this.lblAccDrdyMap.TabIndex = 311;
            this.lblAccDrdyMap.Text = "Data ready";
            this.lblAccDrdyMap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numAccDrdyMap
            // 
            numAccDrdyMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            numAccDrdyMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numAccDrdyMap.Location = new System.Drawing.Point(141, 3);
            numAccDrdyMap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numAccDrdyMap.Name = "numAccDrdyMap";
            numAccDrdyMap.Size = new System.Drawing.Size(45, 25);
            numAccDrdyMap.TabIndex = 325;
            //
            // lblAccDrdyValue
            //
            this.lblAccDrdyValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccDrdyValue.AutoSize = true;
            this.lblAccDrdyValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccDrdyValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccDrdyValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblAccDrdyValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccDrdyValue.Location = new System.Drawing.Point(198, 7);
            this.lblAccDrdyValue.Name = "lblAccDrdyValue";
            this.lblAccDrdyValue.Size = new System.Drawing.Size(77, 17);
            this.lblAccDrdyValue.TabIndex = 326;
            this.lblAccDrdyValue.Text = "UnMapped";
            this.lblAccDrdyValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblIntAMapBMA530
            //
            this.lblIntAMapBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntAMapBMA530.AutoSize = true;
            this.lblIntAMapBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntAMapBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntAMapBMA530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblIntAMapBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntAMapBMA530.Location = new System.Drawing.Point(3, 38);
            this.lblIntAMapBMA530.Name = "lblIntAMapBMA530";
            this.lblIntAMapBMA530.Size = new System.Drawing.Size(35, 17);
            this.lblIntAMapBMA530.TabIndex = 336;
            this.lblIntAMapBMA530.Text = "Int A";
            this.lblIntAMapBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblIntAMapBMA530, "Any Motion");
            //
            // numGenInt1Map
            // 
            this.numGenInt1Map.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numGenInt1Map.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGenInt1Map.Location = new System.Drawing.Point(141, 34);
            this.numGenInt1Map.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numGenInt1Map.Name = "numGenInt1Map";
            this.numGenInt1Map.Size = new System.Drawing.Size(45, 25);
            this.numGenInt1Map.TabIndex = 337;
            this.numGenInt1Map.ValueChanged += new System.EventHandler(this.numGenInt1Map_ValueChanged);
            //
            // lblGenInt1Value
            //
            this.lblGenInt1Value.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGenInt1Value.AutoSize = true;
            this.lblGenInt1Value.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGenInt1Value.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGenInt1Value.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGenInt1Value.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenInt1Value.Location = new System.Drawing.Point(198, 38);
            this.lblGenInt1Value.Name = "lblGenInt1Value";
            this.lblGenInt1Value.Size = new System.Drawing.Size(77, 17);
            this.lblGenInt1Value.TabIndex = 338;
            this.lblGenInt1Value.Text = "UnMapped";
            this.lblGenInt1Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblIntBMapBMA530
            //
            this.lblIntBMapBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntBMapBMA530.AutoSize = true;
            this.lblIntBMapBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntBMapBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntBMapBMA530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblIntBMapBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntBMapBMA530.Location = new System.Drawing.Point(3, 69);
            this.lblIntBMapBMA530.Name = "lblIntBMapBMA530";
            this.lblIntBMapBMA530.Size = new System.Drawing.Size(37, 17);
            this.lblIntBMapBMA530.TabIndex = 339;
            this.lblIntBMapBMA530.Text = "Int B";
            this.lblIntBMapBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblIntBMapBMA530, "No Motion");
            //
            // numGenInt2Map 
            //
            this.numGenInt2Map.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numGenInt2Map.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGenInt2Map.Location = new System.Drawing.Point(141, 65);
            this.numGenInt2Map.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numGenInt2Map.Name = "numGenInt2Map";
            this.numGenInt2Map.Size = new System.Drawing.Size(45, 25);
            this.numGenInt2Map.TabIndex = 340;
            this.numGenInt2Map.ValueChanged += new System.EventHandler(this.numGenInt2Map_ValueChanged);
            //
            // lblGenInt2Value
            //
            this.lblGenInt2Value.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGenInt2Value.AutoSize = true;
            this.lblGenInt2Value.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGenInt2Value.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGenInt2Value.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGenInt2Value.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenInt2Value.Location = new System.Drawing.Point(198, 69);
            this.lblGenInt2Value.Name = "lblGenInt2Value";
            this.lblGenInt2Value.Size = new System.Drawing.Size(77, 17);
            this.lblGenInt2Value.TabIndex = 341;
            this.lblGenInt2Value.Text = "UnMapped";
            this.lblGenInt2Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblIntCMapBMA530
            //
            this.lblIntCMapBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntCMapBMA530.AutoSize = true;
            this.lblIntCMapBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntCMapBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntCMapBMA530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblIntCMapBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntCMapBMA530.Location = new System.Drawing.Point(3, 100);
            this.lblIntCMapBMA530.Name = "lblIntCMapBMA530";
            this.lblIntCMapBMA530.Size = new System.Drawing.Size(38, 17);
            this.lblIntCMapBMA530.TabIndex = 342;
            this.lblIntCMapBMA530.Text = "Int C";
            this.lblIntCMapBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblIntCMapBMA530, "Low-G");
            //
            // numGenInt3Map 
            //
            this.numGenInt3Map.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numGenInt3Map.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGenInt3Map.Location = new System.Drawing.Point(141, 96);
            this.numGenInt3Map.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numGenInt3Map.Name = "numGenInt3Map";
            this.numGenInt3Map.Size = new System.Drawing.Size(45, 25);
            this.numGenInt3Map.TabIndex = 343;
            this.numGenInt3Map.ValueChanged += new System.EventHandler(this.numGenInt3Map_ValueChanged);
            //
            // lblGenInt3Value
            //
            this.lblGenInt3Value.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGenInt3Value.AutoSize = true;
            this.lblGenInt3Value.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblGenInt3Value.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblGenInt3Value.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblGenInt3Value.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenInt3Value.Location = new System.Drawing.Point(198, 100);
            this.lblGenInt3Value.Name = "lblGenInt3Value";
            this.lblGenInt3Value.Size = new System.Drawing.Size(77, 17);
            this.lblGenInt3Value.TabIndex = 344;
            this.lblGenInt3Value.Text = "UnMapped";
            this.lblGenInt3Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numStepDetMap 
            //
            this.numStepDetMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStepDetMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numStepDetMap.Location = new System.Drawing.Point(141, 127);
            this.numStepDetMap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numStepDetMap.Name = "numStepDetMap";
            this.numStepDetMap.Size = new System.Drawing.Size(45, 25);
            this.numStepDetMap.TabIndex = 346;
            this.numStepDetMap.ValueChanged += new System.EventHandler(this.numStepDetMap_ValueChanged);
            //
            // lblStepDetValue
            //
            this.lblStepDetValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStepDetValue.AutoSize = true;
            this.lblStepDetValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblStepDetValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblStepDetValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblStepDetValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStepDetValue.Location = new System.Drawing.Point(198, 131);
            this.lblStepDetValue.Name = "lblStepDetValue";
            this.lblStepDetValue.Size = new System.Drawing.Size(77, 17);
            this.lblStepDetValue.TabIndex = 347;
            this.lblStepDetValue.Text = "UnMapped";
            this.lblStepDetValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblStepCntValue
            //
            this.lblStepCntValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStepCntValue.AutoSize = true;
            this.lblStepCntValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblStepCntValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblStepCntValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblStepCntValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStepCntValue.Location = new System.Drawing.Point(198, 162);
            this.lblStepCntValue.Name = "lblStepCntValue";
            this.lblStepCntValue.Size = new System.Drawing.Size(77, 17);
            this.lblStepCntValue.TabIndex = 348;
            this.lblStepCntValue.Text = "UnMapped";
            this.lblStepCntValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numStepCntMap 
            //
            this.numStepCntMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStepCntMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numStepCntMap.Location = new System.Drawing.Point(141, 158);
            this.numStepCntMap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numStepCntMap.Name = "numStepCntMap";
            this.numStepCntMap.Size = new System.Drawing.Size(45, 25);
            this.numStepCntMap.TabIndex = 349;
            this.numStepCntMap.ValueChanged += new System.EventHandler(this.numStepCntMap_ValueChanged);
            //
            // lblIntFMapBMA530
            //
            this.lblIntFMapBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntFMapBMA530.AutoSize = true;
            this.lblIntFMapBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntFMapBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntFMapBMA530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblIntFMapBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntFMapBMA530.Location = new System.Drawing.Point(3, 193);
            this.lblIntFMapBMA530.Name = "lblIntFMapBMA530";
            this.lblIntFMapBMA530.Size = new System.Drawing.Size(36, 17);
            this.lblIntFMapBMA530.TabIndex = 351;
            this.lblIntFMapBMA530.Text = "Int F";
            this.lblIntFMapBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numSigMoMap 
            //
            this.numSigMoMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numSigMoMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSigMoMap.Location = new System.Drawing.Point(141, 189);
            this.numSigMoMap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numSigMoMap.Name = "numSigMoMap";
            this.numSigMoMap.Size = new System.Drawing.Size(45, 25);
            this.numSigMoMap.TabIndex = 352;
            this.numSigMoMap.ValueChanged += new System.EventHandler(this.numSigMoMap_ValueChanged);
            //
            // lblSigMoValue
            //
            this.lblSigMoValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSigMoValue.AutoSize = true;
            this.lblSigMoValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblSigMoValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblSigMoValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblSigMoValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSigMoValue.Location = new System.Drawing.Point(198, 193);
            this.lblSigMoValue.Name = "lblSigMoValue";
            this.lblSigMoValue.Size = new System.Drawing.Size(77, 17);
            this.lblSigMoValue.TabIndex = 353;
            this.lblSigMoValue.Text = "UnMapped";
            this.lblSigMoValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblIntGMapBMA530
            //
            this.lblIntGMapBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntGMapBMA530.AutoSize = true;
            this.lblIntGMapBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntGMapBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntGMapBMA530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblIntGMapBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntGMapBMA530.Location = new System.Drawing.Point(3, 224);
            this.lblIntGMapBMA530.Name = "lblIntGMapBMA530";
            this.lblIntGMapBMA530.Size = new System.Drawing.Size(38, 17);
            this.lblIntGMapBMA530.TabIndex = 354;
            this.lblIntGMapBMA530.Text = "Int G";
            this.lblIntGMapBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numTiltMap 
            //
            this.numTiltMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numTiltMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTiltMap.Location = new System.Drawing.Point(141, 220);
            this.numTiltMap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numTiltMap.Name = "numTiltMap";
            this.numTiltMap.Size = new System.Drawing.Size(45, 25);
            this.numTiltMap.TabIndex = 355;
            this.numTiltMap.ValueChanged += new System.EventHandler(this.numTiltMap_ValueChanged);
            //
            // lblTiltValue
            //
            this.lblTiltValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTiltValue.AutoSize = true;
            this.lblTiltValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblTiltValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblTiltValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblTiltValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTiltValue.Location = new System.Drawing.Point(198, 224);
            this.lblTiltValue.Name = "lblTiltValue";
            this.lblTiltValue.Size = new System.Drawing.Size(77, 17);
            this.lblTiltValue.TabIndex = 356;
            this.lblTiltValue.Text = "UnMapped";
            this.lblTiltValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblIntHMapBMA530
            //
            this.lblIntHMapBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntHMapBMA530.AutoSize = true;
            this.lblIntHMapBMA530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntHMapBMA530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntHMapBMA530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblIntHMapBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntHMapBMA530.Location = new System.Drawing.Point(3, 255);
            this.lblIntHMapBMA530.Name = "lblIntHMapBMA530";
            this.lblIntHMapBMA530.Size = new System.Drawing.Size(37, 17);
            this.lblIntHMapBMA530.TabIndex = 357;
            this.lblIntHMapBMA530.Text = "Int H";
            this.lblIntHMapBMA530.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numOrientMap 
            //
            this.numOrientMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOrientMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numOrientMap.Location = new System.Drawing.Point(141, 251);
            this.numOrientMap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numOrientMap.Name = "numOrientMap";
            this.numOrientMap.Size = new System.Drawing.Size(45, 25);
            this.numOrientMap.TabIndex = 358;
            this.numOrientMap.ValueChanged += new System.EventHandler(this.numOrientMap_ValueChanged);
            //
            // lblOrientValue
            //
            this.lblOrientValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrientValue.AutoSize = true;
            this.lblOrientValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblOrientValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientValue.Location = new System.Drawing.Point(198, 255);
            this.lblOrientValue.Name = "lblOrientValue";
            this.lblOrientValue.Size = new System.Drawing.Size(77, 17);
            this.lblOrientValue.TabIndex = 359;
            this.lblOrientValue.Text = "UnMapped";
            this.lblOrientValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAccFocIntMap530
            //
            this.lblAccFocIntMap530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccFocIntMap530.AutoSize = true;
            this.lblAccFocIntMap530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.ForwardDiagonal, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.LightCyan);
            this.lblAccFocIntMap530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccFocIntMap530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblAccFocIntMap530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccFocIntMap530.Location = new System.Drawing.Point(3, 286);
            this.lblAccFocIntMap530.Name = "lblAccFocIntMap530";
            this.lblAccFocIntMap530.Size = new System.Drawing.Size(40, 17);
            this.lblAccFocIntMap530.TabIndex = 360;
            this.lblAccFocIntMap530.Text = "FOC";
            this.lblAccFocIntMap530.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numAccFocIntMap530 
            //
            this.numAccFocIntMap530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numAccFocIntMap530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numAccFocIntMap530.Location = new System.Drawing.Point(141, 282);
            this.numAccFocIntMap530.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numAccFocIntMap530.Name = "numAccFocIntMap530";
            this.numAccFocIntMap530.Size = new System.Drawing.Size(45, 25);
            this.numAccFocIntMap530.TabIndex = 361;
            this.numAccFocIntMap530.ValueChanged += new System.EventHandler(this.numAccFocIntMap530_ValueChanged);
            //
            // lblAccFocIntValue530
            //
            this.lblAccFocIntValue530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccFocIntValue530.AutoSize = true;
            this.lblAccFocIntValue530.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccFocIntValue530.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccFocIntValue530.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblAccFocIntValue530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccFocIntValue530.Location = new System.Drawing.Point(198, 286);
            this.lblAccFocIntValue530.Name = "lblAccFocIntValue530";
            this.lblAccFocIntValue530.Size = new System.Drawing.Size(77, 17);
            this.lblAccFocIntValue530.TabIndex = 362;
            this.lblAccFocIntValue530.Text = "UnMapped";
            this.lblAccFocIntValue530.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // numMCUErrIntMap 
            //
            this.numMCUErrIntMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numMCUErrIntMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numMCUErrIntMap.Location = new System.Drawing.Point(141, 315);
            this.numMCUErrIntMap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numMCUErrIntMap.Name = "numMCUErrIntMap";
            this.numMCUErrIntMap.Size = new System.Drawing.Size(45, 25);
            this.numMCUErrIntMap.TabIndex = 364;
            this.numMCUErrIntMap.ValueChanged += new System.EventHandler(this.numMCUErrIntMap_ValueChanged);
            //
            // lblMCUErrIntMap
            //
            this.lblMCUErrIntMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMCUErrIntMap.AutoSize = true;
            this.lblMCUErrIntMap.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblMCUErrIntMap.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMCUErrIntMap.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblMCUErrIntMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMCUErrIntMap.Location = new System.Drawing.Point(3, 319);
            this.lblMCUErrIntMap.Name = "lblMCUErrIntMap";
            this.lblMCUErrIntMap.Size = new System.Drawing.Size(77, 17);
            this.lblMCUErrIntMap.TabIndex = 363;
            this.lblMCUErrIntMap.Text = "MCU Error";
            this.lblMCUErrIntMap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblMCUErrIntValue
            //
            this.lblMCUErrIntValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMCUErrIntValue.AutoSize = true;
            this.lblMCUErrIntValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblMCUErrIntValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMCUErrIntValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblMCUErrIntValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMCUErrIntValue.Location = new System.Drawing.Point(198, 319);
            this.lblMCUErrIntValue.Name = "lblMCUErrIntValue";
            this.lblMCUErrIntValue.Size = new System.Drawing.Size(77, 17);
            this.lblMCUErrIntValue.TabIndex = 365;
            this.lblMCUErrIntValue.Text = "UnMapped";
            this.lblMCUErrIntValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // lblAccFocIntMap
            //
            this.lblAccFocIntMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccFocIntMap.AutoSize = true;
            this.lblAccFocIntMap.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccFocIntMap.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccFocIntMap.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblAccFocIntMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccFocIntMap.Location = new System.Drawing.Point(3, 317);
            this.lblAccFocIntMap.Name = "lblAccFocIntMap";
            this.lblAccFocIntMap.Size = new System.Drawing.Size(40, 17);
            this.lblAccFocIntMap.TabIndex = 360;
            this.lblAccFocIntMap.Text = "FOC";
            this.lblAccFocIntMap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numAccFocIntMap 
            //
            this.numAccFocIntMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numAccFocIntMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numAccFocIntMap.Location = new System.Drawing.Point(144, 313);
            this.numAccFocIntMap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numAccFocIntMap.Name = "numAccFocIntMap";
            this.numAccFocIntMap.Size = new System.Drawing.Size(45, 25);
            this.numAccFocIntMap.TabIndex = 361;
            this.numAccFocIntMap.ValueChanged += new System.EventHandler(this.numAccFocIntMap_ValueChanged);
            //
            // lblAccFocIntValue
            //
            this.lblAccFocIntValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccFocIntValue.AutoSize = true;
            this.lblAccFocIntValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblAccFocIntValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAccFocIntValue.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblAccFocIntValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccFocIntValue.Location = new System.Drawing.Point(196, 317);
            this.lblAccFocIntValue.Name = "lblAccFocIntValue";
            this.lblAccFocIntValue.Size = new System.Drawing.Size(77, 17);
            this.lblAccFocIntValue.TabIndex = 362;
            this.lblAccFocIntValue.Text = "UnMapped";
            this.lblAccFocIntValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            //
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(9, 392);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(102, 33);
            this.btnRead.TabIndex = 381;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            //
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(164, 392);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(102, 33);
            this.btnWrite.TabIndex = 382;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            //
            // lblHwInt1Mapping
            // 
            this.lblHwInt1Mapping.AutoSize = true;
            this.lblHwInt1Mapping.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblHwInt1Mapping.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHwInt1Mapping.Location = new System.Drawing.Point(0, 462);
            this.lblHwInt1Mapping.Name = "lblHwInt1Mapping";
            this.lblHwInt1Mapping.Size = new System.Drawing.Size(0, 19);
            this.lblHwInt1Mapping.TabIndex = 383;
            //
            // tabPageInterrupts
            //
            this.tabPageInterrupts.Controls.Add(this.tabpageBMA530);
            this.tabPageInterrupts.Controls.Add(this.tabPageBMA510);
            this.tabPageInterrupts.Controls.Add(this.tabPageBMA580);
            this.tabPageInterrupts.Location = new System.Drawing.Point(286, 7);
            this.tabPageInterrupts.Name = "tabPageInterrupts";
            this.tabPageInterrupts.SelectedIndex = 0;
            this.tabPageInterrupts.Size = new System.Drawing.Size(527, 443);
            this.tabPageInterrupts.TabIndex = 384;
        }
    }
}
