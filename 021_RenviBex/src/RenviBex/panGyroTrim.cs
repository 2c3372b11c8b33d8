/*
 * Lets the user edit the X, Y and Z gyroscope trim offsets and GP0 through numeric controls bound
 * to the sensor's shadow registers, showing each value in hex. It can also switch the sensor's
 * extended memory map on or off by writing registers. Switching it on starts a background thread
 * that reads three trim register blocks. CalculateCRC collects those blocks and shows an 8-bit CRC
 * over them next to the stored CRC byte. AssignReference must be called before DoDataBinding,
 * ValidateExtMemMapCheckBox or any handler, since all of them use objSensor.
 */
using PrilaVo;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

namespace RenviBex
{
    public partial class panGyroTrim : UserControl
    {      
        public panGyroTrim()
        {
            InitializeComponent();
            // Starts true so that checkbox changes made by the user send register commands;
            // ValidateExtMemMapCheckBox clears it briefly so only the UI updates.
            ExtMemMapCheckedChangeEvt = true;
        }

        #region MemberVariables

        public enum SType { Standalone, Multiple };

        /// <summary>
        /// Null until AssignReference runs; any method that touches it throws
        /// NullReferenceException before then.
        /// </summary>
        private CAAZF271 objSensor;
        
        private Thread thEnableExtMemory;
        
        /// <summary>
        /// Set by ReadRegistersForCRC and cleared by CalculateCRC once all three blocks have
        /// arrived.
        /// </summary>
        public bool bcrcGyro;

        /// <summary>
        /// Reset and then waited on for up to 2000 ms by the enable thread; if it is never set,
        /// each wait simply times out and the sequence continues.
        /// </summary>
        public ManualResetEvent WaitforRegisterValue = new ManualResetEvent(false);

        /// <summary>
        /// Layout: bytes 0..31 come from register 0x40, 32..51 from 0x60 and 52..57 from 0x78.
        /// Indices 0..0x38 feed the CRC, and index 0x39 holds the stored CRC.
        /// </summary>
        private byte[] byTrimRegisters = new byte[59];

        private SType strSensorType;

        /// <summary>
        /// Counts CalculateCRC calls that matched a known block; it is reset to zero after the
        /// third.
        /// </summary>
        private byte byCount;

        #endregion

        #region Methods

        /// <summary>
        /// To reference the objSensor to the ASIC Gyroscope.
        /// </summary>
        /// <param name="objTempAsicGyro"></param>
        public void AssignReference(CAAZF271 objTempAsicGyro)
        {
            objSensor = objTempAsicGyro;
        }//public void AssignReference(CAAZF271 objTempAsicGyro)

        /// <summary>
        /// Performs the data binding of the Gyroscope Trim Variables with the Asic Variables.
        /// </summary>
        public void DoDataBinding()
        {
            // With OnPropertyChanged, each spin change is pushed to the shadow object at once. A
            // second DoDataBinding call would add a duplicate binding on "Value", which WinForms
            // rejects with an ArgumentException.
            numOFFX.DataBindings.Add("Value", objSensor.oCAAZF271MMPShadow, "OFFSETX", false, DataSourceUpdateMode.OnPropertyChanged);
            numOFFY.DataBindings.Add("Value", objSensor.oCAAZF271MMPShadow, "OFFSETY", false, DataSourceUpdateMode.OnPropertyChanged);
            numOFFZ.DataBindings.Add("Value", objSensor.oCAAZF271MMPShadow, "OFFSETZ", false, DataSourceUpdateMode.OnPropertyChanged);
            numGP0.DataBindings.Add("Value", objSensor.oCAAZF271MMPShadow, "GP0", false, DataSourceUpdateMode.OnPropertyChanged);
            
        }

