using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenviBex
{
    /// <summary>
    /// Trim registers of the BMM150 (BAM050): production data bound by the plug-in (wafer id, X/Y
    /// coordinates, sensor id) and the CRC of the trim block 0x54..0x71. Checking "Enable extended
    /// memory map" reads that block; the plug-in fills the stored and calculated CRC when it arrives.
    /// </summary>
    public partial class BAM050Trim : UserControl
    {
        PrilaVo.CAAZL161 objSensor;

        /// <summary>Set while the plug-in waits for the trim block to compute the CRC.</summary>
        public bool bCalcCRC;

        public NumericUpDown numWafer_ID = new NumericUpDown { Maximum = 65535, ReadOnly = true };
        public NumericUpDown numX_Cordinate = new NumericUpDown { Maximum = 255, ReadOnly = true };
        public NumericUpDown numY_Cordinate = new NumericUpDown { Maximum = 255, ReadOnly = true };
        public TextBox txtSensorId = new TextBox { ReadOnly = true };
        public TextBox txtStoredCRCBAM050 = new TextBox { ReadOnly = true };
        public TextBox txtCalculatedCRCBAM050 = new TextBox { ReadOnly = true };
        public CheckBox cbEnableExtMMap = new CheckBox { Text = "Enable extended memory map", AutoSize = true };

        public BAM050Trim()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            string[] names = { "Wafer ID", "X coordinate", "Y coordinate", "Sensor ID", "Stored CRC", "Calculated CRC" };
            Control[] boxes = { numWafer_ID, numX_Cordinate, numY_Cordinate, txtSensorId, txtStoredCRCBAM050, txtCalculatedCRCBAM050 };
            for (int i = 0; i < names.Length; i++)
            {
                table.Controls.Add(new Label { Text = names[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                table.Controls.Add(boxes[i], 1, i);
            }
            table.Controls.Add(cbEnableExtMMap, 0, names.Length);
            table.SetColumnSpan(cbEnableExtMMap, 2);
            cbEnableExtMMap.CheckedChanged += cbEnableExtMMap_CheckedChanged;
            Controls.Add(table);
            Size = new Size(300, 220);
        }

        public void AssignReference(PrilaVo.CAAZL161 obj)
        {
            objSensor = obj;
        }

        private void cbEnableExtMMap_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbEnableExtMMap.Checked)
            {
                bCalcCRC = false;
                txtStoredCRCBAM050.Text = "";
                txtCalculatedCRCBAM050.Text = "";
                Cursor = Cursors.Default;
                return;
            }
            // The box stays disabled until the trim block has come back and its CRC is shown.
            cbEnableExtMMap.Enabled = false;
            Cursor = Cursors.WaitCursor;
            bCalcCRC = true;
            objSensor?.ReadBytes(0x54, 30);
        }

        /// <summary>CRC-8 of the trim bytes: start 0xFF, polynomial 0x1D, MSB first, result inverted.</summary>
        public int CRC_Calculator(byte[] memvalues)
        {
            byte generator = 0xFF;
            foreach (byte value in memvalues)
            {
                byte data = value;
                for (int bit = 0; bit < 8; bit++)
                {
                    generator = ((generator ^ data) & 0x80) != 0 ? (byte)((generator << 1) ^ 0x1D) : (byte)(generator << 1);
                    data = (byte)(data << 1);
                }
            }
            return (byte)~generator;
        }
    }
}
