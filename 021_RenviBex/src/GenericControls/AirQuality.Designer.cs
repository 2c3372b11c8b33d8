namespace GenericControls
{
    partial class AirQuality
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AirQuality));
            this.lblairQualityValue = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAirQualityText = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAirQuality = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblAccuracy = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblIAQAccuracyStatus = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.pictureBoxBSECAccuracy = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIAQArch = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBSECAccuracy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIAQArch)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblairQualityValue
            // 
            this.lblairQualityValue.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106))))));
            this.lblairQualityValue.BorderSides = System.Windows.Forms.Border3DSide.All;
            this.lblairQualityValue.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.lblairQualityValue.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblairQualityValue.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblairQualityValue.Location = new System.Drawing.Point(121, 82);
            this.lblairQualityValue.Name = "lblairQualityValue";
            this.lblairQualityValue.Size = new System.Drawing.Size(88, 33);
            this.lblairQualityValue.TabIndex = 0;
            this.lblairQualityValue.Text = "--------------";
            this.lblairQualityValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAirQualityText
            // 
            this.lblAirQualityText.AutoSize = true;
            this.lblAirQualityText.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106))))));
            this.lblAirQualityText.BorderSides = System.Windows.Forms.Border3DSide.All;
            this.lblAirQualityText.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.lblAirQualityText.Font = new System.Drawing.Font("Arial", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAirQualityText.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblAirQualityText.Location = new System.Drawing.Point(61, 147);
            this.lblAirQualityText.Name = "lblAirQualityText";
            this.lblAirQualityText.Size = new System.Drawing.Size(131, 31);
            this.lblAirQualityText.TabIndex = 1;
            this.lblAirQualityText.Text = "-------------";
            this.lblAirQualityText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAirQuality
            // 
            this.lblAirQuality.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106))))));
            this.lblAirQuality.BorderSides = System.Windows.Forms.Border3DSide.All;
            this.lblAirQuality.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.lblAirQuality.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAirQuality.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblAirQuality.Location = new System.Drawing.Point(121, 201);
            this.lblAirQuality.Name = "lblAirQuality";
            this.lblAirQuality.Size = new System.Drawing.Size(89, 33);
            this.lblAirQuality.TabIndex = 0;
            this.lblAirQuality.Text = "IAQ";
            this.lblAirQuality.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAccuracy
            // 
            this.lblAccuracy.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106))))));
            this.lblAccuracy.BorderSides = System.Windows.Forms.Border3DSide.All;
            this.lblAccuracy.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.lblAccuracy.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccuracy.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblAccuracy.Location = new System.Drawing.Point(45, 269);
            this.lblAccuracy.Name = "lblAccuracy";
            this.lblAccuracy.Size = new System.Drawing.Size(132, 31);
            this.lblAccuracy.TabIndex = 0;
            this.lblAccuracy.Text = "Accuracy";
            this.lblAccuracy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIAQAccuracyStatus
            // 
            this.lblIAQAccuracyStatus.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106))))));
            this.lblIAQAccuracyStatus.BorderSides = System.Windows.Forms.Border3DSide.All;
            this.lblIAQAccuracyStatus.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.lblIAQAccuracyStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblIAQAccuracyStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIAQAccuracyStatus.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblIAQAccuracyStatus.Location = new System.Drawing.Point(0, 331);
            this.lblIAQAccuracyStatus.Name = "lblIAQAccuracyStatus";
            this.lblIAQAccuracyStatus.Size = new System.Drawing.Size(333, 52);
            this.lblIAQAccuracyStatus.TabIndex = 0;
            this.lblIAQAccuracyStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxBSECAccuracy
            // 
            this.pictureBoxBSECAccuracy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxBSECAccuracy.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBSECAccuracy.Image")));
            this.pictureBoxBSECAccuracy.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxBSECAccuracy.InitialImage")));
            this.pictureBoxBSECAccuracy.Location = new System.Drawing.Point(249, 269);
            this.pictureBoxBSECAccuracy.Name = "pictureBoxBSECAccuracy";
            this.pictureBoxBSECAccuracy.Size = new System.Drawing.Size(37, 31);
            this.pictureBoxBSECAccuracy.TabIndex = 22;
            this.pictureBoxBSECAccuracy.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::RenviBex.Properties.Resources.sad;
            this.pictureBox2.Location = new System.Drawing.Point(274, 165);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RenviBex.Properties.Resources.smile;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(35, 165);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 24);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBoxIAQArch
            // 
            this.pictureBoxIAQArch.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxIAQArch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxIAQArch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxIAQArch.Image = global::RenviBex.Properties.Resources.IAQ_Arch;
            this.pictureBoxIAQArch.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxIAQArch.Name = "pictureBoxIAQArch";
            this.pictureBoxIAQArch.Size = new System.Drawing.Size(329, 327);
            this.pictureBoxIAQArch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxIAQArch.TabIndex = 23;
            this.pictureBoxIAQArch.TabStop = false;
            this.pictureBoxIAQArch.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lblAirQualityText);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.lblairQualityValue);
            this.panel1.Controls.Add(this.lblAirQuality);
            this.panel1.Controls.Add(this.pictureBoxBSECAccuracy);
            this.panel1.Controls.Add(this.lblAccuracy);
            this.panel1.Controls.Add(this.pictureBoxIAQArch);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(329, 327);
            this.panel1.TabIndex = 24;
            // 
            // AirQuality
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblIAQAccuracyStatus);
            this.Name = "AirQuality";
            this.Size = new System.Drawing.Size(333, 383);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBSECAccuracy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIAQArch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblairQualityValue;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAirQualityText;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAirQuality;
        private System.Windows.Forms.PictureBox pictureBoxBSECAccuracy;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAccuracy;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblIAQAccuracyStatus;
        private System.Windows.Forms.PictureBox pictureBoxIAQArch;
        private System.Windows.Forms.Panel panel1;
    }
}
