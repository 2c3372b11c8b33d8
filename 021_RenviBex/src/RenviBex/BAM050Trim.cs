using System.Drawing;
using System.Windows.Forms;
using PrilaVo;

namespace RenviBex
{
    /// <summary>
    /// The magnetometer's trim panel: wafer id, die coordinates and sensor id, and the CRC of the
    /// trim block. Checking the extended memory map box reads the trim block (30 bytes from 0x54);
    /// the host then fills the stored and calculated CRC while bCalcCRC is set.
    /// </summary>
    public class BAM050Trim : UserControl
    {
        public NumericUpDown numWafer_ID = new NumericUpDown { Maximum = ushort.MaxValue };
        public NumericUpDown numX_Cordinate = new NumericUpDown { Maximum = byte.MaxValue };
        public NumericUpDown numY_Cordinate = new NumericUpDown { Maximum = byte.MaxValue };
        public TextBox txtSensorId = new TextBox { ReadOnly = true };
        public TextBox txtStoredCRCBAM050 = new TextBox { ReadOnly = true };
        public TextBox txtCalculatedCRCBAM050 = new TextBox { ReadOnly = true };
        public CheckBox cbEnableExtMMap = new CheckBox { Text = "Enable extended memory map", AutoSize = true };

        /// <summary>Set while the trim block is being read for its CRC.</summary>
        public bool bCalcCRC;

        private CAAZL161 _objSensor;

        public BAM050Trim()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            string[] names = { "Wafer ID", "X coordinate", "Y coordinate", "Sensor ID", "Stored CRC", "Calculated CRC" };
            Control[] boxes = { numWafer_ID, numX_Cordinate, numY_Cordinate, txtSensorId, txtStoredCRCBAM050, txtCalculatedCRCBAM050 };
            for (int i = 0; i < names.Length; i++)
            {
                table.Controls.Add(new Label { Text = names[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                table.Controls.Add(boxes[i], 1, i);
            }
            table.Controls.Add(cbEnableExtMMap, 1, names.Length);
            Controls.Add(table);
            Size = new Size(320, 220);
            cbEnableExtMMap.CheckedChanged += (s, e) => ExtendedMemoryMapChanged();
        }

        public void AssignReference(CAAZL161 objSensor) { _objSensor = objSensor; }

        private void ExtendedMemoryMapChanged()
        {
            txtStoredCRCBAM050.Text = txtCalculatedCRCBAM050.Text = "";
            bCalcCRC = cbEnableExtMMap.Checked;
            if (!cbEnableExtMMap.Checked || _objSensor == null) return;
            // The box stays disabled, with a wait cursor, until the host has the CRC of the block.
            cbEnableExtMMap.Enabled = false;
            Cursor = Cursors.WaitCursor;
            _objSensor.ReadBytes(0x54, 30);
        }

        /// <summary>CRC-8 of the bytes, last byte first: polynomial 0x1D, start value 0xFF, result inverted.</summary>
        public int CRC_Calculator(byte[] memvalues)
        {
            byte checksum = 0xFF;
            for (int j = memvalues.Length; j != 0; j--)
            {
                byte data = memvalues[j - 1];
                for (int i = 0; i < 8; i++, data <<= 1)
                    checksum = ((checksum ^ data) & 0x80) != 0 ? (byte)((checksum << 1) ^ 0x1D) : (byte)(checksum << 1);
            }
            return (byte)~checksum;
        }
    }
}
