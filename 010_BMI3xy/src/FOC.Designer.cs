namespace BMI3xy
{
    partial class FOC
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

        private void InitializeComponent()
        {
            this.lblXAxis = new System.Windows.Forms.Label();
            this.btnFOCTrigger = new System.Windows.Forms.Button();
            this.lblYAxis = new System.Windows.Forms.Label();
            this.lblZAxis = new System.Windows.Forms.Label();
            this.numXAxis = new System.Windows.Forms.NumericUpDown();
            this.numYAxis = new System.Windows.Forms.NumericUpDown();
            this.numZAxis = new System.Windows.Forms.NumericUpDown();
            this.lblSign = new System.Windows.Forms.Label();
            this.numSign = new System.Windows.Forms.NumericUpDown();
            this.panAccelFOC = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblFOCAccel = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbAccelFOC = new System.Windows.Forms.TableLayoutPanel();
            this.lblXAxisName = new System.Windows.Forms.Label();
            this.lblYAxisName = new System.Windows.Forms.Label();
            this.lblZAxisName = new System.Windows.Forms.Label();
            this.lblSignName = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numXAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panAccelFOC)).BeginInit();
            this.panAccelFOC.SuspendLayout();
            this.tlbAccelFOC.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblXAxis
            // 
            this.lblXAxis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblXAxis.AutoSize = true;
            this.lblXAxis.Location = new System.Drawing.Point(3, 6);
            this.lblXAxis.Name = "lblXAxis";
            this.lblXAxis.Size = new System.Drawing.Size(58, 21);
            this.lblXAxis.TabIndex = 312;
            this.lblXAxis.Text = "Axis X";
            // 
            // btnFOCTrigger
            // 
            this.btnFOCTrigger.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnFOCTrigger.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnFOCTrigger.ForeColor = System.Drawing.Color.White;
            this.btnFOCTrigger.Location = new System.Drawing.Point(12, 197);
            this.btnFOCTrigger.Name = "btnFOCTrigger";
            this.btnFOCTrigger.Size = new System.Drawing.Size(118, 24);
            this.btnFOCTrigger.TabIndex = 1;
            this.btnFOCTrigger.Text = "FOC Trigger";
            this.btnFOCTrigger.UseVisualStyleBackColor = false;
            this.btnFOCTrigger.Click += new System.EventHandler(this.BtnFOCTrigger_Click);
            // 
            // lblYAxis
            // 
            this.lblYAxis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYAxis.AutoSize = true;
            this.lblYAxis.Location = new System.Drawing.Point(3, 39);
            this.lblYAxis.Name = "lblYAxis";
            this.lblYAxis.Size = new System.Drawing.Size(59, 21);
            this.lblYAxis.TabIndex = 313;
            this.lblYAxis.Text = "Axis Y";
            // 
            // lblZAxis
            // 
            this.lblZAxis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZAxis.AutoSize = true;
            this.lblZAxis.Location = new System.Drawing.Point(3, 72);
            this.lblZAxis.Name = "lblZAxis";
            this.lblZAxis.Size = new System.Drawing.Size(58, 21);
            this.lblZAxis.TabIndex = 314;
            this.lblZAxis.Text = "Axis Z";
            // 
            // numXAxis
            // 
            this.numXAxis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numXAxis.Location = new System.Drawing.Point(81, 3);
            this.numXAxis.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numXAxis.Name = "numXAxis";
            this.numXAxis.Size = new System.Drawing.Size(52, 28);
            this.numXAxis.TabIndex = 315;
            this.numXAxis.ValueChanged += new System.EventHandler(this.NumXAxis_ValueChanged);
            // 
            // numYAxis
            // 
            this.numYAxis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numYAxis.Location = new System.Drawing.Point(81, 36);
            this.numYAxis.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numYAxis.Name = "numYAxis";
            this.numYAxis.Size = new System.Drawing.Size(52, 28);
            this.numYAxis.TabIndex = 316;
            this.numYAxis.ValueChanged += new System.EventHandler(this.NumYAxis_ValueChanged);
            // 
            // numZAxis
            // 
            this.numZAxis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numZAxis.Location = new System.Drawing.Point(81, 69);
            this.numZAxis.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numZAxis.Name = "numZAxis";
            this.numZAxis.Size = new System.Drawing.Size(52, 28);
            this.numZAxis.TabIndex = 317;
            this.numZAxis.ValueChanged += new System.EventHandler(this.NumZAxis_ValueChanged);
            // 
            // lblSign
            // 
            this.lblSign.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSign.AutoSize = true;
            this.lblSign.Location = new System.Drawing.Point(3, 105);
            this.lblSign.Name = "lblSign";
            this.lblSign.Size = new System.Drawing.Size(46, 21);
            this.lblSign.TabIndex = 318;
            this.lblSign.Text = "Sign";
            // 
            // numSign
            // 
            this.numSign.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numSign.Location = new System.Drawing.Point(81, 102);
            this.numSign.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSign.Name = "numSign";
            this.numSign.Size = new System.Drawing.Size(52, 28);
            this.numSign.TabIndex = 319;
            this.numSign.ValueChanged += new System.EventHandler(this.NumSign_ValueChanged);
            // 
            // panAccelFOC
            // 
            this.panAccelFOC.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panAccelFOC.BorderColor = System.Drawing.Color.DarkGray;
            this.panAccelFOC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAccelFOC.Controls.Add(this.lblFOCAccel);
            this.panAccelFOC.Controls.Add(this.tlbAccelFOC);
            this.panAccelFOC.Location = new System.Drawing.Point(12, 22);
            this.panAccelFOC.Name = "panAccelFOC";
            this.panAccelFOC.Size = new System.Drawing.Size(224, 164);
            this.panAccelFOC.TabIndex = 799;
            // 
            // lblFOCAccel
            // 
            this.lblFOCAccel.BackgroundColor = new Syncfusion.Drawing.BrushInfo((Syncfusion.Drawing.GradientStyle)4, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(241, 241, 241));
            this.lblFOCAccel.BorderColor = System.Drawing.Color.DarkGray;
            this.lblFOCAccel.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblFOCAccel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFOCAccel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFOCAccel.Location = new System.Drawing.Point(0, 0);
            this.lblFOCAccel.Name = "lblFOCAccel";
            this.lblFOCAccel.Size = new System.Drawing.Size(222, 27);
            this.lblFOCAccel.TabIndex = 791;
            this.lblFOCAccel.Text = "Accelerometer";
            this.lblFOCAccel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbAccelFOC
            // 
            this.tlbAccelFOC.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tlbAccelFOC.ColumnCount = 3;
            this.tlbAccelFOC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.68493F));
            this.tlbAccelFOC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.31507F));
            this.tlbAccelFOC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tlbAccelFOC.Controls.Add(this.numSign, 1, 3);
            this.tlbAccelFOC.Controls.Add(this.lblXAxis, 0, 0);
            this.tlbAccelFOC.Controls.Add(this.numZAxis, 1, 2);
            this.tlbAccelFOC.Controls.Add(this.lblYAxis, 0, 1);
            this.tlbAccelFOC.Controls.Add(this.numYAxis, 1, 1);
            this.tlbAccelFOC.Controls.Add(this.lblZAxis, 0, 2);
            this.tlbAccelFOC.Controls.Add(this.lblSign, 0, 3);
            this.tlbAccelFOC.Controls.Add(this.numXAxis, 1, 0);
            this.tlbAccelFOC.Controls.Add(this.lblXAxisName, 2, 0);
            this.tlbAccelFOC.Controls.Add(this.lblYAxisName, 2, 1);
            this.tlbAccelFOC.Controls.Add(this.lblZAxisName, 2, 2);
            this.tlbAccelFOC.Controls.Add(this.lblSignName, 2, 3);
            this.tlbAccelFOC.Location = new System.Drawing.Point(-1, 30);
            this.tlbAccelFOC.Name = "tlbAccelFOC";
            this.tlbAccelFOC.RowCount = 4;
            this.tlbAccelFOC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbAccelFOC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbAccelFOC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbAccelFOC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbAccelFOC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlbAccelFOC.Size = new System.Drawing.Size(221, 133);
            this.tlbAccelFOC.TabIndex = 792;
            // 
            // lblXAxisName
            // 
            this.lblXAxisName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblXAxisName.AutoSize = true;
            this.lblXAxisName.Location = new System.Drawing.Point(146, 0);
            this.lblXAxisName.Name = "lblXAxisName";
            this.lblXAxisName.Size = new System.Drawing.Size(70, 33);
            this.lblXAxisName.TabIndex = 320;
            this.lblXAxisName.Text = "Disabled";
            // 
            // lblYAxisName
            // 
            this.lblYAxisName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYAxisName.AutoSize = true;
            this.lblYAxisName.Location = new System.Drawing.Point(146, 33);
            this.lblYAxisName.Name = "lblYAxisName";
            this.lblYAxisName.Size = new System.Drawing.Size(70, 33);
            this.lblYAxisName.TabIndex = 321;
            this.lblYAxisName.Text = "Disabled";
            // 
            // lblZAxisName
            // 
            this.lblZAxisName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZAxisName.AutoSize = true;
            this.lblZAxisName.Location = new System.Drawing.Point(146, 66);
            this.lblZAxisName.Name = "lblZAxisName";
            this.lblZAxisName.Size = new System.Drawing.Size(70, 33);
            this.lblZAxisName.TabIndex = 322;
            this.lblZAxisName.Text = "Disabled";
            // 
            // lblSignName
            // 
            this.lblSignName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSignName.AutoSize = true;
            this.lblSignName.Location = new System.Drawing.Point(146, 99);
            this.lblSignName.Name = "lblSignName";
            this.lblSignName.Size = new System.Drawing.Size(63, 34);
            this.lblSignName.TabIndex = 323;
            this.lblSignName.Text = "Positive";
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMessage.Location = new System.Drawing.Point(0, 232);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(245, 54);
            this.lblMessage.TabIndex = 800;
            // 
            // FOC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(245, 286);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.panAccelFOC);
            this.Controls.Add(this.btnFOCTrigger);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "FOC";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Offset View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FOC_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numXAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panAccelFOC)).EndInit();
            this.panAccelFOC.ResumeLayout(false);
            this.tlbAccelFOC.ResumeLayout(false);
            this.tlbAccelFOC.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnFOCTrigger;
        private System.Windows.Forms.Label lblXAxis;
        private System.Windows.Forms.Label lblYAxis;
        private System.Windows.Forms.Label lblZAxis;
        private System.Windows.Forms.NumericUpDown numXAxis;
        private System.Windows.Forms.NumericUpDown numYAxis;
        private System.Windows.Forms.NumericUpDown numZAxis;
        private System.Windows.Forms.Label lblSign;
        private System.Windows.Forms.NumericUpDown numSign;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panAccelFOC;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFOCAccel;
        private System.Windows.Forms.TableLayoutPanel tlbAccelFOC;
        public System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblXAxisName;
        private System.Windows.Forms.Label lblYAxisName;
        private System.Windows.Forms.Label lblZAxisName;
        private System.Windows.Forms.Label lblSignName;
    }
}
