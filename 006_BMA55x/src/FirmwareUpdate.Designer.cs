namespace BMA55x
{
    partial class FirmwareUpdate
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
            this.panelTitanupdate = new System.Windows.Forms.Panel();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnFlashFirmware = new System.Windows.Forms.Button();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblSelectFile = new System.Windows.Forms.Label();
            this.panelTitanupdate.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitanupdate
            // 
            this.panelTitanupdate.BackColor = System.Drawing.SystemColors.Control;
            this.panelTitanupdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTitanupdate.Controls.Add(this.statusStrip2);
            this.panelTitanupdate.Controls.Add(this.btnFlashFirmware);
            this.panelTitanupdate.Controls.Add(this.btnSelectFile);
            this.panelTitanupdate.Controls.Add(this.txtFileName);
            this.panelTitanupdate.Controls.Add(this.lblSelectFile);
            this.panelTitanupdate.Location = new System.Drawing.Point(8, 13);
            this.panelTitanupdate.Name = "panelTitanupdate";
            this.panelTitanupdate.Size = new System.Drawing.Size(484, 153);
            this.panelTitanupdate.TabIndex = 0;
            // 
            // statusStrip2
            // 
            this.statusStrip2.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip2.Location = new System.Drawing.Point(0, 129);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip2.Size = new System.Drawing.Size(482, 22);
            this.statusStrip2.SizingGrip = false;
            this.statusStrip2.TabIndex = 216;
            this.statusStrip2.Text = "a";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // btnFlashFirmware
            // 
            this.btnFlashFirmware.BackColor = System.Drawing.Color.FromArgb(0, 59, 105);
            this.btnFlashFirmware.ForeColor = System.Drawing.Color.White;
            this.btnFlashFirmware.Location = new System.Drawing.Point(7, 78);
            this.btnFlashFirmware.Name = "btnFlashFirmware";
            this.btnFlashFirmware.Size = new System.Drawing.Size(133, 31);
            this.btnFlashFirmware.TabIndex = 214;
            this.btnFlashFirmware.Text = "&Upload";
            this.btnFlashFirmware.UseVisualStyleBackColor = false;
            this.btnFlashFirmware.Click += new System.EventHandler(this.BtnFlashFirmware_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnSelectFile.ForeColor = System.Drawing.Color.White;
            this.btnSelectFile.Location = new System.Drawing.Point(444, 22);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(34, 31);
            this.btnSelectFile.TabIndex = 213;
            this.btnSelectFile.Text = "....";
            this.btnSelectFile.UseVisualStyleBackColor = false;
            this.btnSelectFile.Click += new System.EventHandler(this.BtnSelectFile_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(121, 27);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(317, 28);
            this.txtFileName.TabIndex = 212;
            // 
            // lblSelectFile
            // 
            this.lblSelectFile.AutoSize = true;
            this.lblSelectFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectFile.Location = new System.Drawing.Point(3, 30);
            this.lblSelectFile.Name = "lblSelectFile";
            this.lblSelectFile.Size = new System.Drawing.Size(140, 21);
            this.lblSelectFile.TabIndex = 211;
            this.lblSelectFile.Text = "RAM image file :";
            // 
            // FirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(502, 176);
            this.Controls.Add(this.panelTitanupdate);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FirmwareUpdate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RAM Update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmwareUpdate_FormClosing);
            this.Load += new System.EventHandler(this.TitanUpdate_Load);
            this.panelTitanupdate.ResumeLayout(false);
            this.panelTitanupdate.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTitanupdate;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.Button btnFlashFirmware;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblSelectFile;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    }
}
