using RenviBex;
using SensorSerializer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BMM350
{
    /// <summary>
    /// Partial class containing the form setup for Binary view
    /// </summary>
    public partial class BinaryView : Form
    {
        #region Member Declarations

        /// <summary>
        /// BMM350 class object reference. 
        /// </summary>
        private BMM350 _objBMM350;

        /// <summary>
        /// Array of UI control of type MemoryMapByte
        /// </summary>
        private MemoryMapByte[] _usercontrolArray = new MemoryMapByte[numberOfBytes];

        /// <summary>
        /// Maximum number of addresses for BMM350
        /// </summary>
        private const int numberOfBytes = 0x80;

        /// <summary>
        /// Writing resetValue at resetAddress makes BtnWrite_Click wait, re-read the whole map and
        /// switch to normal mode after the write.
        /// </summary>
        private const byte startAddress = 0x00;
        private const byte resetAddress = 0x7E;
        private const byte resetValue = 0xB6;

        /// <summary>
        /// Storing Binary View Size
        /// </summary>
        private Size frmSize;

        /// <summary>
        /// Flag to know if the form is minimized
        /// </summary>
        private bool isminimized = false;

        /// <summary>
        /// Flag to indicate if reset is written on register 0x7E
        /// </summary>
        bool reset = false;
        #endregion Member Declarations
        #region Constructor

        /// <summary>
        /// Standard method to instantiate Binary View. 
        /// </summary>
        public BinaryView(BMM350 bmm350)
        {
            // InitialiseUserControlArray does not use this field, so it may be set before or after
            // the designer code runs.
            _objBMM350 = bmm350;
            InitializeComponent();
            // Must follow InitializeComponent, because the byte controls are found by name in the
            // controls it creates.
            InitialiseUserControlArray();
        }

        /// <summary>
        /// The owner must set this to true before calling Close; otherwise FormClosing cancels the
        /// close and only hides the form.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        #endregion Constructor

        #region User defined methods

        /// <summary>
        ///InitialiseUserControlArray Method.
        /// </summary>
        public void InitialiseUserControlArray()
        {
            string controlID = string.Empty;

            for (int i = 0; i < numberOfBytes; i++)
            {
                // Names use unpadded hex, so address 10 is "userControlAh" while its label reads
                // "0Ah". A missing control makes read[0] throw.
                controlID = "userControl" + i.ToString("X", CultureInfo.InvariantCulture) + "h";
                Control[] read = userControlBinaryView1.Controls.Find(controlID, true);
                _usercontrolArray[i] = (MemoryMapByte)read[0];
                _usercontrolArray[i].AddressLabel = i.ToString("X02") + "h";
                _usercontrolArray[i].UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(BinaryViewNumericValueChanged);
            }
        }

        /// <summary>
        /// Handles the BinaryView NumericValueChanged event
        /// </summary>
        /// <param name="address">register address</param>
        /// <param name="memvalue">register value</param>
        private void BinaryViewNumericValueChanged(byte address, byte memvalue)
        {
        }

        /// <summary>
        /// This method reads the full memory map data of the BMM350
        /// </summary>
        /// <returns></returns>
        public byte[] ReadCompleteMemorymapData()
        {
            byte[] _buffer = new byte[numberOfBytes];

            // The byte counter only ends because numberOfBytes is below 256; at 0x100 this loop
            // would never finish.
            for (byte i = 0; i < numberOfBytes; i++)
            {
                // The ODR, axis and power mode bytes pass through BMM350 first, and the adjusted
                // value is written back to the control, so the display matches what is sent.
                if (i == _objBMM350.OdrRegister)
                {
                    var val = _objBMM350.SetAveragingSampleValue(_usercontrolArray[i].MemValue);
                    _buffer[i] = val;
                    _usercontrolArray[i].MemValue = val;
                }
                else if (i == _objBMM350.AxisRegister)
                {
                    var val = _objBMM350.CheckAxesSelection(_usercontrolArray[i].MemValue);
                    _buffer[i] = val;
                    _usercontrolArray[i].MemValue = val;
                }
                else if (i == _objBMM350.PowerModeRegister)
                {
                    var val = _objBMM350.UpdatePowerModeValues(_usercontrolArray[i].MemValue);
                    _buffer[i] = val;
                    _usercontrolArray[i].MemValue = val;
                }
                else
                {
                    _buffer[i] = _usercontrolArray[i].MemValue;
                }
                // This runs for every address, with the adjusted value for the three special
                // registers.
                _objBMM350.GeneralSettingControlsUpdate(i, _buffer[i]);

                // The flag is cleared only in BtnWrite_Click after the post-reset read.
                if (i == resetAddress && _buffer[resetAddress] == resetValue)
                {
                    reset = true;
                }
            }
            return _buffer;
        }

        /// <summary>
        /// This method updates the value in memory map array for a particular address
        /// </summary>
        /// <param name="regAddress">register address</param>
        /// <param name="value">register value</param>
        public void UpdateMemValue(byte regAddress, byte value)
        {
            // regAddress must be below numberOfBytes, or the array index throws.
            _usercontrolArray[regAddress].MemValue = value;
        }

        /// <summary>
        /// This method enables or disables the controls based on connection type
        /// </summary>
        /// <param name="enable">connection flag</param>
        public void ButtonEnable(bool enable)
        {
            if (enable == true)
            {
                btnRead.Enabled = enable;
                btnWrite.Enabled = enable;
                btnRead.BackColor = Color.FromArgb(0x00, 0x3b, 0x6a);
                btnRead.ForeColor = Color.White;
                btnWrite.BackColor = Color.FromArgb(0x00, 0x3b, 0x6a);
                btnWrite.ForeColor = Color.White;
            }
            else
            {
                btnRead.Enabled = enable;
                btnWrite.Enabled = enable;
                btnRead.BackColor = SystemColors.ControlDark;
                btnRead.ForeColor = Color.White;
                btnWrite.BackColor = SystemColors.ControlDark;
                btnWrite.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// BinaryViewMinMaxConfiguration Method.
        /// </summary>
        public void BinaryViewMinMaxConfiguration(int minAddress, int maxAddress)
        {
            string controlID = String.Empty;

            for (int index = 0; index < numberOfBytes; index++)
            {
                controlID = "userControl" + index.ToString("X", CultureInfo.InvariantCulture) + "h";
                Control[] read = this.Controls.Find(controlID, true);
                _usercontrolArray[index] = (MemoryMapByte)read[0];

                // Visibility follows the control's Address property, and both bounds are
                // inclusive.
                if ((_usercontrolArray[index].Address >= minAddress) && (_usercontrolArray[index].Address <= maxAddress))
                {
                    _usercontrolArray[index].Visible = true;
                }
                else
                {
                    _usercontrolArray[index].Visible = false;
                }
            }
        }

        /// <summary>
        /// Handles the BinaryView FormClosing event
        /// </summary>
        /// <param name="sender">instance of the sender object</param>
        /// <param name="e">instance containing the event data</param>
        private void BinaryView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu item is unchecked even when the close turns into a hide.
            _objBMM350.BinaryViewMenuItemCheckState = false;

            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Handles the btnRead Click event
        /// </summary>
        /// <param name="sender">instance of the sender object</param>
        /// <param name="e">instance containing the event data</param>
        private void BtnRead_Click(object sender, EventArgs e)
        {
            ReadRegisterMap();
        }

        /// <summary>
        /// Handles the btnWrite Click event
        /// </summary>
        /// <param name="sender">instance of the sender object</param>
        /// <param name="e">instance containing the event data</param>
        private void BtnWrite_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            byte[] data = ReadCompleteMemorymapData();

            Bmm350RegisterReadWriteData regData = new Bmm350RegisterReadWriteData();
            // All 0x80 bytes go out in one block write, from address 0x00 to 0x7F.
            regData.RegisterAddress = startAddress;
            regData.Length = numberOfBytes;
            
            for (int i = 0; i < numberOfBytes; i++)
            {
                regData.Data.Add(data[i]);
            }
            // The message is sent as protobuf JSON text.
            SensorSerializer.SensorSerializer.PerformWriteRegisters(Google.Protobuf.JsonFormatter.Default.Format(regData));
            if (reset)
            {
                // Blocks the UI thread for 500 ms after the reset write, before the map is read
                // back.
                System.Threading.Thread.CurrentThread.Join(500);
                _objBMM350.ReadRegisterMap();
                _objBMM350.NormalMode();
                reset = false;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles the BinaryView ResizeEnd event
        /// </summary>
        /// <param name="sender">instance of the sender object</param>
        /// <param name="e">instance containing the event data</param>
        private void BinaryView_ResizeEnd(object sender, EventArgs e)
        {
            frmSize = this.Size;
        }

        /// <summary>
        /// Handles the BinaryView Resize event
        /// </summary>
        /// <param name="sender">instance of the sender object</param>
        /// <param name="e">instance containing the event data</param>
        private void BinaryView_Resize(object sender, EventArgs e)
        {
            // Check if form minimized
            if (this.WindowState == FormWindowState.Minimized)
            {
                isminimized = true;
                return;
            }

            // Form normal state
            if (this.WindowState == FormWindowState.Normal)
            {
                // Check if minimized
                if (isminimized == true && !frmSize.IsEmpty)
                {
                    // Restores the height saved at the last ResizeEnd, plus 5, when coming back
                    // from minimized.
                    this.Height = frmSize.Height + 5;
                }

                // form is normal state
                isminimized = false;
            }
        }

        /// <summary>
        /// Reads all registers from startAddress into the controls and updates the general settings
        /// from every register except power mode.
        /// </summary>
        public void ReadRegisterMap()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                System.Collections.Generic.List<uint> readValues = _objBMM350.PerformReadRegisters(startAddress, numberOfBytes);

                for (byte reg = 0; reg < numberOfBytes; reg++)
                {
                    // Only the low 8 bits of each returned value are kept.
                    _usercontrolArray[reg].MemValue = (byte)readValues[reg];
                    if (reg != _objBMM350.PowerModeRegister)
                    { 
                        _objBMM350.GeneralSettingControlsUpdate(reg, readValues[reg]);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Any failure, including a short result list, is only traced, and the controls
                // keep whatever was already filled in.
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, " Error in register reading");
            }
        }

        #endregion User defined methods
    }
}
