namespace OutOfRangeDetection
{
    partial class OutOfRange
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutOfRange));
            this.BtnStart = new System.Windows.Forms.Button();
            this.panMag = new System.Windows.Forms.Panel();
            this.plotter = new Plotter();
            this.panellogo = new System.Windows.Forms.Panel();
            this.panStripe = new System.Windows.Forms.Panel();
            this.panIxdalinLogo = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panDatalog = new System.Windows.Forms.Panel();
            this.btnDataLogging = new Syncfusion.Windows.Forms.ButtonAdv();
            this.rdbtnOverWrite = new System.Windows.Forms.RadioButton();
            this.rdbtnAppend = new System.Windows.Forms.RadioButton();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnFileSaveDialog = new Syncfusion.Windows.Forms.ButtonAdv();
            this.panDataExport = new System.Windows.Forms.Panel();
            this.lblOutOfRangeDetection = new System.Windows.Forms.Label();
            this.ledOutofRangeDetection = new RenviBex.LedControl();
            this.lnlDatalog = new System.Windows.Forms.Label();
            this.saveFileDialogDataExport = new System.Windows.Forms.SaveFileDialog();
            this.panMag.SuspendLayout();
            this.panellogo.SuspendLayout();
            this.panDatalog.SuspendLayout();
            this.panDataExport.SuspendLayout();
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
            // panMag
            // 
            this.panMag.BackColor = System.Drawing.SystemColors.Control;
            this.panMag.Controls.Add(this.plotter);
            this.panMag.Location = new System.Drawing.Point(0, 77);
            this.panMag.Name = "panMag";
            this.panMag.Size = new System.Drawing.Size(891, 427);
            this.panMag.TabIndex = 1;
            // 
            // plotter
            // 
            this.plotter.Channels = 0;
            this.plotter.Location = new System.Drawing.Point(0, 0);
            this.plotter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.plotter.Name = "plotter";
            this.plotter.PlotterResetSamples = 0D;
            this.plotter.Range = 0;
            this.plotter.ResetToolTip = null;
            this.plotter.Resolution = 0;
            this.plotter.Size = new System.Drawing.Size(889, 427);
            this.plotter.TabIndex = 0;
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
            this.panIxdalinLogo.BackgroundImage = global::OutOfRangeDetection.Properties.Resources.boschlogo_small;
            this.panIxdalinLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panIxdalinLogo.Location = new System.Drawing.Point(0, 0);
            this.panIxdalinLogo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panIxdalinLogo.Name = "panIxdalinLogo";
            this.panIxdalinLogo.Size = new System.Drawing.Size(201, 67);
            this.panIxdalinLogo.TabIndex = 2;
            // 
            // panDatalog
            // 
            this.panDatalog.BackColor = System.Drawing.SystemColors.Control;
            this.panDatalog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDatalog.Controls.Add(this.btnDataLogging);
            this.panDatalog.Controls.Add(this.rdbtnOverWrite);
            this.panDatalog.Controls.Add(this.rdbtnAppend);
            this.panDatalog.Controls.Add(this.txtFilePath);
            this.panDatalog.Controls.Add(this.btnFileSaveDialog);
            this.panDatalog.Location = new System.Drawing.Point(-1, 26);
            this.panDatalog.Name = "panDatalog";
            this.panDatalog.Size = new System.Drawing.Size(267, 137);
            this.panDatalog.TabIndex = 20;
            // 
            // btnDataLogging
            // 
            this.btnDataLogging.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnDataLogging.ForeColor = System.Drawing.Color.White;
            this.btnDataLogging.Location = new System.Drawing.Point(50, 90);
            this.btnDataLogging.Name = "btnDataLogging";
            this.btnDataLogging.Size = new System.Drawing.Size(160, 26);
            this.btnDataLogging.TabIndex = 825;
            this.btnDataLogging.Text = "Enable Logging";
            this.btnDataLogging.Click += new System.EventHandler(this.btnDataLogging_Click);
            // 
            // rdbtnOverWrite
            // 
            this.rdbtnOverWrite.AutoSize = true;
            this.rdbtnOverWrite.Checked = true;
            this.rdbtnOverWrite.Location = new System.Drawing.Point(139, 56);
            this.rdbtnOverWrite.Name = "rdbtnOverWrite";
            this.rdbtnOverWrite.Size = new System.Drawing.Size(92, 21);
            this.rdbtnOverWrite.TabIndex = 824;
            this.rdbtnOverWrite.TabStop = true;
            this.rdbtnOverWrite.Text = "Overwrite";
            this.rdbtnOverWrite.UseVisualStyleBackColor = true;
            // 
            // rdbtnAppend
            // 
            this.rdbtnAppend.AutoSize = true;
            this.rdbtnAppend.Location = new System.Drawing.Point(22, 56);
            this.rdbtnAppend.Name = "rdbtnAppend";
            this.rdbtnAppend.Size = new System.Drawing.Size(78, 21);
            this.rdbtnAppend.TabIndex = 823;
            this.rdbtnAppend.TabStop = true;
            this.rdbtnAppend.Text = "Append";
            this.rdbtnAppend.UseVisualStyleBackColor = true;
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(144, 15);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(118, 25);
            this.txtFilePath.TabIndex = 822;
            // 
            // btnFileSaveDialog
            // 
            this.btnFileSaveDialog.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Office2007;
            this.btnFileSaveDialog.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnFileSaveDialog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFileSaveDialog.ForeColor = System.Drawing.Color.White;
            this.btnFileSaveDialog.Location = new System.Drawing.Point(2, 15);
            this.btnFileSaveDialog.Name = "btnFileSaveDialog";
            this.btnFileSaveDialog.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnFileSaveDialog.Size = new System.Drawing.Size(136, 25);
            this.btnFileSaveDialog.TabIndex = 821;
            this.btnFileSaveDialog.Text = "Select Destination ";
            this.btnFileSaveDialog.UseVisualStyle = false;
            this.btnFileSaveDialog.Click += new System.EventHandler(this.btnFileSaveDialog_Click);
            // 
            // panDataExport
            // 
            this.panDataExport.BackColor = System.Drawing.Color.Transparent;
            this.panDataExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDataExport.Controls.Add(this.lblOutOfRangeDetection);
            this.panDataExport.Controls.Add(this.ledOutofRangeDetection);
            this.panDataExport.Controls.Add(this.lnlDatalog);
            this.panDataExport.Controls.Add(this.panDatalog);
            this.panDataExport.Location = new System.Drawing.Point(890, 77);
            this.panDataExport.Name = "panDataExport";
            this.panDataExport.Size = new System.Drawing.Size(267, 427);
            this.panDataExport.TabIndex = 21;
            // 
            // lblOutOfRangeDetection
            // 
            this.lblOutOfRangeDetection.AutoSize = true;
            this.lblOutOfRangeDetection.Location = new System.Drawing.Point(19, 169);
            this.lblOutOfRangeDetection.Name = "lblOutOfRangeDetection";
            this.lblOutOfRangeDetection.Size = new System.Drawing.Size(95, 17);
            this.lblOutOfRangeDetection.TabIndex = 136;
            this.lblOutOfRangeDetection.Text = "Out of Range";
            // 
            // ledOutofRangeDetection
            // 
            this.ledOutofRangeDetection.AutoSize = true;
            this.ledOutofRangeDetection.BackColor = System.Drawing.Color.Transparent;
            this.ledOutofRangeDetection.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledOutofRangeDetection.LedState = false;
            this.ledOutofRangeDetection.LedStateOOR = false;
            this.ledOutofRangeDetection.LedText = "";
            this.ledOutofRangeDetection.Location = new System.Drawing.Point(139, 169);
            this.ledOutofRangeDetection.Name = "ledOutofRangeDetection";
            this.ledOutofRangeDetection.Size = new System.Drawing.Size(25, 23);
            this.ledOutofRangeDetection.TabIndex = 135;
            // 
            // lnlDatalog
            // 
            this.lnlDatalog.BackColor = System.Drawing.SystemColors.Control;
            this.lnlDatalog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lnlDatalog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnlDatalog.Location = new System.Drawing.Point(0, 0);
            this.lnlDatalog.Name = "lnlDatalog";
            this.lnlDatalog.Size = new System.Drawing.Size(265, 27);
            this.lnlDatalog.TabIndex = 0;
            this.lnlDatalog.Text = "Datalog";
            // 
            // saveFileDialogDataExport
            // 
            this.saveFileDialogDataExport.DefaultExt = "*.txt";
            this.saveFileDialogDataExport.RestoreDirectory = true;
            // 
            // OutOfRange
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1157, 540);
            this.Controls.Add(this.panDataExport);
            this.Controls.Add(this.panellogo);
            this.Controls.Add(this.panMag);
            this.Controls.Add(this.BtnStart);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(746, 550);
            this.Name = "OutOfRange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Out of Range Detection";
            this.panMag.ResumeLayout(false);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OutOfRange_FormClosing);
            this.Load += new System.EventHandler(this.OutOfRange_Load);
            this.Shown += new System.EventHandler(this.OutOfRange_Shown);
            this.panellogo.ResumeLayout(false);
            this.panDatalog.ResumeLayout(false);
            this.panDatalog.PerformLayout();
            this.panDataExport.ResumeLayout(false);
            this.panDataExport.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Button BtnStart;
        private System.Windows.Forms.Panel panMag;
        private System.Windows.Forms.Panel panellogo;
        private System.Windows.Forms.Panel panStripe;
        private System.Windows.Forms.Panel panIxdalinLogo;
        private System.Windows.Forms.ToolTip toolTip1;
        private Plotter plotter;
        private System.Windows.Forms.Panel panDatalog;
        private System.Windows.Forms.RadioButton rdbtnOverWrite;
        private System.Windows.Forms.RadioButton rdbtnAppend;
        private System.Windows.Forms.TextBox txtFilePath;
        private Syncfusion.Windows.Forms.ButtonAdv btnFileSaveDialog;
        private System.Windows.Forms.Panel panDataExport;
        private System.Windows.Forms.Label lnlDatalog;
        private System.Windows.Forms.SaveFileDialog saveFileDialogDataExport;
        public RenviBex.LedControl ledOutofRangeDetection;
        private System.Windows.Forms.Label lblOutOfRangeDetection;
        public Syncfusion.Windows.Forms.ButtonAdv btnDataLogging;
    }
}
