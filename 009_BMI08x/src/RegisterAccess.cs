/*
 * A Windows Forms dialog that reads and writes registers on either the accelerometer or the
 * gyroscope of the shared BMI08x object, one byte at a time or as bursts of 16-bit words. The
 * radio buttons choose the device. On load, the address spinner of the embedded register control
 * takes that device's configured range, and the control's Read and Write buttons are hooked up. A
 * read sets ReadType, ReadWriteFromRegisterAccess and RegisterAddress, and picks UpdateData or
 * UpdateDataBurst as _updateData before ReadBytes is called. Burst data sits in txtDataBurst as
 * one hex word per line and is split into bytes for writing. Closing only hides the form unless
 * CloseForm is true.
 */
using PrilaVo;
using RenviBex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static BMI08x.BMI08x;
using GarmeZo;
using VelviRex;
using XMLConfigData;
namespace BMI08x
{
    public class RegisterAccess : Form
    {
        /// <summary>
        /// Signature of UpdateToolStripMenuEvent, which RegisterAccess_FormClosing raises with
        /// MenuItem.RegisterAccess and false.
        /// </summary>
        public delegate void UpdateToolstripDelgate(BMI08x.MenuItem dialog, bool state);
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;
        BMI08x _objBMI08x;
        /// <summary>
        /// Address bounds copied from the configured accel and gyro data in
        /// SetMinMaxRegisterAddress, then applied to the address spinner by
        /// AssignMinMaxRegisterAddress and RdBtnAccelerometer_CheckedChanged.
        /// </summary>
        int _accelRegAccessMinRange;
        int _accelRegAccessMaxRange;
        int _gyroRegAccessMinRange;
        int _gyroRegAccessMaxRange;
        /// <summary>
        /// InitializeComponent has to run first, because the controls touched below are created
        /// there. The burst group starts hidden, and since it is public its visibility can be
        /// changed from outside.
        /// </summary>
        public RegisterAccess(BMI08x obj)     
        {
            InitializeComponent();
            _objBMI08x = obj;
            grbBurstReadWrite.Visible = false;          
        }
        /// <summary>
        /// Callback that shows a read register value
        /// </summary>
        public Action<byte, byte> _updateData { get; set; }
        /// <summary>
        /// DefaultValue only informs designers and serializers; the value the form actually starts
        /// with comes from the initializer.
        /// </summary>
        [DefaultValue(false)]
        /// <summary>
        /// Determines Whether to close or Hide RegisterAccess Form
        /// </summary>
        public bool CloseForm { get; set; } = false;
        /// <summary>
        /// Determines if Read/Write is from RegisterAccess
        /// </summary>
        public bool ReadWriteFromRegisterAccess { get; set; }
        /// <summary>
        /// Register Address
        /// </summary>
        public byte RegisterAddress { get; set; }
        /// <summary>
        /// unSubscribe Register event
        /// </summary>
        public void UnSubscribeEvents()
        {           
            // Mirrors the two subscriptions made in RegisterAccess_Load. Removal works with new
            // delegate instances because delegate equality compares target and method.
            objRegisterAccess.btnReadRegAcces.Click -= new System.EventHandler(this.BtnReadRegAcces_Click);           
            objRegisterAccess.btnWriteRegAcces.Click -= new System.EventHandler(this.BtnWriteRegAcces_Click);
        }

        /// <summary>
        /// Number of register reads
        /// </summary>
        internal int _registerReadCount = 0;

