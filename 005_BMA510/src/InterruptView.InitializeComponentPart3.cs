namespace BMA510
{
    public partial class InterruptView
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.tabpageBMA530.Controls.Add(this.panIntMapping);
            this.tabpageBMA530.Controls.Add(this.winpanInterruptMappingwithAxes);
            this.tabpageBMA530.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabpageBMA530.Location = new System.Drawing.Point(4, 26);
            this.tabpageBMA530.Name = "tabpageBMA530";
            this.tabpageBMA530.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageBMA530.Size = new System.Drawing.Size(519, 413);
            this.tabpageBMA530.TabIndex = 0;
            this.tabpageBMA530.Text = "Interrupt Mapping and Enabling";
            this.tabpageBMA530.UseVisualStyleBackColor = true;
            //
            // tabPageBMA510
            //
            this.tabPageBMA510.Controls.Add(this.panel2);
            this.tabPageBMA510.Controls.Add(this.panel1);
            this.tabPageBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageBMA510.Location = new System.Drawing.Point(4, 26);
            this.tabPageBMA510.Name = "tabPageBMA510";
            this.tabPageBMA510.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBMA510.Size = new System.Drawing.Size(519, 413);
            this.tabPageBMA510.TabIndex = 1;
            this.tabPageBMA510.Text = "Interrupts Mapping and Enabling";
            this.tabPageBMA510.UseVisualStyleBackColor = true;
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.gradientLabel3);
            this.panel2.Controls.Add(this.tblIntEnablingBMA510);
            this.panel2.Location = new System.Drawing.Point(311, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(202, 224);
            this.panel2.TabIndex = 382;
            //
            // gradientLabel3
            //
            this.gradientLabel3.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.gradientLabel3.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientLabel3.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientLabel3.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.gradientLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientLabel3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel3.Location = new System.Drawing.Point(0, 0);
            this.gradientLabel3.Name = "gradientLabel3";
            this.gradientLabel3.Size = new System.Drawing.Size(200, 27);
            this.gradientLabel3.TabIndex = 791;
            this.gradientLabel3.Text = "Interrupt Enabling";
            this.gradientLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tblIntEnablingBMA510
            //
            this.tblIntEnablingBMA510.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tblIntEnablingBMA510.ColumnCount = 2;
            this.tblIntEnablingBMA510.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.76923F));
            this.tblIntEnablingBMA510.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.23077F));
            this.tblIntEnablingBMA510.Controls.Add(this.chkIntAEnableBMA510, 1, 0);
            this.tblIntEnablingBMA510.Controls.Add(this.lblµCIntABMA510, 0, 0);
            this.tblIntEnablingBMA510.Controls.Add(this.lblµCIntBBMA510, 0, 1);
            this.tblIntEnablingBMA510.Controls.Add(this.chkIntBEnableBMA510, 1, 1);
            this.tblIntEnablingBMA510.Controls.Add(this.chkIntCEnableBMA510, 1, 2);
            this.tblIntEnablingBMA510.Controls.Add(this.lblµCIntCBMA510, 0, 2);
            this.tblIntEnablingBMA510.Controls.Add(this.lblFOCEnable, 0, 3);
            this.tblIntEnablingBMA510.Controls.Add(this.chkFOCEnableBMA510, 1, 3);
            this.tblIntEnablingBMA510.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblIntEnablingBMA510.Location = new System.Drawing.Point(0, 28);
            this.tblIntEnablingBMA510.Name = "tblIntEnablingBMA510";
            this.tblIntEnablingBMA510.RowCount = 4;
            this.tblIntEnablingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblIntEnablingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblIntEnablingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblIntEnablingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblIntEnablingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntEnablingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntEnablingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntEnablingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntEnablingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntEnablingBMA510.Size = new System.Drawing.Size(200, 194);
            this.tblIntEnablingBMA510.TabIndex = 315;
            //
            // chkIntAEnableBMA510
            //
            this.chkIntAEnableBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntAEnableBMA510.AutoSize = true;
            this.chkIntAEnableBMA510.Location = new System.Drawing.Point(144, 15);
            this.chkIntAEnableBMA510.Name = "chkIntAEnableBMA510";
            this.chkIntAEnableBMA510.Size = new System.Drawing.Size(18, 17);
            this.chkIntAEnableBMA510.TabIndex = 375;
            this.chkIntAEnableBMA510.UseVisualStyleBackColor = true;
            //
            // lblµCIntABMA510
            //
            this.lblµCIntABMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntABMA510.AutoSize = true;
            this.lblµCIntABMA510.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntABMA510.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntABMA510.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntABMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntABMA510.Location = new System.Drawing.Point(3, 15);
            this.lblµCIntABMA510.Name = "lblµCIntABMA510";
            this.lblµCIntABMA510.Size = new System.Drawing.Size(35, 17);
            this.lblµCIntABMA510.TabIndex = 350;
            this.lblµCIntABMA510.Text = "Int A";
            this.lblµCIntABMA510.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblµCIntABMA510, "Any Motion");
            //
            // lblµCIntBBMA510
            //
            this.lblµCIntBBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntBBMA510.AutoSize = true;
            this.lblµCIntBBMA510.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntBBMA510.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntBBMA510.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntBBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntBBMA510.Location = new System.Drawing.Point(3, 63);
            this.lblµCIntBBMA510.Name = "lblµCIntBBMA510";
            this.lblµCIntBBMA510.Size = new System.Drawing.Size(37, 17);
            this.lblµCIntBBMA510.TabIndex = 351;
            this.lblµCIntBBMA510.Text = "Int B";
            this.lblµCIntBBMA510.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblµCIntBBMA510, "No Motion");
            //
            // chkIntBEnableBMA510
            //
            this.chkIntBEnableBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntBEnableBMA510.AutoSize = true;
            this.chkIntBEnableBMA510.Location = new System.Drawing.Point(144, 63);
            this.chkIntBEnableBMA510.Name = "chkIntBEnableBMA510";
            this.chkIntBEnableBMA510.Size = new System.Drawing.Size(18, 17);
            this.chkIntBEnableBMA510.TabIndex = 376;
            this.chkIntBEnableBMA510.UseVisualStyleBackColor = true;
            //
            // chkIntCEnableBMA510
            //
            this.chkIntCEnableBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntCEnableBMA510.AutoSize = true;
            this.chkIntCEnableBMA510.Location = new System.Drawing.Point(144, 111);
            this.chkIntCEnableBMA510.Name = "chkIntCEnableBMA510";
            this.chkIntCEnableBMA510.Size = new System.Drawing.Size(18, 17);
            this.chkIntCEnableBMA510.TabIndex = 377;
            this.chkIntCEnableBMA510.UseVisualStyleBackColor = true;
            //
            // lblµCIntCBMA510
            //
            this.lblµCIntCBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntCBMA510.AutoSize = true;
            this.lblµCIntCBMA510.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntCBMA510.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntCBMA510.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntCBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntCBMA510.Location = new System.Drawing.Point(3, 111);
            this.lblµCIntCBMA510.Name = "lblµCIntCBMA510";
            this.lblµCIntCBMA510.Size = new System.Drawing.Size(38, 17);
            this.lblµCIntCBMA510.TabIndex = 318;
            this.lblµCIntCBMA510.Text = "Int C";
            this.lblµCIntCBMA510.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblµCIntCBMA510, "Low-G");
            //
            // lblFOCEnable
            //
            this.lblFOCEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFOCEnable.AutoSize = true;
            this.lblFOCEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFOCEnable.Location = new System.Drawing.Point(3, 160);
            this.lblFOCEnable.Name = "lblFOCEnable";
            this.lblFOCEnable.Size = new System.Drawing.Size(40, 17);
            this.lblFOCEnable.TabIndex = 363;
            this.lblFOCEnable.Text = "FOC";
            //
            // chkFOCEnableBMA510
            //
            this.chkFOCEnableBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFOCEnableBMA510.AutoSize = true;
            this.chkFOCEnableBMA510.Location = new System.Drawing.Point(144, 160);
            this.chkFOCEnableBMA510.Name = "chkFOCEnableBMA510";
            this.chkFOCEnableBMA510.Size = new System.Drawing.Size(18, 17);
            this.chkFOCEnableBMA510.TabIndex = 364;
            this.chkFOCEnableBMA510.UseVisualStyleBackColor = true;
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.gradientLabel1);
            this.panel1.Controls.Add(this.tblIntMappingBMA510);
            this.panel1.Location = new System.Drawing.Point(5, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(289, 312);
            this.panel1.TabIndex = 381;
            //
            // gradientLabel1
            //
            this.gradientLabel1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.gradientLabel1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.gradientLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel1.Location = new System.Drawing.Point(0, 0);
            this.gradientLabel1.Name = "gradientLabel1";
            this.gradientLabel1.Size = new System.Drawing.Size(287, 27);
            this.gradientLabel1.TabIndex = 792;
            this.gradientLabel1.Text = "Interrupt Mapping";
            this.gradientLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tblIntMappingBMA510
            //
            this.tblIntMappingBMA510.ColumnCount = 3;
            this.tblIntMappingBMA510.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.00697F));
            this.tblIntMappingBMA510.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.72474F));
            this.tblIntMappingBMA510.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.91986F));
            this.tblIntMappingBMA510.Controls.Add(this.lblDataReadyBMA510, 0, 0);
            this.tblIntMappingBMA510.Controls.Add(this.numDataReadyBMA510, 1, 0);
            this.tblIntMappingBMA510.Controls.Add(this.lblBMA510DataReadymap, 2, 0);
            this.tblIntMappingBMA510.Controls.Add(this.lblIntAMapBMA510, 0, 1);
            this.tblIntMappingBMA510.Controls.Add(this.numIntABMA510, 1, 1);
            this.tblIntMappingBMA510.Controls.Add(this.lblIntABMA510map, 2, 1);
            this.tblIntMappingBMA510.Controls.Add(this.lblIntBMapBMA510, 0, 2);
            this.tblIntMappingBMA510.Controls.Add(this.numIntBBMA510, 1, 2);
            this.tblIntMappingBMA510.Controls.Add(this.lblIntBBMA510map, 2, 2);
            this.tblIntMappingBMA510.Controls.Add(this.lblIntCMapBMA510, 0, 3);
            this.tblIntMappingBMA510.Controls.Add(this.numIntCBMA510, 1, 3);
            this.tblIntMappingBMA510.Controls.Add(this.lblIntCBMA510map, 2, 3);
            this.tblIntMappingBMA510.Controls.Add(this.lblFOCBMA510, 0, 4);
            this.tblIntMappingBMA510.Controls.Add(this.numFOCBMA510, 1, 4);
            this.tblIntMappingBMA510.Controls.Add(this.lblMcuErrorBMA510, 0, 5);
            this.tblIntMappingBMA510.Controls.Add(this.numMCUErrorBMA510, 1, 5);
            this.tblIntMappingBMA510.Controls.Add(this.lblFOCBMA510map, 2, 4);
            this.tblIntMappingBMA510.Controls.Add(this.lblMCUErrorBMA510map, 2, 5);
            this.tblIntMappingBMA510.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblIntMappingBMA510.Location = new System.Drawing.Point(0, 29);
            this.tblIntMappingBMA510.Margin = new System.Windows.Forms.Padding(2);
            this.tblIntMappingBMA510.Name = "tblIntMappingBMA510";
            this.tblIntMappingBMA510.RowCount = 6;
            this.tblIntMappingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblIntMappingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblIntMappingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblIntMappingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblIntMappingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblIntMappingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblIntMappingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntMappingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntMappingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntMappingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntMappingBMA510.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntMappingBMA510.Size = new System.Drawing.Size(287, 281);
            this.tblIntMappingBMA510.TabIndex = 345;
            //
            // lblDataReadyBMA510
            //
            this.lblDataReadyBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDataReadyBMA510.AutoSize = true;
            this.lblDataReadyBMA510.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDataReadyBMA510.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDataReadyBMA510.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDataReadyBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataReadyBMA510.Location = new System.Drawing.Point(3, 14);
            this.lblDataReadyBMA510.Name = "lblDataReadyBMA510";
            this.lblDataReadyBMA510.Size = new System.Drawing.Size(79, 17);
            this.lblDataReadyBMA510.TabIndex = 311;
            this.lblDataReadyBMA510.Text = "Data ready";
            this.lblDataReadyBMA510.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numDataReadyBMA510
            //
            this.numDataReadyBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numDataReadyBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numDataReadyBMA510.Location = new System.Drawing.Point(158, 10);
            this.numDataReadyBMA510.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numDataReadyBMA510.Name = "numDataReadyBMA510";
            this.numDataReadyBMA510.Size = new System.Drawing.Size(42, 25);
            this.numDataReadyBMA510.TabIndex = 325;
            //
            // lblBMA510DataReadymap
            //
            this.lblBMA510DataReadymap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBMA510DataReadymap.AutoSize = true;
            this.lblBMA510DataReadymap.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblBMA510DataReadymap.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblBMA510DataReadymap.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblBMA510DataReadymap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBMA510DataReadymap.Location = new System.Drawing.Point(206, 14);
            this.lblBMA510DataReadymap.Name = "lblBMA510DataReadymap";
            this.lblBMA510DataReadymap.Size = new System.Drawing.Size(77, 17);
            this.lblBMA510DataReadymap.TabIndex = 326;
            this.lblBMA510DataReadymap.Text = "UnMapped";
            this.lblBMA510DataReadymap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblIntAMapBMA510
            //
            this.lblIntAMapBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntAMapBMA510.AutoSize = true;
            this.lblIntAMapBMA510.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntAMapBMA510.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntAMapBMA510.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblIntAMapBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntAMapBMA510.Location = new System.Drawing.Point(3, 60);
            this.lblIntAMapBMA510.Name = "lblIntAMapBMA510";
            this.lblIntAMapBMA510.Size = new System.Drawing.Size(35, 17);
            this.lblIntAMapBMA510.TabIndex = 336;
            this.lblIntAMapBMA510.Text = "Int A";
            this.lblIntAMapBMA510.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblIntAMapBMA510, "Any Motion");
            //
            // numIntABMA510
            //
            this.numIntABMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numIntABMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numIntABMA510.Location = new System.Drawing.Point(158, 56);
            this.numIntABMA510.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numIntABMA510.Name = "numIntABMA510";
            this.numIntABMA510.Size = new System.Drawing.Size(42, 25);
            this.numIntABMA510.TabIndex = 337;
            this.numIntABMA510.ValueChanged += new System.EventHandler(this.numIntABMA510_ValueChanged);
            //
            // lblIntABMA510map
            //
            this.lblIntABMA510map.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntABMA510map.AutoSize = true;
            this.lblIntABMA510map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntABMA510map.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntABMA510map.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblIntABMA510map.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntABMA510map.Location = new System.Drawing.Point(206, 60);
            this.lblIntABMA510map.Name = "lblIntABMA510map";
            this.lblIntABMA510map.Size = new System.Drawing.Size(77, 17);
            this.lblIntABMA510map.TabIndex = 338;
            this.lblIntABMA510map.Text = "UnMapped";
            this.lblIntABMA510map.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblIntBMapBMA510
            //
            this.lblIntBMapBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntBMapBMA510.AutoSize = true;
            this.lblIntBMapBMA510.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntBMapBMA510.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntBMapBMA510.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblIntBMapBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntBMapBMA510.Location = new System.Drawing.Point(3, 106);
            this.lblIntBMapBMA510.Name = "lblIntBMapBMA510";
            this.lblIntBMapBMA510.Size = new System.Drawing.Size(37, 17);
            this.lblIntBMapBMA510.TabIndex = 339;
            this.lblIntBMapBMA510.Text = "Int B";
            this.lblIntBMapBMA510.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblIntBMapBMA510, "No Motion");
            //
            // numIntBBMA510
            //
            this.numIntBBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numIntBBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numIntBBMA510.Location = new System.Drawing.Point(158, 102);
            this.numIntBBMA510.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numIntBBMA510.Name = "numIntBBMA510";
            this.numIntBBMA510.Size = new System.Drawing.Size(42, 25);
            this.numIntBBMA510.TabIndex = 340;
            this.numIntBBMA510.ValueChanged += new System.EventHandler(this.numIntBBMA510_ValueChanged);
            //
            // lblIntBBMA510map
            //
            this.lblIntBBMA510map.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntBBMA510map.AutoSize = true;
            this.lblIntBBMA510map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntBBMA510map.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntBBMA510map.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblIntBBMA510map.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntBBMA510map.Location = new System.Drawing.Point(206, 106);
            this.lblIntBBMA510map.Name = "lblIntBBMA510map";
            this.lblIntBBMA510map.Size = new System.Drawing.Size(77, 17);
            this.lblIntBBMA510map.TabIndex = 341;
            this.lblIntBBMA510map.Text = "UnMapped";
            this.lblIntBBMA510map.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblIntCMapBMA510
            //
            this.lblIntCMapBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntCMapBMA510.AutoSize = true;
            this.lblIntCMapBMA510.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntCMapBMA510.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntCMapBMA510.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblIntCMapBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntCMapBMA510.Location = new System.Drawing.Point(3, 152);
            this.lblIntCMapBMA510.Name = "lblIntCMapBMA510";
            this.lblIntCMapBMA510.Size = new System.Drawing.Size(38, 17);
            this.lblIntCMapBMA510.TabIndex = 342;
            this.lblIntCMapBMA510.Text = "Int C";
            this.lblIntCMapBMA510.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblIntCMapBMA510, "Low-G");
            //
            // numIntCBMA510
            //
            this.numIntCBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numIntCBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numIntCBMA510.Location = new System.Drawing.Point(158, 148);
            this.numIntCBMA510.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numIntCBMA510.Name = "numIntCBMA510";
            this.numIntCBMA510.Size = new System.Drawing.Size(42, 25);
            this.numIntCBMA510.TabIndex = 343;
            this.numIntCBMA510.ValueChanged += new System.EventHandler(this.numIntCBMA510_ValueChanged);
            //
            // lblIntCBMA510map
            //
            this.lblIntCBMA510map.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntCBMA510map.AutoSize = true;
            this.lblIntCBMA510map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblIntCBMA510map.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblIntCBMA510map.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblIntCBMA510map.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntCBMA510map.Location = new System.Drawing.Point(206, 152);
            this.lblIntCBMA510map.Name = "lblIntCBMA510map";
            this.lblIntCBMA510map.Size = new System.Drawing.Size(77, 17);
            this.lblIntCBMA510map.TabIndex = 344;
            this.lblIntCBMA510map.Text = "UnMapped";
            this.lblIntCBMA510map.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblFOCBMA510
            //
            this.lblFOCBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFOCBMA510.AutoSize = true;
            this.lblFOCBMA510.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblFOCBMA510.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblFOCBMA510.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFOCBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFOCBMA510.Location = new System.Drawing.Point(3, 198);
            this.lblFOCBMA510.Name = "lblFOCBMA510";
            this.lblFOCBMA510.Size = new System.Drawing.Size(40, 17);
            this.lblFOCBMA510.TabIndex = 360;
            this.lblFOCBMA510.Text = "FOC";
            this.lblFOCBMA510.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numFOCBMA510
            //
            this.numFOCBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numFOCBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numFOCBMA510.Location = new System.Drawing.Point(158, 194);
            this.numFOCBMA510.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numFOCBMA510.Name = "numFOCBMA510";
            this.numFOCBMA510.Size = new System.Drawing.Size(42, 25);
            this.numFOCBMA510.TabIndex = 361;
            this.numFOCBMA510.ValueChanged += new System.EventHandler(this.numFOCBMA510_ValueChanged);
            //
            // lblMcuErrorBMA510
            //
            this.lblMcuErrorBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMcuErrorBMA510.AutoSize = true;
            this.lblMcuErrorBMA510.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblMcuErrorBMA510.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMcuErrorBMA510.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblMcuErrorBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMcuErrorBMA510.Location = new System.Drawing.Point(3, 247);
            this.lblMcuErrorBMA510.Name = "lblMcuErrorBMA510";
            this.lblMcuErrorBMA510.Size = new System.Drawing.Size(77, 17);
            this.lblMcuErrorBMA510.TabIndex = 363;
            this.lblMcuErrorBMA510.Text = "MCU Error";
            this.lblMcuErrorBMA510.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numMCUErrorBMA510
            //
            this.numMCUErrorBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numMCUErrorBMA510.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numMCUErrorBMA510.Location = new System.Drawing.Point(158, 243);
            this.numMCUErrorBMA510.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numMCUErrorBMA510.Name = "numMCUErrorBMA510";
            this.numMCUErrorBMA510.Size = new System.Drawing.Size(42, 25);
            this.numMCUErrorBMA510.TabIndex = 364;
            this.numMCUErrorBMA510.ValueChanged += new System.EventHandler(this.numMCUErrorBMA510_ValueChanged);
            //
            // lblFOCBMA510map
            //
            this.lblFOCBMA510map.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFOCBMA510map.AutoSize = true;
            this.lblFOCBMA510map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblFOCBMA510map.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblFOCBMA510map.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFOCBMA510map.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFOCBMA510map.Location = new System.Drawing.Point(206, 198);
            this.lblFOCBMA510map.Name = "lblFOCBMA510map";
            this.lblFOCBMA510map.Size = new System.Drawing.Size(77, 17);
            this.lblFOCBMA510map.TabIndex = 362;
            this.lblFOCBMA510map.Text = "UnMapped";
            this.lblFOCBMA510map.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblMCUErrorBMA510map
            //
            this.lblMCUErrorBMA510map.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMCUErrorBMA510map.AutoSize = true;
            this.lblMCUErrorBMA510map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblMCUErrorBMA510map.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblMCUErrorBMA510map.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblMCUErrorBMA510map.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMCUErrorBMA510map.Location = new System.Drawing.Point(206, 247);
            this.lblMCUErrorBMA510map.Name = "lblMCUErrorBMA510map";
            this.lblMCUErrorBMA510map.Size = new System.Drawing.Size(77, 17);
            this.lblMCUErrorBMA510map.TabIndex = 365;
            this.lblMCUErrorBMA510map.Text = "UnMapped";
            this.lblMCUErrorBMA510map.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tabPageBMA580
            //
            this.tabPageBMA580.Controls.Add(this.label1);
            this.tabPageBMA580.Controls.Add(this.panel4);
            this.tabPageBMA580.Controls.Add(this.panel3);
            this.tabPageBMA580.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageBMA580.Location = new System.Drawing.Point(4, 26);
            this.tabPageBMA580.Name = "tabPageBMA580";
            this.tabPageBMA580.Size = new System.Drawing.Size(519, 413);
            this.tabPageBMA580.TabIndex = 2;
            this.tabPageBMA580.Text = "Interrupt Mapping and Enabling";
            this.tabPageBMA580.UseVisualStyleBackColor = true;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 374);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(335, 17);
            this.label1.TabIndex = 384;
            this.label1.Text = "* Self Wake-up feature to be mapped to Interrupt 2";
            //
            // panel4
            //
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.gradientLabel31);
            this.panel4.Controls.Add(this.tblIntEnablingBMA580);
            this.panel4.Location = new System.Drawing.Point(306, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 233);
            this.panel4.TabIndex = 383;
            //
            // gradientLabel31
            //
            this.gradientLabel31.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.gradientLabel31.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientLabel31.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientLabel31.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.gradientLabel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientLabel31.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel31.Location = new System.Drawing.Point(0, 0);
            this.gradientLabel31.Name = "gradientLabel31";
            this.gradientLabel31.Size = new System.Drawing.Size(198, 27);
            this.gradientLabel31.TabIndex = 791;
            this.gradientLabel31.Text = "Interrupt Enabling";
            this.gradientLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tblIntEnablingBMA580
            //
            this.tblIntEnablingBMA580.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tblIntEnablingBMA580.ColumnCount = 2;
            this.tblIntEnablingBMA580.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.99564F));
            this.tblIntEnablingBMA580.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.00437F));
            this.tblIntEnablingBMA580.Controls.Add(this.lblµCIntABMA580, 0, 0);
            this.tblIntEnablingBMA580.Controls.Add(this.lblµCIntBBMA580, 0, 1);
            this.tblIntEnablingBMA580.Controls.Add(this.lblµCIntCBMA580, 0, 2);
            this.tblIntEnablingBMA580.Controls.Add(this.lblµCIntDBMA580, 0, 3);
            this.tblIntEnablingBMA580.Controls.Add(this.lblµCIntGBMA580, 0, 4);
            this.tblIntEnablingBMA580.Controls.Add(this.chkIntAEnableBMA580, 1, 0);
            this.tblIntEnablingBMA580.Controls.Add(this.chkIntBEnableBMA580, 1, 1);
            this.tblIntEnablingBMA580.Controls.Add(this.chkIntCEnableBMA580, 1, 2);
            this.tblIntEnablingBMA580.Controls.Add(this.chkIntDEnableBMA580, 1, 3);
            this.tblIntEnablingBMA580.Controls.Add(this.chkIntGEnableBMA580, 1, 4);
            this.tblIntEnablingBMA580.Controls.Add(this.chkIntHEnableBMA580, 1, 5);
            this.tblIntEnablingBMA580.Controls.Add(this.lblµCIntHBMA580, 0, 5);
            this.tblIntEnablingBMA580.Controls.Add(this.lblµCIntIBMA580, 0, 6);
            this.tblIntEnablingBMA580.Controls.Add(this.chkIntIEnableBMA580, 1, 6);
            this.tblIntEnablingBMA580.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblIntEnablingBMA580.Location = new System.Drawing.Point(0, 37);
            this.tblIntEnablingBMA580.Name = "tblIntEnablingBMA580";
            this.tblIntEnablingBMA580.RowCount = 5;
            this.tblIntEnablingBMA580.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.3253F));
            this.tblIntEnablingBMA580.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.50602F));
            this.tblIntEnablingBMA580.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.66667F));
            this.tblIntEnablingBMA580.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblIntEnablingBMA580.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tblIntEnablingBMA580.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblIntEnablingBMA580.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblIntEnablingBMA580.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIntEnablingBMA580.Size = new System.Drawing.Size(198, 194);
            this.tblIntEnablingBMA580.TabIndex = 315;
            //
            // lblµCIntABMA580
            //
            this.lblµCIntABMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntABMA580.AutoSize = true;
            this.lblµCIntABMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntABMA580.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntABMA580.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntABMA580.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntABMA580.Location = new System.Drawing.Point(3, 4);
            this.lblµCIntABMA580.Name = "lblµCIntABMA580";
            this.lblµCIntABMA580.Size = new System.Drawing.Size(35, 17);
            this.lblµCIntABMA580.TabIndex = 350;
            this.lblµCIntABMA580.Text = "Int A";
            this.lblµCIntABMA580.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblµCIntABMA580, "Any Motion");
            //
            // lblµCIntBBMA580
            //
            this.lblµCIntBBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntBBMA580.AutoSize = true;
            this.lblµCIntBBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntBBMA580.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntBBMA580.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntBBMA580.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntBBMA580.Location = new System.Drawing.Point(3, 28);
            this.lblµCIntBBMA580.Name = "lblµCIntBBMA580";
            this.lblµCIntBBMA580.Size = new System.Drawing.Size(37, 17);
            this.lblµCIntBBMA580.TabIndex = 351;
            this.lblµCIntBBMA580.Text = "Int B";
            this.lblµCIntBBMA580.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblµCIntBBMA580, "No Motion");
            //
            // lblµCIntCBMA580
            //
            this.lblµCIntCBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntCBMA580.AutoSize = true;
            this.lblµCIntCBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntCBMA580.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntCBMA580.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntCBMA580.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntCBMA580.Location = new System.Drawing.Point(3, 57);
            this.lblµCIntCBMA580.Name = "lblµCIntCBMA580";
            this.lblµCIntCBMA580.Size = new System.Drawing.Size(38, 17);
            this.lblµCIntCBMA580.TabIndex = 318;
            this.lblµCIntCBMA580.Text = "Int C";
            this.lblµCIntCBMA580.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblµCIntCBMA580, "Low-G");
            //
            // lblµCIntDBMA580
            //
            this.lblµCIntDBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntDBMA580.AutoSize = true;
            this.lblµCIntDBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntDBMA580.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntDBMA580.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntDBMA580.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntDBMA580.Location = new System.Drawing.Point(3, 86);
            this.lblµCIntDBMA580.Name = "lblµCIntDBMA580";
            this.lblµCIntDBMA580.Size = new System.Drawing.Size(38, 17);
            this.lblµCIntDBMA580.TabIndex = 318;
            this.lblµCIntDBMA580.Text = "Int D";
            this.lblµCIntDBMA580.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblµCIntGBMA580
            //
            this.lblµCIntGBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntGBMA580.AutoSize = true;
            this.lblµCIntGBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntGBMA580.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntGBMA580.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntGBMA580.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntGBMA580.Location = new System.Drawing.Point(3, 113);
            this.lblµCIntGBMA580.Name = "lblµCIntGBMA580";
            this.lblµCIntGBMA580.Size = new System.Drawing.Size(38, 17);
            this.lblµCIntGBMA580.TabIndex = 318;
            this.lblµCIntGBMA580.Text = "Int G";
            this.lblµCIntGBMA580.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkIntAEnableBMA580
            //
            this.chkIntAEnableBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntAEnableBMA580.AutoSize = true;
            this.chkIntAEnableBMA580.Location = new System.Drawing.Point(139, 4);
            this.chkIntAEnableBMA580.Name = "chkIntAEnableBMA580";
            this.chkIntAEnableBMA580.Size = new System.Drawing.Size(18, 17);
            this.chkIntAEnableBMA580.TabIndex = 375;
            this.chkIntAEnableBMA580.UseVisualStyleBackColor = true;
            //
            // chkIntBEnableBMA580
            //
            this.chkIntBEnableBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntBEnableBMA580.AutoSize = true;
            this.chkIntBEnableBMA580.Location = new System.Drawing.Point(139, 29);
            this.chkIntBEnableBMA580.Name = "chkIntBEnableBMA580";
            this.chkIntBEnableBMA580.Size = new System.Drawing.Size(18, 16);
            this.chkIntBEnableBMA580.TabIndex = 376;
            this.chkIntBEnableBMA580.UseVisualStyleBackColor = true;
            //
            // chkIntCEnableBMA580
            //
            this.chkIntCEnableBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntCEnableBMA580.AutoSize = true;
            this.chkIntCEnableBMA580.Location = new System.Drawing.Point(139, 57);
            this.chkIntCEnableBMA580.Name = "chkIntCEnableBMA580";
            this.chkIntCEnableBMA580.Size = new System.Drawing.Size(18, 17);
            this.chkIntCEnableBMA580.TabIndex = 377;
            this.chkIntCEnableBMA580.UseVisualStyleBackColor = true;
            //
            // chkIntDEnableBMA580
            //
            this.chkIntDEnableBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntDEnableBMA580.AutoSize = true;
            this.chkIntDEnableBMA580.Location = new System.Drawing.Point(139, 86);
            this.chkIntDEnableBMA580.Name = "chkIntDEnableBMA580";
            this.chkIntDEnableBMA580.Size = new System.Drawing.Size(18, 17);
            this.chkIntDEnableBMA580.TabIndex = 377;
            this.chkIntDEnableBMA580.UseVisualStyleBackColor = true;
            //
            // chkIntGEnableBMA580
            //
            this.chkIntGEnableBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntGEnableBMA580.AutoSize = true;
            this.chkIntGEnableBMA580.Location = new System.Drawing.Point(139, 113);
            this.chkIntGEnableBMA580.Name = "chkIntGEnableBMA580";
            this.chkIntGEnableBMA580.Size = new System.Drawing.Size(18, 17);
            this.chkIntGEnableBMA580.TabIndex = 377;
            this.chkIntGEnableBMA580.UseVisualStyleBackColor = true;
            //
            // chkIntHEnableBMA580
            //
            this.chkIntHEnableBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntHEnableBMA580.AutoSize = true;
            this.chkIntHEnableBMA580.Location = new System.Drawing.Point(139, 142);
            this.chkIntHEnableBMA580.Name = "chkIntHEnableBMA580";
            this.chkIntHEnableBMA580.Size = new System.Drawing.Size(18, 17);
            this.chkIntHEnableBMA580.TabIndex = 377;
            this.chkIntHEnableBMA580.UseVisualStyleBackColor = true;
            //
            // lblµCIntHBMA580
            //
            this.lblµCIntHBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblµCIntHBMA580.AutoSize = true;
            this.lblµCIntHBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCIntHBMA580.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCIntHBMA580.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCIntHBMA580.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCIntHBMA580.Location = new System.Drawing.Point(3, 142);
            this.lblµCIntHBMA580.Name = "lblµCIntHBMA580";
            this.lblµCIntHBMA580.Size = new System.Drawing.Size(37, 17);
            this.lblµCIntHBMA580.TabIndex = 318;
            this.lblµCIntHBMA580.Text = "Int H";
            this.lblµCIntHBMA580.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblµCIntIBMA580
            //
            this.lblµCIntIBMA580.Anchor = System.Windows.Forms.AnchorStyles.Left;
        }
    }
}
