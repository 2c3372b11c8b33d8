namespace BNO055
{
    partial class FirmwareUpgrade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpgrade));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panFirmwareUpgrade = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.rdBtnCustomFW = new System.Windows.Forms.RadioButton();
            this.rdBtnOriginalFirmware = new System.Windows.Forms.RadioButton();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnFlashFirmware = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblSelectFile = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panFirmwareUpgrade)).BeginInit();
            this.panFirmwareUpgrade.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // panFirmwareUpgrade
            // 
            this.panFirmwareUpgrade.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panFirmwareUpgrade.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.panFirmwareUpgrade.BorderColor = System.Drawing.Color.DarkGray;
            this.panFirmwareUpgrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFirmwareUpgrade.Controls.Add(this.rdBtnCustomFW);
            this.panFirmwareUpgrade.Controls.Add(this.rdBtnOriginalFirmware);
            this.panFirmwareUpgrade.Controls.Add(this.statusStrip2);
            this.panFirmwareUpgrade.Controls.Add(this.btnFlashFirmware);
            this.panFirmwareUpgrade.Controls.Add(this.progressBar1);
            this.panFirmwareUpgrade.Controls.Add(this.btnSelectFile);
            this.panFirmwareUpgrade.Controls.Add(this.txtFileName);
            this.panFirmwareUpgrade.Controls.Add(this.lblSelectFile);
            this.panFirmwareUpgrade.Location = new System.Drawing.Point(6, 12);
            this.panFirmwareUpgrade.Name = "panFirmwareUpgrade";
            this.panFirmwareUpgrade.Size = new System.Drawing.Size(492, 215);
            this.panFirmwareUpgrade.TabIndex = 212;
            // 
            // rdBtnCustomFW
            // 
            this.rdBtnCustomFW.AutoSize = true;
            this.rdBtnCustomFW.Location = new System.Drawing.Point(287, 9);
            this.rdBtnCustomFW.Name = "rdBtnCustomFW";
            this.rdBtnCustomFW.Size = new System.Drawing.Size(120, 19);
            this.rdBtnCustomFW.TabIndex = 212;
            this.rdBtnCustomFW.Text = "Custom firmware";
            this.rdBtnCustomFW.UseVisualStyleBackColor = true;
            // 
            // rdBtnOriginalFirmware
            // 
            this.rdBtnOriginalFirmware.AutoSize = true;
            this.rdBtnOriginalFirmware.Checked = true;
            this.rdBtnOriginalFirmware.Location = new System.Drawing.Point(7, 9);
            this.rdBtnOriginalFirmware.Name = "rdBtnOriginalFirmware";
            this.rdBtnOriginalFirmware.Size = new System.Drawing.Size(244, 19);
            this.rdBtnOriginalFirmware.TabIndex = 211;
            this.rdBtnOriginalFirmware.TabStop = true;
            this.rdBtnOriginalFirmware.Text = "Original firmware from Ixdalin Cydevex";
            this.rdBtnOriginalFirmware.UseVisualStyleBackColor = true;
            this.rdBtnOriginalFirmware.CheckedChanged += new System.EventHandler(this.rdBtnOriginalFirmware_CheckedChanged);
            // 
            // statusStrip2
            // 
            this.statusStrip2.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMessage});
            this.statusStrip2.Location = new System.Drawing.Point(0, 191);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip2.Size = new System.Drawing.Size(490, 22);
            this.statusStrip2.SizingGrip = false;
            this.statusStrip2.TabIndex = 210;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabelMessage
            // 
            this.toolStripStatusLabelMessage.Name = "toolStripStatusLabelMessage";
            this.toolStripStatusLabelMessage.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFlashFirmware
            // 
            this.btnFlashFirmware.BackColor = System.Drawing.Color.FromArgb(0, 59, 105);
            this.btnFlashFirmware.ForeColor = System.Drawing.Color.White;
            this.btnFlashFirmware.Location = new System.Drawing.Point(7, 93);
            this.btnFlashFirmware.Name = "btnFlashFirmware";
            this.btnFlashFirmware.Size = new System.Drawing.Size(133, 31);
            this.btnFlashFirmware.TabIndex = 203;
            this.btnFlashFirmware.Text = "&Flash";
            this.btnFlashFirmware.UseVisualStyleBackColor = false;
            this.btnFlashFirmware.Click += new System.EventHandler(this.BtnFlashFirmware_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(7, 150);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(474, 27);
            this.progressBar1.TabIndex = 208;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnSelectFile.ForeColor = System.Drawing.Color.White;
            this.btnSelectFile.Location = new System.Drawing.Point(447, 44);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(34, 31);
            this.btnSelectFile.TabIndex = 202;
            this.btnSelectFile.Text = "....";
            this.btnSelectFile.UseVisualStyleBackColor = false;
            this.btnSelectFile.Click += new System.EventHandler(this.BtnSelectFile_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(117, 49);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(317, 21);
            this.txtFileName.TabIndex = 201;
            // 
            // lblSelectFile
            // 
            this.lblSelectFile.AutoSize = true;
            this.lblSelectFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectFile.Location = new System.Drawing.Point(6, 52);
            this.lblSelectFile.Name = "lblSelectFile";
            this.lblSelectFile.Size = new System.Drawing.Size(91, 15);
            this.lblSelectFile.TabIndex = 2;
            this.lblSelectFile.Text = "Select .hex file :";
            // 
            // FirmwareUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(505, 239);
            this.Controls.Add(this.panFirmwareUpgrade);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FirmwareUpgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BNO Firmware Upgrade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmwareUpgrade_FormClosing);
            this.Load += new System.EventHandler(this.FirmwareUpgrade_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panFirmwareUpgrade)).EndInit();
            this.panFirmwareUpgrade.ResumeLayout(false);
            this.panFirmwareUpgrade.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panFirmwareUpgrade;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMessage;
        private System.Windows.Forms.Button btnFlashFirmware;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblSelectFile;
        private System.Windows.Forms.RadioButton rdBtnCustomFW;
        private System.Windows.Forms.RadioButton rdBtnOriginalFirmware;
    }
}
