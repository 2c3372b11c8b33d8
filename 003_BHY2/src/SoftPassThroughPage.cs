/*
 * Lets the user build a soft pass-through command for an I2C or SPI device behind the sensor, send
 * it over the sensor's host link, and show the data that comes back. GetConfigParameters packs the
 * form's settings into eight bytes (a 16-bit mode word, a 16-bit rate in kHz, an interface byte,
 * an address, a byte count and a register address). ReadData sends them behind a fixed 4-byte
 * header, polls the IRQ status, then pulls the status FIFO. BtnWrite_Click sends the same config
 * plus the parsed hex bytes, then runs ReadData. Both save the host interface control byte first,
 * clear its bit 7, and restore it afterwards. The public UpdateReadValues turns a response buffer
 * into hex text in the output box and a status message.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using GarmeZo;
using System.Linq;
using static BHY2.BHY2;
using DralaDor;
using VelviRex;

namespace BHY2
{
    public partial class SoftPassThroughPage : Form
    {
        /// <summary>
        /// Byte array of mode field bits at respective positions
        /// </summary>
        private byte[] modeFieldsByte1 = new byte[1];
        /// <summary>
        /// High byte of the mode word: bits 0–5 hold the delay value (0–63), bit 6 the CS level and
        /// bit 7 the LSB-first flag; GetModeMsb rebuilds it on each call.
        /// </summary>
        private byte[] modeFieldsByte2 = new byte[1];
        private CSensorBHY_2 _objSensor;
        private BHY2 _objBhy;
        /// <summary>
        /// Last mode word and rate (in kHz) built by GetConfigParameters; both are recomputed on
        /// every transfer.
        /// </summary>
        private int modeValue;
        private int transferRate;

        /// <summary>
        /// To store the index of beginning of command data.
        /// </summary>
        private byte softPassThroughStartIndex = 9; //Start index of command data.

        /// <summary>
        /// To store dictionary of command configuration parameters.
        /// </summary>
        private Dictionary<string, byte> commandConfig = new Dictionary<string, byte>
        {
             { "SPI", 0xF0}, { "I2C", 0x00 }
        };

        /// <summary>
        /// To store dictionary of clock rate of SPI.
        /// </summary>
        private Dictionary<byte, int> clockRateSPI = new Dictionary<byte, int>
        {
            { 0x00, 5}, { 0x01, 10 }
        };

        /// <summary>
        /// To store dictionary of clock rate of I2C.
        /// </summary>
        private Dictionary<byte, int> clockRateI2C = new Dictionary<byte, int>
        {
            {0x00,100}, { 0x01, 400 }, { 0x02, 1000 }
        };

        /// <summary>
        /// To store dictionary of completion status.
        /// </summary>
        private Dictionary<int, string> completionStatus = new Dictionary<int, string>
        {
           { 0, "Data transfer is still in progress." }, { 1, "Data transfer is completed successfully." },
           { 2, "Error in data transfer." }
        };

        /// <summary>
        /// Raised when the form closes, with this page's view and false, so a listener can update
        /// its menu state.
        /// </summary>
        public delegate void UpdateToolstripDelgate(BHY2.View dialog, bool state);
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="bhy">"bhy" BHY2 class object</param>
        /// <param name="sensor">"sensor" sensor object</param>
        /// <param name="isStreaming">"isStreaming" streaming is currently started or not</param>
        public SoftPassThroughPage(BHY2 bhy, CSensorBHY_2 sensor, bool isStreaming)
        {
            // InitializeComponent must run first, because UpdateButtonStatus reads cmbDirection
            // and changes the buttons.
            InitializeComponent();
            _objSensor = sensor;
            _objBhy = bhy;
            UpdateButtonStatus(isStreaming);
        }

        /// <summary>
        /// Updates the state of the read, write and clear buttons.
        /// </summary>
        /// <param name="isStreaming">"isStreaming" streaming is currently started or not</param>
        public void UpdateButtonStatus(bool isStreaming)
        {
            // While streaming, Read, Write and Clear are all disabled and grayed. Otherwise only
            // the button that matches the direction combo is enabled. If the combo text is neither
            // "Read" nor "Write", Read and Write are left as they are.
            if (isStreaming)
            {             
                EnableDisableButton(btnWrite, isStreaming);
                EnableDisableButton(btnRead, isStreaming);
            }
            else
            {
                if(cmbDirection.Text == "Write")
                {
                    EnableDisableButton(btnWrite, isStreaming);
                    EnableDisableButton(btnRead, !isStreaming);
                }
                if (cmbDirection.Text == "Read")
                {
                    EnableDisableButton(btnRead, isStreaming);
                    EnableDisableButton(btnWrite, !isStreaming);
                }
            }

            EnableDisableButton(btnClear, isStreaming);
        }

        /// <summary>
        /// Shows the data and completion status received from the sensor.
        /// </summary>
        /// <param name="values">"values" received data</param>
        public void UpdateReadValues(byte[] values)
        {
            string msg = string.Empty;

            // Output is added only when values[0] is 1 (the "completed successfully" status) and
            // bit 0 of values[1] is clear. values[0] and values[1] are read unconditionally, and a
            // completed response also needs index 7, which holds the data byte count.
            if (((((int)values[1]) & 1) == 0) && ((int)values[0] == 1))
            {
                var s = new StringBuilder();

                // Data starts at index 9. For example, values[7] = 3 with at least 12 bytes in the
                // buffer prints indexes 9, 10 and 11. If the count exceeds the bytes present, only
                // the newline is added.
                if (!(values[7] > values.Length - softPassThroughStartIndex))
                {
                    for (int i = softPassThroughStartIndex; i < softPassThroughStartIndex + values[7]; i++)
                    {
                        s.Append("0x");
                        // "{0:X}" gives no leading zero, so PadLeft makes every byte two digits,
                        // e.g. 0x5 shows as "0x05".
                        s.Append(String.Format("{0:X}", values[i]).PadLeft(2, '0'));
                        s.Append(" ");
                    }
                }

                s.Append("\n");
                outputTextBox.Text += s.ToString();
                // Moving the caret to the end and scrolling keeps the newest line visible as
                // output builds up.
                outputTextBox.SelectionStart = outputTextBox.Text.Length;
                outputTextBox.ScrollToCaret();
            }

            // Status codes missing from completionStatus leave the status label unchanged.
            if (completionStatus.TryGetValue(values[0], out msg))
            {
                toolStripStatusLabelMessage.Text = msg;
            }
        }

        private void SoftPassThroughPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (UpdateToolStripMenuEvent != null)
            {
                UpdateToolStripMenuEvent(BHY2.View.BinaryViewSoftPassThroughPage, false);
            }

            Cursor = Cursors.Default;

            // Unless CloseForm is set, closing is cancelled and the form is only hidden, so the
            // same instance and its contents can be shown again.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void EnableDisableButton(Button button, bool isStreaming)
        {
            // The flag means "disable": true grays the button and disables it, and false restores
            // the enabled dark-blue style.
            button.Enabled = !isStreaming;

            if (isStreaming == true)
            {
                button.BackColor = System.Drawing.SystemColors.ControlDark;
            }
            else
            {
                button.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            }
            button.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Flag value used to reset form close event.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// To store the value of SPI group_box.
        /// </summary>
        public GroupBox GroupBoxSPI { get; set; }
        
        /// <summary>
        /// To store the value of I2C group_box.
        /// </summary>
        public GroupBox GroupBoxI2C { get; set; }

        private void BtnRead_Click(object sender, EventArgs e)
        {
            ReadData();
        }

        private void ReadData()
        {
            this.Cursor = Cursors.WaitCursor;

            // Resetting the wait handle before the read makes WaitOne wait for this reply and not
            // an earlier one; it gives up after 500 ms.
            _objSensor.AsicInstance.HostInterfaceControl.Reset();
            _objSensor.AsicInstance.ReadBytes(0x06, 1, 1, EWriteMode.NormalMode);
            _objSensor.AsicInstance.HostInterfaceControl.WaitOne(500);

            // The original control byte is kept in temp and written back once the transfer is
            // done.
            byte temp = _objSensor.HostInterfaceControl;
            _objSensor.HostInterfaceControl &= 0x7F;
            _objSensor.AsicInstance.WriteOnly(0x06, _objSensor.HostInterfaceControl);

            _objBhy.CurrentReadType = ReadRequestType.BinaryviewSoftPassThrough;

            ////Start the soft pass-through transfer
            List<byte> transferData = new List<byte>() { 0x0A, 0x00, 0x08, 0x00 };
            // Header bytes 0x0A 0x00 come first, then the payload length 0x08 0x00 in
            // little-endian order, which matches the eight bytes from GetConfigParameters.
            transferData.AddRange(GetConfigParameters());
            _objSensor.AsicInstance.WriteBytes(0x00, transferData.ToArray(), EWriteRespone.WriteRead, EWriteMode.NormalMode, 200, 1, 0);

            //Wait until parameter acknowledgement is received.
            for (int i = 0; i < 10; i++)
            {
                //Reads the IRQ data and format the same for getting parameter acknowledgment and status fifo data.
                if (!(((_objSensor.IrqStatus & 0x20) >> 5) == 1))
                {
                    // Each pass reads one byte from 0x2D and waits up to 100 ms. Once bit 5 of
                    // IrqStatus is seen, the rest of the ten passes skip the read. The wait is
                    // therefore bounded near one second, and the method carries on even if the bit
                    // never sets.
                    _objSensor.AsicInstance.IrqStatus.Reset();
                    _objSensor.AsicInstance.ReadBytes(0x2D, 1, 1, EWriteMode.NormalMode);
                    _objSensor.AsicInstance.IrqStatus.WaitOne(100);
                }
            }

            //Reads the status fifo data length.
            _objSensor.AsicInstance.StatusFifo.Reset();
            // This first 4-byte read of 0x03 is used to learn StatusFifoLength before the FIFO
            // contents are fetched.
            _objSensor.AsicInstance.ReadBytes(0x03, 4, 1, EWriteMode.NormalMode);
            _objSensor.AsicInstance.StatusFifo.WaitOne(500);

            if (_objSensor.StatusFifoLength != 0)
            {
                ////Read Data
                _objSensor.AsicInstance.StatusFifo.Reset();
                // The (byte) cast keeps only the low eight bits of the length, so 300 would
                // request 44 bytes.
                _objSensor.AsicInstance.ReadBytes(0x03, (byte)_objSensor.StatusFifoLength, 1, EWriteMode.NormalMode); //STATUS_FIFO_QUEUE
                _objSensor.AsicInstance.StatusFifo.WaitOne(500);
            }

            // Restores the control byte saved before bit 7 was cleared.
            _objSensor.AsicInstance.WriteOnly(0x06, temp);
            this.Cursor = Cursors.Default;
        }

        private void BtnWrite_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                _objSensor.AsicInstance.HostInterfaceControl.Reset();
                _objSensor.AsicInstance.ReadBytes(0x06, 1, 1, EWriteMode.NormalMode);
                _objSensor.AsicInstance.HostInterfaceControl.WaitOne(500);

                // Same save-and-clear-bit-7 step as ReadData. It is restored below, before
                // ReadData saves and clears it again.
                byte temp = _objSensor.HostInterfaceControl;
                _objSensor.HostInterfaceControl &= 0x7F;
                _objSensor.AsicInstance.WriteOnly(0x06, _objSensor.HostInterfaceControl);

                _objBhy.CurrentReadType = ReadRequestType.BinaryviewSoftPassThrough;

                List<byte> endTransferData = GetConfigParameters();
                // An empty array means validation in GetWriteData failed. Nothing is sent, but the
                // control byte is still restored and ReadData still runs.
                byte[] writeData = GetWriteData();

                if (writeData.Length != 0)
                {
                    // Only a message is shown here; execution continues and every parsed byte is
                    // appended.
                    if (writeData.Length > 40)
                    {
                        MessageBox.Show("Only the first 40 bytes are allowed.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    endTransferData.AddRange(writeData);

                    var transferData = new List<byte>();
                    transferData.Add(0x0A);
                    transferData.Add(0x00);
                    // The payload length goes little-endian into bytes 2–3. For example, 8 config
                    // bytes plus 4 data bytes gives 0x0C 0x00.
                    transferData.Add((byte)endTransferData.ToArray().Length);
                    transferData.Add((byte)(endTransferData.ToArray().Length >> 8));
                    transferData.AddRange(endTransferData);
                    _objSensor.AsicInstance.WriteBytes(0x00, transferData.ToArray(), EWriteRespone.WriteRead, EWriteMode.NormalMode, 200, 1, 0);
                }

                _objSensor.AsicInstance.WriteOnly(0x06, temp);
                // ReadData then runs its whole sequence, including its own transfer with the same
                // config, and reads the status FIFO.
                ReadData();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception, such as a FormatException from a non-hex digit in GetWriteData,
                // ends up here.
                BSTTraceLog.WriteLine("BHy2 - Exception in write button click of soft pass through page" + ex.Message);
                MessageBox.Show("Invalid data!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            outputTextBox.Text = string.Empty;
            toolStripStatusLabelMessage.Text = string.Empty;
        }

        private List<byte> GetConfigParameters()
        {   
            // Byte layout: 0–1 mode word, 2–3 rate in kHz (400 gives 0x90 0x01, 10 MHz = 10000
            // gives 0x10 0x27), 4 interface, 5 address or CS pin, 6 byte count, 7 register
            // address.
            List<byte> configData = new List<byte>();

            modeValue = GetModeValue();
            transferRate = GetTransferRate();
            configData.Add((byte)modeValue);
            configData.Add((byte)(modeValue >> 8));
            configData.Add((byte)transferRate);
            configData.Add((byte)(transferRate >> 8));
            // The interface byte follows the sensor's host interface, while the rate and address
            // follow the I2C/SPI radio buttons.
            if (_objSensor.ObjSensorInterface == ESensorInterface.I2C)
            {
                configData.Add(commandConfig["I2C"]);
            }
            else
            {
                configData.Add(commandConfig["SPI"]);
            }
            
            configData.Add((byte)GetSlaveAddress());
            configData.Add((byte)numNoOfBytes.Value);
            configData.Add((byte)numRegAddress.Value);

            return configData;
        }

        private byte[] GetWriteData()
        {
            string writeData = inputTextBox.Text;

            // The newline is added to the text box only; the local copy parsed below is
            // unaffected.
            if (!writeData.EndsWith("\n"))
            {
                inputTextBox.Text = inputTextBox.Text + "\n";
            }

            byte[] intBytes = new byte[0];
            writeData = writeData.Trim();
            List<string> listHex = new List<string>();
            // Tokens are split on single spaces, so a double space yields an empty token, which
            // later fails the four-character check.
            listHex.AddRange(writeData.Split(' '));

            if (listHex.ToArray().Length != numNoOfBytes.Value)
            {
                MessageBox.Show("Expected number of data to write is " + numNoOfBytes.Value.ToString() + ".", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new byte[0];
            }

            // Adds (count % 4) zero tokens: 5 tokens become 6, 6 become 8, and 7 become 10.
            if (listHex.ToArray().Length % 4 != 0)
            {
                for (int i = 0; i < listHex.ToArray().Length % 4; i++)
                {
                    listHex.Add("0x00");
                }
            }

            // Every token must be "0x" (any case) plus exactly two characters. Convert.ToByte with
            // base 16 accepts the prefix, but it throws on characters that are not hex digits.
            bool startsWith = listHex.All(data => data.ToLower().StartsWith("0x"));

            if (!((listHex.All(data => data.Length == 4)) && startsWith))
            {
                MessageBox.Show("Please enter valid hex data!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return intBytes;
            }

            intBytes = listHex.Select(x => Convert.ToByte(x, 16)).ToArray();

            return intBytes;
        }

        private void GetDirectionTypeAndDelayControl(ref System.Collections.BitArray value)
        {
            // Mode bit 0 is the direction (Read 0, Write 1), bit 1 the transfer type (Burst 0,
            // Normal 1), and bit 2 is set only when delay control is "Yes". Bit 0 of the BitArray
            // is the least significant bit of the byte.
            if (cmbDirection.SelectedIndex == 0)
            {
                value.Set(0, false);
            }
            else
            {
                value.Set(0, true);
            }

            if (cmbTransferType.SelectedIndex == 0)
            {
                value.Set(1, false);
            }
            else
            {
                value.Set(1, true);
            }

            if (cmbDelayControl.SelectedIndex == 1)
            {
                value.Set(2, true);
            }
            else
            {
                value.Set(2, false);
            }
        }

        private void GetMasterBusAndMode(ref System.Collections.BitArray value)
        {
            // Bits 3–4 encode the master bus: SIF1 gives 0x08, SIF2 0x10 and SIF3 0x18. If none of
            // indexes 0–2 is selected, these bits keep their value from the previous call.
            if (cmbMasterBus.SelectedIndex == 0)
            {
                value.Set(3, true);
                value.Set(4, false);
            }
            else if (cmbMasterBus.SelectedIndex == 1)
            {
                value.Set(3, false);
                value.Set(4, true);
            }
            else if (cmbMasterBus.SelectedIndex == 2)
            {
                value.Set(3, true);
                value.Set(4, true);
            }

            // Bit 5 is 0 for "4 wire" and 1 for "3 wire".
            if (cmbSpiMode.SelectedIndex == 0)
            {
                value.Set(5, false);
            }
            else
            {
                value.Set(5, true);
            }
        }

        private void GetClockPolarityAndPhase(ref System.Collections.BitArray value)
        {
            // Bits 6 and 7 are CPOL and CPHA. For example, Read, Burst, no delay, SIF1, 4 wire,
            // CPOL 1 and CPHA 1 give 0x08 | 0x40 | 0x80 = 0xC8.
            if (cmbCPOL.SelectedIndex == 0)
            {
                value.Set(6, false);
            }
            else
            {
                value.Set(6, true);
            }

            if (cmbCPHA.SelectedIndex == 0)
            {
                value.Set(7, false);
            }
            else
            {
                value.Set(7, true);
            }
        }

        private void GetModeMsb()
        {
            // Seeding the byte with the delay value puts it in bits 0–5 (maximum 63). Bits 6 and 7
            // are then overwritten. For example, delay 5 with CS "High" and LSB "No" gives 0x45.
            modeFieldsByte2[0] = (byte)(numDelayValue.Value);
            System.Collections.BitArray msbArray = new System.Collections.BitArray(modeFieldsByte2);

            if (cmbCsLevel.SelectedIndex == 0)
            {
                msbArray.Set(6, false);
            }
            else
            {
                msbArray.Set(6, true);
            }

            if (cmbLsbFirst.SelectedIndex == 0)
            {
                msbArray.Set(7, false);
            }
            else
            {
                msbArray.Set(7, true);
            }

            msbArray.CopyTo(modeFieldsByte2, 0);
        }

        private int GetModeValue()
        {
            System.Collections.BitArray value = new System.Collections.BitArray(modeFieldsByte1);
            GetDirectionTypeAndDelayControl(ref value);
            GetMasterBusAndMode(ref value);
            GetClockPolarityAndPhase(ref value);

            value.CopyTo(modeFieldsByte1, 0);
            GetModeMsb();

            // Combines both bytes into the mode word, e.g. 0x45 and 0xC8 give 0x45C8.
            return ((modeFieldsByte2[0] << 8) | modeFieldsByte1[0]);
        }

        private int GetTransferRate()
        {
            if (radBtnI2c.Checked)
            {
                // The combo index maps to 100, 400 or 1000 kHz.
                return clockRateI2C[(byte)cmbClockRate.SelectedIndex];
            }
            else
            {
                //Multiple by 1000 since it is in Mhz unit and we need in Khz.
                return (clockRateSPI[(byte)cmbClockRateSPI.SelectedIndex] * 1000);
            }
        }

        private byte GetSlaveAddress()
        {
            if (radBtnSPI.Checked)
            {
                // For SPI, the CS pin's list index is sent as the address, e.g. GPIO3 sends 3.
                return (byte)cmbCsPin.SelectedIndex;
            }
            else
            {
                return (byte)numI2cAddress.Value;
            }
        }

        private void CmbDelayControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDelayControl.SelectedIndex == 1)
            {
                // Value is set to 1 before Minimum is raised to 1, so Value never falls below
                // Minimum.
                numDelayValue.Enabled = true;
                numDelayValue.Value = 1;
                numDelayValue.Minimum = 1;
            }
            else
            {
                numDelayValue.Enabled = false;
                // Minimum is lowered to 0 first, because setting Value to 0 while Minimum is still
                // 1 would throw.
                numDelayValue.Minimum = 0;
                numDelayValue.Value = 0;
            }
        }

        private void CmbDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read (index 0) disables Write, enables Read and unlocks delay control.
            if (cmbDirection.SelectedIndex == 0)
            {
                EnableDisableButton(btnWrite, true);
                EnableDisableButton(btnRead, false);
                this.cmbDelayControl.Enabled = true;
            }
            else
            {
                EnableDisableButton(btnRead, true);
                EnableDisableButton(btnWrite, false);
                // Write forces delay control to "Yes", which runs its handler and enables the
                // delay with value 1, then locks the combo.
                this.cmbDelayControl.SelectedIndex = 1;
                this.cmbDelayControl.Enabled = false;
            }
        }

        private void RadBtnI2c_CheckedChanged(object sender, EventArgs e)
        {
            // Only the I2C button's event is wired. Because both radio buttons sit in panel1,
            // checking SPI unchecks I2C and fires this handler, which swaps the enabled group box.
            if (radBtnI2c.Checked)
            {
                grpBoxI2c.Enabled = true;
                grpBoxSpi.Enabled = false;
            }
            else
            {
                grpBoxI2c.Enabled = false;
                grpBoxSpi.Enabled = true;
            }
        }
    }
}
