namespace BMM350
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
            this.components = new System.ComponentModel.Container();
            this.panFileLoc = new System.Windows.Forms.Panel();
            this.btnFileSaveDialog = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtFilePath = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panTemp = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.chkSensorTime = new System.Windows.Forms.CheckBox();
            this.chkTempRaw = new System.Windows.Forms.CheckBox();
            this.chkTempDegCelcius = new System.Windows.Forms.CheckBox();
            this.panMag = new System.Windows.Forms.Panel();
            this.chkInterrupts = new System.Windows.Forms.CheckBox();
            this.chkMag = new System.Windows.Forms.CheckBox();
            this.chkMaguT = new System.Windows.Forms.CheckBox();
            this.chkMagneticFeildY = new System.Windows.Forms.CheckBox();
            this.chkMagneticFeildZ = new System.Windows.Forms.CheckBox();
            this.chkMagneticFeildRawValues = new System.Windows.Forms.CheckBox();
            this.chkMagneticFeildX = new System.Windows.Forms.CheckBox();
            this.winpanFileMode = new System.Windows.Forms.Panel();
            this.rdbtnOverWrite = new System.Windows.Forms.RadioButton();
            this.rdbtnAppend = new System.Windows.Forms.RadioButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnStartLogging = new System.Windows.Forms.Button();
            this.panFileLoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panTemp)).BeginInit();
            this.panTemp.SuspendLayout();
            this.panMag.SuspendLayout();
            this.winpanFileMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // panFileLoc
            // 
            this.panFileLoc.Controls.Add(this.btnFileSaveDialog);
            this.panFileLoc.Controls.Add(this.txtFilePath);
            this.panFileLoc.Location = new System.Drawing.Point(15, 253);
            this.panFileLoc.Name = "panFileLoc";
            this.panFileLoc.Size = new System.Drawing.Size(345, 40);
            this.panFileLoc.TabIndex = 825;
            // 
            // btnFileSaveDialog
            // 
            this.btnFileSaveDialog.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnFileSaveDialog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnFileSaveDialog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFileSaveDialog.ForeColor = System.Drawing.Color.White;
            this.btnFileSaveDialog.Location = new System.Drawing.Point(-1, 10);
            this.btnFileSaveDialog.Name = "btnFileSaveDialog";
            this.btnFileSaveDialog.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnFileSaveDialog.Size = new System.Drawing.Size(135, 25);
            this.btnFileSaveDialog.TabIndex = 811;
            this.btnFileSaveDialog.Text = "Select Destination";
            this.btnFileSaveDialog.UseVisualStyle = false;
            this.btnFileSaveDialog.Click += new System.EventHandler(this.btnFileSaveDialog_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFilePath.Location = new System.Drawing.Point(140, 10);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(188, 25);
            this.txtFilePath.TabIndex = 810;
            // 
            // panTemp
            // 
            this.panTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panTemp.BorderColor = System.Drawing.Color.DarkGray;
            this.panTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTemp.Controls.Add(this.chkSensorTime);
            this.panTemp.Controls.Add(this.chkTempRaw);
            this.panTemp.Controls.Add(this.chkTempDegCelcius);
            this.panTemp.Location = new System.Drawing.Point(15, 24);
            this.panTemp.Name = "panTemp";
            this.panTemp.Size = new System.Drawing.Size(345, 45);
            this.panTemp.TabIndex = 823;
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
            this.chkTempRaw.Size = new System.Drawing.Size(109, 21);
            this.chkTempRaw.TabIndex = 801;
            this.chkTempRaw.Text = "Temp - Raw";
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
            // panMag
            // 
            this.panMag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panMag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMag.Controls.Add(this.chkInterrupts);
            this.panMag.Controls.Add(this.chkMag);
            this.panMag.Controls.Add(this.chkMaguT);
            this.panMag.Controls.Add(this.chkMagneticFeildY);
            this.panMag.Controls.Add(this.chkMagneticFeildZ);
            this.panMag.Controls.Add(this.chkMagneticFeildRawValues);
            this.panMag.Controls.Add(this.chkMagneticFeildX);
            this.panMag.Location = new System.Drawing.Point(15, 94);
            this.panMag.Name = "panMag";
            this.panMag.Size = new System.Drawing.Size(345, 138);
            this.panMag.TabIndex = 822;
            // 
            // chkInterrupts
            // 
            this.chkInterrupts.AutoSize = true;
            this.chkInterrupts.Checked = true;
            this.chkInterrupts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInterrupts.Location = new System.Drawing.Point(12, 102);
            this.chkInterrupts.Name = "chkInterrupts";
            this.chkInterrupts.Size = new System.Drawing.Size(91, 21);
            this.chkInterrupts.TabIndex = 800;
            this.chkInterrupts.Text = "Interrupts";
            this.chkInterrupts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkMag
            // 
            this.chkMag.AutoSize = true;
            this.chkMag.BackColor = System.Drawing.Color.Transparent;
            this.chkMag.Checked = true;
            this.chkMag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMag.Location = new System.Drawing.Point(12, 3);
            this.chkMag.Name = "chkMag";
            this.chkMag.Size = new System.Drawing.Size(133, 22);
            this.chkMag.TabIndex = 799;
            this.chkMag.Text = "Magnetometer";
            this.chkMag.UseVisualStyleBackColor = false;
            this.chkMag.CheckedChanged += new System.EventHandler(this.chkMag_CheckedChanged);
            // 
            // chkMaguT
            // 
            this.chkMaguT.AutoSize = true;
            this.chkMaguT.Checked = true;
            this.chkMaguT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMaguT.Location = new System.Drawing.Point(126, 71);
            this.chkMaguT.Name = "chkMaguT";
            this.chkMaguT.Size = new System.Drawing.Size(47, 21);
            this.chkMaguT.TabIndex = 797;
            this.chkMaguT.Text = "µT";
            this.chkMaguT.UseVisualStyleBackColor = true;
            // 
            // chkMagneticFeildY
            // 
            this.chkMagneticFeildY.AutoSize = true;
            this.chkMagneticFeildY.Checked = true;
            this.chkMagneticFeildY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMagneticFeildY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagneticFeildY.Location = new System.Drawing.Point(126, 37);
            this.chkMagneticFeildY.Name = "chkMagneticFeildY";
            this.chkMagneticFeildY.Size = new System.Drawing.Size(43, 21);
            this.chkMagneticFeildY.TabIndex = 127;
            this.chkMagneticFeildY.Text = " Y";
            // 
            // chkMagneticFeildZ
            // 
            this.chkMagneticFeildZ.AutoSize = true;
            this.chkMagneticFeildZ.Checked = true;
            this.chkMagneticFeildZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMagneticFeildZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagneticFeildZ.Location = new System.Drawing.Point(235, 37);
            this.chkMagneticFeildZ.Name = "chkMagneticFeildZ";
            this.chkMagneticFeildZ.Size = new System.Drawing.Size(42, 21);
            this.chkMagneticFeildZ.TabIndex = 128;
            this.chkMagneticFeildZ.Text = " Z";
            // 
            // chkMagneticFeildRawValues
            // 
            this.chkMagneticFeildRawValues.AutoSize = true;
            this.chkMagneticFeildRawValues.Checked = true;
            this.chkMagneticFeildRawValues.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMagneticFeildRawValues.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagneticFeildRawValues.Location = new System.Drawing.Point(12, 71);
            this.chkMagneticFeildRawValues.Name = "chkMagneticFeildRawValues";
            this.chkMagneticFeildRawValues.Size = new System.Drawing.Size(107, 21);
            this.chkMagneticFeildRawValues.TabIndex = 147;
            this.chkMagneticFeildRawValues.Text = "Raw Values";
            this.chkMagneticFeildRawValues.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkMagneticFeildX
            // 
            this.chkMagneticFeildX.AutoSize = true;
            this.chkMagneticFeildX.Checked = true;
            this.chkMagneticFeildX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMagneticFeildX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagneticFeildX.Location = new System.Drawing.Point(12, 37);
            this.chkMagneticFeildX.Name = "chkMagneticFeildX";
            this.chkMagneticFeildX.Size = new System.Drawing.Size(43, 21);
            this.chkMagneticFeildX.TabIndex = 146;
            this.chkMagneticFeildX.Text = " X";
            // 
            // winpanFileMode
            // 
            this.winpanFileMode.Controls.Add(this.rdbtnOverWrite);
            this.winpanFileMode.Controls.Add(this.rdbtnAppend);
            this.winpanFileMode.Location = new System.Drawing.Point(15, 310);
            this.winpanFileMode.Name = "winpanFileMode";
            this.winpanFileMode.Size = new System.Drawing.Size(345, 40);
            this.winpanFileMode.TabIndex = 826;
            // 
            // rdbtnOverWrite
            // 
            this.rdbtnOverWrite.AutoSize = true;
            this.rdbtnOverWrite.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbtnOverWrite.Checked = true;
            this.rdbtnOverWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnOverWrite.Location = new System.Drawing.Point(168, 11);
            this.rdbtnOverWrite.Name = "rdbtnOverWrite";
            this.rdbtnOverWrite.Size = new System.Drawing.Size(92, 21);
            this.rdbtnOverWrite.TabIndex = 161;
            this.rdbtnOverWrite.TabStop = true;
            this.rdbtnOverWrite.Text = "Overwrite";
            this.rdbtnOverWrite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbtnOverWrite.UseVisualStyleBackColor = true;
            // 
            // rdbtnAppend
            // 
            this.rdbtnAppend.AutoSize = true;
            this.rdbtnAppend.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbtnAppend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnAppend.Location = new System.Drawing.Point(19, 11);
            this.rdbtnAppend.Name = "rdbtnAppend";
            this.rdbtnAppend.Size = new System.Drawing.Size(78, 21);
            this.rdbtnAppend.TabIndex = 160;
            this.rdbtnAppend.Text = "Append";
            this.rdbtnAppend.UseVisualStyleBackColor = true;
            // 
            // btnStartLogging
            // 
            this.btnStartLogging.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnStartLogging.ForeColor = System.Drawing.Color.White;
            this.btnStartLogging.Location = new System.Drawing.Point(86, 366);
            this.btnStartLogging.Name = "btnStartLogging";
            this.btnStartLogging.Size = new System.Drawing.Size(180, 30);
            this.btnStartLogging.TabIndex = 827;
            this.btnStartLogging.Text = StartLoggingTitle;
            this.btnStartLogging.UseVisualStyleBackColor = false;
            this.btnStartLogging.Click += new System.EventHandler(this.BtnStartLogging_Click);
            // 
            // DataExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 418);
            this.Controls.Add(this.btnStartLogging);
            this.Controls.Add(this.winpanFileMode);
            this.Controls.Add(this.panFileLoc);
            this.Controls.Add(this.panTemp);
            this.Controls.Add(this.panMag);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "DataExport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataExport_FormClosing);
            this.panFileLoc.ResumeLayout(false);
            this.panFileLoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panTemp)).EndInit();
            this.panTemp.ResumeLayout(false);
            this.panTemp.PerformLayout();
            this.panMag.ResumeLayout(false);
            this.panMag.PerformLayout();
            this.winpanFileMode.ResumeLayout(false);
            this.winpanFileMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panFileLoc;
        private Syncfusion.Windows.Forms.ButtonAdv btnFileSaveDialog;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtFilePath;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panTemp;
        public System.Windows.Forms.CheckBox chkSensorTime;
        public System.Windows.Forms.CheckBox chkTempRaw;
        public System.Windows.Forms.CheckBox chkTempDegCelcius;
        public System.Windows.Forms.Panel panMag;
        public System.Windows.Forms.CheckBox chkMag;
        public System.Windows.Forms.CheckBox chkMaguT;
        public System.Windows.Forms.CheckBox chkMagneticFeildY;
        public System.Windows.Forms.CheckBox chkMagneticFeildZ;
        public System.Windows.Forms.CheckBox chkMagneticFeildRawValues;
        public System.Windows.Forms.CheckBox chkMagneticFeildX;
        private System.Windows.Forms.Panel winpanFileMode;
        private System.Windows.Forms.RadioButton rdbtnOverWrite;
        private System.Windows.Forms.RadioButton rdbtnAppend;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        public System.Windows.Forms.CheckBox chkInterrupts;
        private System.Windows.Forms.Button btnStartLogging;
    }
}
