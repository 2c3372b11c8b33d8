namespace RenviBex
{
    partial class UserControlAccelInterruptView
    {
        private void InitializeComponentPart3()
        {
            this.lblSlowNoModeValue.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblSlowNoModeValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlowNoModeValue.Location = new System.Drawing.Point(131, 18);
            this.lblSlowNoModeValue.Name = "lblSlowNoModeValue";
            this.lblSlowNoModeValue.Size = new System.Drawing.Size(50, 15);
            this.lblSlowNoModeValue.TabIndex = 327;
            this.lblSlowNoModeValue.Text = "slow/no";
            this.lblSlowNoModeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numSlowNoMode
            // 
            this.numSlowNoMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numSlowNoMode.Location = new System.Drawing.Point(79, 15);
            this.numSlowNoMode.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSlowNoMode.Name = "numSlowNoMode";
            this.numSlowNoMode.Size = new System.Drawing.Size(45, 21);
            this.numSlowNoMode.TabIndex = 323;
            this.numSlowNoMode.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblDurationSlowNoSettings
            // 
            this.lblDurationSlowNoSettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDurationSlowNoSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDurationSlowNoSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDurationSlowNoSettings.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblDurationSlowNoSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurationSlowNoSettings.Location = new System.Drawing.Point(3, 145);
            this.lblDurationSlowNoSettings.Name = "lblDurationSlowNoSettings";
            this.lblDurationSlowNoSettings.Size = new System.Drawing.Size(62, 20);
            this.lblDurationSlowNoSettings.TabIndex = 328;
            this.lblDurationSlowNoSettings.Text = "Duration";
            this.lblDurationSlowNoSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModeNoSlowNoSettings
            // 
            this.lblModeNoSlowNoSettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModeNoSlowNoSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblModeNoSlowNoSettings.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblModeNoSlowNoSettings.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblModeNoSlowNoSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModeNoSlowNoSettings.Location = new System.Drawing.Point(3, 16);
            this.lblModeNoSlowNoSettings.Name = "lblModeNoSlowNoSettings";
            this.lblModeNoSlowNoSettings.Size = new System.Drawing.Size(62, 20);
            this.lblModeNoSlowNoSettings.TabIndex = 311;
            this.lblModeNoSlowNoSettings.Text = "Mode";
            this.lblModeNoSlowNoSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // winpanUnfilteredData
            // 
            this.winpanUnfilteredData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanUnfilteredData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanUnfilteredData.Controls.Add(this.lblUnfilteredData);
            this.winpanUnfilteredData.Controls.Add(this.tlbUnfilteredData);
            this.winpanUnfilteredData.Location = new System.Drawing.Point(986, 247);
            this.winpanUnfilteredData.Margin = new System.Windows.Forms.Padding(2);
            this.winpanUnfilteredData.Name = "winpanUnfilteredData";
            this.winpanUnfilteredData.Size = new System.Drawing.Size(215, 220);
            this.winpanUnfilteredData.TabIndex = 356;
            // 
            // lblUnfilteredData
            // 
            this.lblUnfilteredData.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.ForwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblUnfilteredData.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblUnfilteredData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUnfilteredData.Location = new System.Drawing.Point(0, 0);
            this.lblUnfilteredData.Name = "lblUnfilteredData";
            this.lblUnfilteredData.Size = new System.Drawing.Size(213, 23);
            this.lblUnfilteredData.TabIndex = 792;
            this.lblUnfilteredData.Text = "Unfiltered Data";
            this.lblUnfilteredData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbUnfilteredData
            // 
            this.tlbUnfilteredData.ColumnCount = 2;
            this.tlbUnfilteredData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.44444F));
            this.tlbUnfilteredData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.55556F));
            this.tlbUnfilteredData.Controls.Add(this.cmbData, 1, 0);
            this.tlbUnfilteredData.Controls.Add(this.lblUnfilteredDataLowG, 0, 5);
            this.tlbUnfilteredData.Controls.Add(this.lblUnfilteredDataSlow, 0, 4);
            this.tlbUnfilteredData.Controls.Add(this.lblUnfilteredDataSlope, 0, 2);
            this.tlbUnfilteredData.Controls.Add(this.lblUnfilteredDataData, 0, 0);
            this.tlbUnfilteredData.Controls.Add(this.cmbHighG, 1, 1);
            this.tlbUnfilteredData.Controls.Add(this.cmbSlope, 1, 2);
            this.tlbUnfilteredData.Controls.Add(this.cmbTap, 1, 3);
            this.tlbUnfilteredData.Controls.Add(this.cmbSlow, 1, 4);
            this.tlbUnfilteredData.Controls.Add(this.cmbLowG, 1, 5);
            this.tlbUnfilteredData.Controls.Add(this.lblUnfilteredDataHighG, 0, 1);
            this.tlbUnfilteredData.Controls.Add(this.lblUnfilteredDataTap, 0, 3);
            this.tlbUnfilteredData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbUnfilteredData.Location = new System.Drawing.Point(0, 23);
            this.tlbUnfilteredData.Name = "tlbUnfilteredData";
            this.tlbUnfilteredData.RowCount = 6;
            this.tlbUnfilteredData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbUnfilteredData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbUnfilteredData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbUnfilteredData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbUnfilteredData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbUnfilteredData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlbUnfilteredData.Size = new System.Drawing.Size(213, 195);
            this.tlbUnfilteredData.TabIndex = 319;
            // 
            // cmbData
            // 
            this.cmbData.AllowMouseWheelSelection = false;
            this.cmbData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbData.BackColor = System.Drawing.Color.White;
            this.cmbData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbData.Items.AddRange(new object[] {
            "0=Filtered",
            "1=UnFiltered"});
            this.cmbData.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbData, "0=Filtered"));
            this.cmbData.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbData, "1=UnFiltered"));
            this.cmbData.Location = new System.Drawing.Point(89, 5);
            this.cmbData.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbData.Name = "cmbData";
            this.cmbData.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.cmbData.Size = new System.Drawing.Size(102, 23);
            this.cmbData.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbData.TabIndex = 320;
            this.cmbData.Text = "0=Filtered";
            // 
            // lblUnfilteredDataLowG
            // 
            this.lblUnfilteredDataLowG.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnfilteredDataLowG.AutoSize = true;
            this.lblUnfilteredDataLowG.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblUnfilteredDataLowG.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblUnfilteredDataLowG.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblUnfilteredDataLowG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnfilteredDataLowG.Location = new System.Drawing.Point(3, 170);
            this.lblUnfilteredDataLowG.Name = "lblUnfilteredDataLowG";
            this.lblUnfilteredDataLowG.Size = new System.Drawing.Size(42, 15);
            this.lblUnfilteredDataLowG.TabIndex = 320;
            this.lblUnfilteredDataLowG.Text = "Low G";
            this.lblUnfilteredDataLowG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUnfilteredDataSlow
            // 
            this.lblUnfilteredDataSlow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnfilteredDataSlow.AutoSize = true;
            this.lblUnfilteredDataSlow.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblUnfilteredDataSlow.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblUnfilteredDataSlow.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblUnfilteredDataSlow.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnfilteredDataSlow.Location = new System.Drawing.Point(3, 136);
            this.lblUnfilteredDataSlow.Name = "lblUnfilteredDataSlow";
            this.lblUnfilteredDataSlow.Size = new System.Drawing.Size(73, 15);
            this.lblUnfilteredDataSlow.TabIndex = 320;
            this.lblUnfilteredDataSlow.Text = "Slow Motion";
            this.lblUnfilteredDataSlow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUnfilteredDataSlope
            // 
            this.lblUnfilteredDataSlope.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnfilteredDataSlope.AutoSize = true;
            this.lblUnfilteredDataSlope.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblUnfilteredDataSlope.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblUnfilteredDataSlope.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblUnfilteredDataSlope.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnfilteredDataSlope.Location = new System.Drawing.Point(3, 72);
            this.lblUnfilteredDataSlope.Name = "lblUnfilteredDataSlope";
            this.lblUnfilteredDataSlope.Size = new System.Drawing.Size(39, 15);
            this.lblUnfilteredDataSlope.TabIndex = 320;
            this.lblUnfilteredDataSlope.Text = "Slope";
            this.lblUnfilteredDataSlope.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUnfilteredDataData
            // 
            this.lblUnfilteredDataData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnfilteredDataData.AutoSize = true;
            this.lblUnfilteredDataData.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblUnfilteredDataData.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblUnfilteredDataData.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblUnfilteredDataData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnfilteredDataData.Location = new System.Drawing.Point(3, 8);
            this.lblUnfilteredDataData.Name = "lblUnfilteredDataData";
            this.lblUnfilteredDataData.Size = new System.Drawing.Size(36, 15);
            this.lblUnfilteredDataData.TabIndex = 310;
            this.lblUnfilteredDataData.Text = "Data ";
            this.lblUnfilteredDataData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbHighG
            // 
            this.cmbHighG.AllowMouseWheelSelection = false;
            this.cmbHighG.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbHighG.BackColor = System.Drawing.Color.White;
            this.cmbHighG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHighG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbHighG.Items.AddRange(new object[] {
            "0=Filtered",
            "1=UnFiltered"});
            this.cmbHighG.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbHighG, "0=Filtered"));
            this.cmbHighG.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbHighG, "1=UnFiltered"));
            this.cmbHighG.Location = new System.Drawing.Point(89, 37);
            this.cmbHighG.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbHighG.Name = "cmbHighG";
            this.cmbHighG.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.cmbHighG.Size = new System.Drawing.Size(102, 23);
            this.cmbHighG.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbHighG.TabIndex = 321;
            this.cmbHighG.Text = "0=Filtered";
            this.cmbHighG.UseOffice2007ColorsInActiveMode = true;
            // 
            // cmbSlope
            // 
            this.cmbSlope.AllowMouseWheelSelection = false;
            this.cmbSlope.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbSlope.BackColor = System.Drawing.Color.White;
            this.cmbSlope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlope.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSlope.Items.AddRange(new object[] {
            "0=Filtered",
            "1=UnFiltered"});
            this.cmbSlope.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSlope, "0=Filtered"));
            this.cmbSlope.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSlope, "1=UnFiltered"));
            this.cmbSlope.Location = new System.Drawing.Point(89, 69);
            this.cmbSlope.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbSlope.Name = "cmbSlope";
            this.cmbSlope.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.cmbSlope.Size = new System.Drawing.Size(102, 23);
            this.cmbSlope.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbSlope.TabIndex = 322;
            this.cmbSlope.Text = "0=Filtered";
            // 
            // cmbTap
            // 
            this.cmbTap.AllowMouseWheelSelection = false;
            this.cmbTap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbTap.BackColor = System.Drawing.Color.White;
            this.cmbTap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTap.Items.AddRange(new object[] {
            "0=Filtered",
            "1=UnFiltered"});
            this.cmbTap.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbTap, "0=Filtered"));
            this.cmbTap.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbTap, "1=UnFiltered"));
            this.cmbTap.Location = new System.Drawing.Point(89, 101);
            this.cmbTap.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbTap.Name = "cmbTap";
            this.cmbTap.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.cmbTap.Size = new System.Drawing.Size(102, 23);
            this.cmbTap.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbTap.TabIndex = 323;
            this.cmbTap.Text = "0=Filtered";
            // 
            // cmbSlow
            // 
            this.cmbSlow.AllowMouseWheelSelection = false;
            this.cmbSlow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbSlow.BackColor = System.Drawing.Color.White;
            this.cmbSlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlow.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSlow.Items.AddRange(new object[] {
            "0=Filtered",
            "1=UnFiltered"});
            this.cmbSlow.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSlow, "0=Filtered"));
            this.cmbSlow.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbSlow, "1=UnFiltered"));
            this.cmbSlow.Location = new System.Drawing.Point(89, 133);
            this.cmbSlow.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbSlow.Name = "cmbSlow";
            this.cmbSlow.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.cmbSlow.Size = new System.Drawing.Size(102, 23);
            this.cmbSlow.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbSlow.TabIndex = 324;
            this.cmbSlow.Text = "0=Filtered";
            // 
            // cmbLowG
            // 
            this.cmbLowG.AllowMouseWheelSelection = false;
            this.cmbLowG.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLowG.BackColor = System.Drawing.Color.White;
            this.cmbLowG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLowG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLowG.Items.AddRange(new object[] {
            "0=Filtered",
            "1=UnFiltered"});
            this.cmbLowG.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbLowG, "0=Filtered"));
            this.cmbLowG.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cmbLowG, "1=UnFiltered"));
            this.cmbLowG.Location = new System.Drawing.Point(89, 167);
            this.cmbLowG.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbLowG.Name = "cmbLowG";
            this.cmbLowG.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.cmbLowG.Size = new System.Drawing.Size(102, 23);
            this.cmbLowG.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.cmbLowG.TabIndex = 325;
            this.cmbLowG.Text = "0=Filtered";
            // 
            // lblUnfilteredDataHighG
            // 
            this.lblUnfilteredDataHighG.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnfilteredDataHighG.AutoSize = true;
            this.lblUnfilteredDataHighG.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblUnfilteredDataHighG.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblUnfilteredDataHighG.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblUnfilteredDataHighG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnfilteredDataHighG.Location = new System.Drawing.Point(3, 40);
            this.lblUnfilteredDataHighG.Name = "lblUnfilteredDataHighG";
            this.lblUnfilteredDataHighG.Size = new System.Drawing.Size(45, 15);
            this.lblUnfilteredDataHighG.TabIndex = 311;
            this.lblUnfilteredDataHighG.Text = "High G";
            this.lblUnfilteredDataHighG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUnfilteredDataTap
            // 
            this.lblUnfilteredDataTap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnfilteredDataTap.AutoSize = true;
            this.lblUnfilteredDataTap.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblUnfilteredDataTap.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblUnfilteredDataTap.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblUnfilteredDataTap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnfilteredDataTap.Location = new System.Drawing.Point(3, 104);
            this.lblUnfilteredDataTap.Name = "lblUnfilteredDataTap";
            this.lblUnfilteredDataTap.Size = new System.Drawing.Size(27, 15);
            this.lblUnfilteredDataTap.TabIndex = 320;
            this.lblUnfilteredDataTap.Text = "Tap";
            this.lblUnfilteredDataTap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // winpanOrientationSettings
            // 
            this.winpanOrientationSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanOrientationSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanOrientationSettings.Controls.Add(this.lblOrientationSettings);
            this.winpanOrientationSettings.Controls.Add(this.tlbOrientationSettings);
            this.winpanOrientationSettings.Location = new System.Drawing.Point(4, 498);
            this.winpanOrientationSettings.Margin = new System.Windows.Forms.Padding(2);
            this.winpanOrientationSettings.Name = "winpanOrientationSettings";
            this.winpanOrientationSettings.Size = new System.Drawing.Size(410, 199);
            this.winpanOrientationSettings.TabIndex = 357;
            // 
            // lblOrientationSettings
            // 
            this.lblOrientationSettings.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.ForwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblOrientationSettings.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblOrientationSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOrientationSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientationSettings.Location = new System.Drawing.Point(0, 0);
            this.lblOrientationSettings.Name = "lblOrientationSettings";
            this.lblOrientationSettings.Size = new System.Drawing.Size(408, 26);
            this.lblOrientationSettings.TabIndex = 791;
            this.lblOrientationSettings.Text = "Orientation settings";
            this.lblOrientationSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbOrientationSettings
            // 
            this.tlbOrientationSettings.ColumnCount = 3;
            this.tlbOrientationSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.0098F));
            this.tlbOrientationSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.05882F));
            this.tlbOrientationSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.17647F));
            this.tlbOrientationSettings.Controls.Add(this.lblOrientationMode, 0, 0);
            this.tlbOrientationSettings.Controls.Add(this.lblOrientationBlocking, 0, 1);
            this.tlbOrientationSettings.Controls.Add(this.LblOrientationHysteresis, 0, 2);
            this.tlbOrientationSettings.Controls.Add(this.lblOrientationTheta, 0, 3);
            this.tlbOrientationSettings.Controls.Add(this.numOrientationHysterisis, 1, 2);
            this.tlbOrientationSettings.Controls.Add(this.numOrientationBlocking, 1, 1);
            this.tlbOrientationSettings.Controls.Add(this.lblOrientationHysteresisValue, 2, 2);
            this.tlbOrientationSettings.Controls.Add(this.numOrientationTheta, 1, 3);
            this.tlbOrientationSettings.Controls.Add(this.lblOrientationThetaValue, 2, 3);
            this.tlbOrientationSettings.Controls.Add(this.lblOrientationBlockingValue, 2, 1);
            this.tlbOrientationSettings.Controls.Add(this.lbOrientationModeValue, 2, 0);
            this.tlbOrientationSettings.Controls.Add(this.numOrientationMode, 1, 0);
            this.tlbOrientationSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbOrientationSettings.Location = new System.Drawing.Point(0, 28);
            this.tlbOrientationSettings.Margin = new System.Windows.Forms.Padding(2);
            this.tlbOrientationSettings.Name = "tlbOrientationSettings";
            this.tlbOrientationSettings.RowCount = 4;
            this.tlbOrientationSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbOrientationSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbOrientationSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbOrientationSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbOrientationSettings.Size = new System.Drawing.Size(408, 169);
            this.tlbOrientationSettings.TabIndex = 343;
            // 
            // lblOrientationMode
            // 
            this.lblOrientationMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrientationMode.AutoSize = true;
            this.lblOrientationMode.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationMode.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationMode.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblOrientationMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientationMode.Location = new System.Drawing.Point(3, 13);
            this.lblOrientationMode.Name = "lblOrientationMode";
            this.lblOrientationMode.Size = new System.Drawing.Size(37, 15);
            this.lblOrientationMode.TabIndex = 312;
            this.lblOrientationMode.Text = "Mode";
            this.lblOrientationMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrientationBlocking
            // 
            this.lblOrientationBlocking.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrientationBlocking.AutoSize = true;
            this.lblOrientationBlocking.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationBlocking.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationBlocking.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblOrientationBlocking.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientationBlocking.Location = new System.Drawing.Point(3, 55);
            this.lblOrientationBlocking.Name = "lblOrientationBlocking";
            this.lblOrientationBlocking.Size = new System.Drawing.Size(54, 15);
            this.lblOrientationBlocking.TabIndex = 313;
            this.lblOrientationBlocking.Text = "Blocking";
            this.lblOrientationBlocking.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblOrientationHysteresis
            // 
            this.LblOrientationHysteresis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LblOrientationHysteresis.AutoSize = true;
            this.LblOrientationHysteresis.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.LblOrientationHysteresis.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.LblOrientationHysteresis.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.LblOrientationHysteresis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOrientationHysteresis.Location = new System.Drawing.Point(3, 97);
            this.LblOrientationHysteresis.Name = "LblOrientationHysteresis";
            this.LblOrientationHysteresis.Size = new System.Drawing.Size(66, 15);
            this.LblOrientationHysteresis.TabIndex = 314;
            this.LblOrientationHysteresis.Text = "Hysteresis";
            this.LblOrientationHysteresis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrientationTheta
            // 
            this.lblOrientationTheta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrientationTheta.AutoSize = true;
            this.lblOrientationTheta.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationTheta.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationTheta.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblOrientationTheta.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientationTheta.Location = new System.Drawing.Point(3, 140);
            this.lblOrientationTheta.Name = "lblOrientationTheta";
            this.lblOrientationTheta.Size = new System.Drawing.Size(38, 15);
            this.lblOrientationTheta.TabIndex = 311;
            this.lblOrientationTheta.Text = "Theta";
            this.lblOrientationTheta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numOrientationHysterisis
            // 
            this.numOrientationHysterisis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numOrientationHysterisis.Location = new System.Drawing.Point(172, 94);
            this.numOrientationHysterisis.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numOrientationHysterisis.Name = "numOrientationHysterisis";
            this.numOrientationHysterisis.Size = new System.Drawing.Size(45, 21);
            this.numOrientationHysterisis.TabIndex = 323;
            this.numOrientationHysterisis.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // numOrientationBlocking
            // 
            this.numOrientationBlocking.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numOrientationBlocking.Location = new System.Drawing.Point(172, 52);
            this.numOrientationBlocking.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numOrientationBlocking.Name = "numOrientationBlocking";
            this.numOrientationBlocking.Size = new System.Drawing.Size(45, 21);
            this.numOrientationBlocking.TabIndex = 325;
            this.numOrientationBlocking.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblOrientationHysteresisValue
            // 
            this.lblOrientationHysteresisValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrientationHysteresisValue.AutoSize = true;
            this.lblOrientationHysteresisValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationHysteresisValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationHysteresisValue.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblOrientationHysteresisValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientationHysteresisValue.Location = new System.Drawing.Point(242, 97);
            this.lblOrientationHysteresisValue.Name = "lblOrientationHysteresisValue";
            this.lblOrientationHysteresisValue.Size = new System.Drawing.Size(21, 15);
            this.lblOrientationHysteresisValue.TabIndex = 329;
            this.lblOrientationHysteresisValue.Text = "00";
            this.lblOrientationHysteresisValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numOrientationTheta
            // 
            this.numOrientationTheta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numOrientationTheta.Location = new System.Drawing.Point(172, 137);
            this.numOrientationTheta.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numOrientationTheta.Name = "numOrientationTheta";
            this.numOrientationTheta.Size = new System.Drawing.Size(45, 21);
            this.numOrientationTheta.TabIndex = 324;
            this.numOrientationTheta.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // lblOrientationThetaValue
            // 
            this.lblOrientationThetaValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrientationThetaValue.AutoSize = true;
            this.lblOrientationThetaValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationThetaValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationThetaValue.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblOrientationThetaValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientationThetaValue.Location = new System.Drawing.Point(242, 140);
            this.lblOrientationThetaValue.Name = "lblOrientationThetaValue";
            this.lblOrientationThetaValue.Size = new System.Drawing.Size(21, 15);
            this.lblOrientationThetaValue.TabIndex = 330;
            this.lblOrientationThetaValue.Text = "00";
            this.lblOrientationThetaValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrientationBlockingValue
            // 
            this.lblOrientationBlockingValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrientationBlockingValue.AutoSize = true;
            this.lblOrientationBlockingValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblOrientationBlockingValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblOrientationBlockingValue.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblOrientationBlockingValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientationBlockingValue.Location = new System.Drawing.Point(242, 55);
            this.lblOrientationBlockingValue.Name = "lblOrientationBlockingValue";
            this.lblOrientationBlockingValue.Size = new System.Drawing.Size(77, 15);
            this.lblOrientationBlockingValue.TabIndex = 327;
            this.lblOrientationBlockingValue.Text = "NonBlocking";
            this.lblOrientationBlockingValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOrientationModeValue
            // 
            this.lbOrientationModeValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbOrientationModeValue.AutoSize = true;
            this.lbOrientationModeValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lbOrientationModeValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lbOrientationModeValue.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lbOrientationModeValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOrientationModeValue.Location = new System.Drawing.Point(242, 13);
            this.lbOrientationModeValue.Name = "lbOrientationModeValue";
            this.lbOrientationModeValue.Size = new System.Drawing.Size(62, 15);
            this.lbOrientationModeValue.TabIndex = 326;
            this.lbOrientationModeValue.Text = "temporary";
            this.lbOrientationModeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numOrientationMode
            // 
            this.numOrientationMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numOrientationMode.Location = new System.Drawing.Point(172, 10);
            this.numOrientationMode.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numOrientationMode.Name = "numOrientationMode";
            this.numOrientationMode.Size = new System.Drawing.Size(45, 21);
            this.numOrientationMode.TabIndex = 322;
            this.numOrientationMode.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // winpanHighG
            // 
            this.winpanHighG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanHighG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanHighG.Controls.Add(this.lblHighGSett);
            this.winpanHighG.Controls.Add(this.tlbHighGSett);
            this.winpanHighG.Location = new System.Drawing.Point(435, 498);
            this.winpanHighG.Margin = new System.Windows.Forms.Padding(2);
            this.winpanHighG.Name = "winpanHighG";
            this.winpanHighG.Size = new System.Drawing.Size(263, 200);
            this.winpanHighG.TabIndex = 358;
            // 
            // lblHighGSett
            // 
            this.lblHighGSett.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.ForwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblHighGSett.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblHighGSett.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHighGSett.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighGSett.Location = new System.Drawing.Point(0, 0);
            this.lblHighGSett.Name = "lblHighGSett";
            this.lblHighGSett.Size = new System.Drawing.Size(261, 26);
            this.lblHighGSett.TabIndex = 791;
            this.lblHighGSett.Text = "High - G Settings";
            this.lblHighGSett.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbHighGSett
            // 
            this.tlbHighGSett.ColumnCount = 3;
            this.tlbHighGSett.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tlbHighGSett.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tlbHighGSett.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tlbHighGSett.Controls.Add(this.lblHighGThreshold, 0, 0);
            this.tlbHighGSett.Controls.Add(this.lblHighGDur, 0, 1);
            this.tlbHighGSett.Controls.Add(this.lblHighGHysteresisValue, 2, 2);
            this.tlbHighGSett.Controls.Add(this.lblHighGHysterisis, 0, 2);
            this.tlbHighGSett.Controls.Add(this.lblHighGThresholdValue, 2, 0);
            this.tlbHighGSett.Controls.Add(this.lblHighGDurationValue, 2, 1);
            this.tlbHighGSett.Controls.Add(this.numHighGThreshold, 1, 0);
            this.tlbHighGSett.Controls.Add(this.numHighGHysterisis, 1, 2);
            this.tlbHighGSett.Controls.Add(this.numHighGDur, 1, 1);
            this.tlbHighGSett.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbHighGSett.Location = new System.Drawing.Point(0, 29);
            this.tlbHighGSett.Margin = new System.Windows.Forms.Padding(2);
            this.tlbHighGSett.Name = "tlbHighGSett";
            this.tlbHighGSett.RowCount = 3;
            this.tlbHighGSett.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbHighGSett.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbHighGSett.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbHighGSett.Size = new System.Drawing.Size(261, 169);
            this.tlbHighGSett.TabIndex = 343;
            // 
            // lblHighGThreshold
            // 
            this.lblHighGThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHighGThreshold.AutoSize = true;
            this.lblHighGThreshold.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblHighGThreshold.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblHighGThreshold.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblHighGThreshold.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighGThreshold.Location = new System.Drawing.Point(3, 20);
            this.lblHighGThreshold.Name = "lblHighGThreshold";
            this.lblHighGThreshold.Size = new System.Drawing.Size(63, 15);
            this.lblHighGThreshold.TabIndex = 311;
            this.lblHighGThreshold.Text = "Threshold";
            this.lblHighGThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHighGDur
            // 
            this.lblHighGDur.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHighGDur.AutoSize = true;
            this.lblHighGDur.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblHighGDur.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblHighGDur.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblHighGDur.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighGDur.Location = new System.Drawing.Point(3, 76);
            this.lblHighGDur.Name = "lblHighGDur";
            this.lblHighGDur.Size = new System.Drawing.Size(54, 15);
            this.lblHighGDur.TabIndex = 312;
            this.lblHighGDur.Text = "Duration";
            this.lblHighGDur.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHighGHysteresisValue
            // 
            this.lblHighGHysteresisValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHighGHysteresisValue.AutoSize = true;
            this.lblHighGHysteresisValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblHighGHysteresisValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblHighGHysteresisValue.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblHighGHysteresisValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighGHysteresisValue.Location = new System.Drawing.Point(165, 133);
            this.lblHighGHysteresisValue.Name = "lblHighGHysteresisValue";
            this.lblHighGHysteresisValue.Size = new System.Drawing.Size(31, 15);
            this.lblHighGHysteresisValue.TabIndex = 329;
            this.lblHighGHysteresisValue.Text = "0.00";
            this.lblHighGHysteresisValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHighGHysterisis
            // 
            this.lblHighGHysterisis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHighGHysterisis.AutoSize = true;
            this.lblHighGHysterisis.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblHighGHysterisis.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblHighGHysterisis.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblHighGHysterisis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighGHysterisis.Location = new System.Drawing.Point(3, 133);
            this.lblHighGHysterisis.Name = "lblHighGHysterisis";
            this.lblHighGHysterisis.Size = new System.Drawing.Size(66, 15);
            this.lblHighGHysterisis.TabIndex = 313;
            this.lblHighGHysterisis.Text = "Hysteresis";
            this.lblHighGHysterisis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHighGThresholdValue
            // 
            this.lblHighGThresholdValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHighGThresholdValue.AutoSize = true;
            this.lblHighGThresholdValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblHighGThresholdValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblHighGThresholdValue.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblHighGThresholdValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighGThresholdValue.Location = new System.Drawing.Point(165, 20);
            this.lblHighGThresholdValue.Name = "lblHighGThresholdValue";
            this.lblHighGThresholdValue.Size = new System.Drawing.Size(75, 15);
            this.lblHighGThresholdValue.TabIndex = 326;
            this.lblHighGThresholdValue.Text = "Symmetrical";
            this.lblHighGThresholdValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHighGDurationValue
            // 
            this.lblHighGDurationValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHighGDurationValue.AutoSize = true;
            this.lblHighGDurationValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblHighGDurationValue.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblHighGDurationValue.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left
                        | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblHighGDurationValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighGDurationValue.Location = new System.Drawing.Point(165, 76);
            this.lblHighGDurationValue.Name = "lblHighGDurationValue";
            this.lblHighGDurationValue.Size = new System.Drawing.Size(73, 15);
            this.lblHighGDurationValue.TabIndex = 327;
            this.lblHighGDurationValue.Text = "No Blocking";
            this.lblHighGDurationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numHighGThreshold
            // 
            this.numHighGThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numHighGThreshold.Location = new System.Drawing.Point(78, 17);
            this.numHighGThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numHighGThreshold.Name = "numHighGThreshold";
            this.numHighGThreshold.Size = new System.Drawing.Size(45, 21);
            this.numHighGThreshold.TabIndex = 325;
            this.numHighGThreshold.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // numHighGHysterisis
            // 
            this.numHighGHysterisis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numHighGHysterisis.Location = new System.Drawing.Point(78, 130);
            this.numHighGHysterisis.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numHighGHysterisis.Name = "numHighGHysterisis";
            this.numHighGHysterisis.Size = new System.Drawing.Size(45, 21);
            this.numHighGHysterisis.TabIndex = 323;
            this.numHighGHysterisis.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // numHighGDur
            // 
            this.numHighGDur.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numHighGDur.Location = new System.Drawing.Point(78, 73);
            this.numHighGDur.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numHighGDur.Name = "numHighGDur";
            this.numHighGDur.Size = new System.Drawing.Size(45, 21);
            this.numHighGDur.TabIndex = 322;
            this.numHighGDur.Leave += new System.EventHandler(this.NumericUpDownValidateOnLeave);
            // 
            // winpanLowGsettings
            // 
            this.winpanLowGsettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanLowGsettings.Controls.Add(this.lblLowGsettings);
        }
    }
}
