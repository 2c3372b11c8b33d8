namespace BMI3xy
{
    partial class SelfTest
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabSelfTest = new System.Windows.Forms.TabControl();
            this.tabAccelSelfTest = new System.Windows.Forms.TabPage();
            this.lblAccelSelfTestZAxis = new System.Windows.Forms.Label();
            this.lblAccelSelfTestYaxis = new System.Windows.Forms.Label();
            this.lblAccelSelfTestXaxis = new System.Windows.Forms.Label();
            this.lblAccelSelfTestResultValue = new System.Windows.Forms.Label();
            this.btnTriggerAccelSelfTest = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblZAxisStatus = new System.Windows.Forms.Label();
            this.lblYAxisStatus = new System.Windows.Forms.Label();
            this.lblXAxisStatus = new System.Windows.Forms.Label();
            this.lblAccelSelfTestResult = new System.Windows.Forms.Label();
            this.tabGyroSelfTest = new System.Windows.Forms.TabPage();
            this.lblGyroSelfTestXDriveResult = new System.Windows.Forms.Label();
            this.lblGyroSelfTestZaxis = new System.Windows.Forms.Label();
            this.lblGyroSelfTestYaxis = new System.Windows.Forms.Label();
            this.lblGyroSelfTestXaxis = new System.Windows.Forms.Label();
            this.lblGyroSelfTestResultValue = new System.Windows.Forms.Label();
            this.lblGyroSelfTestDrive = new System.Windows.Forms.Label();
            this.btnTriggerGyroSelfTest = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblGyroZAxisStatus = new System.Windows.Forms.Label();
            this.lblGyroYAxisStatus = new System.Windows.Forms.Label();
            this.lblGyroXAxisStatus = new System.Windows.Forms.Label();
            this.lblGyroSelfTestResult = new System.Windows.Forms.Label();

            this.tabSelfTest.SuspendLayout();
            this.tabAccelSelfTest.SuspendLayout();
            this.tabGyroSelfTest.SuspendLayout();
            this.SuspendLayout();

            this.tabSelfTest.Controls.Add(this.tabAccelSelfTest);
            this.tabSelfTest.Controls.Add(this.tabGyroSelfTest);


            this.tabSelfTest.Location = new System.Drawing.Point(-2, 1);
            this.tabSelfTest.Name = "tabSelfTest";
            this.tabSelfTest.SelectedIndex = 0;
            this.tabSelfTest.Size = new System.Drawing.Size(236, 239);
            this.tabSelfTest.TabIndex = 0;

            this.tabAccelSelfTest.BackColor = System.Drawing.SystemColors.Control;
            this.tabAccelSelfTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAccelSelfTest.Controls.Add(this.lblAccelSelfTestZAxis);
            this.tabAccelSelfTest.Controls.Add(this.lblAccelSelfTestYaxis);
            this.tabAccelSelfTest.Controls.Add(this.lblAccelSelfTestXaxis);
            this.tabAccelSelfTest.Controls.Add(this.lblAccelSelfTestResultValue);
            this.tabAccelSelfTest.Controls.Add(this.btnTriggerAccelSelfTest);
            this.tabAccelSelfTest.Controls.Add(this.lblZAxisStatus);
            this.tabAccelSelfTest.Controls.Add(this.lblYAxisStatus);
            this.tabAccelSelfTest.Controls.Add(this.lblXAxisStatus);
            this.tabAccelSelfTest.Controls.Add(this.lblAccelSelfTestResult);
            this.tabAccelSelfTest.Location = new System.Drawing.Point(4, 30);
            this.tabAccelSelfTest.Name = "tabAccelSelfTest";
            this.tabAccelSelfTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabAccelSelfTest.Size = new System.Drawing.Size(228, 205);
            this.tabAccelSelfTest.TabIndex = 0;
            this.tabAccelSelfTest.Text = "Accel";

            this.lblAccelSelfTestZAxis.AutoSize = true;
            this.lblAccelSelfTestZAxis.Location = new System.Drawing.Point(147, 134);
            this.lblAccelSelfTestZAxis.Name = "lblAccelSelfTestZAxis";
            this.lblAccelSelfTestZAxis.Size = new System.Drawing.Size(21, 21);
            this.lblAccelSelfTestZAxis.TabIndex = 11;

            this.lblAccelSelfTestYaxis.AutoSize = true;
            this.lblAccelSelfTestYaxis.Location = new System.Drawing.Point(147, 96);
            this.lblAccelSelfTestYaxis.Name = "lblAccelSelfTestYaxis";
            this.lblAccelSelfTestYaxis.Size = new System.Drawing.Size(22, 21);
            this.lblAccelSelfTestYaxis.TabIndex = 10;

            this.lblAccelSelfTestXaxis.AutoSize = true;
            this.lblAccelSelfTestXaxis.Location = new System.Drawing.Point(147, 57);
            this.lblAccelSelfTestXaxis.Name = "lblAccelSelfTestXaxis";
            this.lblAccelSelfTestXaxis.Size = new System.Drawing.Size(21, 21);
            this.lblAccelSelfTestXaxis.TabIndex = 9;

            this.lblAccelSelfTestResultValue.AutoSize = true;
            this.lblAccelSelfTestResultValue.Location = new System.Drawing.Point(147, 20);
            this.lblAccelSelfTestResultValue.Name = "lblAccelSelfTestResultValue";
            this.lblAccelSelfTestResultValue.Size = new System.Drawing.Size(61, 21);
            this.lblAccelSelfTestResultValue.TabIndex = 8;

            this.btnTriggerAccelSelfTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.btnTriggerAccelSelfTest.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnTriggerAccelSelfTest.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnTriggerAccelSelfTest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnTriggerAccelSelfTest.ForeColor = System.Drawing.Color.White;
            this.btnTriggerAccelSelfTest.Location = new System.Drawing.Point(13, 170);
            this.btnTriggerAccelSelfTest.Name = "btnTriggerAccelSelfTest";
            this.btnTriggerAccelSelfTest.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnTriggerAccelSelfTest.Size = new System.Drawing.Size(100, 25);
            this.btnTriggerAccelSelfTest.TabIndex = 7;
            this.btnTriggerAccelSelfTest.Text = "Self Test";
            this.btnTriggerAccelSelfTest.UseVisualStyle = false;
            this.btnTriggerAccelSelfTest.Click += new System.EventHandler(this.BtnTriggerAccelSelfTest_Click);

            this.lblZAxisStatus.AutoSize = true;
            this.lblZAxisStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblZAxisStatus.Location = new System.Drawing.Point(9, 134);
            this.lblZAxisStatus.Name = "lblZAxisStatus";
            this.lblZAxisStatus.Size = new System.Drawing.Size(106, 21);
            this.lblZAxisStatus.TabIndex = 6;
            this.lblZAxisStatus.Text = "Self Test Z: ";
            this.lblZAxisStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lblYAxisStatus.AutoSize = true;
            this.lblYAxisStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblYAxisStatus.Location = new System.Drawing.Point(9, 96);
            this.lblYAxisStatus.Name = "lblYAxisStatus";
            this.lblYAxisStatus.Size = new System.Drawing.Size(106, 21);
            this.lblYAxisStatus.TabIndex = 5;
            this.lblYAxisStatus.Text = "Self Test Y: ";
            this.lblYAxisStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lblXAxisStatus.AutoSize = true;
            this.lblXAxisStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblXAxisStatus.Location = new System.Drawing.Point(9, 57);
            this.lblXAxisStatus.Name = "lblXAxisStatus";
            this.lblXAxisStatus.Size = new System.Drawing.Size(106, 21);
            this.lblXAxisStatus.TabIndex = 4;
            this.lblXAxisStatus.Text = "Self Test X: ";
            this.lblXAxisStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lblAccelSelfTestResult.AutoSize = true;
            this.lblAccelSelfTestResult.Location = new System.Drawing.Point(9, 20);
            this.lblAccelSelfTestResult.Name = "lblAccelSelfTestResult";
            this.lblAccelSelfTestResult.Size = new System.Drawing.Size(141, 21);
            this.lblAccelSelfTestResult.TabIndex = 0;
            this.lblAccelSelfTestResult.Text = "Self Test Result:";

            this.tabGyroSelfTest.BackColor = System.Drawing.SystemColors.Control;
            this.tabGyroSelfTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabGyroSelfTest.Controls.Add(this.lblGyroSelfTestXDriveResult);
            this.tabGyroSelfTest.Controls.Add(this.lblGyroSelfTestZaxis);
            this.tabGyroSelfTest.Controls.Add(this.lblGyroSelfTestYaxis);
            this.tabGyroSelfTest.Controls.Add(this.lblGyroSelfTestXaxis);
            this.tabGyroSelfTest.Controls.Add(this.lblGyroSelfTestResultValue);
            this.tabGyroSelfTest.Controls.Add(this.lblGyroSelfTestDrive);
            this.tabGyroSelfTest.Controls.Add(this.btnTriggerGyroSelfTest);
            this.tabGyroSelfTest.Controls.Add(this.lblGyroZAxisStatus);
            this.tabGyroSelfTest.Controls.Add(this.lblGyroYAxisStatus);
            this.tabGyroSelfTest.Controls.Add(this.lblGyroXAxisStatus);
            this.tabGyroSelfTest.Controls.Add(this.lblGyroSelfTestResult);
            this.tabGyroSelfTest.Location = new System.Drawing.Point(4, 30);
            this.tabGyroSelfTest.Name = "tabGyroSelfTest";
            this.tabGyroSelfTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabGyroSelfTest.Size = new System.Drawing.Size(228, 205);
            this.tabGyroSelfTest.TabIndex = 1;
            this.tabGyroSelfTest.Text = "Gyroscope";

            this.lblGyroSelfTestXDriveResult.AutoSize = true;
            this.lblGyroSelfTestXDriveResult.Location = new System.Drawing.Point(144, 154);
            this.lblGyroSelfTestXDriveResult.Name = "lblGyroSelfTestXDriveResult";
            this.lblGyroSelfTestXDriveResult.Size = new System.Drawing.Size(49, 21);
            this.lblGyroSelfTestXDriveResult.TabIndex = 14;

            this.lblGyroSelfTestZaxis.AutoSize = true;
            this.lblGyroSelfTestZaxis.Location = new System.Drawing.Point(144, 119);
            this.lblGyroSelfTestZaxis.Name = "lblGyroSelfTestZaxis";
            this.lblGyroSelfTestZaxis.Size = new System.Drawing.Size(21, 21);
            this.lblGyroSelfTestZaxis.TabIndex = 13;

            this.lblGyroSelfTestYaxis.AutoSize = true;
            this.lblGyroSelfTestYaxis.Location = new System.Drawing.Point(144, 84);
            this.lblGyroSelfTestYaxis.Name = "lblGyroSelfTestYaxis";
            this.lblGyroSelfTestYaxis.Size = new System.Drawing.Size(22, 21);
            this.lblGyroSelfTestYaxis.TabIndex = 12;

            this.lblGyroSelfTestXaxis.AutoSize = true;
            this.lblGyroSelfTestXaxis.Location = new System.Drawing.Point(144, 49);
            this.lblGyroSelfTestXaxis.Name = "lblGyroSelfTestXaxis";
            this.lblGyroSelfTestXaxis.Size = new System.Drawing.Size(21, 21);
            this.lblGyroSelfTestXaxis.TabIndex = 11;

            this.lblGyroSelfTestResultValue.AutoSize = true;
            this.lblGyroSelfTestResultValue.Location = new System.Drawing.Point(144, 17);
            this.lblGyroSelfTestResultValue.Name = "lblGyroSelfTestResultValue";
            this.lblGyroSelfTestResultValue.Size = new System.Drawing.Size(61, 21);
            this.lblGyroSelfTestResultValue.TabIndex = 10;

            this.lblGyroSelfTestDrive.AutoSize = true;
            this.lblGyroSelfTestDrive.Location = new System.Drawing.Point(9, 154);
            this.lblGyroSelfTestDrive.Name = "lblGyroSelfTestDrive";
            this.lblGyroSelfTestDrive.Size = new System.Drawing.Size(101, 21);
            this.lblGyroSelfTestDrive.TabIndex = 9;
            this.lblGyroSelfTestDrive.Text = "Gyro Drive:";

            this.btnTriggerGyroSelfTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.btnTriggerGyroSelfTest.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnTriggerGyroSelfTest.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnTriggerGyroSelfTest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnTriggerGyroSelfTest.ForeColor = System.Drawing.Color.White;
            this.btnTriggerGyroSelfTest.Location = new System.Drawing.Point(6, 178);
            this.btnTriggerGyroSelfTest.Name = "btnTriggerGyroSelfTest";
            this.btnTriggerGyroSelfTest.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnTriggerGyroSelfTest.Size = new System.Drawing.Size(100, 25);
            this.btnTriggerGyroSelfTest.TabIndex = 8;
            this.btnTriggerGyroSelfTest.Text = "Self Test";
            this.btnTriggerGyroSelfTest.UseVisualStyle = false;
            this.btnTriggerGyroSelfTest.Click += new System.EventHandler(this.BtnTriggerGyroSelfTest_Click);

            this.lblGyroZAxisStatus.AutoSize = true;
            this.lblGyroZAxisStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblGyroZAxisStatus.Location = new System.Drawing.Point(9, 119);
            this.lblGyroZAxisStatus.Name = "lblGyroZAxisStatus";
            this.lblGyroZAxisStatus.Size = new System.Drawing.Size(106, 21);
            this.lblGyroZAxisStatus.TabIndex = 7;
            this.lblGyroZAxisStatus.Text = "Self Test Z: ";
            this.lblGyroZAxisStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lblGyroYAxisStatus.AutoSize = true;
            this.lblGyroYAxisStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblGyroYAxisStatus.Location = new System.Drawing.Point(9, 84);
            this.lblGyroYAxisStatus.Name = "lblGyroYAxisStatus";
            this.lblGyroYAxisStatus.Size = new System.Drawing.Size(106, 21);
            this.lblGyroYAxisStatus.TabIndex = 6;
            this.lblGyroYAxisStatus.Text = "Self Test Y: ";
            this.lblGyroYAxisStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lblGyroXAxisStatus.AutoSize = true;
            this.lblGyroXAxisStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblGyroXAxisStatus.Location = new System.Drawing.Point(9, 49);
            this.lblGyroXAxisStatus.Name = "lblGyroXAxisStatus";
            this.lblGyroXAxisStatus.Size = new System.Drawing.Size(106, 21);
            this.lblGyroXAxisStatus.TabIndex = 5;
            this.lblGyroXAxisStatus.Text = "Self Test X: ";
            this.lblGyroXAxisStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lblGyroSelfTestResult.AutoSize = true;
            this.lblGyroSelfTestResult.Location = new System.Drawing.Point(9, 17);
            this.lblGyroSelfTestResult.Name = "lblGyroSelfTestResult";
            this.lblGyroSelfTestResult.Size = new System.Drawing.Size(141, 21);
            this.lblGyroSelfTestResult.TabIndex = 1;
            this.lblGyroSelfTestResult.Text = "Self Test Result:";

            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(232, 239);
            this.Controls.Add(this.tabSelfTest);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SelfTest";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelfTest";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(SelfTestAccel_FormClosing);
            this.tabSelfTest.ResumeLayout(false);
            this.tabAccelSelfTest.ResumeLayout(false);
            this.tabAccelSelfTest.PerformLayout();
            this.tabGyroSelfTest.ResumeLayout(false);
            this.tabGyroSelfTest.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabSelfTest;
        private System.Windows.Forms.TabPage tabAccelSelfTest;
        private System.Windows.Forms.TabPage tabGyroSelfTest;
        private System.Windows.Forms.Label lblAccelSelfTestResult;
        public System.Windows.Forms.Label lblXAxisStatus;
        public System.Windows.Forms.Label lblYAxisStatus;
        public System.Windows.Forms.Label lblZAxisStatus;
        public Syncfusion.Windows.Forms.ButtonAdv btnTriggerAccelSelfTest;
        private System.Windows.Forms.Label lblAccelSelfTestZAxis;
        private System.Windows.Forms.Label lblAccelSelfTestYaxis;
        private System.Windows.Forms.Label lblAccelSelfTestXaxis;
        private System.Windows.Forms.Label lblAccelSelfTestResultValue;
        public Syncfusion.Windows.Forms.ButtonAdv btnTriggerGyroSelfTest;
        public System.Windows.Forms.Label lblGyroZAxisStatus;
        public System.Windows.Forms.Label lblGyroYAxisStatus;
        public System.Windows.Forms.Label lblGyroXAxisStatus;
        private System.Windows.Forms.Label lblGyroSelfTestResult;
        private System.Windows.Forms.Label lblGyroSelfTestDrive;
        private System.Windows.Forms.Label lblGyroSelfTestXDriveResult;
        private System.Windows.Forms.Label lblGyroSelfTestZaxis;
        private System.Windows.Forms.Label lblGyroSelfTestYaxis;
        private System.Windows.Forms.Label lblGyroSelfTestXaxis;
        private System.Windows.Forms.Label lblGyroSelfTestResultValue;
    }
}
