namespace RenviBex
{
    partial class BAPCRC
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
            this.panelCRC = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.txtCRCCalculated = new System.Windows.Forms.TextBox();
            this.lblCRCCalculated = new System.Windows.Forms.Label();
            this.txtCRCStored = new System.Windows.Forms.TextBox();
            this.lblCRCStored = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelCRC)).BeginInit();
            this.panelCRC.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCRC
            // 
            this.panelCRC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panelCRC.BorderColor = System.Drawing.Color.DarkGray;
            this.panelCRC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCRC.Controls.Add(this.txtCRCCalculated);
            this.panelCRC.Controls.Add(this.lblCRCCalculated);
            this.panelCRC.Controls.Add(this.txtCRCStored);
            this.panelCRC.Controls.Add(this.lblCRCStored);
            this.panelCRC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelCRC.Location = new System.Drawing.Point(3, 3);
            this.panelCRC.Name = "panelCRC";
            this.panelCRC.Size = new System.Drawing.Size(387, 38);
            this.panelCRC.TabIndex = 3;
            // 
            // txtCRCCalculated
            // 
            this.txtCRCCalculated.Enabled = false;
            this.txtCRCCalculated.Location = new System.Drawing.Point(297, 8);
            this.txtCRCCalculated.Name = "txtCRCCalculated";
            this.txtCRCCalculated.Size = new System.Drawing.Size(52, 21);
            this.txtCRCCalculated.TabIndex = 3;
            // 
            // lblCRCCalculated
            // 
            this.lblCRCCalculated.AutoSize = true;
            this.lblCRCCalculated.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCRCCalculated.Location = new System.Drawing.Point(197, 11);
            this.lblCRCCalculated.Name = "lblCRCCalculated";
            this.lblCRCCalculated.Size = new System.Drawing.Size(94, 15);
            this.lblCRCCalculated.TabIndex = 2;
            this.lblCRCCalculated.Text = "CRC Calculated";
            // 
            // txtCRCStored
            // 
            this.txtCRCStored.Enabled = false;
            this.txtCRCStored.Location = new System.Drawing.Point(81, 8);
            this.txtCRCStored.Name = "txtCRCStored";
            this.txtCRCStored.Size = new System.Drawing.Size(52, 21);
            this.txtCRCStored.TabIndex = 1;
            // 
            // lblCRCStored
            // 
            this.lblCRCStored.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCRCStored.AutoSize = true;
            this.lblCRCStored.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCRCStored.Location = new System.Drawing.Point(3, 11);
            this.lblCRCStored.Name = "lblCRCStored";
            this.lblCRCStored.Size = new System.Drawing.Size(72, 15);
            this.lblCRCStored.TabIndex = 0;
            this.lblCRCStored.Text = "CRC Stored";
            // 
            // BAPCRC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelCRC);
            this.Name = "BAPCRC";
            this.Size = new System.Drawing.Size(396, 45);
            ((System.ComponentModel.ISupportInitialize)(this.panelCRC)).EndInit();
            this.panelCRC.ResumeLayout(false);
            this.panelCRC.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public Syncfusion.Windows.Forms.Tools.GradientPanel panelCRC;
        public System.Windows.Forms.TextBox txtCRCCalculated;
        public System.Windows.Forms.Label lblCRCCalculated;
        public System.Windows.Forms.TextBox txtCRCStored;
        public System.Windows.Forms.Label lblCRCStored;
    }
}
