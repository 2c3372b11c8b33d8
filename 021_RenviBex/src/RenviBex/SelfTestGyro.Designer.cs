namespace RenviBex
{
    partial class SelfTestGyro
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
            this.btnGyroSelfTest = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblResultValue = new System.Windows.Forms.Label();
            this.panGyroSelfTest = new System.Windows.Forms.Panel();
            this.lblSelfTestGyro = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.ResetTimer = new System.Timers.Timer();
            this.panGyroSelfTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResetTimer)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGyroSelfTest
            // 
            this.btnGyroSelfTest.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnGyroSelfTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnGyroSelfTest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGyroSelfTest.ForeColor = System.Drawing.Color.White;
            this.btnGyroSelfTest.Location = new System.Drawing.Point(15, 89);
            this.btnGyroSelfTest.Name = "btnGyroSelfTest";
            this.btnGyroSelfTest.Size = new System.Drawing.Size(117, 30);
            this.btnGyroSelfTest.TabIndex = 60;
            this.btnGyroSelfTest.Text = "Self Test";
            this.btnGyroSelfTest.UseVisualStyleBackColor = false;
            this.btnGyroSelfTest.Click += new System.EventHandler(this.SelfTest_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.Location = new System.Drawing.Point(12, 48);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(43, 15);
            this.lblResult.TabIndex = 61;
            this.lblResult.Text = "Result";
            // 
            // lblResultValue
            // 
            this.lblResultValue.AutoSize = true;
            this.lblResultValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultValue.Location = new System.Drawing.Point(113, 48);
            this.lblResultValue.Name = "lblResultValue";
            this.lblResultValue.Size = new System.Drawing.Size(23, 15);
            this.lblResultValue.TabIndex = 62;
            this.lblResultValue.Text = "NA";
            // 
            // panGyroSelfTest
            // 
            this.panGyroSelfTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panGyroSelfTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGyroSelfTest.Controls.Add(this.lblSelfTestGyro);
            this.panGyroSelfTest.Controls.Add(this.btnGyroSelfTest);
            this.panGyroSelfTest.Controls.Add(this.lblResultValue);
            this.panGyroSelfTest.Controls.Add(this.lblResult);
            this.panGyroSelfTest.Location = new System.Drawing.Point(3, 2);
            this.panGyroSelfTest.Name = "panGyroSelfTest";
            this.panGyroSelfTest.Size = new System.Drawing.Size(326, 144);
            this.panGyroSelfTest.TabIndex = 63;
            // 
            // lblSelfTestGyro
            // 
            this.lblSelfTestGyro.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblSelfTestGyro.BorderSides = System.Windows.Forms.Border3DSide.Bottom | System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Top;
            this.lblSelfTestGyro.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSelfTestGyro.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelfTestGyro.Location = new System.Drawing.Point(0, 0);
            this.lblSelfTestGyro.Name = "lblSelfTestGyro";
            this.lblSelfTestGyro.Size = new System.Drawing.Size(324, 27);
            this.lblSelfTestGyro.TabIndex = 802;
            this.lblSelfTestGyro.Text = "Gyroscope";
            this.lblSelfTestGyro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ResetTimer
            // 
            this.ResetTimer.Interval = 2000D;
            this.ResetTimer.SynchronizingObject = this;
            this.ResetTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.ResetTimer_Elapsed);
            // 
            // SelfTestGyro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panGyroSelfTest);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SelfTestGyro";
            this.Size = new System.Drawing.Size(338, 152);
            this.panGyroSelfTest.ResumeLayout(false);
            this.panGyroSelfTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResetTimer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSelfTestGyro;
        public System.Windows.Forms.Button btnGyroSelfTest;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblResultValue;
        private System.Windows.Forms.Panel panGyroSelfTest;
        private System.Timers.Timer ResetTimer;


    }
}
