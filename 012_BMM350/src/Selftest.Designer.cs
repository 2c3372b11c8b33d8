namespace BMM350
{
    partial class Selftest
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
            this.lbloutustX = new System.Windows.Forms.Label();
            this.lbloutustY = new System.Windows.Forms.Label();
            this.txtoutustX = new System.Windows.Forms.TextBox();
            this.txtoutustY = new System.Windows.Forms.TextBox();
            this.btnSelfTest = new System.Windows.Forms.Button();
            this.panSelftest = new System.Windows.Forms.Panel();
            this.lblYUnit = new System.Windows.Forms.Label();
            this.lblXUnit = new System.Windows.Forms.Label();
            this.lblSelftestResult = new System.Windows.Forms.Label();
            this.panSelftest.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbloutustX
            // 
            this.lbloutustX.AutoSize = true;
            this.lbloutustX.Location = new System.Drawing.Point(17, 35);
            this.lbloutustX.Name = "lbloutustX";
            this.lbloutustX.Size = new System.Drawing.Size(109, 17);
            this.lbloutustX.TabIndex = 0;
            this.lbloutustX.Text = "Selftest X - axis";
            // 
            // lbloutustY
            // 
            this.lbloutustY.AutoSize = true;
            this.lbloutustY.Location = new System.Drawing.Point(16, 90);
            this.lbloutustY.Name = "lbloutustY";
            this.lbloutustY.Size = new System.Drawing.Size(109, 17);
            this.lbloutustY.TabIndex = 1;
            this.lbloutustY.Text = "Selftest Y - axis";
            // 
            // txtoutustX
            // 
            this.txtoutustX.Location = new System.Drawing.Point(127, 33);
            this.txtoutustX.Name = "txtoutustX";
            this.txtoutustX.ReadOnly = true;
            this.txtoutustX.Size = new System.Drawing.Size(100, 25);
            this.txtoutustX.TabIndex = 2;
            // 
            // txtoutustY
            // 
            this.txtoutustY.Location = new System.Drawing.Point(127, 89);
            this.txtoutustY.Name = "txtoutustY";
            this.txtoutustY.ReadOnly = true;
            this.txtoutustY.Size = new System.Drawing.Size(100, 25);
            this.txtoutustY.TabIndex = 3;
            // 
            // btnSelfTest
            // 
            this.btnSelfTest.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnSelfTest.ForeColor = System.Drawing.Color.White;
            this.btnSelfTest.Location = new System.Drawing.Point(89, 173);
            this.btnSelfTest.Name = "btnSelfTest";
            this.btnSelfTest.Size = new System.Drawing.Size(89, 28);
            this.btnSelfTest.TabIndex = 4;
            this.btnSelfTest.Text = "Selftest";
            this.btnSelfTest.UseVisualStyleBackColor = false;
            this.btnSelfTest.Click += new System.EventHandler(this.btnSelfTest_click);
            // 
            // panSelftest
            // 
            this.panSelftest.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panSelftest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSelftest.Controls.Add(this.lblYUnit);
            this.panSelftest.Controls.Add(this.lblXUnit);
            this.panSelftest.Controls.Add(this.lbloutustX);
            this.panSelftest.Controls.Add(this.txtoutustX);
            this.panSelftest.Controls.Add(this.txtoutustY);
            this.panSelftest.Controls.Add(this.lbloutustY);
            this.panSelftest.Location = new System.Drawing.Point(12, 12);
            this.panSelftest.Name = "panSelftest";
            this.panSelftest.Size = new System.Drawing.Size(256, 146);
            this.panSelftest.TabIndex = 11;
            // 
            // lblYUnit
            // 
            this.lblYUnit.AutoSize = true;
            this.lblYUnit.Location = new System.Drawing.Point(228, 92);
            this.lblYUnit.Name = "lblYUnit";
            this.lblYUnit.Size = new System.Drawing.Size(25, 17);
            this.lblYUnit.TabIndex = 5;
            this.lblYUnit.Text = "uT";
            // 
            // lblXUnit
            // 
            this.lblXUnit.AutoSize = true;
            this.lblXUnit.Location = new System.Drawing.Point(228, 36);
            this.lblXUnit.Name = "lblXUnit";
            this.lblXUnit.Size = new System.Drawing.Size(25, 17);
            this.lblXUnit.TabIndex = 4;
            this.lblXUnit.Text = "uT";
            // 
            // lblSelftestResult
            // 
            this.lblSelftestResult.AutoSize = true;
            this.lblSelftestResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSelftestResult.Location = new System.Drawing.Point(0, 207);
            this.lblSelftestResult.Name = "lblSelftestResult";
            this.lblSelftestResult.Size = new System.Drawing.Size(0, 17);
            this.lblSelftestResult.TabIndex = 12;
            // 
            // Selftest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(280, 224);
            this.Controls.Add(this.lblSelftestResult);
            this.Controls.Add(this.panSelftest);
            this.Controls.Add(this.btnSelfTest);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "Selftest";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selftest View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Selftest_FormClosing);
            this.panSelftest.ResumeLayout(false);
            this.panSelftest.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbloutustX;
        private System.Windows.Forms.Label lbloutustY;
        public System.Windows.Forms.TextBox txtoutustX;
        public System.Windows.Forms.TextBox txtoutustY;
        private System.Windows.Forms.Button btnSelfTest;
        private System.Windows.Forms.Panel panSelftest;
        public System.Windows.Forms.Label lblSelftestResult;
        private System.Windows.Forms.Label lblYUnit;
        private System.Windows.Forms.Label lblXUnit;
    }
}
