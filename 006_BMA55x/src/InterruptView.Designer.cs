namespace BMA55x
{
    partial class InterruptView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblInterruptMappingwithAxes = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbIInterruptMappingwithAxes = new System.Windows.Forms.TableLayoutPanel();
            this.lbldataready = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkDataReadyInt1 = new System.Windows.Forms.CheckBox();
            this.lblµCBit0 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkµCBit0Int1 = new System.Windows.Forms.CheckBox();
            this.lblµCBit1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.chkµCBit1Int1 = new System.Windows.Forms.CheckBox();
            this.lblInterruptMappingwithAxesInt1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnReadInterruptView = new System.Windows.Forms.Button();
            this.btnWriteInterruptView = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlbIInterruptMappingwithAxes.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInterruptMappingwithAxes
            // 
            this.lblInterruptMappingwithAxes.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(226))))));
            this.lblInterruptMappingwithAxes.BorderAppearance = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInterruptMappingwithAxes.BorderColor = System.Drawing.Color.DarkGray;
            this.lblInterruptMappingwithAxes.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInterruptMappingwithAxes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterruptMappingwithAxes.Location = new System.Drawing.Point(0, 0);
            this.lblInterruptMappingwithAxes.Name = "lblInterruptMappingwithAxes";
            this.lblInterruptMappingwithAxes.Size = new System.Drawing.Size(523, 32);
            this.lblInterruptMappingwithAxes.TabIndex = 792;
            this.lblInterruptMappingwithAxes.Text = "INT Mapping ";
            this.lblInterruptMappingwithAxes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbIInterruptMappingwithAxes
            // 
            this.tlbIInterruptMappingwithAxes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbIInterruptMappingwithAxes.ColumnCount = 4;
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.875934F));
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.96861F));
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.01495F));
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.44354F));
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.36024F));
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.96861F));
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.10762F));
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.54054F));
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.891892F));
            this.tlbIInterruptMappingwithAxes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.45946F));
            this.tlbIInterruptMappingwithAxes.Controls.Add(this.lbldataready, 1, 0);
            this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkDataReadyInt1, 1, 1);
            this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblµCBit0, 2, 0);
            this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkµCBit0Int1, 2, 1);
            this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblµCBit1, 3, 0);
            this.tlbIInterruptMappingwithAxes.Controls.Add(this.chkµCBit1Int1, 3, 1);
            this.tlbIInterruptMappingwithAxes.Controls.Add(this.lblInterruptMappingwithAxesInt1, 0, 1);
            this.tlbIInterruptMappingwithAxes.Location = new System.Drawing.Point(0, 34);
            this.tlbIInterruptMappingwithAxes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tlbIInterruptMappingwithAxes.Name = "tlbIInterruptMappingwithAxes";
            this.tlbIInterruptMappingwithAxes.RowCount = 2;
            this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbIInterruptMappingwithAxes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbIInterruptMappingwithAxes.Size = new System.Drawing.Size(523, 116);
            this.tlbIInterruptMappingwithAxes.TabIndex = 793;
            // 
            // lbldataready
            // 
            this.lbldataready.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbldataready.AutoSize = true;
            this.lbldataready.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lbldataready.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lbldataready.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lbldataready.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldataready.Location = new System.Drawing.Point(109, 0);
            this.lbldataready.Name = "lbldataready";
            this.lbldataready.Size = new System.Drawing.Size(98, 58);
            this.lbldataready.TabIndex = 353;
            this.lbldataready.Text = "Data ready";
            this.lbldataready.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDataReadyInt1
            // 
            this.chkDataReadyInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDataReadyInt1.Location = new System.Drawing.Point(147, 71);
            this.chkDataReadyInt1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkDataReadyInt1.Name = "chkDataReadyInt1";
            this.chkDataReadyInt1.Size = new System.Drawing.Size(22, 31);
            this.chkDataReadyInt1.TabIndex = 356;
            // 
            // lblµCBit0
            // 
            this.lblµCBit0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblµCBit0.AutoSize = true;
            this.lblµCBit0.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCBit0.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCBit0.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCBit0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCBit0.Location = new System.Drawing.Point(269, 0);
            this.lblµCBit0.Name = "lblµCBit0";
            this.lblµCBit0.Size = new System.Drawing.Size(44, 58);
            this.lblµCBit0.TabIndex = 350;
            this.lblµCBit0.Text = "VAD";
            this.lblµCBit0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkµCBit0Int1
            // 
            this.chkµCBit0Int1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkµCBit0Int1.Location = new System.Drawing.Point(280, 71);
            this.chkµCBit0Int1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkµCBit0Int1.Name = "chkµCBit0Int1";
            this.chkµCBit0Int1.Size = new System.Drawing.Size(22, 31);
            this.chkµCBit0Int1.TabIndex = 1;
            // 
            // lblµCBit1
            // 
            this.lblµCBit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblµCBit1.AutoSize = true;
            this.lblµCBit1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblµCBit1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblµCBit1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblµCBit1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblµCBit1.Location = new System.Drawing.Point(377, 0);
            this.lblµCBit1.Name = "lblµCBit1";
            this.lblµCBit1.Size = new System.Drawing.Size(129, 58);
            this.lblµCBit1.TabIndex = 351;
            this.lblµCBit1.Text = "Status Change";
            this.lblµCBit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkµCBit1Int1
            // 
            this.chkµCBit1Int1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkµCBit1Int1.Location = new System.Drawing.Point(431, 71);
            this.chkµCBit1Int1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkµCBit1Int1.Name = "chkµCBit1Int1";
            this.chkµCBit1Int1.Size = new System.Drawing.Size(22, 31);
            this.chkµCBit1Int1.TabIndex = 2;
            // 
            // lblInterruptMappingwithAxesInt1
            // 
            this.lblInterruptMappingwithAxesInt1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInterruptMappingwithAxesInt1.AutoSize = true;
            this.lblInterruptMappingwithAxesInt1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblInterruptMappingwithAxesInt1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblInterruptMappingwithAxesInt1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblInterruptMappingwithAxesInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterruptMappingwithAxesInt1.Location = new System.Drawing.Point(10, 76);
            this.lblInterruptMappingwithAxesInt1.Name = "lblInterruptMappingwithAxesInt1";
            this.lblInterruptMappingwithAxesInt1.Size = new System.Drawing.Size(76, 21);
            this.lblInterruptMappingwithAxesInt1.TabIndex = 319;
            this.lblInterruptMappingwithAxesInt1.Text = "Interrupt";
            this.lblInterruptMappingwithAxesInt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnReadInterruptView
            // 
            this.btnReadInterruptView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnReadInterruptView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadInterruptView.ForeColor = System.Drawing.Color.White;
            this.btnReadInterruptView.Location = new System.Drawing.Point(104, 196);
            this.btnReadInterruptView.Name = "btnReadInterruptView";
            this.btnReadInterruptView.Size = new System.Drawing.Size(116, 40);
            this.btnReadInterruptView.TabIndex = 794;
            this.btnReadInterruptView.Text = "Read";
            this.btnReadInterruptView.UseVisualStyleBackColor = false;
            this.btnReadInterruptView.Click += new System.EventHandler(this.BtnReadInterruptView_Click);
            // 
            // btnWriteInterruptView
            // 
            this.btnWriteInterruptView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWriteInterruptView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteInterruptView.ForeColor = System.Drawing.Color.White;
            this.btnWriteInterruptView.Location = new System.Drawing.Point(329, 196);
            this.btnWriteInterruptView.Name = "btnWriteInterruptView";
            this.btnWriteInterruptView.Size = new System.Drawing.Size(109, 40);
            this.btnWriteInterruptView.TabIndex = 795;
            this.btnWriteInterruptView.Text = "Write";
            this.btnWriteInterruptView.UseVisualStyleBackColor = false;
            this.btnWriteInterruptView.Click += new System.EventHandler(this.BtnWriteInterruptView_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblInterruptMappingwithAxes);
            this.panel1.Controls.Add(this.tlbIInterruptMappingwithAxes);
            this.panel1.Location = new System.Drawing.Point(12, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(524, 154);
            this.panel1.TabIndex = 796;
            // 
            // InterruptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 248);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnWriteInterruptView);
            this.Controls.Add(this.btnReadInterruptView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "InterruptView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InterruptView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterruptView_FormClosing);
            this.Load += new System.EventHandler(this.InterruptView_Load);
            this.tlbIInterruptMappingwithAxes.ResumeLayout(false);
            this.tlbIInterruptMappingwithAxes.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxes;
        private System.Windows.Forms.TableLayoutPanel tlbIInterruptMappingwithAxes;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblInterruptMappingwithAxesInt1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lbldataready;
        private System.Windows.Forms.CheckBox chkDataReadyInt1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCBit0;
        private System.Windows.Forms.CheckBox chkµCBit0Int1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblµCBit1;
        private System.Windows.Forms.CheckBox chkµCBit1Int1;
        private System.Windows.Forms.Button btnReadInterruptView;
        private System.Windows.Forms.Button btnWriteInterruptView;
        private System.Windows.Forms.Panel panel1;
    }
}
