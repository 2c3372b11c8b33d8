namespace RenviBex
{
	partial class RegisterAccess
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblAdressRegAcess1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.lblDataRegAcces1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.txtDataBinary = new System.Windows.Forms.TextBox();
			this.btnReadRegAcces = new Syncfusion.Windows.Forms.ButtonAdv();
			this.btnWriteRegAcces = new Syncfusion.Windows.Forms.ButtonAdv();
			this.numDataRegAccess1 = new RenviBex.FormattedUpDown(this.components);
			this.numAdressRegAccess = new RenviBex.FormattedUpDown(this.components);
			this.chkBit7 = new System.Windows.Forms.CheckBox();
			this.chkBit6 = new System.Windows.Forms.CheckBox();
			this.chkBit5 = new System.Windows.Forms.CheckBox();
			this.chkBit4 = new System.Windows.Forms.CheckBox();
			this.chkBit3 = new System.Windows.Forms.CheckBox();
			this.chkBit2 = new System.Windows.Forms.CheckBox();
			this.chkBit1 = new System.Windows.Forms.CheckBox();
			this.chkBit0 = new System.Windows.Forms.CheckBox();
			this.gbData = new System.Windows.Forms.GroupBox();
			this.lblDataBits = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.numDataRegAccess1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAdressRegAccess)).BeginInit();
			this.gbData.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblAdressRegAcess1
			// 
			this.lblAdressRegAcess1.AutoSize = true;
			this.lblAdressRegAcess1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.None, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.Transparent);
			this.lblAdressRegAcess1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblAdressRegAcess1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
			| System.Windows.Forms.Border3DSide.Right)
			| System.Windows.Forms.Border3DSide.Bottom)));
			this.lblAdressRegAcess1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdressRegAcess1.Location = new System.Drawing.Point(108, 13);
			this.lblAdressRegAcess1.Name = "lblAdressRegAcess1";
			this.lblAdressRegAcess1.Size = new System.Drawing.Size(69, 15);
			this.lblAdressRegAcess1.TabIndex = 234;
			this.lblAdressRegAcess1.Text = "Address [h]";
			this.lblAdressRegAcess1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDataRegAcces1
			// 
			this.lblDataRegAcces1.AutoSize = true;
			this.lblDataRegAcces1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.None, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.Transparent);
			this.lblDataRegAcces1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblDataRegAcces1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
			| System.Windows.Forms.Border3DSide.Right)
			| System.Windows.Forms.Border3DSide.Bottom)));
			this.lblDataRegAcces1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataRegAcces1.Location = new System.Drawing.Point(104, 19);
			this.lblDataRegAcces1.Name = "lblDataRegAcces1";
			this.lblDataRegAcces1.Size = new System.Drawing.Size(49, 15);
			this.lblDataRegAcces1.TabIndex = 228;
			this.lblDataRegAcces1.Text = "Data [h]";
			this.lblDataRegAcces1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDataBinary
			// 
			this.txtDataBinary.BackColor = System.Drawing.Color.White;
			this.txtDataBinary.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDataBinary.Location = new System.Drawing.Point(257, 17);
			this.txtDataBinary.Name = "txtDataBinary";
			this.txtDataBinary.ReadOnly = true;
			this.txtDataBinary.Size = new System.Drawing.Size(70, 21);
			this.txtDataBinary.TabIndex = 231;
			this.txtDataBinary.Text = "00000000";
			// 
			// btnReadRegAcces
			// 
			this.btnReadRegAcces.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
			this.btnReadRegAcces.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
			this.btnReadRegAcces.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReadRegAcces.ForeColor = System.Drawing.Color.White;
			this.btnReadRegAcces.Location = new System.Drawing.Point(96, 134);
			this.btnReadRegAcces.Name = "btnReadRegAcces";
			this.btnReadRegAcces.Office2007ColorScheme = unchecked((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.btnReadRegAcces.Size = new System.Drawing.Size(85, 27);
			this.btnReadRegAcces.TabIndex = 229;
			this.btnReadRegAcces.Text = "Read";
			this.btnReadRegAcces.UseVisualStyle = false;
			// 
			// btnWriteRegAcces
			// 
			this.btnWriteRegAcces.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
			this.btnWriteRegAcces.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
			this.btnWriteRegAcces.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWriteRegAcces.ForeColor = System.Drawing.Color.White;
			this.btnWriteRegAcces.Location = new System.Drawing.Point(259, 134);
			this.btnWriteRegAcces.Name = "btnWriteRegAcces";
			this.btnWriteRegAcces.Office2007ColorScheme = unchecked((Syncfusion.Windows.Forms.Office2007Theme)(-1));
			this.btnWriteRegAcces.Size = new System.Drawing.Size(85, 27);
			this.btnWriteRegAcces.TabIndex = 230;
			this.btnWriteRegAcces.Text = "Write";
			this.btnWriteRegAcces.UseVisualStyle = false;
			// 
			// numDataRegAccess1
			// 
			this.numDataRegAccess1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numDataRegAccess1.Hexadecimal = true;
			this.numDataRegAccess1.Location = new System.Drawing.Point(197, 17);
			this.numDataRegAccess1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numDataRegAccess1.MaxLength = 2;
			this.numDataRegAccess1.Name = "numDataRegAccess1";
			this.numDataRegAccess1.Size = new System.Drawing.Size(50, 21);
			this.numDataRegAccess1.TabIndex = 236;
			this.numDataRegAccess1.ValueChanged += new System.EventHandler(this.numDataRegAccess1_ValueChanged);
			// 
			// numAdressRegAccess
			// 
			this.numAdressRegAccess.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numAdressRegAccess.Hexadecimal = true;
			this.numAdressRegAccess.Location = new System.Drawing.Point(201, 11);
			this.numAdressRegAccess.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numAdressRegAccess.MaxLength = 2;
			this.numAdressRegAccess.Name = "numAdressRegAccess";
			this.numAdressRegAccess.Size = new System.Drawing.Size(50, 21);
			this.numAdressRegAccess.TabIndex = 235;
			// 
			// chkBit7
			// 
			this.chkBit7.AutoSize = true;
			this.chkBit7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBit7.Location = new System.Drawing.Point(8, 64);
			this.chkBit7.Name = "chkBit7";
			this.chkBit7.Size = new System.Drawing.Size(50, 19);
			this.chkBit7.TabIndex = 237;
			this.chkBit7.Text = "Bit 7";
			this.chkBit7.UseVisualStyleBackColor = true;
			this.chkBit7.CheckedChanged += new System.EventHandler(this.chkBit7_CheckedChanged);
			// 
			// chkBit6
			// 
			this.chkBit6.AutoSize = true;
			this.chkBit6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBit6.Location = new System.Drawing.Point(62, 64);
			this.chkBit6.Name = "chkBit6";
			this.chkBit6.Size = new System.Drawing.Size(50, 19);
			this.chkBit6.TabIndex = 238;
			this.chkBit6.Text = "Bit 6";
			this.chkBit6.UseVisualStyleBackColor = true;
			this.chkBit6.CheckedChanged += new System.EventHandler(this.chkBit6_CheckedChanged);
			// 
			// chkBit5
			// 
			this.chkBit5.AutoSize = true;
			this.chkBit5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBit5.Location = new System.Drawing.Point(116, 64);
			this.chkBit5.Name = "chkBit5";
			this.chkBit5.Size = new System.Drawing.Size(50, 19);
			this.chkBit5.TabIndex = 239;
			this.chkBit5.Text = "Bit 5";
			this.chkBit5.UseVisualStyleBackColor = true;
			this.chkBit5.CheckedChanged += new System.EventHandler(this.chkBit5_CheckedChanged);
			// 
			// chkBit4
			// 
			this.chkBit4.AutoSize = true;
			this.chkBit4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBit4.Location = new System.Drawing.Point(170, 64);
			this.chkBit4.Name = "chkBit4";
			this.chkBit4.Size = new System.Drawing.Size(50, 19);
			this.chkBit4.TabIndex = 240;
			this.chkBit4.Text = "Bit 4";
			this.chkBit4.UseVisualStyleBackColor = true;
			this.chkBit4.CheckedChanged += new System.EventHandler(this.chkBit4_CheckedChanged);
			// 
			// chkBit3
			// 
			this.chkBit3.AutoSize = true;
			this.chkBit3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBit3.Location = new System.Drawing.Point(224, 64);
			this.chkBit3.Name = "chkBit3";
			this.chkBit3.Size = new System.Drawing.Size(50, 19);
			this.chkBit3.TabIndex = 241;
			this.chkBit3.Text = "Bit 3";
			this.chkBit3.UseVisualStyleBackColor = true;
			this.chkBit3.CheckedChanged += new System.EventHandler(this.chkBit3_CheckedChanged);
			// 
			// chkBit2
			// 
			this.chkBit2.AutoSize = true;
			this.chkBit2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBit2.Location = new System.Drawing.Point(278, 64);
			this.chkBit2.Name = "chkBit2";
			this.chkBit2.Size = new System.Drawing.Size(50, 19);
			this.chkBit2.TabIndex = 242;
			this.chkBit2.Text = "Bit 2";
			this.chkBit2.UseVisualStyleBackColor = true;
			this.chkBit2.CheckedChanged += new System.EventHandler(this.chkBit2_CheckedChanged);
			// 
			// chkBit1
			// 
			this.chkBit1.AutoSize = true;
			this.chkBit1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBit1.Location = new System.Drawing.Point(332, 64);
			this.chkBit1.Name = "chkBit1";
			this.chkBit1.Size = new System.Drawing.Size(50, 19);
			this.chkBit1.TabIndex = 243;
			this.chkBit1.Text = "Bit 1";
			this.chkBit1.UseVisualStyleBackColor = true;
			this.chkBit1.CheckedChanged += new System.EventHandler(this.chkBit1_CheckedChanged);
			// 
			// chkBit0
			// 
			this.chkBit0.AutoSize = true;
			this.chkBit0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBit0.Location = new System.Drawing.Point(386, 64);
			this.chkBit0.Name = "chkBit0";
			this.chkBit0.Size = new System.Drawing.Size(50, 19);
			this.chkBit0.TabIndex = 244;
			this.chkBit0.Text = "Bit 0";
			this.chkBit0.UseVisualStyleBackColor = true;
			this.chkBit0.CheckedChanged += new System.EventHandler(this.chkBit0_CheckedChanged);
			// 
			// gbData
			// 
			this.gbData.BackColor = System.Drawing.Color.White;
			this.gbData.Controls.Add(this.lblDataBits);
			this.gbData.Controls.Add(this.lblDataRegAcces1);
			this.gbData.Controls.Add(this.chkBit0);
			this.gbData.Controls.Add(this.txtDataBinary);
			this.gbData.Controls.Add(this.chkBit1);
			this.gbData.Controls.Add(this.numDataRegAccess1);
			this.gbData.Controls.Add(this.chkBit2);
			this.gbData.Controls.Add(this.chkBit5);
			this.gbData.Controls.Add(this.chkBit3);
			this.gbData.Controls.Add(this.chkBit7);
			this.gbData.Controls.Add(this.chkBit4);
			this.gbData.Controls.Add(this.chkBit6);
			this.gbData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbData.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbData.Location = new System.Drawing.Point(4, 35);
			this.gbData.Name = "gbData";
			this.gbData.Size = new System.Drawing.Size(440, 89);
			this.gbData.TabIndex = 245;
			this.gbData.TabStop = false;
			this.gbData.Text = "Data";
			// 
			// lblDataBits
			// 
			this.lblDataBits.AutoSize = true;
			this.lblDataBits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataBits.Location = new System.Drawing.Point(8, 40);
			this.lblDataBits.Name = "lblDataBits";
			this.lblDataBits.Size = new System.Drawing.Size(58, 15);
			this.lblDataBits.TabIndex = 245;
			this.lblDataBits.Text = "Data Bits";
			// 
			// RegisterAccess
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.gbData);
			this.Controls.Add(this.numAdressRegAccess);
			this.Controls.Add(this.lblAdressRegAcess1);
			this.Controls.Add(this.btnReadRegAcces);
			this.Controls.Add(this.btnWriteRegAcces);
			this.Name = "RegisterAccess";
			this.Size = new System.Drawing.Size(449, 169);
			((System.ComponentModel.ISupportInitialize)(this.numDataRegAccess1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAdressRegAccess)).EndInit();
			this.gbData.ResumeLayout(false);
			this.gbData.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public Syncfusion.Windows.Forms.Tools.GradientLabel lblAdressRegAcess1;
		public Syncfusion.Windows.Forms.Tools.GradientLabel lblDataRegAcces1;
		public System.Windows.Forms.TextBox txtDataBinary;
		public Syncfusion.Windows.Forms.ButtonAdv btnReadRegAcces;
		public Syncfusion.Windows.Forms.ButtonAdv btnWriteRegAcces;
		public FormattedUpDown numAdressRegAccess;
		public FormattedUpDown numDataRegAccess1;
		private System.Windows.Forms.CheckBox chkBit7;
		private System.Windows.Forms.CheckBox chkBit6;
		private System.Windows.Forms.CheckBox chkBit5;
		private System.Windows.Forms.CheckBox chkBit4;
		private System.Windows.Forms.CheckBox chkBit3;
		private System.Windows.Forms.CheckBox chkBit2;
		private System.Windows.Forms.CheckBox chkBit1;
		private System.Windows.Forms.CheckBox chkBit0;
		private System.Windows.Forms.GroupBox gbData;
		private System.Windows.Forms.Label lblDataBits;
	}
}
