namespace BNO055
{
    partial class SystemConfiguration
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemConfiguration));
            this.panSystemConfiguration = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.grpRemappedZAxisValue = new System.Windows.Forms.GroupBox();
            this.rdbZAxisValueToZ = new System.Windows.Forms.RadioButton();
            this.rdbZAxisValueToY = new System.Windows.Forms.RadioButton();
            this.rdbZAxisValueToX = new System.Windows.Forms.RadioButton();
            this.grpRemappedYAxisValue = new System.Windows.Forms.GroupBox();
            this.rdbYAxisValueToZ = new System.Windows.Forms.RadioButton();
            this.rdbYAxisValueToY = new System.Windows.Forms.RadioButton();
            this.rdbYAxisValueToX = new System.Windows.Forms.RadioButton();
            this.grpRemappedXAxisValue = new System.Windows.Forms.GroupBox();
            this.rdbXAxisValueToZ = new System.Windows.Forms.RadioButton();
            this.rdbXAxisValueToY = new System.Windows.Forms.RadioButton();
            this.rdbXAxisValueToX = new System.Windows.Forms.RadioButton();
            this.grpRemappedZAxisSign = new System.Windows.Forms.GroupBox();
            this.rdbRemmapZNegative = new System.Windows.Forms.RadioButton();
            this.rdbRemmapZPositive = new System.Windows.Forms.RadioButton();
            this.grpRemappedYAxisSign = new System.Windows.Forms.GroupBox();
            this.rdbRemmapYNegative = new System.Windows.Forms.RadioButton();
            this.rdbRemmapYPositive = new System.Windows.Forms.RadioButton();
            this.grpRemappedXAxisSign = new System.Windows.Forms.GroupBox();
            this.rdbRemmapXNegative = new System.Windows.Forms.RadioButton();
            this.rdbRemmapXPositive = new System.Windows.Forms.RadioButton();
            this.btnSystemConfigurationWrite = new System.Windows.Forms.Button();
            this.btnSystemConfigurationRead = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panSystemConfiguration)).BeginInit();
            this.panSystemConfiguration.SuspendLayout();
            this.grpRemappedZAxisValue.SuspendLayout();
            this.grpRemappedYAxisValue.SuspendLayout();
            this.grpRemappedXAxisValue.SuspendLayout();
            this.grpRemappedZAxisSign.SuspendLayout();
            this.grpRemappedYAxisSign.SuspendLayout();
            this.grpRemappedXAxisSign.SuspendLayout();
            this.SuspendLayout();
            // 
            // panSystemConfiguration
            // 
            this.panSystemConfiguration.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panSystemConfiguration.BorderColor = System.Drawing.Color.DarkGray;
            this.panSystemConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSystemConfiguration.Controls.Add(this.grpRemappedZAxisValue);
            this.panSystemConfiguration.Controls.Add(this.grpRemappedYAxisValue);
            this.panSystemConfiguration.Controls.Add(this.grpRemappedXAxisValue);
            this.panSystemConfiguration.Controls.Add(this.grpRemappedZAxisSign);
            this.panSystemConfiguration.Controls.Add(this.grpRemappedYAxisSign);
            this.panSystemConfiguration.Controls.Add(this.grpRemappedXAxisSign);
            this.panSystemConfiguration.Location = new System.Drawing.Point(4, 5);
            this.panSystemConfiguration.Name = "panSystemConfiguration";
            this.panSystemConfiguration.Size = new System.Drawing.Size(526, 257);
            this.panSystemConfiguration.TabIndex = 0;
            // 
            // grpRemappedZAxisValue
            // 
            this.grpRemappedZAxisValue.Controls.Add(this.rdbZAxisValueToZ);
            this.grpRemappedZAxisValue.Controls.Add(this.rdbZAxisValueToY);
            this.grpRemappedZAxisValue.Controls.Add(this.rdbZAxisValueToX);
            this.grpRemappedZAxisValue.Location = new System.Drawing.Point(247, 175);
            this.grpRemappedZAxisValue.Name = "grpRemappedZAxisValue";
            this.grpRemappedZAxisValue.Size = new System.Drawing.Size(265, 60);
            this.grpRemappedZAxisValue.TabIndex = 28;
            this.grpRemappedZAxisValue.TabStop = false;
            this.grpRemappedZAxisValue.Text = "Remapped Z Axis Value (0)";
            // 
            // rdbZAxisValueToZ
            // 
            this.rdbZAxisValueToZ.AutoSize = true;
            this.rdbZAxisValueToZ.Location = new System.Drawing.Point(190, 27);
            this.rdbZAxisValueToZ.Name = "rdbZAxisValueToZ";
            this.rdbZAxisValueToZ.Size = new System.Drawing.Size(69, 21);
            this.rdbZAxisValueToZ.TabIndex = 2;
            this.rdbZAxisValueToZ.Tag = "2";
            this.rdbZAxisValueToZ.Text = "Z-Axis";
            this.rdbZAxisValueToZ.UseVisualStyleBackColor = true;
            this.rdbZAxisValueToZ.CheckedChanged += new System.EventHandler(this.ZAxisValue_CheckedChanged);
            // 
            // rdbZAxisValueToY
            // 
            this.rdbZAxisValueToY.AutoSize = true;
            this.rdbZAxisValueToY.Location = new System.Drawing.Point(105, 27);
            this.rdbZAxisValueToY.Name = "rdbZAxisValueToY";
            this.rdbZAxisValueToY.Size = new System.Drawing.Size(69, 21);
            this.rdbZAxisValueToY.TabIndex = 1;
            this.rdbZAxisValueToY.Tag = "1";
            this.rdbZAxisValueToY.Text = "Y-Axis";
            this.rdbZAxisValueToY.UseVisualStyleBackColor = true;
            this.rdbZAxisValueToY.CheckedChanged += new System.EventHandler(this.ZAxisValue_CheckedChanged);
            // 
            // rdbZAxisValueToX
            // 
            this.rdbZAxisValueToX.AutoSize = true;
            this.rdbZAxisValueToX.Checked = true;
            this.rdbZAxisValueToX.Location = new System.Drawing.Point(19, 27);
            this.rdbZAxisValueToX.Name = "rdbZAxisValueToX";
            this.rdbZAxisValueToX.Size = new System.Drawing.Size(70, 21);
            this.rdbZAxisValueToX.TabIndex = 0;
            this.rdbZAxisValueToX.TabStop = true;
            this.rdbZAxisValueToX.Tag = "0";
            this.rdbZAxisValueToX.Text = "X-Axis";
            this.rdbZAxisValueToX.UseVisualStyleBackColor = true;
            this.rdbZAxisValueToX.CheckedChanged += new System.EventHandler(this.ZAxisValue_CheckedChanged);
            // 
            // grpRemappedYAxisValue
            // 
            this.grpRemappedYAxisValue.Controls.Add(this.rdbYAxisValueToZ);
            this.grpRemappedYAxisValue.Controls.Add(this.rdbYAxisValueToY);
            this.grpRemappedYAxisValue.Controls.Add(this.rdbYAxisValueToX);
            this.grpRemappedYAxisValue.Location = new System.Drawing.Point(247, 95);
            this.grpRemappedYAxisValue.Name = "grpRemappedYAxisValue";
            this.grpRemappedYAxisValue.Size = new System.Drawing.Size(265, 60);
            this.grpRemappedYAxisValue.TabIndex = 27;
            this.grpRemappedYAxisValue.TabStop = false;
            this.grpRemappedYAxisValue.Text = "Remapped Y Axis Value (0)";
            // 
            // rdbYAxisValueToZ
            // 
            this.rdbYAxisValueToZ.AutoSize = true;
            this.rdbYAxisValueToZ.Location = new System.Drawing.Point(190, 27);
            this.rdbYAxisValueToZ.Name = "rdbYAxisValueToZ";
            this.rdbYAxisValueToZ.Size = new System.Drawing.Size(69, 21);
            this.rdbYAxisValueToZ.TabIndex = 2;
            this.rdbYAxisValueToZ.Tag = "2";
            this.rdbYAxisValueToZ.Text = "Z-Axis";
            this.rdbYAxisValueToZ.UseVisualStyleBackColor = true;
            this.rdbYAxisValueToZ.CheckedChanged += new System.EventHandler(this.YAxisValue_CheckedChanged);
            // 
            // rdbYAxisValueToY
            // 
            this.rdbYAxisValueToY.AutoSize = true;
            this.rdbYAxisValueToY.Location = new System.Drawing.Point(105, 27);
            this.rdbYAxisValueToY.Name = "rdbYAxisValueToY";
            this.rdbYAxisValueToY.Size = new System.Drawing.Size(69, 21);
            this.rdbYAxisValueToY.TabIndex = 1;
            this.rdbYAxisValueToY.Tag = "1";
            this.rdbYAxisValueToY.Text = "Y-Axis";
            this.rdbYAxisValueToY.UseVisualStyleBackColor = true;
            this.rdbYAxisValueToY.CheckedChanged += new System.EventHandler(this.YAxisValue_CheckedChanged);
            // 
            // rdbYAxisValueToX
            // 
            this.rdbYAxisValueToX.AutoSize = true;
            this.rdbYAxisValueToX.Checked = true;
            this.rdbYAxisValueToX.Location = new System.Drawing.Point(19, 27);
            this.rdbYAxisValueToX.Name = "rdbYAxisValueToX";
            this.rdbYAxisValueToX.Size = new System.Drawing.Size(70, 21);
            this.rdbYAxisValueToX.TabIndex = 0;
            this.rdbYAxisValueToX.TabStop = true;
            this.rdbYAxisValueToX.Tag = "0";
            this.rdbYAxisValueToX.Text = "X-Axis";
            this.rdbYAxisValueToX.UseVisualStyleBackColor = true;
            this.rdbYAxisValueToX.CheckedChanged += new System.EventHandler(this.YAxisValue_CheckedChanged);
            // 
            // grpRemappedXAxisValue
            // 
            this.grpRemappedXAxisValue.Controls.Add(this.rdbXAxisValueToZ);
            this.grpRemappedXAxisValue.Controls.Add(this.rdbXAxisValueToY);
            this.grpRemappedXAxisValue.Controls.Add(this.rdbXAxisValueToX);
            this.grpRemappedXAxisValue.Location = new System.Drawing.Point(247, 15);
            this.grpRemappedXAxisValue.Name = "grpRemappedXAxisValue";
            this.grpRemappedXAxisValue.Size = new System.Drawing.Size(265, 60);
            this.grpRemappedXAxisValue.TabIndex = 26;
            this.grpRemappedXAxisValue.TabStop = false;
            this.grpRemappedXAxisValue.Text = "Remapped X Axis Value (0)";
            // 
            // rdbXAxisValueToZ
            // 
            this.rdbXAxisValueToZ.AutoSize = true;
            this.rdbXAxisValueToZ.Location = new System.Drawing.Point(190, 27);
            this.rdbXAxisValueToZ.Name = "rdbXAxisValueToZ";
            this.rdbXAxisValueToZ.Size = new System.Drawing.Size(69, 21);
            this.rdbXAxisValueToZ.TabIndex = 2;
            this.rdbXAxisValueToZ.Tag = "2";
            this.rdbXAxisValueToZ.Text = "Z-Axis";
            this.rdbXAxisValueToZ.UseVisualStyleBackColor = true;
            this.rdbXAxisValueToZ.CheckedChanged += new System.EventHandler(this.XAxisValue_CheckedChanged);
            // 
            // rdbXAxisValueToY
            // 
            this.rdbXAxisValueToY.AutoSize = true;
            this.rdbXAxisValueToY.Location = new System.Drawing.Point(105, 27);
            this.rdbXAxisValueToY.Name = "rdbXAxisValueToY";
            this.rdbXAxisValueToY.Size = new System.Drawing.Size(69, 21);
            this.rdbXAxisValueToY.TabIndex = 1;
            this.rdbXAxisValueToY.Tag = "1";
            this.rdbXAxisValueToY.Text = "Y-Axis";
            this.rdbXAxisValueToY.UseVisualStyleBackColor = true;
            this.rdbXAxisValueToY.CheckedChanged += new System.EventHandler(this.XAxisValue_CheckedChanged);
            // 
            // rdbXAxisValueToX
            // 
            this.rdbXAxisValueToX.AutoSize = true;
            this.rdbXAxisValueToX.Checked = true;
            this.rdbXAxisValueToX.Location = new System.Drawing.Point(19, 27);
            this.rdbXAxisValueToX.Name = "rdbXAxisValueToX";
            this.rdbXAxisValueToX.Size = new System.Drawing.Size(70, 21);
            this.rdbXAxisValueToX.TabIndex = 0;
            this.rdbXAxisValueToX.TabStop = true;
            this.rdbXAxisValueToX.Tag = "0";
            this.rdbXAxisValueToX.Text = "X-Axis";
            this.rdbXAxisValueToX.UseVisualStyleBackColor = true;
            this.rdbXAxisValueToX.CheckedChanged += new System.EventHandler(this.XAxisValue_CheckedChanged);
            // 
            // grpRemappedZAxisSign
            // 
            this.grpRemappedZAxisSign.Controls.Add(this.rdbRemmapZNegative);
            this.grpRemappedZAxisSign.Controls.Add(this.rdbRemmapZPositive);
            this.grpRemappedZAxisSign.Location = new System.Drawing.Point(10, 175);
            this.grpRemappedZAxisSign.Name = "grpRemappedZAxisSign";
            this.grpRemappedZAxisSign.Size = new System.Drawing.Size(200, 60);
            this.grpRemappedZAxisSign.TabIndex = 27;
            this.grpRemappedZAxisSign.TabStop = false;
            this.grpRemappedZAxisSign.Text = "Remapped Z Axis Sign (0)";
            // 
            // rdbRemmapZNegative
            // 
            this.rdbRemmapZNegative.AutoSize = true;
            this.rdbRemmapZNegative.Location = new System.Drawing.Point(112, 27);
            this.rdbRemmapZNegative.Name = "rdbRemmapZNegative";
            this.rdbRemmapZNegative.Size = new System.Drawing.Size(85, 21);
            this.rdbRemmapZNegative.TabIndex = 1;
            this.rdbRemmapZNegative.Tag = "1";
            this.rdbRemmapZNegative.Text = "Negative";
            this.rdbRemmapZNegative.UseVisualStyleBackColor = true;
            this.rdbRemmapZNegative.CheckedChanged += new System.EventHandler(this.ZAxisSign_CheckedChanged);
            // 
            // rdbRemmapZPositive
            // 
            this.rdbRemmapZPositive.AutoSize = true;
            this.rdbRemmapZPositive.Checked = true;
            this.rdbRemmapZPositive.Location = new System.Drawing.Point(19, 27);
            this.rdbRemmapZPositive.Name = "rdbRemmapZPositive";
            this.rdbRemmapZPositive.Size = new System.Drawing.Size(80, 21);
            this.rdbRemmapZPositive.TabIndex = 0;
            this.rdbRemmapZPositive.TabStop = true;
            this.rdbRemmapZPositive.Tag = "0";
            this.rdbRemmapZPositive.Text = "Positive";
            this.rdbRemmapZPositive.UseVisualStyleBackColor = true;
            this.rdbRemmapZPositive.CheckedChanged += new System.EventHandler(this.ZAxisSign_CheckedChanged);
            // 
            // grpRemappedYAxisSign
            // 
            this.grpRemappedYAxisSign.Controls.Add(this.rdbRemmapYNegative);
            this.grpRemappedYAxisSign.Controls.Add(this.rdbRemmapYPositive);
            this.grpRemappedYAxisSign.Location = new System.Drawing.Point(10, 95);
            this.grpRemappedYAxisSign.Name = "grpRemappedYAxisSign";
            this.grpRemappedYAxisSign.Size = new System.Drawing.Size(200, 60);
            this.grpRemappedYAxisSign.TabIndex = 26;
            this.grpRemappedYAxisSign.TabStop = false;
            this.grpRemappedYAxisSign.Text = "Remapped Y Axis Sign (0)";
            // 
            // rdbRemmapYNegative
            // 
            this.rdbRemmapYNegative.AutoSize = true;
            this.rdbRemmapYNegative.Location = new System.Drawing.Point(112, 27);
            this.rdbRemmapYNegative.Name = "rdbRemmapYNegative";
            this.rdbRemmapYNegative.Size = new System.Drawing.Size(85, 21);
            this.rdbRemmapYNegative.TabIndex = 1;
            this.rdbRemmapYNegative.Tag = "1";
            this.rdbRemmapYNegative.Text = "Negative";
            this.rdbRemmapYNegative.UseVisualStyleBackColor = true;
            this.rdbRemmapYNegative.CheckedChanged += new System.EventHandler(this.YAxisSign_CheckedChanged);
            // 
            // rdbRemmapYPositive
            // 
            this.rdbRemmapYPositive.AutoSize = true;
            this.rdbRemmapYPositive.Checked = true;
            this.rdbRemmapYPositive.Location = new System.Drawing.Point(19, 27);
            this.rdbRemmapYPositive.Name = "rdbRemmapYPositive";
            this.rdbRemmapYPositive.Size = new System.Drawing.Size(80, 21);
            this.rdbRemmapYPositive.TabIndex = 0;
            this.rdbRemmapYPositive.TabStop = true;
            this.rdbRemmapYPositive.Tag = "0";
            this.rdbRemmapYPositive.Text = "Positive";
            this.rdbRemmapYPositive.UseVisualStyleBackColor = true;
            this.rdbRemmapYPositive.CheckedChanged += new System.EventHandler(this.YAxisSign_CheckedChanged);
            // 
            // grpRemappedXAxisSign
            // 
            this.grpRemappedXAxisSign.Controls.Add(this.rdbRemmapXNegative);
            this.grpRemappedXAxisSign.Controls.Add(this.rdbRemmapXPositive);
            this.grpRemappedXAxisSign.Location = new System.Drawing.Point(10, 15);
            this.grpRemappedXAxisSign.Name = "grpRemappedXAxisSign";
            this.grpRemappedXAxisSign.Size = new System.Drawing.Size(200, 60);
            this.grpRemappedXAxisSign.TabIndex = 25;
            this.grpRemappedXAxisSign.TabStop = false;
            this.grpRemappedXAxisSign.Text = "Remapped X Axis Sign (0)";
            // 
            // rdbRemmapXNegative
            // 
            this.rdbRemmapXNegative.AutoSize = true;
            this.rdbRemmapXNegative.Location = new System.Drawing.Point(112, 27);
            this.rdbRemmapXNegative.Name = "rdbRemmapXNegative";
            this.rdbRemmapXNegative.Size = new System.Drawing.Size(85, 21);
            this.rdbRemmapXNegative.TabIndex = 1;
            this.rdbRemmapXNegative.Tag = "1";
            this.rdbRemmapXNegative.Text = "Negative";
            this.rdbRemmapXNegative.UseVisualStyleBackColor = true;
            this.rdbRemmapXNegative.CheckedChanged += new System.EventHandler(this.XAxisSign_CheckedChanged);
            // 
            // rdbRemmapXPositive
            // 
            this.rdbRemmapXPositive.AutoSize = true;
            this.rdbRemmapXPositive.Checked = true;
            this.rdbRemmapXPositive.Location = new System.Drawing.Point(19, 27);
            this.rdbRemmapXPositive.Name = "rdbRemmapXPositive";
            this.rdbRemmapXPositive.Size = new System.Drawing.Size(80, 21);
            this.rdbRemmapXPositive.TabIndex = 0;
            this.rdbRemmapXPositive.TabStop = true;
            this.rdbRemmapXPositive.Tag = "0";
            this.rdbRemmapXPositive.Text = "Positive";
            this.rdbRemmapXPositive.UseVisualStyleBackColor = true;
            this.rdbRemmapXPositive.CheckedChanged += new System.EventHandler(this.XAxisSign_CheckedChanged);
            // 
            // btnSystemConfigurationWrite
            // 
            this.btnSystemConfigurationWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnSystemConfigurationWrite.ForeColor = System.Drawing.Color.White;
            this.btnSystemConfigurationWrite.Location = new System.Drawing.Point(337, 268);
            this.btnSystemConfigurationWrite.Name = "btnSystemConfigurationWrite";
            this.btnSystemConfigurationWrite.Size = new System.Drawing.Size(98, 25);
            this.btnSystemConfigurationWrite.TabIndex = 7;
            this.btnSystemConfigurationWrite.Text = "Write";
            this.btnSystemConfigurationWrite.UseVisualStyleBackColor = false;
            this.btnSystemConfigurationWrite.Click += new System.EventHandler(this.BtnSystemConfigurationWrite_Click);
            // 
            // btnSystemConfigurationRead
            // 
            this.btnSystemConfigurationRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnSystemConfigurationRead.ForeColor = System.Drawing.Color.White;
            this.btnSystemConfigurationRead.Location = new System.Drawing.Point(111, 268);
            this.btnSystemConfigurationRead.Name = "btnSystemConfigurationRead";
            this.btnSystemConfigurationRead.Size = new System.Drawing.Size(98, 25);
            this.btnSystemConfigurationRead.TabIndex = 6;
            this.btnSystemConfigurationRead.Text = "Read";
            this.btnSystemConfigurationRead.UseVisualStyleBackColor = false;
            this.btnSystemConfigurationRead.Click += new System.EventHandler(this.BtnSystemConfigurationRead_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(0, 296);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(538, 15);
            this.lblMessage.TabIndex = 8;
            // 
            // SystemConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(554, 321);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnSystemConfigurationWrite);
            this.Controls.Add(this.btnSystemConfigurationRead);
            this.Controls.Add(this.panSystemConfiguration);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SystemConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Configuration";
            ((System.ComponentModel.ISupportInitialize)(this.panSystemConfiguration)).EndInit();
            this.panSystemConfiguration.ResumeLayout(false);
            this.grpRemappedZAxisValue.ResumeLayout(false);
            this.grpRemappedZAxisValue.PerformLayout();
            this.grpRemappedYAxisValue.ResumeLayout(false);
            this.grpRemappedYAxisValue.PerformLayout();
            this.grpRemappedXAxisValue.ResumeLayout(false);
            this.grpRemappedXAxisValue.PerformLayout();
            this.grpRemappedZAxisSign.ResumeLayout(false);
            this.grpRemappedZAxisSign.PerformLayout();
            this.grpRemappedYAxisSign.ResumeLayout(false);
            this.grpRemappedYAxisSign.PerformLayout();
            this.grpRemappedXAxisSign.ResumeLayout(false);
            this.grpRemappedXAxisSign.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientPanel panSystemConfiguration;
        private System.Windows.Forms.Button btnSystemConfigurationWrite;
        private System.Windows.Forms.Button btnSystemConfigurationRead;
        private System.Windows.Forms.GroupBox grpRemappedZAxisSign;
        private System.Windows.Forms.RadioButton rdbRemmapZNegative;
        private System.Windows.Forms.RadioButton rdbRemmapZPositive;
        private System.Windows.Forms.GroupBox grpRemappedYAxisSign;
        private System.Windows.Forms.RadioButton rdbRemmapYNegative;
        private System.Windows.Forms.RadioButton rdbRemmapYPositive;
        private System.Windows.Forms.GroupBox grpRemappedXAxisSign;
        private System.Windows.Forms.RadioButton rdbRemmapXNegative;
        private System.Windows.Forms.RadioButton rdbRemmapXPositive;
        private System.Windows.Forms.GroupBox grpRemappedZAxisValue;
        private System.Windows.Forms.RadioButton rdbZAxisValueToZ;
        private System.Windows.Forms.RadioButton rdbZAxisValueToY;
        private System.Windows.Forms.RadioButton rdbZAxisValueToX;
        private System.Windows.Forms.GroupBox grpRemappedYAxisValue;
        private System.Windows.Forms.RadioButton rdbYAxisValueToZ;
        private System.Windows.Forms.RadioButton rdbYAxisValueToY;
        private System.Windows.Forms.RadioButton rdbYAxisValueToX;
        private System.Windows.Forms.GroupBox grpRemappedXAxisValue;
        private System.Windows.Forms.RadioButton rdbXAxisValueToZ;
        private System.Windows.Forms.RadioButton rdbXAxisValueToY;
        private System.Windows.Forms.RadioButton rdbXAxisValueToX;
        private System.Windows.Forms.Label lblMessage;
    }
}