        /// <summary>
        /// Validates the EnableExtMemMap CheckBox.
        /// </summary>
        public void ValidateExtMemMapCheckBox()
        {
            // A register 0x35 value of exactly 0x80 or 0xC0 counts as extended map enabled; any
            // other value counts as disabled.
            if (objSensor.oCAAZF271MMP[0x35] == 0x80
                || objSensor.oCAAZF271MMP[0x35] == 0xC0)
            {
                if (!cbEnableExtMMap.Checked)
                {
                    // The flag is lowered around the assignment so cbEnableExtMMap_CheckedChanged
                    // updates only the UI and does not send enable or disable commands.
                    ExtMemMapCheckedChangeEvt = false;
                    cbEnableExtMMap.Checked = true;
                    ExtMemMapCheckedChangeEvt = true;
                }
            }
            else
            {
                if (cbEnableExtMMap.Checked)
                {
                    ExtMemMapCheckedChangeEvt = false;
                    cbEnableExtMMap.Checked = false;
                    ExtMemMapCheckedChangeEvt = true;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Choose a value for sensor type. Denotes a standlone sensor or combinational sensor.
        /// </summary>
        [Category("Sensor Type")]
        [Browsable(true)]
        [Editor("ComboBox", "System.Windows.Forms")]
        [Bindable(true)]
        [Description("Choose a value for sensor type. Denotes a standlone sensor or combinational sensor")]
        public SType SensorType
        {
            get
            {
                return strSensorType;
            }
            set
            {
                strSensorType = value;
                // Multiple hides panReadWrite, which holds the Read and Write buttons and the
                // extended-map checkbox.
                if (strSensorType == SType.Standalone)
                {
                    panReadWrite.Visible = true;
                }
                else
                {
                    panReadWrite.Visible = false;
                }
            }
        }

        public bool ExtMemMapCheckedChangeEvt { get; set; }

        #endregion

        #region Events

        private void numOFFX_ValueChanged(object sender, EventArgs e)
        {
            int temp = (int)numOFFX.Value;
            // The decimal is truncated to int, then shown as a 16-bit value with at least two hex
            // digits: 5 gives "05", 2047 gives "7FF" and -1 gives "FFFF".
            txtOFFX.Text = string.Format("{0:X2}", ((short)temp));
        }

        private void numOFFY_ValueChanged(object sender, EventArgs e)
        {
            int temp = (int)numOFFY.Value;
            txtOFFY.Text = string.Format("{0:X2}", ((short)temp));
        }

        private void numOFFZ_ValueChanged(object sender, EventArgs e)
        {
            int temp = (int)numOFFZ.Value;
            txtOFFZ.Text = string.Format("{0:X2}", ((short)temp));
        }

        private void numGP0_ValueChanged(object sender, EventArgs e)
        {
            int temp = (int)numGP0.Value;
            // GP0 ranges from 0 to 16383, so the largest text is "3FFF".
            txtGP0.Text = string.Format("{0:X2}", ((short)temp));
        }
        
        #endregion

        #region ExtendedMemoryMap

        private void cbEnableExtMMap_CheckedChanged(object sender, System.EventArgs e)
        {
            // Unchecking clears both CRC boxes, while checking locks the checkbox and shows a wait
            // cursor. Either way, registers are written only while ExtMemMapCheckedChangeEvt is
            // true.
            if (cbEnableExtMMap.Checked == false)
            {
                txtCalculatedCRCBAG160.Text = " ";
                txtStoredCRCBAG160.Text = " ";
                cbEnableExtMMap.Enabled = true;
                this.Cursor = Cursors.Default;
                if (ExtMemMapCheckedChangeEvt)
                {
                    DisableExtendedMemoryMap();
                }
            }
            else
            {
                cbEnableExtMMap.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                if (ExtMemMapCheckedChangeEvt)
                {
                    EnableExtendedMemoryMap();
                }
            }
        }

        /// <summary>
        /// Enables the Extended MemoryMap.
        /// </summary>
        public void EnableExtendedMemoryMap()
        {
            if (ExtMemMapCheckedChangeEvt)
            {
                // Returns at once because the enable sequence, with waits of several hundred
                // milliseconds, runs on a new thread rather than the UI thread.
                thEnableExtMemory = new Thread(new ThreadStart(SendEnableExtendedMemoryMapCommands));
                thEnableExtMemory.Start();
            }
        }

        /// <summary>
        /// Disables the Extended MemoryMap.
        /// </summary>
        public void DisableExtendedMemoryMap()
        {
            if (ExtMemMapCheckedChangeEvt)
            {
     
                // Runs on the calling thread. Joining the current thread never completes early, so
                // each Join(50) acts as a 50 ms sleep.
                objSensor.WriteDelayReadValue(0x35, 0x0A, 0x000A);
                objSensor.Write(0x35, 0xCA, 0x02, 0x00);
                // Clears bit 4 (mask 0xEF) of the last shadowed value of 0x7D.
                objSensor.Write(0x7D, (byte)(objSensor.oCAAZF271MMP[0x7D] & 0xEF));
                Thread.CurrentThread.Join(50);
                objSensor.WriteDelayReadValue(0x35, 0x0A, 0x000A);
                Thread.CurrentThread.Join(50);
                // Re-reads the register image from address 0 so the shadow reflects the disabled
                // map.
                objSensor.ReadImage(0x00);
                txtCalculatedCRCBAG160.Text = " ";
                txtStoredCRCBAG160.Text = " ";
               
            }
           
        }

        private void SendEnableExtendedMemoryMapCommands()
        {
            // Registers 0x11 and 0x12 are saved from the shadow and zeroed for the duration of the
            // sequence, then restored at the end.
            byte addr1value = 0x00;
            byte addr2value = 0x00;
            WaitforRegisterValue.Reset();
            addr1value = objSensor.oCAAZF271MMP[0x11];
            addr2value = objSensor.oCAAZF271MMP[0x12];
            objSensor.WriteDelayReadValue(0x11, 0x00, 50);
            objSensor.WriteDelayReadValue(0x12, 0x00, 50);
            objSensor.WriteDelayReadValue(0x35, 0x0A, 0x000A);
            objSensor.Write(0x35, 0xCA, 0x02, 0x00);
            Thread.CurrentThread.Join(250);
            objSensor.Read(0x7D);
            objSensor.Read(0x7D);
            // The following write sets bit 4 of the shadowed 0x7D value, so it relies on the reads
            // above having refreshed the shadow. After a timeout, it uses whatever value the
            // shadow held.
            WaitforRegisterValue.WaitOne(2000);
            objSensor.Write(0x7D, (byte)(objSensor.oCAAZF271MMP[0x7D] | 0x10));
            Thread.CurrentThread.Join(200);
            objSensor.WriteDelayReadValue(0x35, 0x0A, 0x000A);
            objSensor.Write(0x35, 0x8A, 0x02, 0x00);
            Thread.CurrentThread.Join(100);
            // Issues the three block reads whose replies CalculateCRC assembles.
            ReadRegistersForCRC();
            // Reset again so that a signal left over from the first wait cannot satisfy the second
            // one.
            WaitforRegisterValue.Reset();
            objSensor.WriteDelayReadValue(0x35, 0x0A, 0x000A);
            objSensor.Write(0x35, 0xCA, 0x02, 0x00);
            Thread.CurrentThread.Join(50);
            objSensor.Read(0x7D);
            objSensor.Read(0x7D);
            WaitforRegisterValue.WaitOne(2000);
            // Clears bit 4 again before 0x11 and 0x12 are restored, so the sequence leaves that
            // bit cleared.
            objSensor.Write(0x7D, (byte)(objSensor.oCAAZF271MMP[0x7D] & 0xEF));
            objSensor.WriteDelayReadValue(0x35, 0x0A, 0x000A);
            objSensor.Write(0x35, 0x8A, 0x02, 0x00);
            Thread.CurrentThread.Join(50);
            objSensor.WriteDelayReadValue(0x11, addr1value, 50);
            objSensor.WriteDelayReadValue(0x12, addr2value, 50);

        }
        /// <summary>
        /// Reads the Trim Registers to calculate the CRC.
        /// </summary>
        public void ReadRegistersForCRC()
        {
            bcrcGyro = true;
            // The three block sizes (0x20, 0x14 and 0x06) must match the cases in CalculateCRC, or
            // the replies will not be counted.
            objSensor.ReadBytes(0x40, 0x20, 0x02, 0x00);
            Thread.CurrentThread.Join(50);
            objSensor.ReadBytes(0x60, 0x14, 0x02, 0x00);
            Thread.CurrentThread.Join(100);
            objSensor.ReadBytes(0x78, 0x06, 0x01, 0x00);
        }//public void ReadRegistersForCRC()

        /// <summary>
        /// Calculates the CRC for the Gyroscope Trim Registers.
        /// </summary>
        /// <param name="memvalues"></param>
        public void CalculateCRC(byte byAddr, byte byNoOfBytes, byte byStartPos, byte[] memvalues)
        {
       
            // memvalues is copied from byStartPos into the block's fixed slot. Calls with any
            // other address and length pair are ignored. The counter counts calls, not distinct
            // blocks, so the same block arriving twice also advances it.
            if (byAddr == 0x40 && byNoOfBytes == 0x20)
            {
                byCount++;
                Array.Copy(memvalues, byStartPos, byTrimRegisters, 0, byNoOfBytes);
            }

            else if (byAddr == 0x60 && byNoOfBytes == 0x14)
            {
                byCount++;
                Array.Copy(memvalues, byStartPos, byTrimRegisters,0x00+0x20, 0x14);
            }

            else if (byAddr == 0x78 && byNoOfBytes == 0x06)
            {
                byCount++;
                Array.Copy(memvalues, byStartPos,  byTrimRegisters, 0x00+0x20+0x14, 0x06);
            }
            if (byCount == 0x03)
            {
                // Both values are shown in decimal. The stored value is the last byte of the 0x78
                // block, at index 0x39.
                txtCalculatedCRCBAG160.Text = CRC_Calculator(byTrimRegisters).ToString();
                txtStoredCRCBAG160.Text = (byTrimRegisters[0x39]).ToString();
                bcrcGyro = false;
                byCount = 0x00;
            }
        }//public void CalculateCRC(byte byAddr, byte byNoOfBytes, byte byStartPos, byte[] memvalues)

        /// <summary>
        /// Defaults the CRC State.
        /// </summary>
        public void DefaultCRCState()
        {
            // If the box was checked and the flag is true, unchecking it here fires the handler
            // and sends the disable commands.
            cbEnableExtMMap.Checked = false;
            cbEnableExtMMap.Enabled = true;
            txtCalculatedCRCBAG160.Text = "";
            txtStoredCRCBAG160.Text="";
        }//public void DefaultCRCState()

        #endregion 

        #region Read/Write

        private void btnReadTrimRegister_Click(object sender, EventArgs e)
        {
            //In suspend modes the registers are accessed differently.
            if (objSensor.oCAAZF271MMP.SUSPEND || (objSensor.oCAAZF271MMP.SUSPEND && objSensor.oCAAZF271MMP.FASTPOWERUP) || objSensor.oCAAZF271MMP.DEEPSUSPEND)
            {
                // The last argument is 1 when SUSPEND or DEEPSUSPEND is set and 0 otherwise. The
                // reads cover six bytes from 0x36 and one byte each from 0x44 and 0x7C.
                objSensor.ReadBytes(0x36, 0x06, 0x01, 0x01);
                objSensor.ReadBytes(0x44, 0x01, 0x01, 0x01);
                objSensor.ReadBytes(0x7C, 0x01, 0x01, 0x01);
            }
            else
            {
                objSensor.ReadBytes(0x36, 0x06, 0x01, 0x00);
                objSensor.ReadBytes(0x44, 0x01, 0x01, 0x00);
                objSensor.ReadBytes(0x7C, 0x01, 0x01, 0x00);
            }
        }
        private void btnWriteTrimRegister_Click(object sender, EventArgs e)
        {
            //In suspend modes the registers are accessed differently.
            if (objSensor.oCAAZF271MMP.SUSPEND || (objSensor.oCAAZF271MMP.SUSPEND && objSensor.oCAAZF271MMP.FASTPOWERUP) || objSensor.oCAAZF271MMP.DEEPSUSPEND)
            {
                // In suspend modes, the write of the 0x36 block passes 0x02 as its third argument,
                // whereas the read passes 0x01.
                objSensor.WriteBytes(0x36, 0x06, 0x02, 0x01);
                objSensor.WriteBytes(0x44, 0x01, 0x01, 0x01);
                objSensor.WriteBytes(0x7C, 0x01, 0x01, 0x01);
            }
            else
            {
                objSensor.WriteBytes(0x36, 0x06, 0x01, 0x00);
                objSensor.WriteBytes(0x44, 0x01, 0x01, 0x00);
                objSensor.WriteBytes(0x7C, 0x01, 0x01, 0x00);

            }
        }
        #endregion

        /// <summary>
        /// Calculates the CRC for the parameter sent to this function
        /// </summary>
        /// <param name="memvalues"></param>
        /// <returns></returns>
        public int CRC_Calculator(byte[] memvalues)
        {
            // CRC-8 with start value 0xFF and polynomial 0x1D (0x11D truncated to a byte), taken
            // MSB first with a final inversion, so the result is 0..255. Example: checksum 0xFF
            // and data 0x00 have the top bit of their XOR set, so 0x1FE ^ 0x11D = 0xE3. memvalues
            // needs at least 0x39 bytes.
            byte checksum = 0xFF;
            byte data;
            byte i;

            // j runs from 0x39 down to 1 and reads index j-1, so bytes 0x38 down to 0 are
            // processed and the stored CRC at 0x39 is left out.
            for (byte j = 0x39; j != 0x00; j--)
            {
                data = memvalues[j-1];
                for (i = 0; i < 8; ++i)
                {
                    if (((checksum ^ data) & 0x80) == 0x80)
                    {
                        checksum = (byte)((checksum << 1) ^ (0x100 + 29));
                    }
                    else
                    {
                        checksum <<= 1;
                    }
                    data <<= 1;
                }
            }
            checksum = (byte)~checksum;
            return checksum;

        }//public int CRC_Calculator(byte[] memvalues)

        /// <summary>
        /// Validates the NumericUpDown control when it looses the focus. Mainly when the control is empty.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumericUpDownValidateOnLeave(object sender, EventArgs e)
        {
            // sender must be a NumericUpDown or the cast throws.
            NumericUpDown temp = (NumericUpDown)sender;
            if (temp.Text == "")
            {
                // An emptied box would otherwise keep showing blank text, so the current Value is
                // written back into it.
                temp.Text = temp.Value.ToString();
            }
        }

    }
}
