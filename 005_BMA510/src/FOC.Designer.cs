namespace BMA510
{
    partial class FOC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnFOCTrigger;
        private System.Windows.Forms.Label lblXAxis;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panAccelFOC;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblFOCAccel;
        private System.Windows.Forms.TableLayoutPanel tlbAccelFOC;
        public System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblFOCFilterCoeff;
        private System.Windows.Forms.NumericUpDown numFilterCoEff;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbFOCAxis;
        private System.Windows.Forms.Label label1;
        public RenviBex.LedControl ledControl1;
        private System.Windows.Forms.CheckBox checkBox1;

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
            this.lblXAxis = new System.Windows.Forms.Label();
            this.btnFOCTrigger = new System.Windows.Forms.Button();
            this.panAccelFOC = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.lblFOCAccel = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.tlbAccelFOC = new System.Windows.Forms.TableLayoutPanel();
            this.lblFOCFilterCoeff = new System.Windows.Forms.Label();
            this.numFilterCoEff = new System.Windows.Forms.NumericUpDown();
            this.cmbFOCAxis = new Syncfusion.Windows.Forms.Tools.ComboBoxAdv();
            this.lblMessage = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ledControl1 = new RenviBex.LedControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.panAccelFOC)).BeginInit();
            this.panAccelFOC.SuspendLayout();
            this.tlbAccelFOC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFilterCoEff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFOCAxis)).BeginInit();
            this.SuspendLayout();
            // 
            // lblXAxis
            // 
            this.lblXAxis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblXAxis.AutoSize = true;
            this.lblXAxis.Location = new System.Drawing.Point(3, 9);
            this.lblXAxis.Name = "lblXAxis";
            this.lblXAxis.Size = new System.Drawing.Size(70, 17);
            this.lblXAxis.TabIndex = 312;
            this.lblXAxis.Text = "FOC Axis";
            // 
            // btnFOCTrigger
            // 
            this.btnFOCTrigger.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnFOCTrigger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnFOCTrigger.ForeColor = System.Drawing.Color.White;
            this.btnFOCTrigger.Location = new System.Drawing.Point(58, 154);
            this.btnFOCTrigger.Name = "btnFOCTrigger";
            this.btnFOCTrigger.Size = new System.Drawing.Size(118, 24);
            this.btnFOCTrigger.TabIndex = 1;
            this.btnFOCTrigger.Text = "FOC Trigger";
            this.btnFOCTrigger.UseVisualStyleBackColor = false;
            this.btnFOCTrigger.Click += new System.EventHandler(this.btnFOCTrigger_Click);
            // 
            // panAccelFOC
            // 
            this.panAccelFOC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panAccelFOC.BorderColor = System.Drawing.Color.DarkGray;
            this.panAccelFOC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAccelFOC.Controls.Add(this.lblFOCAccel);
            this.panAccelFOC.Controls.Add(this.tlbAccelFOC);
            this.panAccelFOC.Location = new System.Drawing.Point(12, 12);
            this.panAccelFOC.Name = "panAccelFOC";
            this.panAccelFOC.Size = new System.Drawing.Size(258, 123);
            this.panAccelFOC.TabIndex = 799;
            // 
            // lblFOCAccel
            // 
            this.lblFOCAccel.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241))))));
            this.lblFOCAccel.BeforeTouchSize = new System.Drawing.Size(256, 27);
            this.lblFOCAccel.BorderColor = System.Drawing.Color.DarkGray;
            this.lblFOCAccel.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                        | System.Windows.Forms.Border3DSide.Right)
                        | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblFOCAccel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFOCAccel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblFOCAccel.Location = new System.Drawing.Point(0, 0);
            this.lblFOCAccel.Name = "lblFOCAccel";
            this.lblFOCAccel.Size = new System.Drawing.Size(256, 27);
            this.lblFOCAccel.TabIndex = 791;
            this.lblFOCAccel.Text = "Accelerometer";
            this.lblFOCAccel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbAccelFOC
            // 
            this.tlbAccelFOC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.tlbAccelFOC.ColumnCount = 2;
            this.tlbAccelFOC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.00639F));
            this.tlbAccelFOC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.99361F));
            this.tlbAccelFOC.Controls.Add(this.lblFOCFilterCoeff, 0, 1);
            this.tlbAccelFOC.Controls.Add(this.lblXAxis, 0, 0);
            this.tlbAccelFOC.Controls.Add(this.numFilterCoEff, 1, 1);
            this.tlbAccelFOC.Controls.Add(this.cmbFOCAxis, 1, 0);
            this.tlbAccelFOC.Location = new System.Drawing.Point(-1, 30);
            this.tlbAccelFOC.Name = "tlbAccelFOC";
            this.tlbAccelFOC.RowCount = 2;
            this.tlbAccelFOC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlbAccelFOC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tlbAccelFOC.Size = new System.Drawing.Size(222, 105);
            this.tlbAccelFOC.TabIndex = 792;
            // 
            // lblFOCFilterCoeff
            // 
            this.lblFOCFilterCoeff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFOCFilterCoeff.AutoSize = true;
            this.lblFOCFilterCoeff.Location = new System.Drawing.Point(3, 53);
            this.lblFOCFilterCoeff.Name = "lblFOCFilterCoeff";
            this.lblFOCFilterCoeff.Size = new System.Drawing.Size(77, 34);
            this.lblFOCFilterCoeff.TabIndex = 314;
            this.lblFOCFilterCoeff.Text = "Filter Coefficient";
            // 
            // numFilterCoEff
            // 
            this.numFilterCoEff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numFilterCoEff.Location = new System.Drawing.Point(105, 57);
            this.numFilterCoEff.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numFilterCoEff.Name = "numFilterCoEff";
            this.numFilterCoEff.Size = new System.Drawing.Size(104, 25);
            this.numFilterCoEff.TabIndex = 315;
            this.numFilterCoEff.ValueChanged += new System.EventHandler(this.numFilterCoEff_ValueChanged);
            // 
            // cmbFOCAxis
            // 
            this.cmbFOCAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFOCAxis.BeforeTouchSize = new System.Drawing.Size(114, 25);
            this.cmbFOCAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFOCAxis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbFOCAxis.Location = new System.Drawing.Point(105, 3);
            this.cmbFOCAxis.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.cmbFOCAxis.Name = "cmbFOCAxis";
            this.cmbFOCAxis.Office2007ColorTheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.cmbFOCAxis.Size = new System.Drawing.Size(114, 25);
            this.cmbFOCAxis.Style = Syncfusion.Windows.Forms.VisualStyle.Office2007;
            this.cmbFOCAxis.TabIndex = 801;
            this.cmbFOCAxis.ThemeName = "Office2003";
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMessage.Location = new System.Drawing.Point(0, 185);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(296, 38);
            this.lblMessage.TabIndex = 800;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // ledControl1
            // 
            this.ledControl1.AutoSize = true;
            this.ledControl1.BackColor = System.Drawing.Color.Transparent;
            this.ledControl1.Font = new System.Drawing.Font("Arial", 9F);
            this.ledControl1.LedState = false;
            this.ledControl1.LedStateOOR = false;
            this.ledControl1.LedText = null;
            this.ledControl1.Location = new System.Drawing.Point(0, 0);
            this.ledControl1.Name = "ledControl1";
            this.ledControl1.Size = new System.Drawing.Size(92, 21);
            this.ledControl1.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(104, 24);
            this.checkBox1.TabIndex = 0;
            // 
            // FOC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(296, 223);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.panAccelFOC);
            this.Controls.Add(this.btnFOCTrigger);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "FOC";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FOC View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FOC_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panAccelFOC)).EndInit();
            this.panAccelFOC.ResumeLayout(false);
            this.tlbAccelFOC.ResumeLayout(false);
            this.tlbAccelFOC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFilterCoEff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFOCAxis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
