namespace RenviBex
{
    partial class UserControlGyroDataExport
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
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.panDataExportGyroscope = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblDataExportGyroscope = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbDataExportGyroscope = new System.Windows.Forms.TableLayoutPanel();
            this.chkGyroDataExportRateX = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRateY = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRawValue = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRateZ = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRatedps = new System.Windows.Forms.CheckBox();
            this.chkGyroInterrupt = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.panDataExportGyroscope)).BeginInit();
            this.panDataExportGyroscope.SuspendLayout();
            this.tlbDataExportGyroscope.SuspendLayout();
            this.SuspendLayout();
            // 
            // panDataExportGyroscope
            // 
            this.panDataExportGyroscope.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panDataExportGyroscope.BorderColor = System.Drawing.Color.DarkGray;
            this.panDataExportGyroscope.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDataExportGyroscope.Controls.Add(this.lblDataExportGyroscope);
            this.panDataExportGyroscope.Controls.Add(this.tlbDataExportGyroscope);
            this.panDataExportGyroscope.Location = new System.Drawing.Point(0, 0);
            this.panDataExportGyroscope.Name = "panDataExportGyroscope";
            this.panDataExportGyroscope.Size = new System.Drawing.Size(297, 113);
            this.panDataExportGyroscope.TabIndex = 808;
            // 
            // lblDataExportGyroscope
            // 
            this.lblDataExportGyroscope.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblDataExportGyroscope.BorderSides = System.Windows.Forms.Border3DSide.Bottom | System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Top;
            this.lblDataExportGyroscope.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDataExportGyroscope.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataExportGyroscope.Location = new System.Drawing.Point(0, 0);
            this.lblDataExportGyroscope.Name = "lblDataExportGyroscope";
            this.lblDataExportGyroscope.Size = new System.Drawing.Size(295, 23);
            this.lblDataExportGyroscope.TabIndex = 1;
            this.lblDataExportGyroscope.Text = "Gyroscope";
            this.lblDataExportGyroscope.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbDataExportGyroscope
            // 
            this.tlbDataExportGyroscope.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbDataExportGyroscope.ColumnCount = 3;
            this.tlbDataExportGyroscope.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbDataExportGyroscope.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbDataExportGyroscope.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbDataExportGyroscope.Controls.Add(this.chkGyroDataExportRateX, 0, 0);
            this.tlbDataExportGyroscope.Controls.Add(this.chkGyroDataExportRateY, 1, 0);
            this.tlbDataExportGyroscope.Controls.Add(this.chkGyroDataExportRawValue, 1, 1);
            this.tlbDataExportGyroscope.Controls.Add(this.chkGyroDataExportRateZ, 2, 0);
            this.tlbDataExportGyroscope.Controls.Add(this.chkGyroDataExportRatedps, 0, 1);
            this.tlbDataExportGyroscope.Controls.Add(this.chkGyroInterrupt, 2, 1);
            this.tlbDataExportGyroscope.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbDataExportGyroscope.Location = new System.Drawing.Point(0, 26);
            this.tlbDataExportGyroscope.Name = "tlbDataExportGyroscope";
            this.tlbDataExportGyroscope.RowCount = 2;
            this.tlbDataExportGyroscope.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbDataExportGyroscope.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbDataExportGyroscope.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlbDataExportGyroscope.Size = new System.Drawing.Size(295, 85);
            this.tlbDataExportGyroscope.TabIndex = 70;
            // 
            // chkGyroDataExportRateX
            // 
            this.chkGyroDataExportRateX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateX.AutoSize = true;
            this.chkGyroDataExportRateX.Checked = true;
            this.chkGyroDataExportRateX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRateX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateX.Location = new System.Drawing.Point(3, 11);
            this.chkGyroDataExportRateX.Name = "chkGyroDataExportRateX";
            this.chkGyroDataExportRateX.Size = new System.Drawing.Size(62, 19);
            this.chkGyroDataExportRateX.TabIndex = 65;
            this.chkGyroDataExportRateX.Text = "Rate X";
            this.chkGyroDataExportRateX.UseVisualStyleBackColor = true;
            // 
            // chkGyroDataExportRateY
            // 
            this.chkGyroDataExportRateY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateY.AutoSize = true;
            this.chkGyroDataExportRateY.Checked = true;
            this.chkGyroDataExportRateY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRateY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateY.Location = new System.Drawing.Point(101, 11);
            this.chkGyroDataExportRateY.Name = "chkGyroDataExportRateY";
            this.chkGyroDataExportRateY.Size = new System.Drawing.Size(62, 19);
            this.chkGyroDataExportRateY.TabIndex = 66;
            this.chkGyroDataExportRateY.Text = "Rate Y";
            this.chkGyroDataExportRateY.UseVisualStyleBackColor = true;
            // 
            // chkGyroDataExportRawValue
            // 
            this.chkGyroDataExportRawValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRawValue.AutoSize = true;
            this.chkGyroDataExportRawValue.Checked = true;
            this.chkGyroDataExportRawValue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRawValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRawValue.Location = new System.Drawing.Point(101, 54);
            this.chkGyroDataExportRawValue.Name = "chkGyroDataExportRawValue";
            this.chkGyroDataExportRawValue.Size = new System.Drawing.Size(84, 19);
            this.chkGyroDataExportRawValue.TabIndex = 68;
            this.chkGyroDataExportRawValue.Text = "LSB";
            this.chkGyroDataExportRawValue.UseVisualStyleBackColor = true;
            // 
            // chkGyroDataExportRateZ
            // 
            this.chkGyroDataExportRateZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateZ.AutoSize = true;
            this.chkGyroDataExportRateZ.Checked = true;
            this.chkGyroDataExportRateZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRateZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateZ.Location = new System.Drawing.Point(199, 11);
            this.chkGyroDataExportRateZ.Name = "chkGyroDataExportRateZ";
            this.chkGyroDataExportRateZ.Size = new System.Drawing.Size(62, 19);
            this.chkGyroDataExportRateZ.TabIndex = 67;
            this.chkGyroDataExportRateZ.Text = "Rate Z";
            this.chkGyroDataExportRateZ.UseVisualStyleBackColor = true;
            // 
            // chkGyroDataExportRatedps
            // 
            this.chkGyroDataExportRatedps.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRatedps.AutoSize = true;
            this.chkGyroDataExportRatedps.Checked = true;
            this.chkGyroDataExportRatedps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRatedps.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRatedps.Location = new System.Drawing.Point(3, 54);
            this.chkGyroDataExportRatedps.Name = "chkGyroDataExportRatedps";
            this.chkGyroDataExportRatedps.Size = new System.Drawing.Size(83, 19);
            this.chkGyroDataExportRatedps.TabIndex = 69;
            this.chkGyroDataExportRatedps.Text = "Rate in °/s";
            this.chkGyroDataExportRatedps.UseVisualStyleBackColor = true;
            // 
            // chkGyroInterrupt
            // 
            this.chkGyroInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroInterrupt.AutoSize = true;
            this.chkGyroInterrupt.Checked = true;
            this.chkGyroInterrupt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroInterrupt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroInterrupt.Location = new System.Drawing.Point(199, 54);
            this.chkGyroInterrupt.Name = "chkGyroInterrupt";
            this.chkGyroInterrupt.Size = new System.Drawing.Size(78, 19);
            this.chkGyroInterrupt.TabIndex = 70;
            this.chkGyroInterrupt.Text = "Interrupts";
            this.chkGyroInterrupt.UseVisualStyleBackColor = true;
            // 
            // UserControlGyroDataExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panDataExportGyroscope);
            this.Name = "UserControlGyroDataExport";
            this.Size = new System.Drawing.Size(298, 112);
            ((System.ComponentModel.ISupportInitialize)(this.panDataExportGyroscope)).EndInit();
            this.panDataExportGyroscope.ResumeLayout(false);
            this.tlbDataExportGyroscope.ResumeLayout(false);
            this.tlbDataExportGyroscope.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public Syncfusion.Windows.Forms.Tools.GradientPanel panDataExportGyroscope;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblDataExportGyroscope;
        private System.Windows.Forms.TableLayoutPanel tlbDataExportGyroscope;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateX;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateY;
        public System.Windows.Forms.CheckBox chkGyroDataExportRawValue;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateZ;
        public System.Windows.Forms.CheckBox chkGyroDataExportRatedps;
        public System.Windows.Forms.CheckBox chkGyroInterrupt;
    }
}
