/*
 * Lets the user pick a RAM image file and writes it into the sensor through its DMA data
 * registers, 32 bytes at a time. Choosing a file sets FilePath and decides whether it is loaded as
 * binary or as tab-separated text. Upload brackets the load with writes of 0x00 and then 0x01 to
 * register 0x6C, then reads registers 0x75 and 0x78. For binary files it first resets the device
 * and reads an image. WriteData splits each block's byte offset across two address registers
 * before sending the block. Closing only hides the form unless CloseForm is set, so one instance
 * and its selected file are reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using GarmeZo;
using System.Windows.Forms.VisualStyles;
using System.Threading;

namespace BMA55x
{
    public partial class FirmwareUpdate : Form
    {
        #region MemberVariables

        /// <summary>
        /// Device object supplied by the constructor; every register read and write goes through
        /// its SensorObject.ObjBmiAsic.
        /// </summary>
        private BMA55x _objbma55X;
        private OpenFileDialog _openFileDialog;
        private OpenFileDialog _configFileDialog;
        /// <summary>
        /// Start folder for the file dialog; after each selection it becomes that file's folder, so
        /// the next browse opens there.
        /// </summary>
        private string _firmwarePath = Application.StartupPath+"\\Firmware\\BMA55x";
        /// <summary>
        /// 0x73 receives each data block, 0x70 takes bits 11:8 of the block offset and 0x6F takes
        /// bits 7:0 (see WriteData).
        /// </summary>
        private const byte DMADataRegisterAddress = 0x73;
        private const byte DMADataBaseAddress = 0x70;
        private const byte DMADataBaseNextAddressLSB = 0x6F;

        /// <summary>
        /// Set on each file selection; picks the binary loader with its reset sequence, or the text
        /// loader.
        /// </summary>
        private bool _isBinaryFile;
        private byte _firmwareUpdateResponse;

        #endregion

        public FirmwareUpdate(BMA55x obj)
        {
            _objbma55X = obj;
            InitializeComponent();

            _openFileDialog = new OpenFileDialog();
            _openFileDialog.Title = " Select a file to upload titan...";

            // ".tbin" contains "bin", so files picked through this filter take the binary path.
            _openFileDialog.Filter = "Titan code in binary|*.tbin";

            _openFileDialog.InitialDirectory = Application.StartupPath;
            _openFileDialog.CheckFileExists = true;
            _openFileDialog.RestoreDirectory = false;

            _configFileDialog = new OpenFileDialog();
            _configFileDialog.Title = " Select the image config file...";

            _configFileDialog.Filter = "Image config file|*.xml";
            _configFileDialog.CheckFileExists = true;
            _configFileDialog.RestoreDirectory = false;
        }

        #region StringArray

        /// <summary>
        /// Indexed by the number in each trailing comment; only index 7 is read here, in
        /// TitanUpdate_Load.
        /// </summary>
        private string[] _statusMessage =
        {
            "Selected file is invalid.",            //0
            "RAM update completed.",     //1
            "Titan initialized.",                   //2
            "CRC check failure. RAM update failed.",//3
            "Chip Id does not match. RAM update failed.",   //4
            "Titan update failed.",//5
            "Titan updated successful.",//6
            "Select the Titan update file",//7
            " Sector response received.",//8
            "Acknowledgment is not successful.",//9
            "Response not received.",//10
        };
        #endregion
        #region PropertyID

        public bool DisplayRAMUpdateStatus { get; set; }


        /// <summary>
        /// The setter writes the result to the status bar, reporting success only for the value 1;
        /// both branches set IsFirmwareUpdateCompleted, so it marks that a result arrived, not that
        /// it passed.
        /// </summary>
        public byte FirmwareUpdateResponse
        {
            get
            {
                return _firmwareUpdateResponse;
            }
            set
            {
                _firmwareUpdateResponse = value;
                if (Convert.ToByte(_firmwareUpdateResponse.ToString()) == 1)

                {
                    toolStripStatusLabel1.Text = "RAM update result - " + _firmwareUpdateResponse.ToString() + ". RAM update completed.";
                    IsFirmwareUpdateCompleted = true;
                }
                else
                {
                    toolStripStatusLabel1.Text = "RAM update result - " + _firmwareUpdateResponse.ToString() + ". RAM update Failed.";
                                        IsFirmwareUpdateCompleted = true;
                }
            }
        }

        public string FilePath { get; set; }

        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        public byte DMADataReadRegister
        {

            get { return DMADataRegisterAddress; }

        }
        public bool TitanUpdatedone { get; set; }

        public bool IsFirmwareUpdateCompleted { get; set; }
        #endregion
        #region UserFunctions

        private void EnableButton(Button btn)
        {
            btn.Enabled = true;
            btn.BackColor = Color.FromArgb(0, 59, 106);
            btn.ForeColor = Color.White;
        }

        /// <summary>
        /// Sends ramFileSize KB in 32-byte blocks; with 4 that is 4096 bytes, 128 blocks at offsets
        /// 0 to 4064, all within the 12 bits WriteData can address. A file shorter than this gives
        /// short or empty blocks from ReadBytes, and they are still sent. Over I2C each block is
        /// followed by a 30 ms pause.
        /// </summary>
        private void LoadBinaryFile(int ramFileSize)
        {
            //32 is the max transferable byte at a time.
            ushort noOfBytesPerBlock = 32;
            // The stream is closed when the BinaryReader is disposed at the end of the using
            // block.
            FileStream fStream = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using (BinaryReader sr = new BinaryReader(fStream))
            {

                for (int i = 0; i < ramFileSize * 1024; i += noOfBytesPerBlock)
                {
                    byte[] singleBlock = sr.ReadBytes(noOfBytesPerBlock);
                    WriteData(singleBlock, i);
                    if (_objbma55X.SensorObject.ObjBmiAsic.SensorInterface == ESensorInterface.I2C)
                        Thread.CurrentThread.Join(30);
                }

            }
        }

        /// <summary>
        /// Expects the whole file to be decimal byte values separated by tabs; Convert.ToByte
        /// throws on any value that is not a number or is above 255.
        /// </summary>
        private void LoadTextFile()
        {
            //32 is the max transferable byte at a time.
            ushort noOfBytesPerBlock = 32;
            using (StreamReader sr = new StreamReader(FilePath))
            {
                //Splitting since this is a text file
                byte[] data = sr.ReadToEnd().Trim().Split('\t').Select(s => Convert.ToByte(s)).ToArray();
                byte[] singleBlock = new byte[noOfBytesPerBlock];
                for (int i = 0; i < data.Length; i += noOfBytesPerBlock)
                {
                    // The last block is zero-padded: with 70 values the blocks start at 0, 32 and
                    // 64, and the third copies 6 values and sends 26 zeros. Array.Clear provides
                    // those zeros, and a full 32 bytes is always sent.
                    int count = Math.Min(singleBlock.Length, data.Length - i);
                    Array.Clear(singleBlock, 0, singleBlock.Length);
                    Buffer.BlockCopy(data, i, singleBlock, 0, count);
                    WriteData(singleBlock, i);
                }
            }
        }

        /// <summary>
        /// Splits the byte offset across two registers: offset 1312 (0x520) writes 0x20 to 0x6F and
        /// 0x05 to 0x70. The masks keep both values within a byte, and bits above 11 are dropped.
        /// </summary>
        private void WriteData(byte[] singleBlock, int index)
        {
            //for bits 11:8
            byte baseAddress = Convert.ToByte((index & 0xF00) >> 8);
            //For bits 7:0
            byte baseNextAddressLSB = Convert.ToByte(index & 0xFF);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(DMADataBaseNextAddressLSB, baseNextAddressLSB, EWriteRespone.WriteOnly);
            _objbma55X.SensorObject.ObjBmiAsic.WriteByte(DMADataBaseAddress, baseAddress, EWriteRespone.WriteOnly);
            _objbma55X.SensorObject.ObjBmiAsic.WriteBytes(DMADataRegisterAddress, singleBlock, 1, 0);
        }
        #endregion
        #region Events

        /// <summary>
        /// Fixed Join waits after each command give the device time to respond. With no file named,
        /// no device access is made, but the register map is still read and the form still closes.
        /// </summary>
        private void BtnFlashFirmware_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            IsFirmwareUpdateCompleted = false;
            if (txtFileName.Text.Trim() != string.Empty)
            {
                if (_isBinaryFile)
                {
                    // Binary path only: reset, wait 1 s, read 4 bytes from 0x00, select page 1
                    // through 0x7D, then ReadImage(0x00).
                    _objbma55X.SensorObject.ObjBmiAsic._bma55xMMP.cmd = 0xB6; //Reset
                    Thread.CurrentThread.Join(1000);
                    _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x00, 4, 0, 1);
                    Thread.CurrentThread.Join(100);
                    _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x7D, 0x01, EWriteRespone.WriteRead); // Configure Page 1
                    Thread.CurrentThread.Join(100);
                    _objbma55X.SensorObject.ObjBmiAsic.ReadImage(0x00);
                    Thread.CurrentThread.Join(1000);
                }
                _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x6C, 0x00, EWriteRespone.WriteRead);

                Thread.CurrentThread.Join(100);
                #region Binary file load selection
                if (_isBinaryFile)
                {
                    // Detaching the handler keeps the per-block write responses from reaching
                    // Protocol_MemoryMapUpdate during the load; it is attached again once the load
                    // finishes.
                    Protocol.ReadWriteFullResponseEvent -= _objbma55X.Protocol_MemoryMapUpdate;
                    // 4 means 4 KB, i.e. 128 blocks.
                    LoadBinaryFile(4);
                    Protocol.ReadWriteFullResponseEvent += _objbma55X.Protocol_MemoryMapUpdate;
                }
                else
                {
                    LoadTextFile();
                }
                #endregion
                EnableButton(btnFlashFirmware);

                _objbma55X.SensorObject.ObjBmiAsic.WriteByte(0x6C, 0x01, EWriteRespone.WriteRead);

                Thread.CurrentThread.Join(100);
                _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x75, 4, 0, 1); //Reading CRC32
                Thread.CurrentThread.Join(100);

                // Set before the CRC status read on 0x78 is issued.
                DisplayRAMUpdateStatus = true;

                _objbma55X.SensorObject.ObjBmiAsic.ReadBytes(0x78, 1, 0, 1);//Reading CRC status
                Thread.CurrentThread.Join(100);

                Thread.CurrentThread.Join(500);
                // OK is returned only when a file was named.
                DialogResult = DialogResult.OK;
            }
            Cursor = Cursors.Default;
            _objbma55X.ReadRegisterMap();
            Thread.Sleep(500);
            // Close raises FormClosing, which hides the form rather than disposing it unless
            // CloseForm is true.
            Close();
        }

        private void BtnSelectFile_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(_firmwarePath))
            {
                _openFileDialog.InitialDirectory = _firmwarePath;
            }
            else
                _openFileDialog.InitialDirectory = Application.StartupPath;
            if (_openFileDialog.ShowDialog() == DialogResult.OK)
            {

                txtFileName.Text = _openFileDialog.FileName;
                FilePath = _openFileDialog.FileName;
                FileInfo fileInfo = new FileInfo(_openFileDialog.FileName);
                var fileExtension = fileInfo.Extension;
                _firmwarePath = Path.GetDirectoryName(_openFileDialog.FileName);
                _isBinaryFile = false;
                // Tests the extension text, so ".tbin" or ".bin" goes binary and any other
                // extension goes to the text loader.
                if (fileExtension.Contains("bin"))
                {
                    _isBinaryFile = true;
                }
                EnableRAMUpdateButton();
                toolStripStatusLabel1.Text = "Selected file is " + fileInfo.Name;
            }
        }

        private void EnableRAMUpdateButton()
        {
            if (txtFileName.Text.Trim() != string.Empty)
            {
                btnFlashFirmware.Enabled = true;
                btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 106);
                btnFlashFirmware.ForeColor = Color.White;
            }
            else
            {
                btnFlashFirmware.Enabled = false;
                btnFlashFirmware.BackColor = SystemColors.ControlDark;
                btnFlashFirmware.ForeColor = Color.White;
            }
        }

        #endregion

        /// <summary>
        /// The text box is empty on first show, so Upload starts disabled. When a hidden instance
        /// is shown again, the earlier file is kept and its name comes from the dialog's last
        /// FileName.
        /// </summary>
        private void TitanUpdate_Load(object sender, EventArgs e)
        {
            if (txtFileName.Text == string.Empty)
            {
                toolStripStatusLabel1.Text = _statusMessage[7];
                btnFlashFirmware.Enabled = false;
                btnFlashFirmware.BackColor = SystemColors.ControlDark;
                btnFlashFirmware.ForeColor = Color.White;
            }
            else {
                btnFlashFirmware.Enabled = true;
                btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 106);
                btnFlashFirmware.ForeColor = Color.White;
                FileInfo fileInfo = new FileInfo(_openFileDialog.FileName);
                toolStripStatusLabel1.Text = "Selected file is " + fileInfo.Name;
            }
        }

        /// <summary>
        /// Clears the menu check state on every close attempt, including ones that are cancelled;
        /// with CloseForm false the close is cancelled and the form is hidden.
        /// </summary>
        private void FirmwareUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            _objbma55X.RAMUpdateMenuItemCheckState = false;
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
