/*
 * Provides a fixed dialog where the user picks a register address and an 8-bit data value, then
 * presses Read or Write. The data is shown three ways that are kept in step: a hex up-down box, a
 * read-only binary text box and eight bit checkboxes. The buttons only raise parameterless events,
 * and a host reads or sets the public up-down controls, or calls UpdateRegAccess_Data to push
 * values in. A second class, SignedHex, is a NumericUpDown that shows its value as two hex digits
 * of a signed byte.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;





namespace RenviBex
{
	/// <summary>
	/// Summary description for RegisterAccessForm.
	/// </summary>
	public class RegisterAccessForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Parameterless, so a handler reads the address and data from the public up-down fields.
		/// </summary>
		public delegate void RegisterAccessRead();
		public delegate void RegisterAccessWrite();
		public event RegisterAccessRead ReadButtonEvent;
		public event RegisterAccessWrite WriteButtonEvent;
    /// <summary>
    /// Mirrors the data box value so that a single checkbox change can update one bit of the whole
    /// byte.
    /// </summary>
    private byte data;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gbData;
		private System.Windows.Forms.Label lblDataBits;
		public Syncfusion.Windows.Forms.Tools.GradientLabel lblDataRegAcces1;
		private System.Windows.Forms.CheckBox chkBit0;
		public System.Windows.Forms.TextBox txtDataBinary;
		private System.Windows.Forms.CheckBox chkBit1;
		public FormattedUpDown numDataRegAccess;
		private System.Windows.Forms.CheckBox chkBit2;
		private System.Windows.Forms.CheckBox chkBit5;
		private System.Windows.Forms.CheckBox chkBit3;
		private System.Windows.Forms.CheckBox chkBit7;
		private System.Windows.Forms.CheckBox chkBit4;
		private System.Windows.Forms.CheckBox chkBit6;
		public FormattedUpDown numAdressRegAccess;
		public Syncfusion.Windows.Forms.Tools.GradientLabel lblAdressRegAcess1;
		public Syncfusion.Windows.Forms.ButtonAdv btnReadRegAcces;
		public Syncfusion.Windows.Forms.ButtonAdv btnWriteRegAcces;

		public RegisterAccessForm()
		{
			InitializeComponent();
		}

    /// <summary>
    /// Minimum and Maximum bound only the address box; the data box keeps its own 0 to 255 range.
    /// </summary>
    public decimal Minimum
    {
      get
      {
        return numAdressRegAccess.Minimum;
      }
      set
      {
        numAdressRegAccess.Minimum = value;
      }
    }

		public decimal Maximum
		{
			get
			{
				return numAdressRegAccess.Maximum;
			}
			set
			{
				numAdressRegAccess.Maximum = value;
			}
		}


    /// <summary>
    /// Copies each bit of Data onto its checkbox; chkBit0 is the least significant bit.
    /// </summary>
    private void SetIndividualBits(byte Data)
    {
      CheckBox[] checkBoxArray = new CheckBox[8] {
        this.chkBit0,
        this.chkBit1,
        this.chkBit2,
        this.chkBit3,
        this.chkBit4,
        this.chkBit5,
        this.chkBit6,
        this.chkBit7
      };
      for (int index = 0; index <= 7; ++index)
      {
        // Checks whether the bit at this index is set; for example, with Data 0xA5 (10100101) and
        // index 2, the mask is 4 and 0xA5 & 4 is 4, so chkBit2 is checked.
        if (((int) Data & (int) (byte) Math.Pow(2.0, (double) index)) == (int) (byte) Math.Pow(2.0, (double) index))
          checkBoxArray[index].Checked = true;
        else
          checkBoxArray[index].Checked = false;
      }
    }

    /// <summary>
    /// Sets or clears one bit of data, then shows the new byte in the data box, which in turn
    /// refreshes the binary text.
    /// </summary>
    private void GenerateValueFromIndividual(CheckBox currentControl, byte position)
    {
      if (currentControl.Checked)
        this.data |= (byte) Math.Pow(2.0, (double) position);
      else
        this.data &= (byte) ~(byte) Math.Pow(2.0, (double) position);
      this.numDataRegAccess.Value = (Decimal) this.data;
    }

    public void UpdateRegAccess_Data(byte regAddress, byte regData)
    {
      this.numAdressRegAccess.Value = (Decimal) regAddress;
      // Setting the data box raises NumDataRegAccess_ValueChanged, which refreshes the binary text
      // and the checkboxes.
      this.numDataRegAccess.Value = (Decimal) regData;
    }

    private void BtnReadRegAcces_Click(object sender, EventArgs e) => this.ReadButtonEvent();

    private void BtnWriteRegAcces_Click(object sender, EventArgs e) => this.WriteButtonEvent();

    private void CheckBoxDataBit7_CheckedChanged(object sender, EventArgs e) => this.GenerateValueFromIndividual(this.chkBit7, (byte) 7);

    private void CheckBoxDataBit6_CheckedChanged(object sender, EventArgs e) => this.GenerateValueFromIndividual(this.chkBit6, (byte) 6);

    private void CheckBoxDataBit5_CheckedChanged(object sender, EventArgs e) => this.GenerateValueFromIndividual(this.chkBit5, (byte) 5);

    private void CheckBoxDataBit4_CheckedChanged(object sender, EventArgs e) => this.GenerateValueFromIndividual(this.chkBit4, (byte) 4);

    private void CheckBoxDataBit3_CheckedChanged(object sender, EventArgs e) => this.GenerateValueFromIndividual(this.chkBit3, (byte) 3);

    private void CheckBoxDataBit2_CheckedChanged(object sender, EventArgs e) => this.GenerateValueFromIndividual(this.chkBit2, (byte) 2);

    private void CheckBoxDataBit1_CheckedChanged(object sender, EventArgs e) => this.GenerateValueFromIndividual(this.chkBit1, (byte) 1);

    private void CheckBoxDataBit0_CheckedChanged(object sender, EventArgs e) => this.GenerateValueFromIndividual(this.chkBit0, (byte) 0);

    /// <summary>
    /// Keeps the binary text and checkboxes in step with the data box; for example, value 5 is
    /// shown as 00000101.
    /// </summary>
    private void NumDataRegAccess_ValueChanged(object sender, EventArgs e)
    {
      this.txtDataBinary.Text = Convert.ToString((byte) this.numDataRegAccess.Value, 2).PadLeft(8, '0');
      // Data must hold the full new value before the checkboxes change, so that each
      // CheckedChanged leaves it unchanged and writes back the same value instead of a partial
      // one.
      this.data = (byte) this.numDataRegAccess.Value;
      this.SetIndividualBits(this.data);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gbData = new System.Windows.Forms.GroupBox();
			this.lblDataBits = new System.Windows.Forms.Label();
			this.lblDataRegAcces1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.chkBit0 = new System.Windows.Forms.CheckBox();
			this.txtDataBinary = new System.Windows.Forms.TextBox();
			this.chkBit1 = new System.Windows.Forms.CheckBox();
			this.numDataRegAccess = new FormattedUpDown(this.components);
			this.chkBit2 = new System.Windows.Forms.CheckBox();
			this.chkBit5 = new System.Windows.Forms.CheckBox();
			this.chkBit3 = new System.Windows.Forms.CheckBox();
			this.chkBit7 = new System.Windows.Forms.CheckBox();
			this.chkBit4 = new System.Windows.Forms.CheckBox();
			this.chkBit6 = new System.Windows.Forms.CheckBox();
			this.numAdressRegAccess = new FormattedUpDown(this.components);
			this.lblAdressRegAcess1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
			this.btnReadRegAcces = new Syncfusion.Windows.Forms.ButtonAdv();
			this.btnWriteRegAcces = new Syncfusion.Windows.Forms.ButtonAdv();
			this.gbData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDataRegAccess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAdressRegAccess)).BeginInit();
			this.SuspendLayout();
			// 
			// gbData
			// 
			this.gbData.BackColor = System.Drawing.Color.White;
			this.gbData.Controls.Add(this.lblDataBits);
			this.gbData.Controls.Add(this.lblDataRegAcces1);
			this.gbData.Controls.Add(this.chkBit0);
			this.gbData.Controls.Add(this.txtDataBinary);
			this.gbData.Controls.Add(this.chkBit1);
			this.gbData.Controls.Add(this.numDataRegAccess);
			this.gbData.Controls.Add(this.chkBit2);
			this.gbData.Controls.Add(this.chkBit5);
			this.gbData.Controls.Add(this.chkBit3);
			this.gbData.Controls.Add(this.chkBit7);
			this.gbData.Controls.Add(this.chkBit4);
			this.gbData.Controls.Add(this.chkBit6);
			this.gbData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbData.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbData.Location = new System.Drawing.Point(11, 38);
			this.gbData.Name = "gbData";
			this.gbData.Size = new System.Drawing.Size(440, 89);
			this.gbData.TabIndex = 250;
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
			// lblDataRegAcces1
			// 
			this.lblDataRegAcces1.AutoSize = true;
			this.lblDataRegAcces1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.None, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.Transparent);
			this.lblDataRegAcces1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblDataRegAcces1.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
			this.lblDataRegAcces1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataRegAcces1.Location = new System.Drawing.Point(104, 19);
			this.lblDataRegAcces1.Name = "lblDataRegAcces1";
			this.lblDataRegAcces1.Size = new System.Drawing.Size(49, 15);
			this.lblDataRegAcces1.TabIndex = 228;
			this.lblDataRegAcces1.Text = "Data [h]";
			this.lblDataRegAcces1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.chkBit0.CheckedChanged += new System.EventHandler(this.CheckBoxDataBit0_CheckedChanged);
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
			this.chkBit1.CheckedChanged += new System.EventHandler(this.CheckBoxDataBit1_CheckedChanged);
			// 
			// numDataRegAccess
			// 
			this.numDataRegAccess.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numDataRegAccess.Hexadecimal = true;
			this.numDataRegAccess.Location = new System.Drawing.Point(197, 17);
			this.numDataRegAccess.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numDataRegAccess.MaxLength = 2;
			this.numDataRegAccess.Name = "numDataRegAccess";
			this.numDataRegAccess.Size = new System.Drawing.Size(50, 21);
			this.numDataRegAccess.TabIndex = 236;
			this.numDataRegAccess.ValueChanged += new System.EventHandler(this.NumDataRegAccess_ValueChanged);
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
			this.chkBit2.CheckedChanged += new System.EventHandler(this.CheckBoxDataBit2_CheckedChanged);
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
			this.chkBit5.CheckedChanged += new System.EventHandler(this.CheckBoxDataBit5_CheckedChanged);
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
			this.chkBit3.CheckedChanged += new System.EventHandler(this.CheckBoxDataBit3_CheckedChanged);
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
			this.chkBit7.CheckedChanged += new System.EventHandler(this.CheckBoxDataBit7_CheckedChanged);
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
			this.chkBit4.CheckedChanged += new System.EventHandler(this.CheckBoxDataBit4_CheckedChanged);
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
			this.chkBit6.CheckedChanged += new System.EventHandler(this.CheckBoxDataBit6_CheckedChanged);
			// 
			// numAdressRegAccess
			// 
			this.numAdressRegAccess.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numAdressRegAccess.Hexadecimal = true;
			this.numAdressRegAccess.Location = new System.Drawing.Point(208, 11);
			this.numAdressRegAccess.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numAdressRegAccess.MaxLength = 2;
			this.numAdressRegAccess.Name = "numAdressRegAccess";
			this.numAdressRegAccess.Size = new System.Drawing.Size(50, 21);
			this.numAdressRegAccess.TabIndex = 249;
			// 
			// lblAdressRegAcess1
			// 
			this.lblAdressRegAcess1.AutoSize = true;
			this.lblAdressRegAcess1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.None, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.Transparent);
			this.lblAdressRegAcess1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
			this.lblAdressRegAcess1.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
			this.lblAdressRegAcess1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdressRegAcess1.Location = new System.Drawing.Point(115, 13);
			this.lblAdressRegAcess1.Name = "lblAdressRegAcess1";
			this.lblAdressRegAcess1.Size = new System.Drawing.Size(69, 15);
			this.lblAdressRegAcess1.TabIndex = 248;
			this.lblAdressRegAcess1.Text = "Address [h]";
			this.lblAdressRegAcess1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnReadRegAcces
			// 
			this.btnReadRegAcces.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
			this.btnReadRegAcces.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
			this.btnReadRegAcces.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReadRegAcces.ForeColor = System.Drawing.Color.White;
			this.btnReadRegAcces.Location = new System.Drawing.Point(99, 151);
			this.btnReadRegAcces.Name = "btnReadRegAcces";
			this.btnReadRegAcces.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
			this.btnReadRegAcces.Size = new System.Drawing.Size(85, 27);
			this.btnReadRegAcces.TabIndex = 246;
			this.btnReadRegAcces.Text = "Read";
			this.btnReadRegAcces.UseVisualStyle = false;
			this.btnReadRegAcces.Click += new System.EventHandler(this.BtnReadRegAcces_Click);
			// 
			// btnWriteRegAcces
			// 
			this.btnWriteRegAcces.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
			this.btnWriteRegAcces.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
			this.btnWriteRegAcces.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWriteRegAcces.ForeColor = System.Drawing.Color.White;
			this.btnWriteRegAcces.Location = new System.Drawing.Point(268, 151);
			this.btnWriteRegAcces.Name = "btnWriteRegAcces";
			this.btnWriteRegAcces.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
			this.btnWriteRegAcces.Size = new System.Drawing.Size(85, 27);
			this.btnWriteRegAcces.TabIndex = 247;
			this.btnWriteRegAcces.Text = "Write";
			this.btnWriteRegAcces.UseVisualStyle = false;
			this.btnWriteRegAcces.Click += new System.EventHandler(this.BtnWriteRegAcces_Click);
			// 
			// RegisterAccessForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(466, 194);
			this.Controls.Add(this.gbData);
			this.Controls.Add(this.numAdressRegAccess);
			this.Controls.Add(this.lblAdressRegAcess1);
			this.Controls.Add(this.btnReadRegAcces);
			this.Controls.Add(this.btnWriteRegAcces);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "RegisterAccessForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Register Access";
			this.gbData.ResumeLayout(false);
			this.gbData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDataRegAccess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAdressRegAccess)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

  }








	/// <summary>
	/// Summary description for SignedHex.
	/// </summary>
	public class SignedHex : NumericUpDown 
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public SignedHex()
		{
			InitializeComponent();
		}

		public SignedHex(System.ComponentModel.IContainer container)
		{
			// Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();
		}

		protected override void UpdateEditText() 
		{
			// Shows the value as a signed byte in hex, so -1 is shown as FF.
			Text = String.Format("{0:X2}", (sbyte) Value);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary> 
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}

}
