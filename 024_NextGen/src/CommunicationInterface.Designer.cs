namespace NextGen
{
    partial class CommunicationInterface
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationInterface));
            this.gradientPanel3 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.cmbBleDeviceList = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.bleTitleLabel = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cbPort = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.gradientLabel130 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.controlsContainerPanel = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.gradientLabel131 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.pictureBoxLedIndicator = new System.Windows.Forms.PictureBox();
            this.btnExit = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnConnect = new Syncfusion.Windows.Forms.ButtonAdv();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelHelpMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel3)).BeginInit();
            this.gradientPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBleDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlsContainerPanel)).BeginInit();
            this.controlsContainerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLedIndicator)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel3
            // 
            this.gradientPanel3.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.gradientPanel3.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel3.Controls.Add(this.cmbBleDeviceList);
            this.gradientPanel3.Controls.Add(this.bleTitleLabel);
            this.gradientPanel3.Controls.Add(this.btnRefresh);
            this.gradientPanel3.Controls.Add(this.cbPort);
            this.gradientPanel3.Controls.Add(this.gradientLabel130);
            this.gradientPanel3.Controls.Add(this.controlsContainerPanel);
            this.gradientPanel3.Location = new System.Drawing.Point(32, 15);
            this.gradientPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.gradientPanel3.Name = "gradientPanel3";
            this.gradientPanel3.Size = new System.Drawing.Size(466, 205);
            this.gradientPanel3.TabIndex = 198;
            // 
            // cmbBleDeviceList
            // 
            this.cmbBleDeviceList.BackColor = System.Drawing.Color.White;
            this.cmbBleDeviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBleDeviceList.Location = new System.Drawing.Point(271, 57);
            this.cmbBleDeviceList.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBleDeviceList.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cmbBleDeviceList.Name = "cmbBleDeviceList";
            this.cmbBleDeviceList.Office2007ColorTheme = unchecked((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cmbBleDeviceList.Size = new System.Drawing.Size(189, 24);
            this.cmbBleDeviceList.Style = (Syncfusion.Windows.Forms.VisualStyle)2;
            this.cmbBleDeviceList.TabIndex = 291;
            this.cmbBleDeviceList.UseOffice2007ColorsInActiveMode = true;
            this.cmbBleDeviceList.Visible = false;
            // 
            // bleTitleLabel
            // 
            this.bleTitleLabel.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.bleTitleLabel.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.bleTitleLabel.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.bleTitleLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bleTitleLabel.Location = new System.Drawing.Point(41, 56);
            this.bleTitleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.bleTitleLabel.Name = "bleTitleLabel";
            this.bleTitleLabel.Size = new System.Drawing.Size(199, 25);
            this.bleTitleLabel.TabIndex = 290;
            this.bleTitleLabel.Text = "Select Bluetooth Device";
            this.bleTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bleTitleLabel.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Image = global::NextGen.Properties.Resources.Refresh;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(421, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(40, 50);
            this.btnRefresh.TabIndex = 289;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cbPort
            // 
            this.cbPort.BackColor = System.Drawing.Color.White;
            this.cbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPort.Items.AddRange(new object[] {
            "USB",
            "COM1",
            "COM2",
            "COM3",
            "COM4"});
            this.cbPort.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cbPort, "USB"));
            this.cbPort.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cbPort, "COM1"));
            this.cbPort.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cbPort, "COM2"));
            this.cbPort.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cbPort, "COM3"));
            this.cbPort.ItemsImageIndexes.Add(new Syncfusion.Windows.Forms.Tools.ComboBoxAdv.ImageIndexItem(this.cbPort, "COM4"));
            this.cbPort.Location = new System.Drawing.Point(271, 18);
            this.cbPort.Margin = new System.Windows.Forms.Padding(4);
            this.cbPort.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.cbPort.Name = "cbPort";
            this.cbPort.Office2007ColorTheme = unchecked((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.cbPort.Size = new System.Drawing.Size(143, 24);
            this.cbPort.Style = (Syncfusion.Windows.Forms.VisualStyle)2;
            this.cbPort.TabIndex = 285;
            this.cbPort.Text = "USB";
            this.cbPort.UseOffice2007ColorsInActiveMode = true;
            this.cbPort.SelectedIndexChanged += new System.EventHandler(this.CbPortSelectedIndexChanged);
            // 
            // gradientLabel130
            // 
            this.gradientLabel130.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gradientLabel130.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.gradientLabel130.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.gradientLabel130.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel130.Location = new System.Drawing.Point(41, 17);
            this.gradientLabel130.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.gradientLabel130.Name = "gradientLabel130";
            this.gradientLabel130.Size = new System.Drawing.Size(199, 25);
            this.gradientLabel130.TabIndex = 122;
            this.gradientLabel130.Text = "Communication Channel";
            this.gradientLabel130.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlsContainerPanel
            // 
            this.controlsContainerPanel.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.controlsContainerPanel.BorderColor = System.Drawing.Color.Transparent;
            this.controlsContainerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlsContainerPanel.Controls.Add(this.gradientLabel131);
            this.controlsContainerPanel.Controls.Add(this.pictureBoxLedIndicator);
            this.controlsContainerPanel.Controls.Add(this.btnExit);
            this.controlsContainerPanel.Controls.Add(this.lblVersion);
            this.controlsContainerPanel.Controls.Add(this.btnConnect);
            this.controlsContainerPanel.Location = new System.Drawing.Point(0, 85);
            this.controlsContainerPanel.Margin = new System.Windows.Forms.Padding(4);
            this.controlsContainerPanel.Name = "controlsContainerPanel";
            this.controlsContainerPanel.Size = new System.Drawing.Size(465, 119);
            this.controlsContainerPanel.TabIndex = 292;
            // 
            // gradientLabel131
            // 
            this.gradientLabel131.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.gradientLabel131.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.gradientLabel131.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.gradientLabel131.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel131.Location = new System.Drawing.Point(39, 16);
            this.gradientLabel131.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.gradientLabel131.Name = "gradientLabel131";
            this.gradientLabel131.Size = new System.Drawing.Size(184, 25);
            this.gradientLabel131.TabIndex = 286;
            this.gradientLabel131.Text = "Communication Status";
            this.gradientLabel131.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxLedIndicator
            // 
            this.pictureBoxLedIndicator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxLedIndicator.InitialImage = global::NextGen.Properties.Resources.Red;
            this.pictureBoxLedIndicator.Location = new System.Drawing.Point(268, 18);
            this.pictureBoxLedIndicator.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxLedIndicator.Name = "pictureBoxLedIndicator";
            this.pictureBoxLedIndicator.Size = new System.Drawing.Size(21, 20);
            this.pictureBoxLedIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLedIndicator.TabIndex = 287;
            this.pictureBoxLedIndicator.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Appearance = (Syncfusion.Windows.Forms.ButtonAppearance)6;
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnExit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Location = new System.Drawing.Point(243, 62);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Office2007ColorScheme = unchecked((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.btnExit.Size = new System.Drawing.Size(187, 28);
            this.btnExit.TabIndex = 143;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyle = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(299, 97);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(29, 17);
            this.lblVersion.TabIndex = 288;
            this.lblVersion.Text = "Ver";
            // 
            // btnConnect
            // 
            this.btnConnect.Appearance = (Syncfusion.Windows.Forms.ButtonAppearance)6;
            this.btnConnect.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnConnect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnect.ForeColor = System.Drawing.Color.White;
            this.btnConnect.Location = new System.Drawing.Point(37, 62);
            this.btnConnect.Margin = new System.Windows.Forms.Padding(4);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Office2007ColorScheme = unchecked((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.btnConnect.Size = new System.Drawing.Size(184, 28);
            this.btnConnect.TabIndex = 143;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyle = false;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            // Mono's system renderer paints a transparent strip black; the host's own renderer shows the text.
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMessage,
            this.toolStripStatusLabelHelpMessage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 270);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(546, 26);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 199;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelMessage
            // 
            this.toolStripStatusLabelMessage.Name = "toolStripStatusLabelMessage";
            this.toolStripStatusLabelMessage.Size = new System.Drawing.Size(0, 20);
            // 
            // toolStripStatusLabelHelpMessage
            // 
            this.toolStripStatusLabelHelpMessage.IsLink = true;
            this.toolStripStatusLabelHelpMessage.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.toolStripStatusLabelHelpMessage.Name = "toolStripStatusLabelHelpMessage";
            this.toolStripStatusLabelHelpMessage.Size = new System.Drawing.Size(526, 20);
            this.toolStripStatusLabelHelpMessage.Spring = true;
            this.toolStripStatusLabelHelpMessage.Text = "Help";
            // 
            // CommunicationInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(546, 296);
            this.ControlBox = false;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gradientPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "CommunicationInterface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Communication Interface";
            this.Load += new System.EventHandler(this.CommunicationInterface_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel3)).EndInit();
            this.gradientPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbBleDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlsContainerPanel)).EndInit();
            this.controlsContainerPanel.ResumeLayout(false);
            this.controlsContainerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLedIndicator)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel3;
        private System.Windows.Forms.PictureBox pictureBoxLedIndicator;
        public Syncfusion.Windows.Forms.ButtonAdv btnConnect;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel131;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cbPort;
        private Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel130;
        private Syncfusion.Windows.Forms.ButtonAdv btnExit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMessage;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelHelpMessage;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnRefresh;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbBleDeviceList;
        private Syncfusion.Windows.Forms.Tools.GradientLabel bleTitleLabel;
        private Syncfusion.Windows.Forms.Tools.GradientPanel controlsContainerPanel;
        private System.Windows.Forms.ToolTip tooltip;
    }
}
