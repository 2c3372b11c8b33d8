namespace BMI08x
{
    partial class DataExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panTemp = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.chkSensorTime = new System.Windows.Forms.CheckBox();
            this.chkTempRaw = new System.Windows.Forms.CheckBox();
            this.chkTempDegCelcius = new System.Windows.Forms.CheckBox();
            this.panAccel = new System.Windows.Forms.Panel();
            this.chkAccel = new System.Windows.Forms.CheckBox();
            this.ChkAccelInterrupts = new System.Windows.Forms.CheckBox();
            this.chkAccelerationG = new System.Windows.Forms.CheckBox();
            this.chkAccelerationY = new System.Windows.Forms.CheckBox();
            this.chkAccelerationZ = new System.Windows.Forms.CheckBox();
            this.chkAccelerationLSB = new System.Windows.Forms.CheckBox();
            this.chkAccelerationmps = new System.Windows.Forms.CheckBox();
            this.chkAccelerationX = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panGyro = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.chkGyroDataExportLSB = new System.Windows.Forms.CheckBox();
            this.chkGyro = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRatedps = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRateX = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRateY = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRateZ = new System.Windows.Forms.CheckBox();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.objDataExport = new RenviBex.BAPDataExport();
            ((System.ComponentModel.ISupportInitialize)(this.panTemp)).BeginInit();
            this.panTemp.SuspendLayout();
            this.panAccel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGyro)).BeginInit();
            this.panGyro.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTemp
            // 
            this.panTemp.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panTemp.BorderColor = System.Drawing.Color.DarkGray;
            this.panTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTemp.Controls.Add(this.chkSensorTime);
            this.panTemp.Controls.Add(this.chkTempRaw);
            this.panTemp.Controls.Add(this.chkTempDegCelcius);
            this.panTemp.Location = new System.Drawing.Point(10, 12);
            this.panTemp.Name = "panTemp";
            this.panTemp.Size = new System.Drawing.Size(319, 45);
            this.panTemp.TabIndex = 819;
            // 
            // chkSensorTime
            // 
            this.chkSensorTime.AutoSize = true;
            this.chkSensorTime.Checked = true;
            this.chkSensorTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSensorTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSensorTime.Location = new System.Drawing.Point(12, 12);
            this.chkSensorTime.Name = "chkSensorTime";
            this.chkSensorTime.Size = new System.Drawing.Size(113, 21);
            this.chkSensorTime.TabIndex = 803;
            this.chkSensorTime.Text = "Sensor Time";
            this.chkSensorTime.UseVisualStyleBackColor = true;
            // 
            // chkTempRaw
            // 
            this.chkTempRaw.AutoSize = true;
            this.chkTempRaw.Checked = true;
            this.chkTempRaw.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTempRaw.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTempRaw.Location = new System.Drawing.Point(126, 12);
            this.chkTempRaw.Name = "chkTempRaw";
            this.chkTempRaw.Size = new System.Drawing.Size(107, 21);
            this.chkTempRaw.TabIndex = 801;
            this.chkTempRaw.Text = "Temp - LSB";
            this.chkTempRaw.UseVisualStyleBackColor = true;
            // 
            // chkTempDegCelcius
            // 
            this.chkTempDegCelcius.AutoSize = true;
            this.chkTempDegCelcius.Checked = true;
            this.chkTempDegCelcius.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTempDegCelcius.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTempDegCelcius.Location = new System.Drawing.Point(235, 12);
            this.chkTempDegCelcius.Name = "chkTempDegCelcius";
            this.chkTempDegCelcius.Size = new System.Drawing.Size(96, 21);
            this.chkTempDegCelcius.TabIndex = 802;
            this.chkTempDegCelcius.Text = "Temp - °C";
            this.chkTempDegCelcius.UseVisualStyleBackColor = true;
            // 
            // panAccel
            // 
            this.panAccel.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panAccel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAccel.Controls.Add(this.chkAccel);
            this.panAccel.Controls.Add(this.ChkAccelInterrupts);
            this.panAccel.Controls.Add(this.chkAccelerationG);
            this.panAccel.Controls.Add(this.chkAccelerationY);
            this.panAccel.Controls.Add(this.chkAccelerationZ);
            this.panAccel.Controls.Add(this.chkAccelerationLSB);
            this.panAccel.Controls.Add(this.chkAccelerationmps);
            this.panAccel.Controls.Add(this.chkAccelerationX);
            this.panAccel.Location = new System.Drawing.Point(10, 64);
            this.panAccel.Name = "panAccel";
            this.panAccel.Size = new System.Drawing.Size(319, 154);
            this.panAccel.TabIndex = 816;
            // 
            // chkAccel
            // 
            this.chkAccel.AutoSize = true;
            this.chkAccel.BackColor = System.Drawing.Color.Transparent;
            this.chkAccel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccel.Location = new System.Drawing.Point(12, 5);
            this.chkAccel.Name = "chkAccel";
            this.chkAccel.Size = new System.Drawing.Size(133, 22);
            this.chkAccel.TabIndex = 798;
            this.chkAccel.Text = "Accelerometer";
            this.chkAccel.UseVisualStyleBackColor = false;
            this.chkAccel.CheckedChanged += new System.EventHandler(this.ChkAccel_CheckedChanged);
            // 
            // ChkAccelInterrupts
            // 
            this.ChkAccelInterrupts.AutoSize = true;
            this.ChkAccelInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAccelInterrupts.Location = new System.Drawing.Point(12, 120);
            this.ChkAccelInterrupts.Name = "ChkAccelInterrupts";
            this.ChkAccelInterrupts.Size = new System.Drawing.Size(91, 21);
            this.ChkAccelInterrupts.TabIndex = 800;
            this.ChkAccelInterrupts.Text = "Interrupts";
            this.ChkAccelInterrupts.UseVisualStyleBackColor = true;
            this.ChkAccelInterrupts.CheckedChanged += new System.EventHandler(this.CheckAccelerometerCheckStatus);
            // 
            // chkAccelerationG
            // 
            this.chkAccelerationG.AutoSize = true;
            this.chkAccelerationG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationG.Location = new System.Drawing.Point(126, 81);
            this.chkAccelerationG.Name = "chkAccelerationG";
            this.chkAccelerationG.Size = new System.Drawing.Size(38, 21);
            this.chkAccelerationG.TabIndex = 799;
            this.chkAccelerationG.Text = "g";
            this.chkAccelerationG.CheckedChanged += new System.EventHandler(this.CheckAccelerometerCheckStatus);
            // 
            // chkAccelerationY
            // 
            this.chkAccelerationY.AutoSize = true;
            this.chkAccelerationY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationY.Location = new System.Drawing.Point(126, 43);
            this.chkAccelerationY.Name = "chkAccelerationY";
            this.chkAccelerationY.Size = new System.Drawing.Size(43, 21);
            this.chkAccelerationY.TabIndex = 127;
            this.chkAccelerationY.Text = " Y";
            this.chkAccelerationY.CheckedChanged += new System.EventHandler(this.CheckAccelerometerCheckStatus);
            // 
            // chkAccelerationZ
            // 
            this.chkAccelerationZ.AutoSize = true;
            this.chkAccelerationZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationZ.Location = new System.Drawing.Point(235, 43);
            this.chkAccelerationZ.Name = "chkAccelerationZ";
            this.chkAccelerationZ.Size = new System.Drawing.Size(42, 21);
            this.chkAccelerationZ.TabIndex = 128;
            this.chkAccelerationZ.Text = " Z";
            this.chkAccelerationZ.CheckedChanged += new System.EventHandler(this.CheckAccelerometerCheckStatus);
            // 
            // chkAccelerationLSB
            // 
            this.chkAccelerationLSB.AutoSize = true;
            this.chkAccelerationLSB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationLSB.Location = new System.Drawing.Point(235, 81);
            this.chkAccelerationLSB.Name = "chkAccelerationLSB";
            this.chkAccelerationLSB.Size = new System.Drawing.Size(64, 21);
            this.chkAccelerationLSB.TabIndex = 129;
            this.chkAccelerationLSB.Text = "LSB*";
            this.chkAccelerationLSB.CheckedChanged += new System.EventHandler(this.CheckAccelerometerCheckStatus);
            // 
            // chkAccelerationmps
            // 
            this.chkAccelerationmps.AutoSize = true;
            this.chkAccelerationmps.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationmps.Location = new System.Drawing.Point(12, 81);
            this.chkAccelerationmps.Name = "chkAccelerationmps";
            this.chkAccelerationmps.Size = new System.Drawing.Size(67, 21);
            this.chkAccelerationmps.TabIndex = 147;
            this.chkAccelerationmps.Text = " m/s2";
            this.chkAccelerationmps.CheckedChanged += new System.EventHandler(this.CheckAccelerometerCheckStatus);
            // 
            // chkAccelerationX
            // 
            this.chkAccelerationX.AutoSize = true;
            this.chkAccelerationX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationX.Location = new System.Drawing.Point(12, 44);
            this.chkAccelerationX.Name = "chkAccelerationX";
            this.chkAccelerationX.Size = new System.Drawing.Size(43, 21);
            this.chkAccelerationX.TabIndex = 146;
            this.chkAccelerationX.Text = " X";
            this.chkAccelerationX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkAccelerationX.CheckedChanged += new System.EventHandler(this.CheckAccelerometerCheckStatus);
            // 
            // panGyro
            // 
            this.panGyro.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panGyro.BorderColor = System.Drawing.Color.DarkGray;
            this.panGyro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGyro.Controls.Add(this.chkGyroDataExportLSB);
            this.panGyro.Controls.Add(this.chkGyro);
            this.panGyro.Controls.Add(this.chkGyroDataExportRatedps);
            this.panGyro.Controls.Add(this.chkGyroDataExportRateX);
            this.panGyro.Controls.Add(this.chkGyroDataExportRateY);
            this.panGyro.Controls.Add(this.chkGyroDataExportRateZ);
            this.panGyro.Location = new System.Drawing.Point(10, 225);
            this.panGyro.Name = "panGyro";
            this.panGyro.Size = new System.Drawing.Size(319, 108);
            this.panGyro.TabIndex = 822;
            // 
            // chkGyroDataExportLSB
            // 
            this.chkGyroDataExportLSB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportLSB.AutoSize = true;
            this.chkGyroDataExportLSB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportLSB.Location = new System.Drawing.Point(126, 83);
            this.chkGyroDataExportLSB.Name = "chkGyroDataExportLSB";
            this.chkGyroDataExportLSB.Size = new System.Drawing.Size(64, 21);
            this.chkGyroDataExportLSB.TabIndex = 68;
            this.chkGyroDataExportLSB.Text = "LSB*";
            this.chkGyroDataExportLSB.UseVisualStyleBackColor = true;
            this.chkGyroDataExportLSB.CheckedChanged += new System.EventHandler(this.CheckGyroscopeCheckStatus);
            // 
            // chkGyro
            // 
            this.chkGyro.AutoSize = true;
            this.chkGyro.BackColor = System.Drawing.Color.Transparent;
            this.chkGyro.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyro.ForeColor = System.Drawing.Color.Black;
            this.chkGyro.Location = new System.Drawing.Point(12, 3);
            this.chkGyro.Name = "chkGyro";
            this.chkGyro.Size = new System.Drawing.Size(107, 22);
            this.chkGyro.TabIndex = 799;
            this.chkGyro.Text = "Gyroscope";
            this.chkGyro.UseVisualStyleBackColor = false;
            this.chkGyro.CheckedChanged += new System.EventHandler(this.ChkGyro_CheckedChanged);
            // 
            // chkGyroDataExportRatedps
            // 
            this.chkGyroDataExportRatedps.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRatedps.AutoSize = true;
            this.chkGyroDataExportRatedps.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRatedps.Location = new System.Drawing.Point(15, 83);
            this.chkGyroDataExportRatedps.Name = "chkGyroDataExportRatedps";
            this.chkGyroDataExportRatedps.Size = new System.Drawing.Size(98, 21);
            this.chkGyroDataExportRatedps.TabIndex = 69;
            this.chkGyroDataExportRatedps.Text = "Rate in °/s";
            this.chkGyroDataExportRatedps.UseVisualStyleBackColor = true;
            this.chkGyroDataExportRatedps.CheckedChanged += new System.EventHandler(this.CheckGyroscopeCheckStatus);
            // 
            // chkGyroDataExportRateX
            // 
            this.chkGyroDataExportRateX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateX.AutoSize = true;
            this.chkGyroDataExportRateX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateX.Location = new System.Drawing.Point(15, 39);
            this.chkGyroDataExportRateX.Name = "chkGyroDataExportRateX";
            this.chkGyroDataExportRateX.Size = new System.Drawing.Size(74, 21);
            this.chkGyroDataExportRateX.TabIndex = 65;
            this.chkGyroDataExportRateX.Text = "Rate X";
            this.chkGyroDataExportRateX.UseVisualStyleBackColor = true;
            this.chkGyroDataExportRateX.CheckedChanged += new System.EventHandler(this.CheckGyroscopeCheckStatus);
            // 
            // chkGyroDataExportRateY
            // 
            this.chkGyroDataExportRateY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateY.AutoSize = true;
            this.chkGyroDataExportRateY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateY.Location = new System.Drawing.Point(126, 39);
            this.chkGyroDataExportRateY.Name = "chkGyroDataExportRateY";
            this.chkGyroDataExportRateY.Size = new System.Drawing.Size(74, 21);
            this.chkGyroDataExportRateY.TabIndex = 66;
            this.chkGyroDataExportRateY.Text = "Rate Y";
            this.chkGyroDataExportRateY.UseVisualStyleBackColor = true;
            this.chkGyroDataExportRateY.CheckedChanged += new System.EventHandler(this.CheckGyroscopeCheckStatus);
            // 
            // chkGyroDataExportRateZ
            // 
            this.chkGyroDataExportRateZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateZ.AutoSize = true;
            this.chkGyroDataExportRateZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateZ.Location = new System.Drawing.Point(235, 39);
            this.chkGyroDataExportRateZ.Name = "chkGyroDataExportRateZ";
            this.chkGyroDataExportRateZ.Size = new System.Drawing.Size(73, 21);
            this.chkGyroDataExportRateZ.TabIndex = 67;
            this.chkGyroDataExportRateZ.Text = "Rate Z";
            this.chkGyroDataExportRateZ.UseVisualStyleBackColor = true;
            this.chkGyroDataExportRateZ.CheckedChanged += new System.EventHandler(this.CheckGyroscopeCheckStatus);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.label1);
            this.pnlFooter.Controls.Add(this.objDataExport);
            this.pnlFooter.Location = new System.Drawing.Point(10, 344);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(332, 165);
            this.pnlFooter.TabIndex = 824;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(308, 17);
            this.label1.TabIndex = 825;
            this.label1.Text = "* If LSB Enabled, It will log LSB and MSB Data";
            // 
            // objDataExport
            // 
            this.objDataExport.HeaderNeeded = false;
            this.objDataExport.Location = new System.Drawing.Point(3, 26);
            this.objDataExport.LogFilePath = null;
            this.objDataExport.Name = "objDataExport";
            this.objDataExport.Size = new System.Drawing.Size(319, 121);
            this.objDataExport.TabIndex = 823;
            // 
            // DataExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(339, 519);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.panGyro);
            this.Controls.Add(this.panTemp);
            this.Controls.Add(this.panAccel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DataExport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataExport_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panTemp)).EndInit();
            this.panTemp.ResumeLayout(false);
            this.panTemp.PerformLayout();
            this.panAccel.ResumeLayout(false);
            this.panAccel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGyro)).EndInit();
            this.panGyro.ResumeLayout(false);
            this.panGyro.PerformLayout();
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Syncfusion.Windows.Forms.Tools.GradientPanel panTemp;
        public System.Windows.Forms.CheckBox chkSensorTime;
        public System.Windows.Forms.CheckBox chkTempRaw;
        public System.Windows.Forms.CheckBox chkTempDegCelcius;
        public System.Windows.Forms.Panel panAccel;
        public System.Windows.Forms.CheckBox chkAccel;
        public System.Windows.Forms.CheckBox ChkAccelInterrupts;
        public System.Windows.Forms.CheckBox chkAccelerationG;
        public System.Windows.Forms.CheckBox chkAccelerationY;
        public System.Windows.Forms.CheckBox chkAccelerationZ;
        public System.Windows.Forms.CheckBox chkAccelerationLSB;
        public System.Windows.Forms.CheckBox chkAccelerationmps;
        public System.Windows.Forms.CheckBox chkAccelerationX;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panGyro;
        public System.Windows.Forms.CheckBox chkGyroDataExportLSB;
        public System.Windows.Forms.CheckBox chkGyro;
        public System.Windows.Forms.CheckBox chkGyroDataExportRatedps;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateX;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateY;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateZ;
        public RenviBex.BAPDataExport objDataExport;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Label label1;
    }
}
