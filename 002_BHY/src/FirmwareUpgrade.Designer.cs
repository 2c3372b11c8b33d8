namespace BHY
{
    public partial class FirmwareUpgrade
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblProductID;
        private System.Windows.Forms.Label lblRevisionId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblRamVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRomVersion;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpgrade));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panFirmwareUpgrade = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblRamVersion = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRomVersion = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblRevisionId = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblProductID = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnFlashFirmware = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblSelectFile = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panFirmwareUpgrade)).BeginInit();
            this.panFirmwareUpgrade.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.panFirmwareUpgrade.Controls.Add(this.groupBox2);
            this.panFirmwareUpgrade.Controls.Add(this.groupBox1);
            this.panFirmwareUpgrade.Controls.Add(this.statusStrip2);
            this.panFirmwareUpgrade.Controls.Add(this.btnFlashFirmware);
            this.panFirmwareUpgrade.Controls.Add(this.progressBar1);
            this.panFirmwareUpgrade.Controls.Add(this.btnSelectFile);
            this.panFirmwareUpgrade.Controls.Add(this.txtFileName);
            this.panFirmwareUpgrade.Controls.Add(this.lblSelectFile);
            this.panFirmwareUpgrade.Location = new System.Drawing.Point(6, 12);
            this.panFirmwareUpgrade.Name = "panFirmwareUpgrade";
            this.panFirmwareUpgrade.Size = new System.Drawing.Size(492, 247);
            this.panFirmwareUpgrade.TabIndex = 212;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblRamVersion);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblRomVersion);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(2, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(481, 43);
            this.groupBox2.TabIndex = 211;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Firmware version";
            // 
            // lblRamVersion
            // 
            this.lblRamVersion.AutoSize = true;
            this.lblRamVersion.Location = new System.Drawing.Point(345, 22);
            this.lblRamVersion.Name = "lblRamVersion";
            this.lblRamVersion.Size = new System.Drawing.Size(0, 15);
            this.lblRamVersion.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(256, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "RAM Version :";
            // 
            // lblRomVersion
            // 
            this.lblRomVersion.AutoSize = true;
            this.lblRomVersion.Location = new System.Drawing.Point(101, 21);
            this.lblRomVersion.Name = "lblRomVersion";
            this.lblRomVersion.Size = new System.Drawing.Size(0, 15);
            this.lblRomVersion.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "ROM Version :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblRevisionId);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblProductID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(2, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(481, 43);
            this.groupBox1.TabIndex = 211;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hardware version";
            // 
            // lblRevisionId
            // 
            this.lblRevisionId.AutoSize = true;
            this.lblRevisionId.Location = new System.Drawing.Point(345, 21);
            this.lblRevisionId.Name = "lblRevisionId";
            this.lblRevisionId.Size = new System.Drawing.Size(0, 15);
            this.lblRevisionId.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(256, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Revision ID :";
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(101, 21);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(0, 15);
            this.lblProductID.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Product ID :";
            // 
            // statusStrip2
            // 
            this.statusStrip2.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMessage});
            this.statusStrip2.Location = new System.Drawing.Point(0, 223);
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
            this.btnFlashFirmware.Location = new System.Drawing.Point(7, 139);
            this.btnFlashFirmware.Name = "btnFlashFirmware";
            this.btnFlashFirmware.Size = new System.Drawing.Size(133, 31);
            this.btnFlashFirmware.TabIndex = 203;
            this.btnFlashFirmware.Text = "Download";
            this.btnFlashFirmware.UseVisualStyleBackColor = false;
            this.btnFlashFirmware.Click += new System.EventHandler(this.BtnFlashFirmware_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(7, 183);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(474, 27);
            this.progressBar1.TabIndex = 208;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnSelectFile.ForeColor = System.Drawing.Color.White;
            this.btnSelectFile.Location = new System.Drawing.Point(447, 95);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(34, 31);
            this.btnSelectFile.TabIndex = 202;
            this.btnSelectFile.Text = "....";
            this.btnSelectFile.UseVisualStyleBackColor = false;
            this.btnSelectFile.Click += new System.EventHandler(this.BtnSelectFile_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(96, 100);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(338, 21);
            this.txtFileName.TabIndex = 201;
            // 
            // lblSelectFile
            // 
            this.lblSelectFile.AutoSize = true;
            this.lblSelectFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectFile.Location = new System.Drawing.Point(6, 103);
            this.lblSelectFile.Name = "lblSelectFile";
            this.lblSelectFile.Size = new System.Drawing.Size(84, 15);
            this.lblSelectFile.TabIndex = 2;
            this.lblSelectFile.Text = "Select .fw file :";
            // 
            // FirmwareUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(505, 271);
            this.Controls.Add(this.panFirmwareUpgrade);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareUpgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download RAM firmware image for BHY";
            this.Activated += new System.EventHandler(this.FirmwareUpgrade_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmwareUpgrade_FormClosing);
            this.Load += new System.EventHandler(this.FirmwareUpgrade_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panFirmwareUpgrade)).EndInit();
            this.panFirmwareUpgrade.ResumeLayout(false);
            this.panFirmwareUpgrade.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
