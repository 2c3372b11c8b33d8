/*
 * Keeps one byte in step across a hexadecimal up-down box, a read-only binary text box and eight
 * bit check boxes. Editing the up-down box updates the text, the data field and every check box;
 * toggling a check box flips one bit of data and writes it back to the up-down box. The round trip
 * stops because controls raise change events only when their value actually changes.
 */
using System;
using System.Windows.Forms;

namespace RenviBex
{
	public partial class RegisterAccess : UserControl
	{
		/// <summary>
		/// Shared by both update paths; it mirrors the up-down box value.
		/// </summary>
		private Byte data;

		public RegisterAccess()
		{
			InitializeComponent();
		}

		private void numDataRegAccess1_ValueChanged(object sender, EventArgs e)
		{
			txtDataBinary.Text = Convert.ToString((Byte)numDataRegAccess1.Value, 2).PadLeft(8, '0');
			data = (Byte)numDataRegAccess1.Value;

			SetIndividualBits(data);
		}

		private void SetIndividualBits(Byte Data)
		{
			CheckBox[] chk = new CheckBox[8];

			chk[0] = chkBit0;
			chk[1] = chkBit1;
			chk[2] = chkBit2;
			chk[3] = chkBit3;
			chk[4] = chkBit4;
			chk[5] = chkBit5;
			chk[6] = chkBit6;
			chk[7] = chkBit7;

			for (int i = 0; i < 8; i++)
			{
				// Bit i is set when masking with 2^i leaves the mask; for example, Data 0x05
				// checks bits 0 and 2.
				if ((Data & (Byte)Math.Pow(2.0, i)) == (Byte)Math.Pow(2.0, i))
				{
					chk[i].Checked = true;
				}
				else
				{
					chk[i].Checked = false;
				}
			}
		}

		private void chkBit7_CheckedChanged(object sender, EventArgs e)
		{
			GenerateValueFromIndividual(chkBit7, 7);
		}

		private void chkBit6_CheckedChanged(object sender, EventArgs e)
		{
			GenerateValueFromIndividual(chkBit6, 6);
		}

		private void chkBit5_CheckedChanged(object sender, EventArgs e)
		{
			GenerateValueFromIndividual(chkBit5, 5);
		}

		private void chkBit4_CheckedChanged(object sender, EventArgs e)
		{
			GenerateValueFromIndividual(chkBit4, 4);
		}

		private void chkBit3_CheckedChanged(object sender, EventArgs e)
		{
			GenerateValueFromIndividual(chkBit3, 3);
		}

		private void chkBit2_CheckedChanged(object sender, EventArgs e)
		{
			GenerateValueFromIndividual(chkBit2, 2);
		}

		private void chkBit1_CheckedChanged(object sender, EventArgs e)
		{
			GenerateValueFromIndividual(chkBit1, 1);
		}

		private void chkBit0_CheckedChanged(object sender, EventArgs e)
		{
			GenerateValueFromIndividual(chkBit0, 0);
		}

		private void GenerateValueFromIndividual(CheckBox currentControl, Byte position)
		{
			if (currentControl.Checked)
			{
				data |= (Byte)Math.Pow(2.0, position);
			}
			else
			{
				// The inverted mask clears only this bit; for example, 0x85 with bit 7 cleared
				// becomes 0x05.
				data &= ((Byte)(~((Byte)Math.Pow(2.0, position))));
			}

			numDataRegAccess1.Value = data;
		}
	}
}
