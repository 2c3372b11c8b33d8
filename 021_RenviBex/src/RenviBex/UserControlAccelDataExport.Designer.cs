namespace RenviBex
{
    partial class UserControlAccelDataExport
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.winpanAccelDataLog = new System.Windows.Forms.Panel();
            this.chkTempDegCelcius = new System.Windows.Forms.CheckBox();
            this.chkTempRaw = new System.Windows.Forms.CheckBox();
            this.ChkAccelInterrupts = new System.Windows.Forms.CheckBox();
            this.chkAccelerationG = new System.Windows.Forms.CheckBox();
            this.lblAcceleration = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkAccelerationY = new System.Windows.Forms.CheckBox();
            this.chkAccelerationZ = new System.Windows.Forms.CheckBox();
            this.chkAccelerationLSB = new System.Windows.Forms.CheckBox();
            this.chkAccelerationmps = new System.Windows.Forms.CheckBox();
            this.chkAccelerationX = new System.Windows.Forms.CheckBox();
            this.winpanAccelDataLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // winpanAccelDataLog
            // 
            this.winpanAccelDataLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.winpanAccelDataLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanAccelDataLog.Controls.Add(this.chkTempDegCelcius);
            this.winpanAccelDataLog.Controls.Add(this.chkTempRaw);
            this.winpanAccelDataLog.Controls.Add(this.ChkAccelInterrupts);
            this.winpanAccelDataLog.Controls.Add(this.chkAccelerationG);
            this.winpanAccelDataLog.Controls.Add(this.lblAcceleration);
            this.winpanAccelDataLog.Controls.Add(this.chkAccelerationY);
            this.winpanAccelDataLog.Controls.Add(this.chkAccelerationZ);
            this.winpanAccelDataLog.Controls.Add(this.chkAccelerationLSB);
            this.winpanAccelDataLog.Controls.Add(this.chkAccelerationmps);
            this.winpanAccelDataLog.Controls.Add(this.chkAccelerationX);
            this.winpanAccelDataLog.Location = new System.Drawing.Point(0, -1);
            this.winpanAccelDataLog.Name = "winpanAccelDataLog";
            this.winpanAccelDataLog.Size = new System.Drawing.Size(297, 154);
            this.winpanAccelDataLog.TabIndex = 806;
            // 
            // chkTempDegCelcius
            // 
            this.chkTempDegCelcius.AutoSize = true;
            this.chkTempDegCelcius.Checked = true;
            this.chkTempDegCelcius.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTempDegCelcius.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTempDegCelcius.Location = new System.Drawing.Point(199, 122);
            this.chkTempDegCelcius.Name = "chkTempDegCelcius";
            this.chkTempDegCelcius.Size = new System.Drawing.Size(81, 19);
            this.chkTempDegCelcius.TabIndex = 802;
            this.chkTempDegCelcius.Text = "Temp - °C";
            this.chkTempDegCelcius.UseVisualStyleBackColor = true;
            // 
            // chkTempRaw
            // 
            this.chkTempRaw.AutoSize = true;
            this.chkTempRaw.Checked = true;
            this.chkTempRaw.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTempRaw.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTempRaw.Location = new System.Drawing.Point(101, 122);
            this.chkTempRaw.Name = "chkTempRaw";
            this.chkTempRaw.Size = new System.Drawing.Size(92, 19);
            this.chkTempRaw.TabIndex = 801;
            this.chkTempRaw.Text = "Temp - Raw";
            this.chkTempRaw.UseVisualStyleBackColor = true;
            // 
            // ChkAccelInterrupts
            // 
            this.ChkAccelInterrupts.AutoSize = true;
            this.ChkAccelInterrupts.Checked = true;
            this.ChkAccelInterrupts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkAccelInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAccelInterrupts.Location = new System.Drawing.Point(3, 122);
            this.ChkAccelInterrupts.Name = "ChkAccelInterrupts";
            this.ChkAccelInterrupts.Size = new System.Drawing.Size(78, 19);
            this.ChkAccelInterrupts.TabIndex = 800;
            this.ChkAccelInterrupts.Text = "Interrupts";
            this.ChkAccelInterrupts.UseVisualStyleBackColor = true;
            // 
            // chkAccelerationG
            // 
            this.chkAccelerationG.AutoSize = true;
            this.chkAccelerationG.Checked = true;
            this.chkAccelerationG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationG.Location = new System.Drawing.Point(101, 81);
            this.chkAccelerationG.Name = "chkAccelerationG";
            this.chkAccelerationG.Size = new System.Drawing.Size(33, 19);
            this.chkAccelerationG.TabIndex = 799;
            this.chkAccelerationG.Text = "g";
            // 
            // lblAcceleration
            // 
            this.lblAcceleration.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblAcceleration.BorderColor = System.Drawing.Color.DarkGray;
            this.lblAcceleration.BorderSides = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom))));
            this.lblAcceleration.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAcceleration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceleration.Location = new System.Drawing.Point(0, 0);
            this.lblAcceleration.Name = "lblAcceleration";
            this.lblAcceleration.Size = new System.Drawing.Size(295, 23);
            this.lblAcceleration.TabIndex = 795;
            this.lblAcceleration.Text = "Accelerometer";
            this.lblAcceleration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAccelerationY
            // 
            this.chkAccelerationY.AutoSize = true;
            this.chkAccelerationY.Checked = true;
            this.chkAccelerationY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationY.Location = new System.Drawing.Point(101, 37);
            this.chkAccelerationY.Name = "chkAccelerationY";
            this.chkAccelerationY.Size = new System.Drawing.Size(36, 19);
            this.chkAccelerationY.TabIndex = 127;
            this.chkAccelerationY.Text = " Y";
            // 
            // chkAccelerationZ
            // 
            this.chkAccelerationZ.AutoSize = true;
            this.chkAccelerationZ.Checked = true;
            this.chkAccelerationZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationZ.Location = new System.Drawing.Point(199, 37);
            this.chkAccelerationZ.Name = "chkAccelerationZ";
            this.chkAccelerationZ.Size = new System.Drawing.Size(36, 19);
            this.chkAccelerationZ.TabIndex = 128;
            this.chkAccelerationZ.Text = " Z";
            // 
            // chkAccelerationLSB
            // 
            this.chkAccelerationLSB.AutoSize = true;
            this.chkAccelerationLSB.Checked = true;
            this.chkAccelerationLSB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationLSB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationLSB.Location = new System.Drawing.Point(199, 81);
            this.chkAccelerationLSB.Name = "chkAccelerationLSB";
            this.chkAccelerationLSB.Size = new System.Drawing.Size(49, 19);
            this.chkAccelerationLSB.TabIndex = 129;
            this.chkAccelerationLSB.Text = "LSB";
            // 
            // chkAccelerationmps
            // 
            this.chkAccelerationmps.AutoSize = true;
            this.chkAccelerationmps.Checked = true;
            this.chkAccelerationmps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationmps.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationmps.Location = new System.Drawing.Point(3, 81);
            this.chkAccelerationmps.Name = "chkAccelerationmps";
            this.chkAccelerationmps.Size = new System.Drawing.Size(57, 19);
            this.chkAccelerationmps.TabIndex = 147;
            this.chkAccelerationmps.Text = " m/s2";
            // 
            // chkAccelerationX
            // 
            this.chkAccelerationX.AutoSize = true;
            this.chkAccelerationX.Checked = true;
            this.chkAccelerationX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationX.Location = new System.Drawing.Point(3, 37);
            this.chkAccelerationX.Name = "chkAccelerationX";
            this.chkAccelerationX.Size = new System.Drawing.Size(36, 17);
            this.chkAccelerationX.TabIndex = 146;
            this.chkAccelerationX.Text = " X";
            this.chkAccelerationX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // UserControlAccelDataExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.winpanAccelDataLog);
            this.Name = "UserControlAccelDataExport";
            this.Size = new System.Drawing.Size(298, 154);
            this.winpanAccelDataLog.ResumeLayout(false);
            this.winpanAccelDataLog.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.Panel winpanAccelDataLog;
        public System.Windows.Forms.CheckBox ChkAccelInterrupts;
        public System.Windows.Forms.CheckBox chkAccelerationG;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblAcceleration;
        public System.Windows.Forms.CheckBox chkAccelerationY;
        public System.Windows.Forms.CheckBox chkAccelerationZ;
        public System.Windows.Forms.CheckBox chkAccelerationLSB;
        public System.Windows.Forms.CheckBox chkAccelerationmps;
        public System.Windows.Forms.CheckBox chkAccelerationX;
        public System.Windows.Forms.CheckBox chkTempDegCelcius;
        public System.Windows.Forms.CheckBox chkTempRaw;
    }
}
