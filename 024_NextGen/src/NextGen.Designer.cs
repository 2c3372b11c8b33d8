namespace NextGen
{
    partial class NextGen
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interfaceSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boardCommunicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sensorInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.realignViewsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boardPowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readPowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataValidationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonStreaming = new System.Windows.Forms.ToolStripButton();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelPower = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelError = new System.Windows.Forms.ToolStripStatusLabel();
            this.panAutoUpload = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelUpload = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarUpload = new System.Windows.Forms.ToolStripProgressBar();
            this.openSettingsFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveSettingsFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStripMain.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.panAutoUpload.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStripMain
            //
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem, this.interfaceSelectionToolStripMenuItem, this.viewToolStripMenuItem, this.settingsToolStripMenuItem, this.helpToolStripMenuItem });
            this.menuStripMain.Name = "menuStripMain";
            // fileToolStripMenuItem
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.loadSettingsToolStripMenuItem, this.saveSettingsToolStripMenuItem, this.exitToolStripMenuItem });
            // loadSettingsToolStripMenuItem
            this.loadSettingsToolStripMenuItem.Name = "loadSettingsToolStripMenuItem";
            this.loadSettingsToolStripMenuItem.Text = "&Load Sensor Settings...";
            this.loadSettingsToolStripMenuItem.Click += new System.EventHandler(this.loadSettingsToolStripMenuItem_Click);
            // saveSettingsToolStripMenuItem
            this.saveSettingsToolStripMenuItem.Name = "saveSettingsToolStripMenuItem";
            this.saveSettingsToolStripMenuItem.Text = "&Save Sensor Settings...";
            this.saveSettingsToolStripMenuItem.Click += new System.EventHandler(this.saveSettingsToolStripMenuItem_Click);
            // exitToolStripMenuItem
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // interfaceSelectionToolStripMenuItem
            this.interfaceSelectionToolStripMenuItem.Name = "interfaceSelectionToolStripMenuItem";
            this.interfaceSelectionToolStripMenuItem.Text = "&Interface Selection";
            this.interfaceSelectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.boardCommunicationToolStripMenuItem, this.sensorInterfaceToolStripMenuItem });
            // boardCommunicationToolStripMenuItem
            this.boardCommunicationToolStripMenuItem.Name = "boardCommunicationToolStripMenuItem";
            this.boardCommunicationToolStripMenuItem.Text = "&Board Communication...";
            this.boardCommunicationToolStripMenuItem.Click += new System.EventHandler(this.boardCommunicationToolStripMenuItem_Click);
            // sensorInterfaceToolStripMenuItem
            this.sensorInterfaceToolStripMenuItem.Name = "sensorInterfaceToolStripMenuItem";
            this.sensorInterfaceToolStripMenuItem.Text = "&Sensor Interface...";
            this.sensorInterfaceToolStripMenuItem.Click += new System.EventHandler(this.sensorInterfaceToolStripMenuItem_Click);
            // viewToolStripMenuItem: the Panels menu, which the plug-ins' Panels menus merge into (MergeAction.MatchOnly)
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "&Panels";
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.realignViewsToolStripMenuItem });
            // realignViewsToolStripMenuItem
            this.realignViewsToolStripMenuItem.Name = "realignViewsToolStripMenuItem";
            this.realignViewsToolStripMenuItem.Text = "&Re-align Views";
            this.realignViewsToolStripMenuItem.Click += new System.EventHandler(this.realignViewsToolStripMenuItem_Click);
            // settingsToolStripMenuItem
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "&Settings";
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.boardPowerToolStripMenuItem, this.firmwareUpgradeToolStripMenuItem, this.dataValidationToolStripMenuItem });
            // boardPowerToolStripMenuItem
            this.boardPowerToolStripMenuItem.Name = "boardPowerToolStripMenuItem";
            this.boardPowerToolStripMenuItem.Text = "Board &Power (VDD/VDDIO)";
            this.boardPowerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.powerOnToolStripMenuItem, this.powerOffToolStripMenuItem, this.readPowerToolStripMenuItem });
            // powerOnToolStripMenuItem
            this.powerOnToolStripMenuItem.Name = "powerOnToolStripMenuItem";
            this.powerOnToolStripMenuItem.Text = "VDD/VDDIO &On";
            this.powerOnToolStripMenuItem.Click += new System.EventHandler(this.powerOnToolStripMenuItem_Click);
            // powerOffToolStripMenuItem
            this.powerOffToolStripMenuItem.Name = "powerOffToolStripMenuItem";
            this.powerOffToolStripMenuItem.Text = "VDD/VDDIO O&ff";
            this.powerOffToolStripMenuItem.Click += new System.EventHandler(this.powerOffToolStripMenuItem_Click);
            // readPowerToolStripMenuItem
            this.readPowerToolStripMenuItem.Name = "readPowerToolStripMenuItem";
            this.readPowerToolStripMenuItem.Text = "&Read VDD/VDDIO";
            this.readPowerToolStripMenuItem.Click += new System.EventHandler(this.readPowerToolStripMenuItem_Click);
            // firmwareUpgradeToolStripMenuItem
            this.firmwareUpgradeToolStripMenuItem.Name = "firmwareUpgradeToolStripMenuItem";
            this.firmwareUpgradeToolStripMenuItem.Text = "&Firmware Upgrade...";
            this.firmwareUpgradeToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpgradeToolStripMenuItem_Click);
            // dataValidationToolStripMenuItem
            this.dataValidationToolStripMenuItem.Name = "dataValidationToolStripMenuItem";
            this.dataValidationToolStripMenuItem.Text = "&Data Validation";
            this.dataValidationToolStripMenuItem.CheckOnClick = true;
            this.dataValidationToolStripMenuItem.Click += new System.EventHandler(this.dataValidationToolStripMenuItem_Click);
            // helpToolStripMenuItem
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.helpToolStripMenuItem1, this.aboutToolStripMenuItem });
            // helpToolStripMenuItem1
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Text = "&Connection Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // aboutToolStripMenuItem
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            //
            // toolStripMain
            //
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButtonStreaming });
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripButtonStreaming.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonStreaming.Name = "toolStripButtonStreaming";
            this.toolStripButtonStreaming.Text = "Start Streaming";
            this.toolStripButtonStreaming.Click += new System.EventHandler(this.toolStripButtonStreaming_Click);
            //
            // statusStripMain
            //
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabelConnection, this.toolStripStatusLabelPower, this.toolStripStatusLabelError });
            this.statusStripMain.Name = "statusStripMain";
            this.toolStripStatusLabelConnection.Name = "toolStripStatusLabelConnection";
            this.toolStripStatusLabelPower.Name = "toolStripStatusLabelPower";
            this.toolStripStatusLabelError.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabelError.Name = "toolStripStatusLabelError";
            //
            // panAutoUpload
            //
            this.panAutoUpload.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabelUpload, this.toolStripProgressBarUpload });
            this.panAutoUpload.Name = "panAutoUpload";
            this.panAutoUpload.SizingGrip = false;
            this.panAutoUpload.Visible = false;
            this.toolStripStatusLabelUpload.Name = "toolStripStatusLabelUpload";
            this.toolStripStatusLabelUpload.Text = "Firmware upload";
            this.toolStripProgressBarUpload.Name = "toolStripProgressBarUpload";
            this.toolStripProgressBarUpload.Size = new System.Drawing.Size(300, 16);
            //
            // openSettingsFileDialog, saveSettingsFileDialog
            //
            this.openSettingsFileDialog.Filter = "All files (*.*)|*.*";
            this.openSettingsFileDialog.Title = "Load Sensor Settings";
            this.saveSettingsFileDialog.Filter = "All files (*.*)|*.*";
            this.saveSettingsFileDialog.Title = "Save Sensor Settings";
            //
            // NextGen
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.panAutoUpload);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.menuStripMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "NextGen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Resize += new System.EventHandler(this.NextGen_Resize);
            this.Activated += new System.EventHandler(this.NextGen_Activated);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.panAutoUpload.ResumeLayout(false);
            this.panAutoUpload.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interfaceSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boardCommunicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sensorInterfaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem realignViewsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boardPowerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powerOnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powerOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readPowerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmwareUpgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataValidationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonStreaming;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelConnection;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPower;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelError;
        /// <summary>The firmware auto-upload progress, shown while FirmwareUpdate.AutoFirmwareUpload runs.</summary>
        public System.Windows.Forms.StatusStrip panAutoUpload;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelUpload;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarUpload;
        private System.Windows.Forms.OpenFileDialog openSettingsFileDialog;
        private System.Windows.Forms.SaveFileDialog saveSettingsFileDialog;
    }
}
