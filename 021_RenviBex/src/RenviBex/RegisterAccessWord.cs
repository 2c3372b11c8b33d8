/*
 * Provides a register access dialog for 16-bit words that does no device I/O itself: its buttons
 * and Enter keys raise public events carrying addresses, counts and values read from the
 * hexadecimal up-down fields. Subscribers answer through UpdateValues, ShowWordsInListBox or
 * ShowValuesInListBox, and read the hex lines typed in textBox1 back through the GetValues and
 * GetWords methods. Burst read clears textBox1 and the byte list before raising its event, so
 * results shown afterwards start from empty. Each event is invoked directly, so a subscriber must
 * be attached before its control can fire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using VelviRex;

namespace RenviBex
{
    public partial class RegisterAccessWord : Form
    {
        #region Eventhandler

        //Delegates
        public delegate void RegisterAccessBurstRead(ushort address, byte count);
        /// <summary>
        /// Burst write passes only the start address; the count and the words are not part of the
        /// call.
        /// </summary>
        public delegate void RegisterAccessBurstWrite(ushort address);
        public delegate void RegisterAccessKeyPress(bool value);
        public delegate void RegisterAccessRead(ushort address);
        public delegate void RegisterAccessWrite(ushort address, ushort value);
        public delegate void RegisterAccessnumchanged();

        //Users can subscribe to these events
        //or create their own delegates
        public event RegisterAccessBurstWrite BurstWriteButtonEvent;
        public event RegisterAccessBurstRead BurstReadButtonEvent;
        public event RegisterAccessWrite WriteButtonEvent;
        public event RegisterAccessRead ReadButtonEvent;
        public event RegisterAccessnumchanged RegisterAccessnumchangedEvent;
        public event RegisterAccessKeyPress RegisterAccessKeyPressEvent;

        /// <summary>
        /// Cleared by burst read and by Clear and exposed through ListOfRegisterValues; no code in
        /// this class adds to it.
        /// </summary>
        private List<Byte> _listOfRegisterValues = new List<Byte>();

        /// <summary>
        /// Bounds of the register address range 0x00 to 0x7F, matching the Maximum of 127 on the
        /// address fields; numBurstReadAddress_ValueChanged uses them to cap the burst count.
        /// </summary>
        private Byte minRegAddress = 0x00;
        private Byte maxRegAddress = 0x7F;
        private bool maxLength_2;

        #endregion EventHandler

        #region Property

        /// <summary>
        /// Closes the form if true
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm
        {
            get;
            set;
        }


        public List<Byte> ListOfRegisterValues
        {
            get { return _listOfRegisterValues; }
            set { _listOfRegisterValues = value; }
        }

        /// <summary>
        /// Update the form from outside
        /// </summary>
        public bool UpdateControl { get; set; }
        public ManualResetEvent WaitBurstReadResponse
        {
            get { return _waitingforBurstRead; }
            set { _waitingforBurstRead = value; }
        }
        /// <summary>
        /// Created unsignaled; no code in this class sets, resets or waits on it, and the property
        /// hands it to other code.
        /// </summary>
        public ManualResetEvent _waitingforBurstRead = new ManualResetEvent(false); //For the Burst, we have to wait until all responses are received

        /// <summary>
        /// Only true has an effect; false stores the flag but leaves the button's state as it is.
        /// </summary>
        public bool DisableBurstWrite
        {
            set
            {
                _disableWrite = value;
                if (value)   //Disable
                {
                    btnBurstWrite.Enabled = false;
                    btnBurstWrite.BackColor = SystemColors.ControlDark;
                    btnBurstWrite.ForeColor = Color.White;
                }
            }
        }
        bool _disableWrite = false;
        /// <summary>
        /// True enables and colours all four read/write buttons and false greys them out, so
        /// setting true also undoes an earlier DisableBurstWrite.
        /// </summary>
        public bool DisableControls
        {
            set
            {
                if (value)  //Enable
                {
                    btnBurstRead.Enabled = true;
                    btnBurstRead.BackColor = Color.FromArgb(0, 59, 106);
                    btnBurstRead.ForeColor = Color.White;
                    btnReadRegAcces.Enabled = true;
                    btnReadRegAcces.BackColor = Color.FromArgb(0, 59, 106);
                    btnReadRegAcces.ForeColor = Color.White;
                    btnWriteRegAcces.Enabled = true;
                    btnWriteRegAcces.BackColor = Color.FromArgb(0, 59, 106);
                    btnWriteRegAcces.ForeColor = Color.White;
                    btnBurstWrite.Enabled = true;
                    btnBurstWrite.BackColor = Color.FromArgb(0, 59, 106);
                    btnBurstWrite.ForeColor = Color.White;
                }
                else //Disable
                {
                    btnBurstRead.Enabled = false;
                    btnBurstRead.BackColor = SystemColors.ControlDark;
                    btnBurstRead.ForeColor = Color.White;
                    btnReadRegAcces.Enabled = false;
                    btnReadRegAcces.BackColor = SystemColors.ControlDark;
                    btnReadRegAcces.ForeColor = Color.White;
                    btnWriteRegAcces.Enabled = false;
                    btnWriteRegAcces.BackColor = SystemColors.ControlDark;
                    btnWriteRegAcces.ForeColor = Color.White;
                    btnBurstWrite.Enabled = false;
                    btnBurstWrite.BackColor = SystemColors.ControlDark;
                    btnBurstWrite.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Shows the list of bytes in the TextBox
        /// </summary>
        /// <param name="values"></param>
        public void ShowValuesInListBox(List<Byte> values)
        {
            // The index advances twice per pass, pairing values[i] and values[i+1] into one word,
            // so the list needs an even count; it appends without clearing textBox1.
            for (int i = 0; i < values.Count; i++)
            {
                Byte lsb = values[i++];
                Byte msb = values[i];
                UInt16 value = Utility.ConvertBytesToWord(lsb, msb);
                // X4 pads to four uppercase hex digits, for example 0xAB becomes "00AB", which
                // also fits the four-character line limit in textBox1_TextChanged.
                string s = value.ToString("X4");
                textBox1.AppendText(s);
                textBox1.AppendText(Environment.NewLine);
            }
        }

        /// <summary>
        /// Shows the list of words in the TextBox
        /// </summary>
        /// <param name="values"></param>
        public void ShowWordsInListBox(ushort[] values)
        {
            textBox1.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                string s = values[i].ToString("X4");
                textBox1.AppendText(s);
                textBox1.AppendText(Environment.NewLine);
            }
        }

        /// <summary>
        /// Gets the list of values stored at the TextBox
        /// </summary>
        /// <returns></returns>
        public List<Byte> GetValuesFromTextBox()
        {
            List<Byte> listValue = new List<byte>();

            // Each non-blank line is parsed as base 16, so a line that is not valid hex throws
            // FormatException; each word is expanded into bytes by
            // Utility.ConvertWordArrayToByteArray.
            for (int i = 0; i < this.textBox1.Lines.Length; i++)
            {
                if (this.textBox1.Lines[i] != string.Empty)
                {
                    ushort value = Convert.ToUInt16(this.textBox1.Lines[i], 16);
                    listValue.AddRange(Utility.ConvertWordArrayToByteArray(new ushort[] { value }));
                }
            }

            return listValue;
        }

        public List<ushort> GetValuesFromRegisterAccess()
        {
            List<ushort> listValue = new List<ushort>();
            // Splitting on "\n" and then stripping "\r" accepts both CRLF and LF line endings, and
            // blank lines are skipped.
            string[] lines = textBox1.Text.Split(new string[] { "\n" }, StringSplitOptions.None);
            foreach (string line in lines)
            {
                string hex = line.Replace("\r", string.Empty);
                if (!string.IsNullOrEmpty(hex))
                {
                    ushort value = Convert.ToUInt16(hex, 16);
                    listValue.Add(value);
                }
            }

            return listValue;
        }


        public List<ushort> GetWordsFromTextBox()
        {
            List<ushort> listValue = new List<ushort>();

            for (int i = 0; i < this.textBox1.Lines.Length; i++)
            {
                if (this.textBox1.Lines[i] != string.Empty)
                {
                    ushort value = Convert.ToUInt16(this.textBox1.Lines[i], 16);
                    listValue.Add(value);
                }
            }

            return listValue;
        }

        /// <summary>
        /// NumericUpDown rejects values outside Minimum and Maximum with
        /// ArgumentOutOfRangeException, so address must be 0 to 127; a changed data value also
        /// raises RegisterAccessnumchangedEvent through ValueChanged.
        /// </summary>
        public void UpdateValues(ushort address, ushort value)
        {

            numAdressRegAccess.Value = address;
            numDataRegAccess.Value = value;
        }

        #endregion Property

        #region Constructors
        public RegisterAccessWord(bool length =false)
        {
            // Must be set before InitializeComponent, which reads it to give the data field a
            // MaxLength of 2 when true and 4 otherwise.
            maxLength_2 = length;
            InitializeComponent();

        }
        #endregion

        #region Buttons/Drop-Down Events

        private void BtnReadRegAcces_Click(object sender, EventArgs e)
        {
            // The decimal Value casts to UInt16 without loss because the field is limited to 0 to
            // 127.
            ReadButtonEvent((UInt16)numAdressRegAccess.Value);
        }

        private void BtnWriteRegAcces_Click(object sender, EventArgs e)
        {
            WriteButtonEvent((UInt16)numAdressRegAccess.Value, (UInt16)numDataRegAccess.Value);
        }

        private void btnBurstRead_Click(object sender, EventArgs e)
        {

            // Clearing first means the words a subscriber shows during the event replace, rather
            // than follow, the previous burst.
            _listOfRegisterValues.Clear();
            this.textBox1.Clear();
            // The count fits a byte because the field keeps it between 1 and 127.
            BurstReadButtonEvent((UInt16)numBurstReadAddress.Value, (byte)numBurstReadCount.Value);
        }

        private void btnBurstWrite_Click(object sender, EventArgs e)
        {
            BurstWriteButtonEvent((UInt16)numBurstReadAddress.Value);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            _listOfRegisterValues.Clear();
            this.textBox1.Clear();
        }

        /// <summary>
        /// Fires for every change, including those made from code through UpdateValues, not only
        /// user edits.
        /// </summary>
        private void numDataRegAccess_ValueChanged(object sender, EventArgs e)
        {
            RegisterAccessnumchangedEvent();
        }

        private void numAdressRegAccess_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return is 13, so this matches '\r'; all three Enter handlers raise the same
            // event with true.
            if(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
            {
                RegisterAccessKeyPressEvent(true);
            }
        }

        private void numDataRegAccess_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
            {
                RegisterAccessKeyPressEvent(true);
            }
        }

        private void txtDataBinary_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
            {
                RegisterAccessKeyPressEvent(true);
            }
        }

        private void numBurstReadAddress_ValueChanged(object sender, EventArgs e)
        {
            // At the last address 0x7F only one word remains, so the count is forced to 1.
            if ((Byte)numBurstReadAddress.Value == maxRegAddress)
            {
                numBurstReadCount.Maximum = 1;
                numBurstReadCount.Value = 1;
                return;
            }
            if ((Byte)numBurstReadAddress.Value == minRegAddress)
            {
                    // At address 0 the cap is 0x7F words; Minimum stays at its designer value of
                    // 1.
                    numBurstReadCount.Maximum = 0x7F;
                return;
            }
            
            // Caps the count at the registers left up to 0x7F, for example address 0x10 gives 0x7F
            // - 0x10 + 1 = 0x70.
            numBurstReadCount.Maximum = maxRegAddress - numBurstReadAddress.Value + 1;
            numBurstReadCount.Minimum = 1; 
            // The count drops to 1 unless it is strictly between Minimum and Maximum, so a count
            // equal to the new maximum is also reset to 1.
            if (!(numBurstReadCount.Value < numBurstReadCount.Maximum) ||
                !(numBurstReadCount.Value > numBurstReadCount.Minimum))
            { numBurstReadCount.Value = numBurstReadCount.Minimum; }
            return;
        }

        #endregion Buttons/Drop-Down Events

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Lets through only Backspace and hex digits; Enter is rejected, so typing cannot add
            // new lines to textBox1.
            if (c != (char)Keys.Back && (c > 'f' || c < 'a') && (c > 'F' || c < 'A') && (c < '0' || c > '9') || c == '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // A fifth character on any line undoes the last edit, keeping each line within FFFF;
            // ClearUndo then empties the undo buffer so a later Undo cannot restore earlier text.
            foreach (string str in textBox1.Lines)
            {
                if (str.Length > 4)
                {
                    textBox1.Undo();
                }
            }
            textBox1.ClearUndo();
        }
    }
}
