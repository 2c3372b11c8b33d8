/*
 * Shows a register block as a two-column grid whose values are written and read as hex text.
 * SetFeatureInfo must run first, since SetData needs the block.
 */
using System;
using System.Windows.Forms;

namespace BMA510
{
    /// <summary>
    /// Shows one address block of the configuration pages: a row per register with its value in
    /// hex. The data holds two bytes per register (one for byte-wide blocks), in register order.
    /// </summary>
    public class AddressBlockUserControl : UserControl
    {
        public Label grpLabel = new Label { Dock = DockStyle.Top, Height = 18 };
        /// <summary>
        /// Added before the label, so the label docks at the top and this grid fills the rest.
        /// </summary>
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
        private AddressBlock _block;

        public AddressBlockUserControl()
        {
            Size = new System.Drawing.Size(320, 200);
            _grid.Columns.Add("Register", "Register");
            _grid.Columns.Add("Value", "Value");
            Controls.Add(_grid);
            Controls.Add(grpLabel);
        }

        /// <summary>
        /// A width of 8 gives 1 byte per register; any other width gives 2.
        /// </summary>
        private int BytesPerRegister { get { return _block.Width == 8 ? 1 : 2; } }

        public void SetFeatureInfo(AddressBlock addressBlock)
        {
            _block = addressBlock;
            _grid.Rows.Clear();
            foreach (Register register in addressBlock.Registers)
            {
                int row = _grid.Rows.Add(register.Name, "0x" + register.ResetValue.ToString(BytesPerRegister == 1 ? "X2" : "X4"));
                _grid.Rows[row].ReadOnly = !addressBlock.Writeable;
            }
            _grid.Columns[0].ReadOnly = true;
        }

        public void SetData(byte[] data)
        {
            if (data == null || _block == null)
            {
                return;
            }
            // Stops at whichever runs out first, rows or data: with 2-byte registers and 5 bytes,
            // only rows 0 and 1 are filled.
            for (int i = 0; i < _grid.Rows.Count && (i + 1) * BytesPerRegister <= data.Length; i++)
            {
                int value = BytesPerRegister == 1 ? data[i] : BitConverter.ToUInt16(data, i * 2);
                _grid.Rows[i].Cells[1].Value = "0x" + value.ToString(BytesPerRegister == 1 ? "X2" : "X4");
            }
        }

        public byte[] GetData()
        {
            // Packs two bytes per row in the order of SetData's 2-byte case.
            byte[] data = new byte[_grid.Rows.Count * 2];
            for (int i = 0; i < _grid.Rows.Count; i++)
            {
                // Base-16 parsing accepts the "0x" prefix that SetData writes; text that is not
                // hex throws.
                ushort value = Convert.ToUInt16(Convert.ToString(_grid.Rows[i].Cells[1].Value), 16);
                BitConverter.GetBytes(value).CopyTo(data, i * 2);
            }
            return data;
        }
    }
}