        /// <summary>
        /// Loads only register read Value to Register Access
        /// </summary>
        /// <param name="values"></param>
        public void ShowValuesInListBox(List<byte> values)
        {           
            try
            {
                // The body advances i once more, so each pass consumes two bytes. For [0x12, 0x34,
                // 0x56], one word is built from 0x12 and 0x34, then values[3] throws; the catch
                // logs it and keeps the word already appended.
                for (int i = 0; i < values.Count; i++)
                {
                    byte tempVal1 = values[i++];
                    byte tempVal2 = values[i];
                    ushort data = (ushort)(Utility.ConvertBytesToWord(tempVal1, tempVal2));
                    // X4 pads to four uppercase hex digits, so 0xAB shows as "00AB". The box is
                    // not cleared first, so words are added after any existing text.
                    txtDataBurst.AppendText(data.ToString("X4"));
                    txtDataBurst.AppendText(Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.Write(ex);
            }
        }
        /// <summary>
        /// Unlike ShowValuesInListBox, this replaces the box contents and takes the words directly,
        /// without pairing bytes.
        /// </summary>
        public void ShowWordsInListBox(ushort[] values)
        {
            txtDataBurst.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                txtDataBurst.AppendText(values[i].ToString("X4"));
                txtDataBurst.AppendText(Environment.NewLine);
            }
        }
        /// <summary>
        /// Storing values available in Text box while writing
        /// </summary>
        /// <returns></returns>
        public List<byte> GetValuesFromTextBox()
        {
            List<byte> vals = new List<byte>();
            // Lines skips blank lines. Convert.ToUInt16 with base 16 throws on non-hex text or on
            // values above FFFF, and nothing here catches it; btnBurstWrite_Click wraps the call
            // in its own try. Each word is then expanded to bytes by
            // Utility.ConvertWordArrayToByteArray.
            for (int j = 0; j < txtDataBurst.Lines.Length; j++)
            {
                if (txtDataBurst.Lines[j] != string.Empty)
                {
                    var value = Convert.ToUInt16(txtDataBurst.Lines[j], 16);
                    vals.AddRange(Utility.ConvertWordArrayToByteArray(new[] { value }));
                }
            }
            return vals;
        }

        public List<ushort> GetValuesFromRegisterAccess()
        {
            List<ushort> vals = new List<ushort>();
            // Splits the raw Text on "\n" and removes "\r" from each piece, so CRLF line ends
            // parse the same way Lines would.
            string[] values = this.txtDataBurst.Text.Split(new string[] { "\n" }, StringSplitOptions.None);
            foreach (string val in values)
            {
                if (!string.IsNullOrEmpty(val))
                {
                    var value = Convert.ToUInt16(val.Replace("\r", string.Empty), 16);
                    vals.Add(value);
                }
            }
            return vals;
        }
        /// <summary>
        /// Reads Words from Text Box
        /// </summary>
        /// <returns></returns>
        public List<ushort> GetWordsFromTextBox()
        {
            // Same parsing as GetValuesFromTextBox, but the words are returned without being split
            // into bytes.
            List<ushort> vals = new List<ushort>();
            for (int j = 0; j < txtDataBurst.Lines.Length; j++)
            {
                if (txtDataBurst.Lines[j] != string.Empty)
                {
                    var value = Convert.ToUInt16(txtDataBurst.Lines[j], 16);
                    vals.Add(value);
                }
            }
            return vals;
        }
        /// <summary>
        /// Updating the value in Register Access UserControl
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data"></param>
        public void UpdateData(byte address, byte data)
        {
            // Invoke runs the assignments on the form's UI thread and blocks the caller until they
            // finish, so this callback can be used from a thread other than the UI thread.
            Invoke(new System.Action(delegate ()
            {
                objRegisterAccess.numAdressRegAccess.Value = address;
                objRegisterAccess.numDataRegAccess1.Value = data;
            }));
        }
        /// <summary>
        /// Burst Write/Read 
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data"></param>
        public void UpdateDataBurst(byte address, byte data)
        {
            // Replaces the whole text with one byte in two hex digits (0x5 becomes "05"). The
            // address is not used.
            txtDataBurst.Text = data.ToString("X2");
        }
        internal List<byte> ListOfRegisterValues = new List<byte>();
        private List<byte> _listOfRegisterValues = new List<byte>();
        /// <summary>
        /// Highest and lowest burst start addresses; numBurstReadAddress_ValueChanged uses them to
        /// cap the word count.
        /// </summary>
        byte maxRegAddress = 0x7F;
        byte minRegAddress = 0x00;
        bool maxLength_2 = false;
        /// <summary>
        /// setting min and max Range of RegisterAdress
        /// </summary>
        private void SetMinMaxRegisterAddress()
        {
            // The ranges are fetched again each time this runs. In this form, that happens only
            // from RegisterAccess_Load.
            var gyroConfigData = _objBMI08x.ObjReadInertialSensorConfig.GetConfiguredGyroData();
            var accelConfigData = _objBMI08x.ObjReadInertialSensorConfig.GetConfiguredAccelData();
            _accelRegAccessMinRange = accelConfigData.RegAccessMinRange;
            _accelRegAccessMaxRange = accelConfigData.RegAccessMaxRange;
            _gyroRegAccessMinRange = gyroConfigData.RegAccessMinRange;
            _gyroRegAccessMaxRange = gyroConfigData.RegAccessMaxRange;
            if (rdBtnAccelerometer.Checked)
            {
                AssignMinMaxRegisterAddress(true);
            }
            else
            {
                AssignMinMaxRegisterAddress(false);
            }
        }
        /// <summary>
        /// Also resets the spinner Value to the range's minimum, so after switching, the selected
        /// address starts at the lowest allowed one.
        /// </summary>
        private void AssignMinMaxRegisterAddress(bool accel)
        {
            if (accel)
            {
                objRegisterAccess.numAdressRegAccess.Minimum = _accelRegAccessMinRange;
                objRegisterAccess.numAdressRegAccess.Maximum = _accelRegAccessMaxRange;
                objRegisterAccess.numAdressRegAccess.Value = _accelRegAccessMinRange;
            }
            else
            {
                objRegisterAccess.numAdressRegAccess.Minimum = _gyroRegAccessMinRange;
                objRegisterAccess.numAdressRegAccess.Value = _gyroRegAccessMinRange;
                objRegisterAccess.numAdressRegAccess.Maximum = _gyroRegAccessMaxRange;
            }
        }
        /// <summary>
        /// ReadType, the flag and RegisterAddress are all set before ReadBytes is issued, so the
        /// state is in place when the result comes back. Both devices read one byte at the chosen
        /// address; only the last two arguments differ between them.
        /// </summary>
        private void ReadDataSensor()
        {
            _objBMI08x.ReadType = ReadRequestType.RegisterAccess;
            ReadWriteFromRegisterAccess = true;
            RegisterAddress = (byte)(objRegisterAccess.numAdressRegAccess.Value);
            if (rdBtnAccelerometer.Checked)
            {
                _objBMI08x.ObjSensor.ObjAccel.ReadBytes((byte)(objRegisterAccess.numAdressRegAccess.Value), 1, 0, 1);
            }
            else
            {
                _objBMI08x.ObjSensor.ObjGyro.ReadBytes((byte)(objRegisterAccess.numAdressRegAccess.Value), 1, 1, 0);
            }
        }
        /// <summary>
        /// BurstRead Method
        /// </summary>
        private void btnBurstRead_Click(object sender, EventArgs e)
        {
            // Performs the same one-byte read from the register control's address spinner as the
            // Read button. Only the display callback differs: it writes the byte to txtDataBurst.
            _updateData = new System.Action<byte, byte>(UpdateDataBurst);
            ReadDataSensor();
        }
        //write Register Access
        private void BtnWriteRegAcces_Click(object sender, EventArgs e)
        {            
            // With no sensor object, the click does nothing, and the flags at the end are not set
            // either.
            if (_objBMI08x.ObjSensor != null)
            {                
                if (rdBtnAccelerometer.Checked)
                {                  
                    // For the accelerometer, the pair 0x7E/0xB6 is written only while
                    // StartStreamingFlag is false. Every other pair is always written.
                    if ((byte)(objRegisterAccess.numAdressRegAccess.Value) == 0x7E && (byte)(objRegisterAccess.numDataRegAccess1.Value) == 0xB6)
                    {
                        if (!_objBMI08x.StartStreamingFlag)
                        {
                            _objBMI08x.ObjSensor.ObjAccel.Write((byte)(objRegisterAccess.numAdressRegAccess.Value), (byte)(objRegisterAccess.numDataRegAccess1.Value), EWriteRespone.WriteRead);
                        }
                    }                  
                    else
                    {                        
                        _objBMI08x.ObjSensor.ObjAccel.Write((byte)(objRegisterAccess.numAdressRegAccess.Value), (byte)(objRegisterAccess.numDataRegAccess1.Value), EWriteRespone.WriteRead);
                    }
                    // After that pair is written, both MMP images are flagged FirstTimeUpdate
                    // while ReadImage(0) runs. The code then waits 1000 ms, clears the flags,
                    // writes 0x0A to 0x53 and waits 100 ms. Joining the current thread cannot
                    // succeed, so each Join simply blocks this thread for its timeout.
                    if ((byte)(objRegisterAccess.numAdressRegAccess.Value) == 0x7E && (byte)(objRegisterAccess.numDataRegAccess1.Value) == 0xB6 && !_objBMI08x.StartStreamingFlag)
                    {                      
                        _objBMI08x.ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = true;
                        _objBMI08x.ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = true;
                        _objBMI08x.ObjSensor.ObjAccel.ReadImage(0);
                        System.Threading.Thread.CurrentThread.Join(1000);                       
                        _objBMI08x.ObjSensor.ObjAccel._bmy4xyMMP.FirstTimeUpdate = false;
                        _objBMI08x.ObjSensor.ObjAccel._bmy4xyShadowMMP.FirstTimeUpdate = false;
                        _objBMI08x.ObjSensor.ObjAccel.Write(0x53, 0x0A, EWriteRespone.WriteRead);
                        System.Threading.Thread.CurrentThread.Join(100);
                    }
                }
                else
                {
                    // Every gyro write is followed by a 500 ms wait. The pair 0x11/0x80 is written
                    // a second time, with another 500 ms wait.
                    _objBMI08x.ObjSensor.ObjGyro.Write((byte)(objRegisterAccess.numAdressRegAccess.Value), (byte)(objRegisterAccess.numDataRegAccess1.Value), EWriteRespone.WriteRead);
                    System.Threading.Thread.CurrentThread.Join(500);
                    if ((byte)(objRegisterAccess.numAdressRegAccess.Value) == 0x11 && (byte)(objRegisterAccess.numDataRegAccess1.Value) == 0x80)
                    {
                        _objBMI08x.ObjSensor.ObjGyro.Write((byte)(objRegisterAccess.numAdressRegAccess.Value), (byte)(objRegisterAccess.numDataRegAccess1.Value), EWriteRespone.WriteRead);
                        System.Threading.Thread.CurrentThread.Join(500);
                    }
                    // After the pair 0x14/0xB6, both gyro MMP objects are flagged while 64 bytes
                    // are read from address 0. The code waits 1000 ms, clears the flags, writes
                    // 0x01 to 0x16 and waits 100 ms.
                    if ((byte)(objRegisterAccess.numAdressRegAccess.Value) == 0x14 && (byte)(objRegisterAccess.numDataRegAccess1.Value) == 0xB6)
                    {                        
                        _objBMI08x.ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = true;
                        _objBMI08x.ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = true;
                        _objBMI08x.ObjSensor.ObjGyro.ReadBytes(0, 64, 1, 0);
                        System.Threading.Thread.CurrentThread.Join(1000);                       
                        _objBMI08x.ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate = false;
                        _objBMI08x.ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = false;
                        _objBMI08x.ObjSensor.ObjGyro.Write(0x16, 0x01, EWriteRespone.WriteRead);
                        System.Threading.Thread.CurrentThread.Join(100);
                    }
                }               
                // Set for both devices after any write, including when the accel pair was held
                // back during streaming.
                ReadWriteFromRegisterAccess = true;
                RegisterAddress = (byte)(objRegisterAccess.numAdressRegAccess.Value);
            }           
        }
        /// <summary>
        /// RegisterRead Method
        /// </summary>
        private void BtnReadRegAcces_Click(object sender, EventArgs e)
        {
            // A single read whose result is routed to the register control's address and data
            // spinners through UpdateData.
            _updateData = new System.Action<byte, byte>(UpdateData);
            ReadDataSensor();
        }
        /// <summary>
        /// Form Closing method 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisterAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (UpdateToolStripMenuEvent != null)
            {
                UpdateToolStripMenuEvent(BMI08x.MenuItem.RegisterAccess, false);
            }
            // Cancelling the close and hiding keeps this instance, its values and its
            // subscriptions alive so it can be shown again. Only when CloseForm is true does the
            // close go ahead, and the button handlers are removed first.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                UnSubscribeEvents();
            }
        }
        /// <summary>
        /// Load fires only before the first Show, so hiding and reshowing never adds these handlers
        /// twice. The range is set before the buttons can be used.
        /// </summary>
        private void RegisterAccess_Load(object sender, EventArgs e)
        {
            SetMinMaxRegisterAddress();
            objRegisterAccess.btnReadRegAcces.Click += new System.EventHandler(this.BtnReadRegAcces_Click);
            objRegisterAccess.btnWriteRegAcces.Click += new System.EventHandler(this.BtnWriteRegAcces_Click);
        }

