using System.Windows.Forms;

namespace BHY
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::BHY.SelfTest));
            this.panSelfTestControls = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.grpSelfTestGyro = new System.Windows.Forms.GroupBox();
            this.ledGyroZ = new RenviBex.LedControl();
            this.ledGyroY = new RenviBex.LedControl();
            this.ledGyroX = new RenviBex.LedControl();
            this.lblGyroXAxis = new System.Windows.Forms.Label();
            this.lblGyroYAxis = new System.Windows.Forms.Label();
            this.lblGyroZAxis = new System.Windows.Forms.Label();
            this.grpSelfTestMag = new System.Windows.Forms.GroupBox();
            this.ledMagZ = new RenviBex.LedControl();
            this.ledMagY = new RenviBex.LedControl();
            this.ledMagX = new RenviBex.LedControl();
            this.lblMagXAxis = new System.Windows.Forms.Label();
            this.lblMagYAxis = new System.Windows.Forms.Label();
            this.lblMagZAxis = new System.Windows.Forms.Label();
            this.btnSelfTest = new System.Windows.Forms.Button();
            this.grpSelfTestAccel = new System.Windows.Forms.GroupBox();
            this.ledAccelZ = new RenviBex.LedControl();
            this.ledAccelY = new RenviBex.LedControl();
            this.ledAccelX = new RenviBex.LedControl();
            this.lblAccelSelfTestXAxis = new System.Windows.Forms.Label();
            this.lblAccelSelfTestYAxis = new System.Windows.Forms.Label();
            this.lblAccelSelfTestZAxis = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panSelfTestControls)).BeginInit();
            this.panSelfTestControls.SuspendLayout();
            this.grpSelfTestGyro.SuspendLayout();
            this.grpSelfTestMag.SuspendLayout();
            this.grpSelfTestAccel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panSelfTestControls
            // 
            this.panSelfTestControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panSelfTestControls.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.panSelfTestControls.BorderColor = System.Drawing.Color.DarkGray;
            this.panSelfTestControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSelfTestControls.Controls.Add(this.grpSelfTestGyro);
            this.panSelfTestControls.Controls.Add(this.grpSelfTestMag);
            this.panSelfTestControls.Controls.Add(this.btnSelfTest);
            this.panSelfTestControls.Controls.Add(this.grpSelfTestAccel);
            this.panSelfTestControls.Location = new System.Drawing.Point(12, 12);
            this.panSelfTestControls.Name = "panSelfTestControls";
            this.panSelfTestControls.Size = new System.Drawing.Size(363, 303);
            this.panSelfTestControls.TabIndex = 7;
            // 
            // grpSelfTestGyro
            // 
            this.grpSelfTestGyro.Controls.Add(this.ledGyroZ);
            this.grpSelfTestGyro.Controls.Add(this.ledGyroY);
            this.grpSelfTestGyro.Controls.Add(this.ledGyroX);
            this.grpSelfTestGyro.Controls.Add(this.lblGyroXAxis);
            this.grpSelfTestGyro.Controls.Add(this.lblGyroYAxis);
            this.grpSelfTestGyro.Controls.Add(this.lblGyroZAxis);
            this.grpSelfTestGyro.Location = new System.Drawing.Point(14, 184);
            this.grpSelfTestGyro.Name = "grpSelfTestGyro";
            this.grpSelfTestGyro.Size = new System.Drawing.Size(318, 47);
            this.grpSelfTestGyro.TabIndex = 29;
            this.grpSelfTestGyro.TabStop = false;
            this.grpSelfTestGyro.Text = "Gyroscope";
            // 
            // ledGyroZ
            // 
            this.ledGyroZ.AutoSize = true;
            this.ledGyroZ.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroZ.LedState = false;
            this.ledGyroZ.LedText = "";
            this.ledGyroZ.Location = new System.Drawing.Point(258, 18);
            this.ledGyroZ.Name = "ledGyroZ";
            this.ledGyroZ.Size = new System.Drawing.Size(25, 20);
            this.ledGyroZ.TabIndex = 38;
            // 
            // ledGyroY
            // 
            this.ledGyroY.AutoSize = true;
            this.ledGyroY.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroY.LedState = false;
            this.ledGyroY.LedText = "";
            this.ledGyroY.Location = new System.Drawing.Point(154, 18);
            this.ledGyroY.Name = "ledGyroY";
            this.ledGyroY.Size = new System.Drawing.Size(25, 20);
            this.ledGyroY.TabIndex = 37;
            // 
            // ledGyroX
            // 
            this.ledGyroX.AutoSize = true;
            this.ledGyroX.BackColor = System.Drawing.Color.Transparent;
            this.ledGyroX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledGyroX.LedState = false;
            this.ledGyroX.LedText = "";
            this.ledGyroX.Location = new System.Drawing.Point(50, 18);
            this.ledGyroX.Name = "ledGyroX";
            this.ledGyroX.Size = new System.Drawing.Size(25, 20);
            this.ledGyroX.TabIndex = 36;
            // 
            // lblGyroXAxis
            // 
            this.lblGyroXAxis.AutoSize = true;
            this.lblGyroXAxis.Location = new System.Drawing.Point(6, 21);
            this.lblGyroXAxis.Name = "lblGyroXAxis";
            this.lblGyroXAxis.Size = new System.Drawing.Size(38, 15);
            this.lblGyroXAxis.TabIndex = 1;
            this.lblGyroXAxis.Text = "X Axis";
            // 
            // lblGyroYAxis
            // 
            this.lblGyroYAxis.AutoSize = true;
            this.lblGyroYAxis.Location = new System.Drawing.Point(110, 21);
            this.lblGyroYAxis.Name = "lblGyroYAxis";
            this.lblGyroYAxis.Size = new System.Drawing.Size(38, 15);
            this.lblGyroYAxis.TabIndex = 4;
            this.lblGyroYAxis.Text = "Y Axis";
            // 
            // lblGyroZAxis
            // 
            this.lblGyroZAxis.AutoSize = true;
            this.lblGyroZAxis.Location = new System.Drawing.Point(214, 21);
            this.lblGyroZAxis.Name = "lblGyroZAxis";
            this.lblGyroZAxis.Size = new System.Drawing.Size(38, 15);
            this.lblGyroZAxis.TabIndex = 3;
            this.lblGyroZAxis.Text = "Z Axis";
            // 
            // grpSelfTestMag
            // 
            this.grpSelfTestMag.Controls.Add(this.ledMagZ);
            this.grpSelfTestMag.Controls.Add(this.ledMagY);
            this.grpSelfTestMag.Controls.Add(this.ledMagX);
            this.grpSelfTestMag.Controls.Add(this.lblMagXAxis);
            this.grpSelfTestMag.Controls.Add(this.lblMagYAxis);
            this.grpSelfTestMag.Controls.Add(this.lblMagZAxis);
            this.grpSelfTestMag.Location = new System.Drawing.Point(14, 108);
            this.grpSelfTestMag.Name = "grpSelfTestMag";
            this.grpSelfTestMag.Size = new System.Drawing.Size(318, 47);
            this.grpSelfTestMag.TabIndex = 28;
            this.grpSelfTestMag.TabStop = false;
            this.grpSelfTestMag.Text = "Magnetometer";
            // 
            // ledMagZ
            // 
            this.ledMagZ.AutoSize = true;
            this.ledMagZ.BackColor = System.Drawing.Color.Transparent;
            this.ledMagZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledMagZ.LedState = false;
            this.ledMagZ.LedText = "";
            this.ledMagZ.Location = new System.Drawing.Point(258, 17);
            this.ledMagZ.Name = "ledMagZ";
            this.ledMagZ.Size = new System.Drawing.Size(25, 20);
            this.ledMagZ.TabIndex = 35;
            // 
            // ledMagY
            // 
            this.ledMagY.AutoSize = true;
            this.ledMagY.BackColor = System.Drawing.Color.Transparent;
            this.ledMagY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledMagY.LedState = false;
            this.ledMagY.LedText = "";
            this.ledMagY.Location = new System.Drawing.Point(154, 17);
            this.ledMagY.Name = "ledMagY";
            this.ledMagY.Size = new System.Drawing.Size(25, 20);
            this.ledMagY.TabIndex = 34;
            // 
            // ledMagX
            // 
            this.ledMagX.AutoSize = true;
            this.ledMagX.BackColor = System.Drawing.Color.Transparent;
            this.ledMagX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledMagX.LedState = false;
            this.ledMagX.LedText = "";
            this.ledMagX.Location = new System.Drawing.Point(50, 17);
            this.ledMagX.Name = "ledMagX";
            this.ledMagX.Size = new System.Drawing.Size(25, 20);
            this.ledMagX.TabIndex = 33;
            // 
            // lblMagXAxis
            // 
            this.lblMagXAxis.AutoSize = true;
            this.lblMagXAxis.Location = new System.Drawing.Point(6, 20);
            this.lblMagXAxis.Name = "lblMagXAxis";
            this.lblMagXAxis.Size = new System.Drawing.Size(38, 15);
            this.lblMagXAxis.TabIndex = 1;
            this.lblMagXAxis.Text = "X Axis";
            // 
            // lblMagYAxis
            // 
            this.lblMagYAxis.AutoSize = true;
            this.lblMagYAxis.Location = new System.Drawing.Point(110, 20);
            this.lblMagYAxis.Name = "lblMagYAxis";
            this.lblMagYAxis.Size = new System.Drawing.Size(38, 15);
            this.lblMagYAxis.TabIndex = 4;
            this.lblMagYAxis.Text = "Y Axis";
            // 
            // lblMagZAxis
            // 
            this.lblMagZAxis.AutoSize = true;
            this.lblMagZAxis.Location = new System.Drawing.Point(214, 20);
            this.lblMagZAxis.Name = "lblMagZAxis";
            this.lblMagZAxis.Size = new System.Drawing.Size(38, 15);
            this.lblMagZAxis.TabIndex = 3;
            this.lblMagZAxis.Text = "Z Axis";
            // 
            // btnSelfTest
            // 
            this.btnSelfTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnSelfTest.ForeColor = System.Drawing.Color.White;
            this.btnSelfTest.Location = new System.Drawing.Point(126, 259);
            this.btnSelfTest.Name = "btnSelfTest";
            this.btnSelfTest.Size = new System.Drawing.Size(75, 23);
            this.btnSelfTest.TabIndex = 0;
            this.btnSelfTest.Text = "Self-Test";
            this.btnSelfTest.UseVisualStyleBackColor = false;
            this.btnSelfTest.Click += new System.EventHandler(this.BtnSelfTest_Click);
            // 
            // grpSelfTestAccel
            // 
            this.grpSelfTestAccel.Controls.Add(this.ledAccelZ);
            this.grpSelfTestAccel.Controls.Add(this.ledAccelY);
            this.grpSelfTestAccel.Controls.Add(this.ledAccelX);
            this.grpSelfTestAccel.Controls.Add(this.lblAccelSelfTestXAxis);
            this.grpSelfTestAccel.Controls.Add(this.lblAccelSelfTestYAxis);
            this.grpSelfTestAccel.Controls.Add(this.lblAccelSelfTestZAxis);
            this.grpSelfTestAccel.Location = new System.Drawing.Point(14, 23);
            this.grpSelfTestAccel.Name = "grpSelfTestAccel";
            this.grpSelfTestAccel.Size = new System.Drawing.Size(318, 47);
            this.grpSelfTestAccel.TabIndex = 27;
            this.grpSelfTestAccel.TabStop = false;
            this.grpSelfTestAccel.Text = "Accelerometer";
            // 
            // ledAccelZ
            // 
            this.ledAccelZ.AutoSize = true;
            this.ledAccelZ.BackColor = System.Drawing.Color.Transparent;
            this.ledAccelZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledAccelZ.LedState = false;
            this.ledAccelZ.LedText = "";
            this.ledAccelZ.Location = new System.Drawing.Point(258, 19);
            this.ledAccelZ.Name = "ledAccelZ";
            this.ledAccelZ.Size = new System.Drawing.Size(25, 20);
            this.ledAccelZ.TabIndex = 32;
            // 
            // ledAccelY
            // 
            this.ledAccelY.AutoSize = true;
            this.ledAccelY.BackColor = System.Drawing.Color.Transparent;
            this.ledAccelY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledAccelY.LedState = false;
            this.ledAccelY.LedText = "";
            this.ledAccelY.Location = new System.Drawing.Point(154, 19);
            this.ledAccelY.Name = "ledAccelY";
            this.ledAccelY.Size = new System.Drawing.Size(25, 20);
            this.ledAccelY.TabIndex = 31;
            // 
            // ledAccelX
            // 
            this.ledAccelX.AutoSize = true;
            this.ledAccelX.BackColor = System.Drawing.Color.Transparent;
            this.ledAccelX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledAccelX.LedState = false;
            this.ledAccelX.LedText = "";
            this.ledAccelX.Location = new System.Drawing.Point(50, 19);
            this.ledAccelX.Name = "ledAccelX";
            this.ledAccelX.Size = new System.Drawing.Size(25, 20);
            this.ledAccelX.TabIndex = 30;
            // 
            // lblAccelSelfTestXAxis
            // 
            this.lblAccelSelfTestXAxis.AutoSize = true;
            this.lblAccelSelfTestXAxis.Location = new System.Drawing.Point(6, 22);
            this.lblAccelSelfTestXAxis.Name = "lblAccelSelfTestXAxis";
            this.lblAccelSelfTestXAxis.Size = new System.Drawing.Size(38, 15);
            this.lblAccelSelfTestXAxis.TabIndex = 1;
            this.lblAccelSelfTestXAxis.Text = "X Axis";
            // 
            // lblAccelSelfTestYAxis
            // 
            this.lblAccelSelfTestYAxis.AutoSize = true;
            this.lblAccelSelfTestYAxis.Location = new System.Drawing.Point(110, 22);
            this.lblAccelSelfTestYAxis.Name = "lblAccelSelfTestYAxis";
            this.lblAccelSelfTestYAxis.Size = new System.Drawing.Size(38, 15);
            this.lblAccelSelfTestYAxis.TabIndex = 4;
            this.lblAccelSelfTestYAxis.Text = "Y Axis";
            // 
            // lblAccelSelfTestZAxis
            // 
            this.lblAccelSelfTestZAxis.AutoSize = true;
            this.lblAccelSelfTestZAxis.Location = new System.Drawing.Point(214, 22);
            this.lblAccelSelfTestZAxis.Name = "lblAccelSelfTestZAxis";
            this.lblAccelSelfTestZAxis.Size = new System.Drawing.Size(38, 15);
            this.lblAccelSelfTestZAxis.TabIndex = 3;
            this.lblAccelSelfTestZAxis.Text = "Z Axis";
            // 
            // SelfTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(387, 328);
            this.Controls.Add(this.panSelfTestControls);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SelfTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelfTest View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelfTest_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panSelfTestControls)).EndInit();
            this.panSelfTestControls.ResumeLayout(false);
            this.grpSelfTestGyro.ResumeLayout(false);
            this.grpSelfTestGyro.PerformLayout();
            this.grpSelfTestMag.ResumeLayout(false);
            this.grpSelfTestMag.PerformLayout();
            this.grpSelfTestAccel.ResumeLayout(false);
            this.grpSelfTestAccel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientPanel panSelfTestControls;
        private System.Windows.Forms.Label lblAccelSelfTestYAxis;
        private System.Windows.Forms.Label lblAccelSelfTestZAxis;
        private System.Windows.Forms.Label lblAccelSelfTestXAxis;
        private System.Windows.Forms.Button btnSelfTest;
        private System.Windows.Forms.GroupBox grpSelfTestGyro;
        private System.Windows.Forms.Label lblGyroXAxis;
        private System.Windows.Forms.Label lblGyroYAxis;
        private System.Windows.Forms.Label lblGyroZAxis;
        private System.Windows.Forms.GroupBox grpSelfTestMag;
        private System.Windows.Forms.Label lblMagXAxis;
        private System.Windows.Forms.Label lblMagYAxis;
        private System.Windows.Forms.Label lblMagZAxis;
        private System.Windows.Forms.GroupBox grpSelfTestAccel;
        private RenviBex.LedControl ledGyroZ;
        private RenviBex.LedControl ledGyroY;
        private RenviBex.LedControl ledGyroX;
        private RenviBex.LedControl ledMagZ;
        private RenviBex.LedControl ledMagY;
        private RenviBex.LedControl ledMagX;
        private RenviBex.LedControl ledAccelZ;
        private RenviBex.LedControl ledAccelY;
        private RenviBex.LedControl ledAccelX;
    }
}
