/*
 * Shows a table of register values in a WinForms grid, where each row holds an address plus the
 * same value in decimal, hex and binary, and turns user edits into events for an owner to handle.
 * Owners fill the shared _dataTable through the UpdateRegisterValues overloads and the related row
 * methods, then read or write through the Read and Write buttons, which raise ReadButtonEvent and
 * WriteButtonEvent. While a cell is edited, the key-press, text-changed and key-up handlers keep
 * all three value columns in step. They clamp the value to Maximum and report each change through
 * AddressData. _oldValue is shared by these handlers and by EventGetoldData listeners through
 * OldValue, so a blanked cell can fall back to a stored value. ClearGrid saves the scroll offset,
 * and UpdateScrollBar or the Write button restores it once the rows are filled again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenviBex.Properties;

namespace RenviBex
{
    public class Binary_view : Form
    {
        /// <summary>
        /// Raised with no arguments when the Read button is clicked; the handler invokes it
        /// directly, so a click with no subscriber throws.
        /// </summary>
        public delegate void RegisterAccessRead();

        public event RegisterAccessRead ReadButtonEvent;

        /// <summary>
        /// Raised with no arguments when the Write button is clicked; like the read event it must
        /// have a subscriber before the button is used.
        /// </summary>
        public delegate void RegisterAccessWrite();

        public event RegisterAccessWrite WriteButtonEvent;

        /// <summary>
        /// Raised with a row's address when the grid needs the stored value for a cell that was
        /// emptied; the code reads OldValue right after invoking it.
        /// </summary>
        public delegate void GetOldData(byte address);

        public event GetOldData EventGetoldData;

        /// <summary>
        /// Raised from the editing text box on every key release with the row's address and its
        /// current hex-column value.
        /// </summary>
        public delegate void RegisterData(byte Address, byte MemoryMapValue);
        public event RegisterData AddressData;

        /// <summary>
        /// Scratch flag used only inside TexBox_KeyPress to decide whether the pressed key is
        /// accepted.
        /// </summary>
        private bool isNumeric;
        /// <summary>
        /// When true, UpdateRegisterValues(byte, byte) writes named rows for addresses 0 to 2
        /// instead of hex addresses.
        /// </summary>
        public bool _registerName;
        /// <summary>
        /// Gates UpdateColumnWidth; while false that method changes nothing.
        /// </summary>
        public bool _changeColumnWidth;
        /// <summary>
        /// Backing table for the grid, with four columns (Address, Decimal, Hex, Binary) added by
        /// InitializeHeader; every row method writes to it.
        /// </summary>
        public DataTable _dataTable = new DataTable();
        DataSet _dataSet = new DataSet();
        /// <summary>
        /// Upper clamp for edited values; the checks treat 0 as "no limit", so the default 255
        /// limits input to a byte.
        /// </summary>
        private byte _maximumValue = 255;
        private byte _minimumValue;
        /// <summary>
        /// Last committed value of the cell being edited, set in TexBox_KeyPress from the cell
        /// before the key lands and used as the fallback when a cell is cleared or binary text
        /// grows too long.
        /// </summary>
        private long _oldValue;
        private byte _oldData;
        private byte _oldAddress;
        private bool _isFirstTimeEntry = true;
        /// <summary>
        /// Grid scroll offset saved by ClearGrid and BtnWrite_Click, then restored by
        /// UpdateScrollBar.
        /// </summary>
        private int scrollPosition;
        public Binary_view()
        {
            // InitializeHeader must run after InitializeComponent because it needs dataGridView1
            // to exist to bind and attach handlers.
            InitializeComponent();
            InitializeHeader();
            this.dataGridView1.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridView1.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridView1.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Every column is made non-sortable, so clicking a header keeps rows in the order they
            // were added.
            foreach (DataGridViewColumn column in this.dataGridView1.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The grid is unbound before the table is removed from and re-added to the data set,
            // then bound again to Tables[0], which is this same table.
            this.dataGridView1.DataSource = null;
            this._dataSet.Tables.Remove(_dataTable);
            this._dataSet.Tables.Add(this._dataTable);
            this.dataGridView1.DataSource = this._dataSet.Tables[0];
        }

        /// <summary>
        /// Exposed so EventGetoldData listeners and the key-up handler can exchange the fallback
        /// value with the edit handlers.
        /// </summary>
        public long OldValue
        {
            get { return _oldValue; }
            set { _oldValue = value; }
        }

        /// <summary>
        /// True enables the grid and false disables it; the setter passes the value straight to
        /// Enabled.
        /// </summary>
        public bool DisbaleDataGrid
        {
            set
            {
                this.dataGridView1.Enabled = value;
            }
        }

        /// <summary>
        /// Only true has an effect: it clears the selection and empties the table's rows, leaving
        /// the four columns in place.
        /// </summary>
        public bool ClearDataGrid
        {
            set
            {
                if (value)
                {
                    this.dataGridView1.ClearSelection();
                    this._dataTable.Clear();
                }
            }
        }

        /// <summary>
        /// True enables the Write button with its normal dark blue color, and false disables it and
        /// shows the system dark gray.
        /// </summary>
        public bool DisableWriteButton
        {
            set
            {
                this.btnWrite.Enabled = value;
                if (!value)
                {
                    this.btnWrite.BackColor = SystemColors.ControlDark;
                }
                else
                {
                    this.btnWrite.BackColor = Color.FromArgb(0, 59, 106);
                }

            }
        }

        /// <summary>
        /// Same pattern as DisableWriteButton, applied to the Read button.
        /// </summary>
        public bool DisableReadButton
        {
            set
            {
                this.btnRead.Enabled = value;
                if (!value)
                {
                    this.btnRead.BackColor = SystemColors.ControlDark;
                }
                else
                {
                    this.btnRead.BackColor = Color.FromArgb(0, 59, 106);
                }
         
            }
        }

        public byte Maximum
        {
            get
            {
                return this._maximumValue;

            }
            set
            {
                this._maximumValue = value;
            }
        }
        public byte Minimum
        {
            get { return _minimumValue; }
            set { _minimumValue = value; }
        }

        public DataTable DataTable
        {
            get
            {
                return this._dataTable;
            }
            set
            {
                this._dataTable = value;
            }
        }

        /// <summary>
        /// Appends one row per byte, using the array index as the two-digit hex address, for
        /// example index 10 with value 5 gives "0A", "5", "05", "00000101". Existing rows are kept,
        /// so ClearGrid or ClearDataGrid is needed first to replace them.
        /// </summary>
        public void UpdateRegisterValues(byte[] values)
        {
            // The grid is unbound while rows are added and bound to the table again afterward, so
            // it only shows the finished table.
            this.dataGridView1.DataSource = null;
            this._dataSet.Tables.Remove(_dataTable);
            for (int i = 0; i < values.Length; i++)
            {
              
                this._dataTable.Rows.Add(
                    i.ToString("X").PadLeft(2, '0'),
                    Convert.ToString(values[i], 10),
                    values[i].ToString("X").PadLeft(2, '0'),
                    Convert.ToString(values[i], 2).PadLeft(8, '0'));
            }
            this._dataSet.Tables.Add(this._dataTable);
            this.dataGridView1.DataSource = this._dataSet.Tables[0];
        }
        /// <summary>
        /// Sets the first three columns to 30 pixels when _changeColumnWidth is set; any exception,
        /// such as missing columns, is written to the console instead of being thrown.
        /// </summary>
        public void UpdateColumnWidth()
        {
            try
            {
                if (_changeColumnWidth)
                {
                    dataGridView1.Columns[0].Width = 30;
                    dataGridView1.Columns[1].Width = 30;
                    dataGridView1.Columns[2].Width = 30;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// Appends a single row. With _registerName set, only addresses 0, 1 and 2 add a row,
        /// labelled by the array, so address 1 with value 200 gives "Wafer Y position", "200",
        /// "C8", "11001000". Any other address adds nothing. Without the flag, the address is shown
        /// as two-digit hex.
        /// </summary>
        public void UpdateRegisterValues(byte address, byte value)
        {
            if (_registerName)
            {
                string[] arrRegister = { "Wafer X position", "Wafer Y position", "Wafer ID" };
                for (byte i = 0; i < arrRegister.Length; i++)
                {
                    if (address == i)
                    {
                        _dataTable.Rows.Add(arrRegister[i],
                                           Convert.ToString(value, 10),
                                           value.ToString("X").PadLeft(2, '0'),
                                          Convert.ToString(value, 2).PadLeft(8, '0'));
                        break;
                    }
                }
            }
            else
            {
                _dataTable.Rows.Add(
                                address++.ToString("X").PadLeft(2, '0'),
                                Convert.ToString(value, 10),
                                value.ToString("X").PadLeft(2, '0'),
                                Convert.ToString(value, 2).PadLeft(8, '0'));
            }

        }

        /// <summary>
        /// this is for used for to update lot id value which is in hex. Decimal will update lot id ascii value
        /// </summary>
        /// <param name="address"></param>
        /// <param name="value"></param>
        public void UpdateRegisterValues(byte address, int value)
        {
         
                // Always labels the row "Lot ID" and does not use the address argument. The int
                // value is formatted as it is, so 65 gives "65", "41", "01000001", while values
                // over 255 give more than two hex digits and more than eight bits.
                _dataTable.Rows.Add(
                    "Lot ID",
                    Convert.ToString(value, 10),
                    value.ToString("X").PadLeft(2, '0'),
                    Convert.ToString(value, 2).PadLeft(8, '0'));

        }

        /// <summary>
        /// This is used to add the two bytes in single row
        /// This is used for B19 which will have double byte value
        /// </summary>
        /// <param name="address"></param>
        /// <param name="value"></param>
        public void UpdateRegisterValues(UInt16 address, int value)
        {
            // The 16-bit address and int value are written without truncation; PadLeft only adds
            // digits. For example, address 0x1A3 and value 1000 give "1A3", "1000", "3E8",
            // "1111101000".
            _dataTable.Rows.Add(
                       address.ToString("X").PadLeft(2, '0'),
                       Convert.ToString(value, 10),
                       value.ToString("X").PadLeft(2, '0'),
                       Convert.ToString(value, 2).PadLeft(8, '0'));
        }
        /// <summary>
        /// FirstDisplayedScrollingRowIndex is -1 when no row was displayed, so that saved value is
        /// not restored.
        /// </summary>
        public void UpdateScrollBar()
        {
            if (this.scrollPosition >= 0)
            {
                this.dataGridView1.FirstDisplayedScrollingRowIndex = scrollPosition;
            }

        }
        /// <summary>
        /// The scroll offset is saved before the rows are cleared, so refilled rows can be scrolled
        /// back with UpdateScrollBar.
        /// </summary>
        public void ClearGrid()
        {
            this.scrollPosition = this.dataGridView1.FirstDisplayedScrollingRowIndex;
            this.ClearDataGrid = true;

        }
        /// <summary>
        /// Finds rows by comparing the address column with the address as two uppercase hex digits,
        /// so address 10 matches "0A". Every matching row is updated and named rows never match.
        /// </summary>
        public void UpdateRegisterValuesIntoIndex(byte address, byte value)
        {
            for (int i = 0; i < this._dataTable.Rows.Count; i++)
            {
                if (_dataTable.Rows[i][0].ToString() == address.ToString("X").PadLeft(2, '0'))
                {
                    this._dataTable.Rows[i][1] = Convert.ToString(value, 10);
                    this._dataTable.Rows[i][2] = value.ToString("X").PadLeft(2, '0');
                    this._dataTable.Rows[i][3] = Convert.ToString(value, 2).PadLeft(8, '0');
                }
            }
        }

        /// <summary>
        /// Works on the grid rows rather than the table. Convert.ToByte with base 16 accepts the
        /// "0x" prefix, and it throws on rows whose address cell isn't hex text. A row whose
        /// decimal value differs is rewritten and its address cell is selected. A row that already
        /// holds the value is left alone.
        /// </summary>
        public void UpdateCell(byte address, byte value)
        {
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
                if (Convert.ToByte("0x" + row.Cells[0].Value.ToString(), 16) == address)
                {
                    if (Convert.ToByte(row.Cells[1].Value) != value)
                    {
                        row.Cells[1].Value = value;
                        row.Cells[2].Value = value.ToString("X").PadLeft(2, '0');
                        row.Cells[3].Value = Convert.ToString(value, 2).PadLeft(8, '0');
                        row.Cells[0].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Appends a row with a caller-formatted address. With UpdateString the text goes in the
        /// Decimal column and Hex and Binary show "--". Otherwise values below 32767 go through a
        /// signed short, so -1 shows "FFFF" and sixteen 1 bits. Values from 32767 up go through an
        /// unsigned short, and Convert.ToUInt16 throws above 65535.
        /// </summary>
        public void UpdateRegisterValuesFirstDataGrid(string address, int value = 0, string strdata = "", bool UpdateString = false)
        {
            short svalue = 0;
            UInt16 uvalue = 0;


            if (UpdateString)
            {
                _dataTable.Rows.Add(
               address,
               strdata,
               "--",
               "--");

                return;
            }


            if (value < Int16.MaxValue)
            {
                svalue = Convert.ToInt16(value);

                _dataTable.Rows.Add(
                    address,
                    Convert.ToString(svalue, 10),
                    svalue.ToString("X").PadLeft(2, '0'),
                    Convert.ToString(svalue, 2).PadLeft(8, '0'));
            }
            else
            {
                uvalue = Convert.ToUInt16(value);
                _dataTable.Rows.Add(
                    address,
                    Convert.ToString(uvalue, 10),
                    uvalue.ToString("X").PadLeft(2, '0'),
                    Convert.ToString(uvalue, 2).PadLeft(8, '0'));

            }

        }


        /// <summary>
        /// Disable the hardreset row  
        /// </summary>
        /// <param name="rowsToDisable"></param>
        public void DisableDataGridviewRows(byte[] rowsToDisable)
        {
            // Each byte is a grid row index, so an index past the last row throws; a null array
            // leaves every row unchanged.
            if (rowsToDisable != null)
            {
                foreach (byte row in rowsToDisable)
                {
                    this.dataGridView1.Rows[row].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Create function to all string values to hex value.
        /// </summary>
        /// <param name="stringValue"></param>
        /// <returns></returns>
        private byte ConvertStrToByte(string stringValue)
        {
            // Create a dictionary to store the hexadecimal values
            Dictionary<string, byte> hexValues = new Dictionary<string, byte>();

            // Populate the dictionary with hexadecimal values 
            for (int i = 0; i <= 255; i++)
            {
                hexValues.Add(i.ToString("X2"), (byte)i);
            }

            // Convert the string to hexadecimal
            List<byte> byteArray = new List<byte>();
            for (int i = 0; i < stringValue.Length; i += 2)
            {
                // Split the string into two-character substrings
                string substring = stringValue.Substring(i, Math.Min(2, stringValue.Length - i));

                if (hexValues.ContainsKey(substring))
                {
                    // Add the corresponding byte value from the dictionary to the byte array
                    byteArray.Add(hexValues[substring]);
                }
                else
                {
                    // Check if the input is a decimal number, and convert it to hexadecimal
                    byte decimalValue;
                    if (byte.TryParse(substring, out decimalValue))
                    {
                        Console.WriteLine(string.Format("Invalid hexadecimal substring: {0}. Converted from decimal to byte: {1}.", substring, decimalValue));
                        byteArray.Add(decimalValue);
                    }
                    else
                    {
                        // Handle invalid input gracefully
                        Console.WriteLine("Invalid hexadecimal or decimal substring: " + substring + ". Setting the value to 0.");
                        byteArray.Add(0);
                    }
                }
            }

            return byteArray.ToArray()[0];
        }

        /// <summary>
        /// Column types matter: Decimal is Int64, so values written to it are converted by the
        /// DataTable, while Address, Hex and Binary hold text.
        /// </summary>
        private void InitializeHeader()
        {
            _dataTable.Columns.Add("Address", typeof(String));
            _dataTable.Columns.Add("Decimal", typeof(Int64));
            _dataTable.Columns.Add("Hex", typeof(String));
            _dataTable.Columns.Add("Binary", typeof(String));
            this._dataSet.Tables.Add(this._dataTable);
            this.dataGridView1.DataSource = this._dataSet.Tables[0];
            this.dataGridView1.MultiSelect = false;
            // The cell and editing-control handlers attached here drive all edit behavior: entry
            // starts editing, key handlers filter and mirror input, and end-edit restores or
            // clamps the value.
            this.dataGridView1.CellBeginEdit += DataGridView1_CellBeginEdit;
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(DataGridView1_CellEndEdit);
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(DataGridView1_CellEnter);
            this.dataGridView1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DataGridView1_EditingControlShowing);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Columns[0].ReadOnly = false;
        }

        /// <summary>
        /// Runs when an edit is committed. An emptied cell first gets zeros, then EventGetoldData
        /// is raised for the row's address and all three columns are restored from _oldValue. A
        /// non-empty decimal or hex cell is parsed into cval for the Maximum check below. Binary
        /// input leaves cval at 0.
        /// </summary>
        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int currentIndex = 0;
            currentIndex = this.dataGridView1.CurrentCell.ColumnIndex;
            string getAddr = string.Empty;
            if (dataGridView1.CurrentRow.Cells[0].Value != null)
            {
                getAddr = dataGridView1.CurrentRow.Cells[0].Value.ToString();
            }

            string data = string.Empty;
            long cval = 0;
            // The zeros written here keep the row's cells non-empty while the fallback value is
            // fetched below.
            if (this.dataGridView1.CurrentCell.Value.ToString() == "")
            {
                dataGridView1.CurrentRow.Cells[1].Value = 0.ToString().PadLeft(2, '0');
                dataGridView1.CurrentRow.Cells[2].Value = Convert.ToInt16(0).ToString("X").PadLeft(2, '0');
                dataGridView1.CurrentRow.Cells[3].Value = Convert.ToString(Convert.ToInt16(0), 2).PadLeft(8, '0');
            }
            if (this.dataGridView1.CurrentCell.Value != null)
            {
                if (string.IsNullOrEmpty(this.dataGridView1.CurrentCell.Value.ToString()))
                {
                    // When empty selection try getting the old value again from memory map 
                    if (EventGetoldData != null)
                    {
                        // The address text is turned into a byte through ConvertStrToByte, so an
                        // address such as "1A" is sent as 26.
                        byte addressData = ConvertStrToByte(getAddr);
                        EventGetoldData.Invoke(addressData); // For B19
                    }

                    switch (currentIndex)
                    {
                        case 1:
                            data = this._oldValue.ToString();
                            break;
                        case 2:
                            data = this._oldValue.ToString("X").PadLeft(2, '0');
                            break;
                        case 3:
                            data = Convert.ToString(_oldValue, 2).PadLeft(8, '0');
                            break;
                    }
                    this.dataGridView1.CurrentCell.Value = data;

                    dataGridView1.CurrentRow.Cells[1].Value = _oldValue;
                    dataGridView1.CurrentRow.Cells[2].Value = _oldValue.ToString("X").PadLeft(2, '0');
                    dataGridView1.CurrentRow.Cells[3].Value = Convert.ToString(_oldValue, 2).PadLeft(8, '0');
                }
                else
                {
                    switch (currentIndex)
                    {
                        case 3:
                            break;
                        case 1:
                            cval = Convert.ToInt16(this.dataGridView1.CurrentCell.Value.ToString());
                            break;
                        case 2:
                            cval = Convert.ToInt16(this.dataGridView1.CurrentCell.Value.ToString(), 16);
                            break;
                    }
                }
            }
            // A Maximum of 0 skips the upper clamp; when cval is above it, the current cell is
            // overwritten with text built from Maximum.
            if (this.Maximum != 0 && cval > this.Maximum)
            {
                switch (currentIndex)
                {
                    case 1:
                        data = this.Maximum.ToString("X02").PadLeft(2, '0');
                        break;
                    case 2:
                        data = this.Maximum.ToString("X").PadLeft(2, '0');
                        break;
                    case 3:
                        data = this.Maximum.ToString("X").PadLeft(2, '0');
                        break;
                }
                this.dataGridView1.CurrentCell.Value = data;
            }
            else if (this.Minimum == 0 && cval < this.Minimum)
            {
                switch (currentIndex)
                {
                    case 1:
                        data = this.Minimum.ToString("X02").PadLeft(2, '0');
                        break;
                    case 2:
                        data = this.Minimum.ToString("X").PadLeft(2, '0');
                        break;
                    case 3:
                        data = this.Minimum.ToString("X").PadLeft(2, '0');
                        break;
                }
                this.dataGridView1.CurrentCell.Value = data;
            }

        }

        /// <summary>
        /// The grid reuses one editing TextBox for every cell, so each handler is removed before it
        /// is added again to keep one subscription per event.
        /// </summary>
        private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txt = e.Control as TextBox;
            if (txt != null)
            {
                txt.KeyPress -= new KeyPressEventHandler(TexBox_KeyPress);
                txt.KeyUp -= new KeyEventHandler(Txt_KeyUp);
                txt.TextChanged -= new EventHandler(Txt_TextChanged);
                txt.KeyPress += new KeyPressEventHandler(TexBox_KeyPress);
                txt.KeyUp += new KeyEventHandler(Txt_KeyUp);
                txt.TextChanged += new EventHandler(Txt_TextChanged);
            }
        }

        /// <summary>
        /// On every key release, the row's address is read as hex and the data byte from the hex
        /// column, then AddressData is raised. If any value cell is empty, the byte comes from
        /// OldValue after EventGetoldData. Any conversion failure, such as a named address or a
        /// value over 255, is swallowed and no event is raised.
        /// </summary>
        private void Txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

                byte address = Convert.ToByte(this.dataGridView1.CurrentRow.Cells[0].Value.ToString(), 16);
                byte data = 0; 

                if (string.IsNullOrEmpty(this.dataGridView1.CurrentRow.Cells[2].Value.ToString()) || string.IsNullOrEmpty(this.dataGridView1.CurrentRow.Cells[1].Value.ToString()) || string.IsNullOrEmpty(this.dataGridView1.CurrentRow.Cells[3].Value.ToString()))
                {
                    if (EventGetoldData != null)
                    {
                        EventGetoldData.Invoke(address);
                        data = Convert.ToByte(this.OldValue);
                    }
                }
                else
                {
                    data = Convert.ToByte(this.dataGridView1.CurrentRow.Cells[2].Value.ToString(), 16);
                }
                if (AddressData != null) AddressData.Invoke(address, data);
            }
            catch
            {
                //nothing
            }
        }


        /// <summary>
        /// Mirrors the text being typed into all three columns. With Maximum 255, typing "1F" in
        /// the hex column gives "31", "1F", "00011111", and typing "300" in the decimal column is
        /// clamped to "255". Binary text longer than eight characters falls back to _oldValue.
        /// Empty text and parse errors leave the row unchanged.
        /// </summary>
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            string data = string.Empty;

            try
            {
                if (string.IsNullOrEmpty(tb.Text))
                {
                    return;
                }
                switch (this.dataGridView1.CurrentCell.ColumnIndex)
                {
                    case 1: // Decimal

                        data = Convert.ToInt64(tb.Text).ToString();
                        break;
                    case 2: // Hex
                        data = Convert.ToInt64(tb.Text, 16).ToString();
                        break;
                    case 3: //Binary
                        if (tb.Text.Length <= 8)
                        {
                            data = Convert.ToInt64(tb.Text, 2).ToString();
                        }
                        else
                        {
                            data = Convert.ToString(_oldValue, 2).PadLeft(8, '0');
                        }
                        break;
                }
                if ((this.Maximum != 0) && (Convert.ToInt64(data) > this.Maximum))
                {

                    data = this.Maximum.ToString();
                }
                // Added more string to prefix 16 values in memmap empty loading
                dataGridView1.CurrentRow.Cells[1].Value = data.ToString().PadLeft(2, '0');
                dataGridView1.CurrentRow.Cells[2].Value = Convert.ToInt16(data).ToString("X").PadLeft(2, '0');
                dataGridView1.CurrentRow.Cells[3].Value = Convert.ToString(Convert.ToInt16(data), 2).PadLeft(8, '0');
                // When the new value is not below _oldValue, the editor text is rewritten in the
                // column's base, padded to its current length, and the caret moves to the end.
                if (_oldValue <= Convert.ToByte(data))
                {

                    switch (this.dataGridView1.CurrentCell.ColumnIndex)
                    {
                        case 1: // Decimal
                            tb.Text = data.ToString().PadLeft(tb.TextLength, '0');
                            break;
                        case 2: // Hex
                            tb.Text = Convert.ToInt16(data).ToString("X").PadLeft(tb.TextLength, '0');

                            break;
                        case 3: //Binary
                            tb.Text = Convert.ToString(Convert.ToInt16(data), 2).PadLeft(tb.TextLength, '0');
                            break;
                    }
                    
                    tb.SelectionStart = tb.Text.Length;
                }
            }
            catch (Exception)
            {

            }
        }



        /// <summary>
        /// Filters keys before they reach the editor. Digits and A to F count as accepted keys,
        /// since e.KeyChar is upper-cased first. With nothing selected, decimal text is limited to
        /// three characters, hex to two and binary to eight. Backspace is allowed unless the text
        /// is empty.
        /// </summary>
        private void TexBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int currentIndex = this.dataGridView1.CurrentCell.ColumnIndex;
                TextBox tb = sender as TextBox;
                string KeyValue = e.KeyChar.ToString();
                e.KeyChar = Char.ToUpper(e.KeyChar);
                isNumeric = int.TryParse(KeyValue, out int n);
                if (e.KeyChar >= 'A' && e.KeyChar <= 'F' || e.KeyChar >= 'a' && e.KeyChar <= 'f')
                {
                    isNumeric = true;
                }
                if (tb.SelectionLength == 0)
                {
                    switch (currentIndex)
                    {
                        case 1:
                            if (tb.Text.Length > 2)
                            {
                                isNumeric = false;
                            }
                            break;
                        case 2:
                            if (tb.Text.Length >= 2)
                            {
                                isNumeric = false;
                            }
                            break;
                        case 3:
                            if (tb.Text.Length >= 8)
                            {
                                isNumeric = false;
                            }
                            break;

                    }
                }
                if (!isNumeric && KeyValue != "\b" || (KeyValue == "\b" && tb.Text.Length==0))
                {
                    e.Handled = true;
                }
                else
                {


                    // _oldValue is read from the committed cell value, not the editor text, in the
                    // column's base. A cell that does not parse throws, and the catch below drops
                    // the check for that key.
                    switch (currentIndex)
                    {
                        case 1://Decimal
                            _oldValue = Convert.ToInt16(this.dataGridView1.CurrentCell.Value.ToString());
                            break;
                        case 2: //Hex
                            _oldValue = Convert.ToInt16(this.dataGridView1.CurrentCell.Value.ToString(), 16);
                            break;
                        case 3: // binary
                            _oldValue = Convert.ToInt16(this.dataGridView1.CurrentCell.Value.ToString(), 2);
                            break;
                    }
                    switch (currentIndex)
                    {
                        // When the committed value is 255, any further key in the decimal column,
                        // backspace included, is swallowed and the text is reset to "255".
                        // Otherwise letters are rejected, since A to F passed the check above only
                        // for hex.
                        case 1://Decimal
                            if (_oldValue == 255)
                            {
                                e.Handled = true;
                                tb.Text = _oldValue.ToString();
                            }
                            else
                            {
                                if (Char.IsLetter(e.KeyChar))
                                    e.Handled = true;
                            }
                            break;
                        // In the hex column, a committed value of 255 swallows letter and digit
                        // keys and resets the text to "FF". Backspace, which is neither a letter
                        // nor a digit, still passes.
                        case 2: //Hex
                            if (Char.IsLetterOrDigit(e.KeyChar))
                            {
                                if (_oldValue == 255)
                                {
                                    e.Handled = true;
                                    tb.Text = Convert.ToInt16(_oldValue).ToString("X").PadLeft(2, '0');
                                }
                                else if (e.KeyChar >= 'g' && e.KeyChar != 8)
                                {
                                    e.Handled = true;
                                }
                            }
                            else if (e.KeyChar != 8)
                            {
                                e.Handled = true;
                            }
                            break;
                        // In the binary column only 0, 1 and backspace pass. A committed 255
                        // blocks every key except backspace and resets the text to eight 1 bits.
                        case 3: // binary
                            if (_oldValue == 255 && e.KeyChar != '\b')
                            {
                                e.Handled = true;
                                tb.Text = Convert.ToString(Convert.ToInt16(_oldValue), 2).PadLeft(8, '0');
                            }
                            else if ((e.KeyChar != '1') && (e.KeyChar != '0') && (e.KeyChar != '\b'))
                            {
                                e.Handled = true;
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Entering any cell starts editing at once, and the caret is placed after the cell's
        /// existing text.
        /// </summary>
        private void DataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridView1.BeginEdit(true);
            string value = string.Empty;
            if (dataGridView1.CurrentCell.Value != null)
            {
                value = dataGridView1.CurrentCell.Value.ToString();
            }
            if (dataGridView1.EditingControl != null)
            {
                // to cursor goes to last
                ((TextBox)(dataGridView1.EditingControl)).SelectionStart = value.Count();
            }
        }

        /// <summary>
        /// The address column can never be edited. A binary cell that contains neither a 1 nor a 0,
        /// such as the "--" of string rows, cannot be edited either.
        /// </summary>
        private void DataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 0:
                    e.Cancel = true;
                    break;
                case 3:
                    string Index = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    if ((!Index.Contains("1")) && (!Index.Contains("0")))
                    {
                        e.Cancel = true;
                    }
                    break;
            }
        }

        private void BtnRead_Click(object sender, EventArgs e)
        {
            this.ReadButtonEvent();
        }

        /// <summary>
        /// The scroll offset is captured before the write handler runs. The current cell is then
        /// moved to row 0 and back to the same row and column, and the saved offset is restored.
        /// The current row must exist, or reading its index throws.
        /// </summary>
        private void BtnWrite_Click(object sender, EventArgs e)
        {
            this.scrollPosition = this.dataGridView1.FirstDisplayedScrollingRowIndex;
            this.WriteButtonEvent();
            int rwIndx = this.dataGridView1.CurrentRow.Index;
            int currentIndex = this.dataGridView1.CurrentCell.ColumnIndex;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[currentIndex];
            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rwIndx].Cells[currentIndex];
            this.UpdateScrollBar();
        }

        private void Binary_view_KeyPress(object sender, KeyPressEventArgs e)
        {
            int.TryParse(e.KeyChar.ToString(), out int value);
        }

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

        /// <summary>
        /// Builds the grid, which fills the form and has no add, delete or resize by the user, and
        /// places the Read and Write buttons in a panel docked along the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Binary_view));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnWrite = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnRead = new Syncfusion.Windows.Forms.ButtonAdv();
            this.panelDocker = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panelDocker.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            alternatingCellStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alternatingCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridView1.Location = new System.Drawing.Point(14, 13);
            this.dataGridView1.Name = "dataGridView1";
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.Color.White;
            rowHeaderCellStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(677, 410);
            this.dataGridView1.TabIndex = 0;
            // 
            // btnWrite
            // 
            this.btnWrite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnWrite.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.ForeColor = System.Drawing.Color.White;
            this.btnWrite.Location = new System.Drawing.Point(380, 5);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnWrite.Size = new System.Drawing.Size(115, 27);
            this.btnWrite.TabIndex = 4;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyle = false;
            this.btnWrite.Click += new System.EventHandler(this.BtnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRead.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(185, 5);
            this.btnRead.Name = "btnRead";
            this.btnRead.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnRead.Size = new System.Drawing.Size(115, 27);
            this.btnRead.TabIndex = 3;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyle = false;
            this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // panelDocker
            // 
            this.panelDocker.Controls.Add(this.btnRead);
            this.panelDocker.Controls.Add(this.btnWrite);
            this.panelDocker.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDocker.Location = new System.Drawing.Point(0, 429);
            this.panelDocker.Name = "panelDocker";
            this.panelDocker.Size = new System.Drawing.Size(705, 37);
            this.panelDocker.TabIndex = 5;
            // 
            // Binary_view
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(705, 466);
            this.Controls.Add(this.panelDocker);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(524, 487);
            this.Name = "Binary_view";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Binary view";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Binary_view_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panelDocker.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The grid and buttons are public, so owning code can reach them directly as well as
        /// through the properties above.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView1;
        public Syncfusion.Windows.Forms.ButtonAdv btnWrite;
        public Syncfusion.Windows.Forms.ButtonAdv btnRead;
        private System.Windows.Forms.Panel panelDocker;
    }
}