        /// <summary>
        /// Changing the Register Address to AccelMax Range / GyroMax Range
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdBtnAccelerometer_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on both check and uncheck of the accelerometer button. Only Maximum is changed
            // here; Minimum and Value keep whatever the other device set.
            if (rdBtnAccelerometer.Checked)
            {
                objRegisterAccess.numAdressRegAccess.Maximum =_accelRegAccessMaxRange;
            }
            else
            {
                objRegisterAccess.numAdressRegAccess.Maximum = _gyroRegAccessMaxRange;
            }
        }

        private void btnBurstWrite_Click(object sender, EventArgs e)
        {
            try
            {
                // ReadType is set and the read counter reset before the write. The accelerometer
                // uses BurstContinuousWrite in BurstMode, while the gyroscope uses WriteBytes. A
                // parse error from the text box ends up in the catch and is traced with its
                // message only.
                _objBMI08x.ReadType = ReadRequestType.RegisterAccess;
                _registerReadCount = 0;
                
                if (rdBtnAccelerometer.Checked)
                {
                    _objBMI08x.ObjSensor.ObjAccel.BurstContinuousWrite((byte)numBurstReadAddress.Value, GetValuesFromTextBox().ToArray(), EWriteRespone.WriteRead, EWriteMode.BurstMode, 200, 1, 0);
                }
                else
                {
                    _objBMI08x.ObjSensor.ObjGyro.WriteBytes((byte)numBurstReadAddress.Value, GetValuesFromTextBox().ToArray(), 1, 0);
                }
                System.Threading.Thread.CurrentThread.Join(500);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,"BMI08x RegisterAccess\n" + ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the private list and the text box; ListOfRegisterValues is left as it is.
            _listOfRegisterValues.Clear();

            txtDataBurst.Clear();
        }

        private void numBurstReadAddress_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the start address plus the word count within 0x7F. For a start of 0x70, the
            // maximum becomes 0x7F - 0x70 + 1 = 0x10. The count falls back to 1 unless it lies
            // strictly between the bounds, so a count equal to the maximum is also reset. At
            // address 0, only the maximum changes, to 0x7F.
            if ((byte)numBurstReadAddress.Value == maxRegAddress) //last register address
            {
                numBurstReadCount.Maximum = 1;
                numBurstReadCount.Value = 1;
            }
            else if ((byte)numBurstReadAddress.Value == minRegAddress)
            {
                numBurstReadCount.Maximum = 0x7F;
            }
            else
            {
                numBurstReadCount.Maximum = maxRegAddress - numBurstReadAddress.Value + 1;
                numBurstReadCount.Minimum = 1;
                if (!((numBurstReadCount.Value < numBurstReadCount.Maximum) && (numBurstReadCount.Value > numBurstReadCount.Minimum)))
                {
                    numBurstReadCount.Value = numBurstReadCount.Minimum;
                }
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Lets through backspace (8), a–f (0x61–0x66), A–F (0x41–0x46) and 0–9. Any other
            // typed character, Enter included, is suppressed.
            if (((ch != 8 && ((ch > 0x66 || ch < 0x61) && (ch > 0x46 || ch < 0x41) && (ch < '0' || ch > '9')))) || ch == 13)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Four hex digits make one 16-bit word, matching the X4 format used to show data. An
        /// over-long line undoes the last edit, and ClearUndo then drops the undo history so a
        /// later Undo cannot restore the rejected text.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            //Limit the row values in textbox to 4
            foreach (var i in txtDataBurst.Lines) //count of characters in textbox
            {
                if (i.Length > 4)
                {
                    txtDataBurst.Undo();
                }
            }
            txtDataBurst.ClearUndo();
        }

        /// <summary>
        /// Dispose 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the two FormattedUpDown spinners, which were created with it as
            // their container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }       

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.RadioButton rdBtnAccelerometer;
        public System.Windows.Forms.RadioButton rdBtnGyroscope;
        /// <summary>
        /// Embedded control that supplies the single-register address and data spinners and the
        /// Read/Write buttons wired in RegisterAccess_Load.
        /// </summary>
        private RenviBex.RegisterAccess objRegisterAccess;
        public System.Windows.Forms.GroupBox grbBurstReadWrite;
        private System.Windows.Forms.Label lblData;
        public Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel1;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblNoofwords1;
        /// <summary>
        /// Burst start address, shown in hex with a range of 0 to 127; its changes drive the limits
        /// of numBurstReadCount.
        /// </summary>
        public RenviBex.FormattedUpDown numBurstReadAddress;
        public Syncfusion.Windows.Forms.ButtonAdv btnBurstRead;
        public Syncfusion.Windows.Forms.ButtonAdv btnBurstWrite;
        private Syncfusion.Windows.Forms.ButtonAdv btnClear;
        public RenviBex.FormattedUpDown numBurstReadCount;
        public System.Windows.Forms.TextBox txtDataBurst;
        public System.Windows.Forms.Label lblmessage;

        /// <summary>
        /// Builds and places the controls and wires the radio button, text box, burst button,
        /// address spinner, FormClosing and Load handlers. The accelerometer button starts checked,
        /// so that device is selected until the user switches.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.objRegisterAccess = new RenviBex.RegisterAccess();
            this.rdBtnAccelerometer = new System.Windows.Forms.RadioButton();
            this.rdBtnGyroscope = new System.Windows.Forms.RadioButton();
            this.grbBurstReadWrite = new System.Windows.Forms.GroupBox();
            this.numBurstReadCount = new RenviBex.FormattedUpDown(this.components);
            this.txtDataBurst = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.btnClear = new Syncfusion.Windows.Forms.ButtonAdv();
            this.gradientLabel1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblNoofwords1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnBurstWrite = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnBurstRead = new Syncfusion.Windows.Forms.ButtonAdv();
            this.numBurstReadAddress = new RenviBex.FormattedUpDown(this.components);
            this.lblmessage = new System.Windows.Forms.Label();
            this.grbBurstReadWrite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBurstReadCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBurstReadAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // objRegisterAccess
            // 
            this.objRegisterAccess.BackColor = System.Drawing.Color.White;
            this.objRegisterAccess.Location = new System.Drawing.Point(8, 42);
            this.objRegisterAccess.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.objRegisterAccess.Name = "objRegisterAccess";
            this.objRegisterAccess.Size = new System.Drawing.Size(615, 217);
            this.objRegisterAccess.TabIndex = 0;
            // 
            // rdBtnAccelerometer
            // 
            this.rdBtnAccelerometer.AutoSize = true;
            this.rdBtnAccelerometer.Checked = true;
            this.rdBtnAccelerometer.Location = new System.Drawing.Point(134, 11);
            this.rdBtnAccelerometer.Name = "rdBtnAccelerometer";
            this.rdBtnAccelerometer.Size = new System.Drawing.Size(124, 21);
            this.rdBtnAccelerometer.TabIndex = 1;
            this.rdBtnAccelerometer.TabStop = true;
            this.rdBtnAccelerometer.Text = "Accelerometer";
            this.rdBtnAccelerometer.UseVisualStyleBackColor = true;
            this.rdBtnAccelerometer.CheckedChanged += new System.EventHandler(this.RdBtnAccelerometer_CheckedChanged);
            // 
            // rdBtnGyroscope
            // 
            this.rdBtnGyroscope.AutoSize = true;
            this.rdBtnGyroscope.Location = new System.Drawing.Point(313, 11);
            this.rdBtnGyroscope.Name = "rdBtnGyroscope";
            this.rdBtnGyroscope.Size = new System.Drawing.Size(100, 21);
            this.rdBtnGyroscope.TabIndex = 2;
            this.rdBtnGyroscope.Text = "Gyroscope";
            this.rdBtnGyroscope.UseVisualStyleBackColor = true;
            // 
            // grbBurstReadWrite
            // 
            this.grbBurstReadWrite.Controls.Add(this.numBurstReadCount);
            this.grbBurstReadWrite.Controls.Add(this.txtDataBurst);
            this.grbBurstReadWrite.Controls.Add(this.lblData);
            this.grbBurstReadWrite.Controls.Add(this.btnClear);
            this.grbBurstReadWrite.Controls.Add(this.gradientLabel1);
            this.grbBurstReadWrite.Controls.Add(this.lblNoofwords1);
            this.grbBurstReadWrite.Controls.Add(this.btnBurstWrite);
            this.grbBurstReadWrite.Controls.Add(this.btnBurstRead);
            this.grbBurstReadWrite.Controls.Add(this.numBurstReadAddress);
            this.grbBurstReadWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbBurstReadWrite.Location = new System.Drawing.Point(630, 41);
            this.grbBurstReadWrite.Name = "grbBurstReadWrite";
            this.grbBurstReadWrite.Size = new System.Drawing.Size(434, 197);
            this.grbBurstReadWrite.TabIndex = 262;
            this.grbBurstReadWrite.TabStop = false;
            this.grbBurstReadWrite.Text = "Burst Read/Write";
            // 
            // numBurstReadCount
            // 
            this.numBurstReadCount.BeforeTouchSize = new System.Drawing.Size(57, 25);
            this.numBurstReadCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numBurstReadCount.Hexadecimal = true;
            this.numBurstReadCount.Location = new System.Drawing.Point(127, 76);
            this.numBurstReadCount.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numBurstReadCount.MaxLength = 2;
            this.numBurstReadCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBurstReadCount.Name = "numBurstReadCount";
            this.numBurstReadCount.Size = new System.Drawing.Size(57, 25);
            this.numBurstReadCount.TabIndex = 5;
            this.numBurstReadCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtDataBurst
            // 
            this.txtDataBurst.Location = new System.Drawing.Point(203, 27);
            this.txtDataBurst.Multiline = true;
            this.txtDataBurst.Name = "txtDataBurst";
            this.txtDataBurst.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDataBurst.Size = new System.Drawing.Size(211, 124);
            this.txtDataBurst.TabIndex = 6;
            this.txtDataBurst.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtDataBurst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(214, 10);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(40, 18);
            this.lblData.TabIndex = 262;
            this.lblData.Text = "Data";
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnClear.BeforeTouchSize = new System.Drawing.Size(87, 27);
            this.btnClear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(341, 157);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 27);
            this.btnClear.TabIndex = 261;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // gradientLabel1
            // 
            this.gradientLabel1.AutoSize = true;
            this.gradientLabel1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.None, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.Transparent);
            this.gradientLabel1.BeforeTouchSize = new System.Drawing.Size(82, 17);
            this.gradientLabel1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.gradientLabel1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.gradientLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel1.Location = new System.Drawing.Point(6, 30);
            this.gradientLabel1.Name = "gradientLabel1";
            this.gradientLabel1.Size = new System.Drawing.Size(82, 17);
            this.gradientLabel1.TabIndex = 257;
            this.gradientLabel1.Text = "Address [h]";
            this.gradientLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNoofwords1
            // 
            this.lblNoofwords1.AutoSize = true;
            this.lblNoofwords1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.None, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.Transparent);
            this.lblNoofwords1.BeforeTouchSize = new System.Drawing.Size(110, 17);
            this.lblNoofwords1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblNoofwords1.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) 
            | System.Windows.Forms.Border3DSide.Right) 
            | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblNoofwords1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoofwords1.Location = new System.Drawing.Point(7, 79);
            this.lblNoofwords1.Name = "lblNoofwords1";
            this.lblNoofwords1.Size = new System.Drawing.Size(110, 17);
            this.lblNoofwords1.TabIndex = 251;
            this.lblNoofwords1.Text = "No of Words [h]";
            this.lblNoofwords1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBurstWrite
            // 
            this.btnBurstWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnBurstWrite.BeforeTouchSize = new System.Drawing.Size(87, 27);
            this.btnBurstWrite.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBurstWrite.ForeColor = System.Drawing.Color.White;
            this.btnBurstWrite.Location = new System.Drawing.Point(100, 157);
            this.btnBurstWrite.Name = "btnBurstWrite";
            this.btnBurstWrite.Size = new System.Drawing.Size(87, 27);
            this.btnBurstWrite.TabIndex = 8;
            this.btnBurstWrite.Text = "Write";
            this.btnBurstWrite.UseVisualStyleBackColor = false;
            this.btnBurstWrite.Click += new System.EventHandler(this.btnBurstWrite_Click);
            // 
            // btnBurstRead
            // 
            this.btnBurstRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnBurstRead.BeforeTouchSize = new System.Drawing.Size(87, 27);
            this.btnBurstRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBurstRead.ForeColor = System.Drawing.Color.White;
            this.btnBurstRead.Location = new System.Drawing.Point(7, 157);
            this.btnBurstRead.Name = "btnBurstRead";
            this.btnBurstRead.Size = new System.Drawing.Size(87, 27);
            this.btnBurstRead.TabIndex = 7;
            this.btnBurstRead.Text = "Read";
            this.btnBurstRead.UseVisualStyleBackColor = false;
            this.btnBurstRead.Click += new System.EventHandler(this.btnBurstRead_Click);
            // 
            // numBurstReadAddress
            // 
            this.numBurstReadAddress.BeforeTouchSize = new System.Drawing.Size(57, 25);
            this.numBurstReadAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numBurstReadAddress.Hexadecimal = true;
            this.numBurstReadAddress.Location = new System.Drawing.Point(127, 27);
            this.numBurstReadAddress.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numBurstReadAddress.MaxLength = 2;
            this.numBurstReadAddress.Name = "numBurstReadAddress";
            this.numBurstReadAddress.Size = new System.Drawing.Size(57, 25);
            this.numBurstReadAddress.TabIndex = 4;
            this.numBurstReadAddress.ValueChanged += new System.EventHandler(this.numBurstReadAddress_ValueChanged);
            // 
            // lblmessage
            // 
            this.lblmessage.Location = new System.Drawing.Point(6, 180);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Size = new System.Drawing.Size(286, 52);
            this.lblmessage.TabIndex = 263;
            // 
            // RegisterAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 290);
            this.Controls.Add(this.grbBurstReadWrite);
            this.Controls.Add(this.rdBtnGyroscope);
            this.Controls.Add(this.rdBtnAccelerometer);
            this.Controls.Add(this.objRegisterAccess);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RegisterAccess";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Access";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisterAccess_FormClosing);
            this.Load += new System.EventHandler(this.RegisterAccess_Load);
            this.grbBurstReadWrite.ResumeLayout(false);
            this.grbBurstReadWrite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBurstReadCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBurstReadAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
