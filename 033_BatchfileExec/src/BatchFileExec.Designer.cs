namespace BatchfileExec
{
    partial class BatchFileExec
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchFileExec));
            this.BtnStart = new System.Windows.Forms.Button();
            this.panAccel = new System.Windows.Forms.Panel();
            this.tabControlDatalog = new System.Windows.Forms.TabControl();
            this.tabModeConfig = new System.Windows.Forms.TabPage();
            this.panModeConfig = new System.Windows.Forms.Panel();
            this.cmbModeConfig = new System.Windows.Forms.ComboBox();
            this.lblModeConfig = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panDatalog = new System.Windows.Forms.Panel();
            this.rdbtnOverWrite = new System.Windows.Forms.RadioButton();
            this.rdbtnAppend = new System.Windows.Forms.RadioButton();
            this.btnDataLogging = new System.Windows.Forms.Button();
            this.chkConverteddata = new System.Windows.Forms.CheckBox();
            this.chkRawData = new System.Windows.Forms.CheckBox();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnFileSaveDialog = new Syncfusion.Windows.Forms.ButtonAdv();
            this.UserPlotter = new Plotter();
            this.panellogo = new System.Windows.Forms.Panel();
            this.panStripe = new System.Windows.Forms.Panel();
            this.panIxdalinLogo = new System.Windows.Forms.Panel();
            this.saveFileDialogDataExport = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panAccel.SuspendLayout();
            this.tabControlDatalog.SuspendLayout();
            this.tabModeConfig.SuspendLayout();
            this.panModeConfig.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panDatalog.SuspendLayout();
            this.panellogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnStart
            // 
            this.BtnStart.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.BtnStart.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnStart.ForeColor = System.Drawing.Color.White;
            this.BtnStart.Location = new System.Drawing.Point(12, 510);
            this.BtnStart.Name = "BtnStart";
            this.BtnStart.Size = new System.Drawing.Size(124, 22);
            this.BtnStart.TabIndex = 0;
            this.BtnStart.Text = "Start Streaming";
            this.BtnStart.UseVisualStyleBackColor = false;
            this.BtnStart.Click += new System.EventHandler(this.BtnStart_Click);
            // 
            // panAccel
            // 
            this.panAccel.BackColor = System.Drawing.SystemColors.Control;
            this.panAccel.Controls.Add(this.tabControlDatalog);
            this.panAccel.Controls.Add(this.UserPlotter);
            this.panAccel.Location = new System.Drawing.Point(0, 77);
            this.panAccel.Name = "panAccel";
            this.panAccel.Size = new System.Drawing.Size(1157, 422);
            this.panAccel.TabIndex = 1;
            // 
            // tabControlDatalog
            // 
            this.tabControlDatalog.Controls.Add(this.tabModeConfig);
            this.tabControlDatalog.Controls.Add(this.tabPage1);
            this.tabControlDatalog.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlDatalog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlDatalog.Location = new System.Drawing.Point(860, 0);
            this.tabControlDatalog.Name = "tabControlDatalog";
            this.tabControlDatalog.SelectedIndex = 0;
            this.tabControlDatalog.Size = new System.Drawing.Size(297, 422);
            this.tabControlDatalog.TabIndex = 20;
            // 
            // tabModeConfig
            // 
            this.tabModeConfig.Controls.Add(this.panModeConfig);
            this.tabModeConfig.Location = new System.Drawing.Point(4, 27);
            this.tabModeConfig.Name = "tabModeConfig";
            this.tabModeConfig.Size = new System.Drawing.Size(289, 391);
            this.tabModeConfig.TabIndex = 1;
            this.tabModeConfig.Text = "Configuration";
            this.tabModeConfig.UseVisualStyleBackColor = true;
            // 
            // panModeConfig
            // 
            this.panModeConfig.BackColor = System.Drawing.SystemColors.Control;
            this.panModeConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panModeConfig.Controls.Add(this.cmbModeConfig);
            this.panModeConfig.Controls.Add(this.lblModeConfig);
            this.panModeConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.panModeConfig.Location = new System.Drawing.Point(0, 0);
            this.panModeConfig.Name = "panModeConfig";
            this.panModeConfig.Size = new System.Drawing.Size(289, 56);
            this.panModeConfig.TabIndex = 20;
            // 
            // cmbModeConfig
            // 
            this.cmbModeConfig.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbModeConfig.FormattingEnabled = true;
            this.cmbModeConfig.Location = new System.Drawing.Point(118, 14);
            this.cmbModeConfig.Name = "cmbModeConfig";
            this.cmbModeConfig.Size = new System.Drawing.Size(120, 25);
            this.cmbModeConfig.TabIndex = 1;
            this.cmbModeConfig.SelectedIndexChanged += new System.EventHandler(this.cmbModeConfig_SelectedIndexChanged);
            // 
            // lblModeConfig
            // 
            this.lblModeConfig.AutoSize = true;
            this.lblModeConfig.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModeConfig.Location = new System.Drawing.Point(25, 17);
            this.lblModeConfig.Name = "lblModeConfig";
            this.lblModeConfig.Size = new System.Drawing.Size(89, 17);
            this.lblModeConfig.TabIndex = 0;
            this.lblModeConfig.Text = "Power Mode";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panDatalog);
            this.tabPage1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(289, 391);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Datalog";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panDatalog
            // 
            this.panDatalog.BackColor = System.Drawing.SystemColors.Control;
            this.panDatalog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDatalog.Controls.Add(this.rdbtnOverWrite);
            this.panDatalog.Controls.Add(this.rdbtnAppend);
            this.panDatalog.Controls.Add(this.btnDataLogging);
            this.panDatalog.Controls.Add(this.chkConverteddata);
            this.panDatalog.Controls.Add(this.chkRawData);
            this.panDatalog.Controls.Add(this.txtFilePath);
            this.panDatalog.Controls.Add(this.btnFileSaveDialog);
            this.panDatalog.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDatalog.Location = new System.Drawing.Point(3, 3);
            this.panDatalog.Name = "panDatalog";
            this.panDatalog.Size = new System.Drawing.Size(283, 223);
            this.panDatalog.TabIndex = 19;
            // 
            // rdbtnOverWrite
            // 
            this.rdbtnOverWrite.AutoSize = true;
            this.rdbtnOverWrite.Checked = true;
            this.rdbtnOverWrite.Location = new System.Drawing.Point(120, 60);
            this.rdbtnOverWrite.Name = "rdbtnOverWrite";
            this.rdbtnOverWrite.Size = new System.Drawing.Size(92, 21);
            this.rdbtnOverWrite.TabIndex = 830;
            this.rdbtnOverWrite.TabStop = true;
            this.rdbtnOverWrite.Text = "Overwrite";
            this.rdbtnOverWrite.UseVisualStyleBackColor = true;
            // 
            // rdbtnAppend
            // 
            this.rdbtnAppend.AutoSize = true;
            this.rdbtnAppend.Location = new System.Drawing.Point(10, 60);
            this.rdbtnAppend.Name = "rdbtnAppend";
            this.rdbtnAppend.Size = new System.Drawing.Size(78, 21);
            this.rdbtnAppend.TabIndex = 829;
            this.rdbtnAppend.TabStop = true;
            this.rdbtnAppend.Text = "Append";
            this.rdbtnAppend.UseVisualStyleBackColor = true;
            // 
            // btnDataLogging
            // 
            this.btnDataLogging.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnDataLogging.ForeColor = System.Drawing.Color.White;
            this.btnDataLogging.Location = new System.Drawing.Point(64, 100);
            this.btnDataLogging.Name = "btnDataLogging";
            this.btnDataLogging.Size = new System.Drawing.Size(144, 28);
            this.btnDataLogging.TabIndex = 828;
            this.btnDataLogging.Text = "Enable Logging";
            this.btnDataLogging.UseVisualStyleBackColor = false;
            this.btnDataLogging.Click += new System.EventHandler(this.btnDataLogging_Click);
            // 
            // chkConverteddata
            // 
            this.chkConverteddata.AutoSize = true;
            this.chkConverteddata.Checked = true;
            this.chkConverteddata.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConverteddata.Location = new System.Drawing.Point(4, 183);
            this.chkConverteddata.Name = "chkConverteddata";
            this.chkConverteddata.Size = new System.Drawing.Size(132, 21);
            this.chkConverteddata.TabIndex = 827;
            this.chkConverteddata.Text = "Converted Data";
            this.chkConverteddata.UseVisualStyleBackColor = true;
            // 
            // chkRawData
            // 
            this.chkRawData.AutoSize = true;
            this.chkRawData.Checked = true;
            this.chkRawData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRawData.Location = new System.Drawing.Point(4, 144);
            this.chkRawData.Name = "chkRawData";
            this.chkRawData.Size = new System.Drawing.Size(95, 21);
            this.chkRawData.TabIndex = 826;
            this.chkRawData.Text = "Raw Data";
            this.chkRawData.UseVisualStyleBackColor = true;
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(121, 20);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(157, 25);
            this.txtFilePath.TabIndex = 822;
            this.txtFilePath.MouseHover += new System.EventHandler(this.TxtFilePath_MouseHover);
            // 
            // btnFileSaveDialog
            // 
            this.btnFileSaveDialog.Appearance = (Syncfusion.Windows.Forms.ButtonAppearance)4;
            this.btnFileSaveDialog.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnFileSaveDialog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFileSaveDialog.ForeColor = System.Drawing.Color.White;
            this.btnFileSaveDialog.Location = new System.Drawing.Point(2, 20);
            this.btnFileSaveDialog.Name = "btnFileSaveDialog";
            this.btnFileSaveDialog.Office2007ColorScheme = unchecked((Syncfusion.Windows.Forms.Office2007Theme)(-1));
            this.btnFileSaveDialog.Size = new System.Drawing.Size(116, 25);
            this.btnFileSaveDialog.TabIndex = 821;
            this.btnFileSaveDialog.Text = "Select Destination";
            this.btnFileSaveDialog.UseVisualStyle = false;
            this.btnFileSaveDialog.Click += new System.EventHandler(this.btnFileSaveDialog_Click);
            // 
            // UserPlotter
            // 
            this.UserPlotter.Channels = 0;
            this.UserPlotter.Dock = System.Windows.Forms.DockStyle.Left;
            this.UserPlotter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserPlotter.Location = new System.Drawing.Point(0, 0);
            this.UserPlotter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UserPlotter.Name = "UserPlotter";
            this.UserPlotter.PlotterResetSamples = 0D;
            this.UserPlotter.Range = 0;
            this.UserPlotter.ResetToolTip = null;
            this.UserPlotter.Resolution = 0;
            this.UserPlotter.Size = new System.Drawing.Size(860, 422);
            this.UserPlotter.TabIndex = 0;
            // 
            // panellogo
            // 
            this.panellogo.BackColor = System.Drawing.Color.White;
            this.panellogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panellogo.Controls.Add(this.panStripe);
            this.panellogo.Controls.Add(this.panIxdalinLogo);
            this.panellogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panellogo.Location = new System.Drawing.Point(0, 0);
            this.panellogo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panellogo.Name = "panellogo";
            this.panellogo.Size = new System.Drawing.Size(1157, 77);
            this.panellogo.TabIndex = 18;
            // 
            // panStripe
            // 
            this.panStripe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panStripe.BackgroundImage")));
            this.panStripe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panStripe.Location = new System.Drawing.Point(0, 64);
            this.panStripe.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panStripe.Name = "panStripe";
            this.panStripe.Size = new System.Drawing.Size(1157, 13);
            this.panStripe.TabIndex = 19;
            // 
            // panIxdalinLogo
            // 
            this.panIxdalinLogo.BackColor = System.Drawing.Color.Transparent;
            this.panIxdalinLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panIxdalinLogo.BackgroundImage")));
            this.panIxdalinLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panIxdalinLogo.Location = new System.Drawing.Point(0, 0);
            this.panIxdalinLogo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panIxdalinLogo.Name = "panIxdalinLogo";
            this.panIxdalinLogo.Size = new System.Drawing.Size(201, 67);
            this.panIxdalinLogo.TabIndex = 2;
            // 
            // saveFileDialogDataExport
            // 
            this.saveFileDialogDataExport.DefaultExt = "*.txt";
            this.saveFileDialogDataExport.RestoreDirectory = true;
            // 
            // BatchFileExec
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1157, 540);
            this.Controls.Add(this.panellogo);
            this.Controls.Add(this.panAccel);
            this.Controls.Add(this.BtnStart);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(746, 550);
            this.Name = "BatchFileExec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TDM Data View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchFileExec_FormClosing);
            this.Load += new System.EventHandler(this.BatchFileExec_Load);
            this.Shown += new System.EventHandler(this.BatchFileExec_Show);
            this.panAccel.ResumeLayout(false);
            this.tabControlDatalog.ResumeLayout(false);
            this.tabModeConfig.ResumeLayout(false);
            this.panModeConfig.ResumeLayout(false);
            this.panModeConfig.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.panDatalog.ResumeLayout(false);
            this.panDatalog.PerformLayout();
            this.panellogo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button BtnStart;
        private System.Windows.Forms.Panel panAccel;
        private Plotter UserPlotter;
        private System.Windows.Forms.Panel panellogo;
        private System.Windows.Forms.Panel panStripe;
        private System.Windows.Forms.Panel panIxdalinLogo;
        private System.Windows.Forms.Panel panDatalog;
        private Syncfusion.Windows.Forms.ButtonAdv btnFileSaveDialog;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.SaveFileDialog saveFileDialogDataExport;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkConverteddata;
        private System.Windows.Forms.CheckBox chkRawData;
        private System.Windows.Forms.TabControl tabControlDatalog;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabModeConfig;
        private System.Windows.Forms.Panel panModeConfig;
        private System.Windows.Forms.ComboBox cmbModeConfig;
        private System.Windows.Forms.Label lblModeConfig;
        private System.Windows.Forms.Button btnDataLogging;
        private System.Windows.Forms.RadioButton rdbtnAppend;
        private System.Windows.Forms.RadioButton rdbtnOverWrite;
    }
}
