/*
 * Loads an Intel HEX-style firmware image, packs its data records into one flat byte buffer, and
 * streams that buffer to the device over a UART third-party write on a BackgroundWorker. Selecting
 * a file (by dialog, by UpdateFirmware or by switching the radio buttons) runs IsValidFile, which
 * decrypts an original image or copies a custom one into a MemoryStream, then DataCollection,
 * which fills _hexData and _lengthOfHexData for SendHexData to read. Each frame gets a 16-bit CRC
 * and is resent until MemoryMapUpdate stores the 0x73 acknowledgement and sets the eve event that
 * TransmitToProtocol waits on. _excecuteBgw lets FormClosing pause the worker between packets
 * while it asks the user whether to stop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BNO055.Properties;
using GarmeZo;
using DralaDor;
using VelviRex;
using LorveZo;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BNO055
{
    public partial class FirmwareUpgrade : Form
    {
        /// <summary>
        /// _objSensor is used only in MemoryMapUpdate; _objBNO055 supplies the version details that
        /// IsValidFile needs for original images.
        /// </summary>
        private CSAMN166 _objSensor;
        private BNO055 _objBNO055;
       
        /// <summary>
        /// Acknowledgement byte a reply must carry for SendCommands to count a frame as accepted.
        /// </summary>
        private const Byte EXPECTEDACKNOWLEDGEMENT = 0x73;
        private Byte _receivedAcknowledgement;
        /// <summary>
        /// Resend budget: SendCommands transmits once, then up to this many more times while no
        /// acknowledgement has arrived.
        /// </summary>
        private const Byte RETRANSMISSIONTIMES = 4;
        /// <summary>
        /// Fixed-capacity image buffer; DataCollection stops and rejects the file rather than write
        /// past its end.
        /// </summary>
        byte[] _hexData = new byte[245760];
        /// <summary>
        /// Number of valid bytes in _hexData; 0 means no usable image is loaded.
        /// </summary>
        private uint _lengthOfHexData = 0;
        private Byte _commandResendCount = 0;
        /// <summary>
        /// Set by DataCollection and cleared by StatusInvalidFile; FirmwareUpgrade_Load checks it
        /// before an automatic flash.
        /// </summary>
        private Boolean _isValidFileSelected = false;
        /// <summary>
        /// Set by UpdateFirmware so that FirmwareUpgrade_Load flashes straight away instead of
        /// resetting the controls; Load clears it again.
        /// </summary>
        private Boolean _autoUpdate = false;
        /// <summary>
        /// Reset before each transmission and set by MemoryMapUpdate when a reply arrives, or by
        /// closing and UnsubscribeEvents to release a pending wait.
        /// </summary>
        ManualResetEvent eve = new ManualResetEvent(false);
        /// <summary>
        /// Starts signalled; FormClosing resets it while its confirmation box is open, which parks
        /// the worker at the start of its next packet.
        /// </summary>
        private ManualResetEvent _excecuteBgw = new ManualResetEvent(true);
        /// <summary>
        /// Wires the worker's three events to this form and subscribes to Protocol.MemoryMapUpdate,
        /// which UnsubscribeEvents must later remove.
        /// </summary>
        public FirmwareUpgrade(CSAMN166 objSensor,BNO055 bno)
        {
            _objSensor = objSensor;
            _objBNO055 = bno;
          
            InitializeComponent();
            // The bar runs 0 to 100 in steps of 1 because backgroundWorker1_ProgressChanged only
            // calls PerformStep.
            progressBar1.Minimum = 0;
            progressBar1.Value = 0;
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            Protocol.MemoryMapUpdate += MemoryMapUpdate;
            this.backgroundWorker1.DoWork += SendHexData;
            this.backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;
            this.backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;

        }

        /// <summary>
        /// Runs on the UI thread after the worker ends; the done message is written only on
        /// success, so a failure or cancel message already shown stays visible.
        /// </summary>
        private void EnableControls(bool success)
        {
            if(success)
                toolStripStatusLabelMessage.Text = Resources.FirmwareUpdateDone;
            btnFlashFirmware.Enabled = true;
            btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 106);
            btnFlashFirmware.ForeColor = Color.White;
            btnSelectFile.Enabled = true;
            btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
            btnSelectFile.ForeColor = Color.White;
            rdBtnOriginalFirmware.Enabled = true;
            rdBtnCustomFW.Enabled = true;
        }

        /// <summary>
        /// Worker body: sends a 6-byte frame holding the image length as 4 big-endian bytes plus
        /// CRC, then a 3-byte frame holding the packet size plus CRC, then the image in packets of
        /// that size. Example: 1000 bytes give length bytes 00 00 03 E8, then 0x1E (30), then 33
        /// packets of 30 bytes and a last one of 10, 34 in all. Any frame that is not acknowledged
        /// ends the work with e.Cancel set.
        /// </summary>
        private void SendHexData(object sender, DoWorkEventArgs e)
        {
            Byte[] noofBytesToSend = new byte[6];
            Byte[] firmwareCommands = { 0x1E, 0x00, 0x00 };

            noofBytesToSend[0] = (byte)((_lengthOfHexData >> 24) & 0xFF);
            noofBytesToSend[1] = (byte)((_lengthOfHexData >> 16) & 0xFF);
            noofBytesToSend[2] = (byte)((_lengthOfHexData >> 8) & 0xFF);
            noofBytesToSend[3] = (byte)(_lengthOfHexData & 0xFF);
            // Expected packet count for the status text: 1000 / 30 = 33.33, rounded up to 34.
            double noOfPacketsSent = (double)_lengthOfHexData / firmwareCommands[0];
            noOfPacketsSent = Math.Ceiling(noOfPacketsSent);
            UpdateCRC(noofBytesToSend, 4);
            int noOfAcknowlegementReceived = 0;
            IsFWUpgradeInProgress = true;
            if (SendCommands(noofBytesToSend))
            {
                // The CRC goes into the two bytes after the size byte.
                UpdateCRC(firmwareCommands, 1);
                if (SendCommands(firmwareCommands))
                {
                    // firmwareCommands[0] now serves as the packet size and is shrunk below for
                    // the final short packet.
                    uint remainingBytes = _lengthOfHexData;
                    int progressBarCurrentPosition = 1;
                    do
                    {

                        // Blocks while FormClosing's confirmation box is open; cancellation is
                        // only noticed here, once per packet.
                        _excecuteBgw.WaitOne();
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            // The controls belong to the UI thread, so they are reset there.
                            BeginInvoke((MethodInvoker)(() => {
                            progressBar1.Value = 0;
                            toolStripStatusLabelMessage.Text = Resources.EmptyMessage;
                            }));
                            return;
                        }

                        // Last packet: with 10 bytes left the size drops from 30 to 10, so both
                        // the copy and the CRC cover only those bytes.
                        if (remainingBytes < firmwareCommands[0])
                            firmwareCommands[0] = (byte)remainingBytes;

                        Byte[] hexArray = new Byte[firmwareCommands[0]+2];
                        // The source offset is the count already sent, length minus remaining.
                        Array.Copy(_hexData, _lengthOfHexData - remainingBytes, hexArray, 0, firmwareCommands[0]);
                        UpdateCRC(hexArray, firmwareCommands[0]);

                        // SendCommands has already exhausted its resends; cancelling lets
                        // RunWorkerCompleted re-enable the controls without the done message.
                        if (!SendCommands(hexArray))
                        {
                            e.Cancel = true;
                            return;
                        }
                        // SendCommands returns true only after the acknowledgement arrived, so
                        // each pass counts one acknowledged packet.
                        noOfAcknowlegementReceived++;
                        string progressText = "BNO Firmware upgrade is in progress. Please do not disconnect the communication.\n" +
                              "Packets sent. Acknowledgment received  " + noOfAcknowlegementReceived.ToString() +
                              "  of  " + noOfPacketsSent.ToString();
                        // The status label belongs to the UI thread, so the text is posted with
                        // BeginInvoke rather than set here.
                        BeginInvoke((MethodInvoker)(() => toolStripStatusLabelMessage.Text = progressText));
                        remainingBytes -= firmwareCommands[0];
                      
                       
                        // Reports at most one step per packet, whenever the sent percentage has
                        // reached the current position. Example with 1000 bytes: after the first
                        // packet 30 * 100 / 1000 = 3, which is at least 1, so the position becomes
                        // 2 and the bar moves one step.
                        if (((((_lengthOfHexData - remainingBytes) * 100) / _lengthOfHexData) - progressBarCurrentPosition) >= 0)
                        {
                            progressBarCurrentPosition++;
                            backgroundWorker1.ReportProgress(progressBarCurrentPosition);
                        }
                    } while (remainingBytes != 0);

                    IsFWUpgradeInProgress = false;
                }
                else
                {
                    e.Cancel = true;
                    IsFWUpgradeInProgress = false;
                }
            }
            else
            {
                e.Cancel = true;
                IsFWUpgradeInProgress = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread before the worker starts: drives P13 low with its analog switch
        /// on, then takes P16 low and back high after a short wait, and blocks the UI for about a
        /// second with a wait cursor.
        /// </summary>
        private void BootModePinConfiguration()
        {
            this.Cursor = Cursors.WaitCursor;
            Protocol.Set.IODirection(EINOUT.OUT, MultiIO.P13);
            Protocol.Set.IOState(EHIGHLOW.LOW, MultiIO.P13);
            Protocol.Set.AnalogSwitch(EONOFF.ON, AswMultiIO.P13);
            Protocol.Set.IODirection(EINOUT.OUT, MultiIO.P16);
            Protocol.Set.AnalogSwitch(EONOFF.ON, AswMultiIO.P16);
            Protocol.Set.IOState(EHIGHLOW.LOW, MultiIO.P16);
            Protocol.Set.Delay(1);
            Thread.CurrentThread.Join(1);
            Protocol.Set.IOState(EHIGHLOW.HIGH, MultiIO.P16);
            toolStripStatusLabelMessage.Text = Resources.ResetConditionInitiated;
            Thread.CurrentThread.Join(1000);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Runs on the UI thread; the upgrade counts as successful only when the worker was neither
        /// cancelled nor ended by an exception.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IsFWUpgradeInProgress = false;
            if (e.Error != null)
                toolStripStatusLabelMessage.Text = "BNO firmware upgrade failed: " + e.Error.Message;
            EnableControls(!e.Cancelled && e.Error == null);
        }
        /// <summary>
        /// The reported percentage is ignored; each report moves the bar by its step of 1.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            progressBar1.PerformStep();
        }
        /// <summary>
        ///     This function computes  16 bit checksum value for data sent
        /// </summary>
        /// <param name="data_p">Array to be sent </param>
        /// <param name="length"> length of data</param> 
        /// <returns>it returns 16 bit crc  </returns>
        private ushort crc_16bit(byte[] data_p, int length)
        {
            // MSB-first CRC-16 with polynomial 0x1021, start value 0xFFFF and the register
            // inverted at the end. For the nine ASCII bytes "123456789" the register ends at
            // 0x29B1 and the method returns 0xD64E. The caller must pass a length no larger than
            // data_p.
            int count = 0;
            ushort x;
            ushort crc = 0xFFFF;

            while (length-- > 0)
            {
                x = (ushort)(data_p[count++] & 0xFF);
                // Moving the byte into the high half lines its top bit up with bit 15 of the
                // register.
                x <<= 8;

                for (int i = 0; i < 8; i++)
                {
                    // When the register's top bit differs from the data bit, the shifted register
                    // is XORed with the polynomial.
                    if (((crc ^ x) & 0x8000) != 0)
                        crc = (ushort)((crc << 1) ^ 0x1021);
                    else
                        crc <<= 1;
                    x <<= 1;
                }
            }
            crc = (ushort)~crc;
            return crc;
        }

        /// <summary>
        /// Clears the old image, asks for a file and, when one is chosen, runs it through
        /// IsValidFile and DataCollection; cancelling the dialog leaves the cleared state.
        /// </summary>
        private void BtnSelectFile_Click(object sender, EventArgs e)
        {
           
            Array.Clear(_hexData, 0,_hexData.Length);
            openFileDialog1.InitialDirectory = txtFileName.Text;
            toolStripStatusLabelMessage.Text = Resources.EmptyMessage;
            progressBar1.Value = 0;
            DialogResult result;
            result = openFileDialog1.ShowDialog();

            if (result != DialogResult.OK)
            {
            
            }
            else
            {
                MemoryStream app = new MemoryStream();
                if (IsValidFile(openFileDialog1.FileName, ref app))
                {
                    DataCollection(openFileDialog1.FileName, app);
                }
                else
                {
                    StatusInvalidFile(openFileDialog1.FileName);
                }
               
                
            }
        }
        /// <summary>
        /// Parses the image record by record after a first-line check. Per record: bytes 0, 1–2 and
        /// 3 are count, address and type, data starts at byte 4, and all bytes must sum to 0 mod
        /// 256. Only type 0 records store data; a gap between consecutive data addresses is filled
        /// with 0xFF. Overflow or a corrupt record resets the length to 0 and marks the file
        /// invalid.
        /// </summary>
        private void DataCollection(string fwPath, MemoryStream app)
        {
            
            Array.Clear(_hexData,0,_hexData.Length);
            toolStripStatusLabelMessage.Text = Resources.EmptyMessage;
            progressBar1.Value = 0;
            _lengthOfHexData = 0;
            if (!ValidateHexFileContent(app))
            {
              
                StatusInvalidFile(fwPath);
            }
            else
            {
                // The controls are marked valid before parsing; StatusInvalidFile reverts them
                // below if parsing fails.
                toolStripStatusLabelMessage.Text = Resources.EmptyMessage;
                txtFileName.Text = fwPath;
                btnFlashFirmware.Enabled = true;
                btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 106);
                btnFlashFirmware.ForeColor = Color.White;
                _isValidFileSelected = true;
                // IsValidFile and ValidateHexFileContent leave the stream part-way or at its end,
                // so it is rewound before reading records.
                app.Position = 0;
                StreamReader objfile = new StreamReader(app);
                int prevAddress = 0;
                Int16 noOfBytesFilled = 0;
                bool exceedsBuffer = false;
                bool checksumMismatch = false;
                string rowRecord;
                string[] hexSplit;
                Byte[] columnData;
                while (!objfile.EndOfStream)
                {
                    rowRecord = objfile.ReadLine();
                    // Eleven characters is the shortest record: colon, count, 4-digit address,
                    // type and checksum; a shorter or missing line ends parsing.
                    if (rowRecord == null || rowRecord.Length < 11)
                        break;
                    rowRecord = rowRecord.Remove(0, 1); // remove ":"
                    hexSplit = new string[rowRecord.Length/2];
                    columnData = new byte[rowRecord.Length/2];
                    for (int i = 0; i <= rowRecord.Length - 2; i += 2)
                    {
                        hexSplit[i / 2] = rowRecord.Substring(i, 2);
                        try
                        {
                            // A pair that fails to parse is logged and makes the record corrupt.
                            columnData[i / 2] = byte.Parse(hexSplit[i / 2], System.Globalization.NumberStyles.HexNumber);
                        }
                        catch (Exception exc)
                        {
                            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,
                                "Exception in parsing hex data" + exc.Message);
                            checksumMismatch = true;
                        }
                    }

                    UInt16 sumOfFileContent = 0;
                    for (int i = 0; i < rowRecord.Length / 2; i++)
                        sumOfFileContent = (UInt16)(sumOfFileContent + columnData[i]);


                    // A record whose bytes do not sum to zero, or that holds a pair that is not hex,
                    // is corrupt: parsing ends and the file is marked invalid, as an image that
                    // overflows the buffer is.
                    if (checksumMismatch || (byte) sumOfFileContent != 0)
                    {
                        BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Check sum is zero - File is invalid");
                        checksumMismatch = true;
                        break;
                    }


                    // The count must match the data characters, the text left after dropping
                    // count, address, type and checksum. Example: ":10400000" plus 32 data and 2
                    // checksum characters leave 42; 42 - 10 = 32 = 0x10 * 2. A mismatch ends
                    // parsing but keeps bytes already stored and does not mark the file invalid.
                    if ((columnData[0]*2) != rowRecord.Length - 2 - 4 - 2 - 2)
                        break;

                    // While nothing has been stored, a record whose address is not 0x4000 ends
                    // parsing.
                    if (_lengthOfHexData == 0 && (columnData[1] != 0x40 || columnData[2] != 0))
                        break;

                    // Records of other types also update prevAddress from their address field, so
                    // a following data record after one with address 0000 skips this gap check.
                    if (prevAddress != 0 && columnData[3] == 0x00)
                    {
                        int currentAddress = 0;
                        currentAddress = (columnData[1] << 8) | columnData[2];


                        // noOfBytesFilled holds the bytes stored from the previous record, so
                        // equality means the records are contiguous.
                        if (currentAddress - prevAddress == noOfBytesFilled)
                        {
                        }
                        else if (currentAddress - prevAddress > noOfBytesFilled)
                        {
                            // Example: previous record at 0x4000 stored 16 bytes and this one
                            // starts at 0x4020, so 32 - 16 = 16 bytes of 0xFF are padded in.
                            int noOfBytesToFill = currentAddress - prevAddress - noOfBytesFilled;
                            if (noOfBytesToFill > _hexData.Length - _lengthOfHexData)
                            {
                                exceedsBuffer = true;
                                break;
                            }
                            for (int jj = 0; jj < noOfBytesToFill; jj++)
                            {
                                _hexData[_lengthOfHexData++] = 0xFF;
                            }
                        }
                        else if (currentAddress - prevAddress < noOfBytesFilled)
                        {
                            // Overlapping records are only logged; their bytes are still appended
                            // right after the previous ones.
                            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,
                                ("No of bytes filled is higher than required. Current address: " +
                                 currentAddress.ToString("X") + "Previous address " + prevAddress.ToString("X") +
                                 "No of bytes filled: " + noOfBytesFilled.ToString()));
                        }
                    }
                    // Reset for every record, so after a non-data record the next gap check sees 0
                    // bytes filled.
                    noOfBytesFilled = 0;
                    // Rejects a data record that would not fit in the space left in _hexData.
                    if (columnData[3] == 0 && columnData[0] > _hexData.Length - _lengthOfHexData)
                    {
                        exceedsBuffer = true;
                        break;
                    }
                    for (int jj = 0; jj < columnData[0]; jj++)
                    {
                        if (columnData[3] == 0)
                        {
                            _hexData[_lengthOfHexData++] = columnData[jj + 4];
                            noOfBytesFilled++;
                        }
                    }
                    // Only the 16-bit address field is kept; nothing else feeds into the address
                    // comparison.
                    prevAddress = (columnData[1] << 8) | columnData[2];
                }
                objfile.Close();
                // Either failure discards everything parsed, so a partial image can never be
                // flashed.
                if (exceedsBuffer || checksumMismatch)
                {
                    _lengthOfHexData = 0;
                    StatusInvalidFile(fwPath);
                }
            }
        }

        /// <summary>
        /// Leaves the path visible but disables Flash and clears the valid-file flag.
        /// </summary>
        private void StatusInvalidFile(string fwPath)
        {
            toolStripStatusLabelMessage.Text = Resources.InValidFile;
            progressBar1.Value = 0;
            txtFileName.Text = fwPath;
            btnFlashFirmware.Enabled = false;
            btnFlashFirmware.BackColor = SystemColors.ControlDark;
            btnFlashFirmware.ForeColor = Color.White;
            _isValidFileSelected = false;
        }

        /// <summary>
        /// Fills app with the hex text and returns whether that worked. Original firmware is
        /// decrypted with a key built from a fixed prefix and the version string read from the
        /// file; custom firmware is copied as plain text.
        /// </summary>
        private bool IsValidFile(string fwPath, ref MemoryStream app)
        {
            bool success = false;
          
            if (rdBtnOriginalFirmware.Checked)
            {
                string password = "FIRMWARE_PASSWORD_PREFIX";
                try
                {
                    // The version is turned into a string before the null check below.
                    var verObj = _objBNO055.GetFirmwareDetails(fwPath);
                    string versionNumber = _objBNO055.VersionNumberInString(verObj);
                    if (verObj != null)
                    {
                        password = password + (versionNumber);
                        success = true;
                    
                    }

                    else
                    {
                        toolStripStatusLabelMessage.Text = Resources.InValidFile;
                        progressBar1.Value = 0;
                        txtFileName.Text = fwPath;
                        btnFlashFirmware.Enabled = false;
                        btnFlashFirmware.BackColor = SystemColors.ControlDark;
                        btnFlashFirmware.ForeColor = Color.White;
                        _isValidFileSelected = false;
                    }

                    // The decryption result alone decides the return value; a null version object
                    // only updates the controls first. The out argument replaces the stream the
                    // caller passed in.
                    success = Utility.DecryptFileAsStream(fwPath, out app, password);

                }
                catch(Exception ex)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,"Invalid .hex file selected" + ex.Message);
                    success = false;
                }
            }
            else
            {
                try
                {
                    StreamReader fileReaderObj = new StreamReader(fwPath);
                    var content = fileReaderObj.ReadToEnd();
                    fileReaderObj.Close();
                    // AutoFlush pushes the text into the MemoryStream on write, so the caller sees
                    // it without this writer being flushed or closed.
                    StreamWriter writerObj = new StreamWriter(app);
                    writerObj.AutoFlush = true;
                    writerObj.Write(content);
                    success = true;

                }
                catch(Exception exc)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error in reading .hex files"+exc.Message);
                    success = false;
                }
               
                
            }
            return success;
        }
        /// <summary>
        /// Checks only the first line. A line starting with ':' passes when characters 1–2 are "10"
        /// and 3–6 are "4000", as in ":10400000…". A line without ':' passes only when characters
        /// 1–2 are not "10" and 3–6 are "4000". An empty stream, an empty line or a line under 7
        /// characters fails.
        /// </summary>
        private bool ValidateHexFileContent(MemoryStream fileDialog)
        {
            string value = string.Empty;
            bool success = false;
            if (fileDialog != null)
            {
                fileDialog.Position = 0;
                StreamReader objfile = new StreamReader(fileDialog);
                value = objfile.ReadLine();
                if ((value != null) && (value != string.Empty))
                {
                    if (value.Length < 7)
                        return false;
                    value = value.Substring(0, 7);
                    if (!value.Substring(0, 1).Contains(":"))
                    {
                        if (!value.Substring(1, 2).Contains("10"))
                        {
                            if (!value.Substring(3, 4).Contains("4000"))
                            {
                                success = false;
                            }
                            else
                            {
                                success = true;
                            }
                        }
                    }
                    else if (value.Substring(0, 1).Contains(":") && value.Substring(1, 2).Contains("10"))
                    {
                        if (!value.Substring(3, 4).Contains("4000"))
                        {
                            success = false;
                        }
                        else
                        {
                            success = true;
                        }
                    }
                }
                else
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }


        /// <summary>
        /// Sends one frame and waits for the acknowledgement, resending up to RETRANSMISSIONTIMES
        /// more times. With 4 that makes at most 5 transmissions, each waiting up to 2 s.
        /// Cancellation stops the loop.
        /// </summary>
        private bool SendCommands(byte[] data)
        {
            bool success = false;
           
            TransmitToProtocol(data);
            _commandResendCount = RETRANSMISSIONTIMES;
            // The post-decrement means the loop body runs for counts 4, 3, 2 and 1, leaving 0
            // after the fourth resend.
            while ((_receivedAcknowledgement != EXPECTEDACKNOWLEDGEMENT) && _commandResendCount-- > 0)
            {
                if (backgroundWorker1.CancellationPending)
                    break;
                TransmitToProtocol(data);
                // Only when the last resend has gone out does the code below post the failure
                // message and re-enable the controls.
                if (_commandResendCount != 0)
                    continue;
                  if (backgroundWorker1.CancellationPending)
                      break;
                // This runs on the worker thread; the controls are changed on the UI thread.
                BeginInvoke((MethodInvoker)(() => {
                toolStripStatusLabelMessage.Text = Resources.FirmwareUpdateFailed;
                  btnFlashFirmware.Enabled = true;
                  btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 106);
                  btnFlashFirmware.ForeColor = Color.White;
                  btnSelectFile.Enabled = true;
                  btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
                  btnSelectFile.ForeColor = Color.White;
                  rdBtnOriginalFirmware.Enabled = true;
                  rdBtnCustomFW.Enabled = true;
                }));
                  break;

            }

            if (_receivedAcknowledgement == EXPECTEDACKNOWLEDGEMENT)
                success = true;
            // Clearing the byte makes the next call wait for a fresh reply instead of reusing this
            // one.
            _receivedAcknowledgement = 0;


            return success;
        }
        /// <summary>
        /// Writes one frame through the Protocol library and blocks the worker until a reply sets
        /// eve or 2 s pass; a timeout returns silently and the caller decides from
        /// _receivedAcknowledgement.
        /// </summary>
        private void TransmitToProtocol(byte[] data)
        {
            // Reset before writing so an earlier signal cannot release this wait.
            eve.Reset();
            if (!backgroundWorker1.CancellationPending)
            {
                // Frame length travels as a single byte; the largest frame here is 30 data bytes
                // plus 2 CRC bytes.
                Protocol.Set.ThirdPartyWrite( EWriteMode.NormalMode,
                    ESensorInterfaceCS.UART, 1, EONOFF.OFF,
                    (ushort) ECommandFeature.THIRDPARTYWRITE_READ,
                    (byte) data.Length, WriteOperationMode.WriteWithDelay,
                    0,
                    DelayUnit.MILLI_SEC, data);
                eve.WaitOne(2000);
            }
        }

        /// <summary>
        /// Writes the CRC of data[0..len) into data[len] and data[len+1], high byte first, so the
        /// array needs two spare bytes. Inverting crc_16bit's result again sends the register
        /// before its final inversion: 0xD64E is sent as 0x29, 0xB1.
        /// </summary>
        private void UpdateCRC(Byte[] data,int len)
        {
            ushort crc=crc_16bit(data, (len));
            data[len++] = (byte)((~(crc) >> 8));
            data[len] = (byte)(~(crc));
        }


        /// <summary>
        /// Byte offsets into the reply passed to MemoryMapUpdate; only offsets 0 and 3 are read.
        /// </summary>
        private enum ResponsePosition : byte
        {
            /// <summary>
            /// The feature response
            /// </summary>
            FeatureResponse,

            /// <summary>
            /// The sensor identifier
            /// </summary>
            SensorId,

            /// <summary>
            /// The number of bytes received
            /// </summary>
            NumberOfBytesReceived,

            /// <summary>
            /// The acknowledgement
            /// </summary>
            Acknowledgement
        }

        /// <summary>
        /// Locks all inputs, sets the pins on the UI thread, then starts the worker if it is idle,
        /// with the pause event set so it does not block at once.
        /// </summary>
        private void BtnFlashFirmware_Click(object sender, EventArgs e)
        {
            progressBar1.Value = 0;
            toolStripStatusLabelMessage.Text = Resources.EmptyMessage;
            btnFlashFirmware.Enabled = false;
            btnFlashFirmware.BackColor = SystemColors.ControlDark;
            btnFlashFirmware.ForeColor = Color.White;
            btnSelectFile.Enabled = false;
            btnSelectFile.BackColor = SystemColors.ControlDark;
            btnSelectFile.ForeColor = Color.White;
            rdBtnOriginalFirmware.Enabled = false;
            rdBtnCustomFW.Enabled = false;
            BootModePinConfiguration();
            if (!backgroundWorker1.IsBusy)
            {
                IsFWUpgradeInProgress = false;
                _excecuteBgw.Set();
                backgroundWorker1.RunWorkerAsync();
            }

        }

        /// <summary>
        /// True while SendHexData is running; FormClosing uses it to decide whether to ask before
        /// closing.
        /// </summary>
        [DefaultValue(false)]
        public bool IsFWUpgradeInProgress { get; set; }

        /// <summary>
        /// When false, closing the form only hides it so it can be shown again.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// True only while the closing confirmation box is open.
        /// </summary>
        public bool IsMessageBoxShown { get; set; }


        /// <summary>
        /// Raised on close with View.FirmwareUpgrade and false for any subscriber to update its
        /// menu state.
        /// </summary>
        public delegate void UpdateToolstripDelgate(BNO055.View dialog, bool state);

        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;  

        /// <summary>
        /// While an upgrade runs and CloseForm is false, the worker is paused and the user is
        /// asked; "No" resumes it and cancels the close. Otherwise the worker is cancelled, a
        /// pending wait is released, the pins are restored unless the board id is 31, and the form
        /// is hidden unless CloseForm is set.
        /// </summary>
        private void FirmwareUpgrade_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (!CloseForm && IsFWUpgradeInProgress)
            {
                _excecuteBgw.Reset();
                IsMessageBoxShown = true;
              
                if (MessageBox.Show("BNO firmware upgrade is in progress.\nThe system may become unstable if the firmware upgrade is stopped abruptly.\n\nDo you still wish to exit?", "Development Desktop", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)==System.Windows.Forms.DialogResult.Yes)
                {
                    IsMessageBoxShown = false;
                    IsFWUpgradeInProgress = false;
                }
                else
                {
                    IsMessageBoxShown = false;
                    _excecuteBgw.Set();
                    e.Cancel = true;
                    return;
                }
            }

            if (UpdateToolStripMenuEvent != null)
                UpdateToolStripMenuEvent.Invoke(BNO055.View.FirmwareUpgrade, false);
            // Set before CancelAsync so a paused worker wakes, sees the pending cancellation and
            // returns.
            _excecuteBgw.Set();
            backgroundWorker1.CancelAsync();
            // Releases a TransmitToProtocol wait at once instead of letting it run out its 2 s.
            eve.Set();
            progressBar1.Value = 0;
            toolStripStatusLabelMessage.Text = Resources.EmptyMessage;
            // Drives P13 and P16 high and turns their analog switches off, returning the lines set
            // in BootModePinConfiguration.
            if ((int)LorveZo.CBoard.SID != 31)
            {
                Protocol.Set.IODirection(EINOUT.OUT, MultiIO.P13);
                Protocol.Set.IOState(EHIGHLOW.HIGH, MultiIO.P13);
                Protocol.Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.P13);
                Protocol.Set.IODirection(EINOUT.OUT, MultiIO.P16);
                Protocol.Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.P16);
                Protocol.Set.IOState(EHIGHLOW.HIGH, MultiIO.P16);
            }
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }

        }

        /// <summary>
        /// Releases both wait events and requests cancellation so the worker can leave, waits 100
        /// ms, then detaches every handler, including the Protocol event added in the constructor.
        /// Call it before the form is discarded.
        /// </summary>
        public void UnsubscribeEvents()
        {
            _excecuteBgw.Set();
            eve.Set();
            this.backgroundWorker1.CancelAsync();
            System.Threading.Thread.Sleep(100);
            this.backgroundWorker1.DoWork -= new DoWorkEventHandler(this.SendHexData);
            backgroundWorker1.Dispose();
            Protocol.MemoryMapUpdate -= MemoryMapUpdate;
            backgroundWorker1.ProgressChanged -= backgroundWorker1_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted -= backgroundWorker1_RunWorkerCompleted;


        }

        /// <summary>
        /// Normally clears the path and disables Flash until a file is chosen. After UpdateFirmware
        /// it flashes at once if DataCollection accepted the file, then returns to normal mode.
        /// </summary>
        private void FirmwareUpgrade_Load(object sender, EventArgs e)
        {
          
            if (!_autoUpdate)
            {
                openFileDialog1.Filter = @"Hex files (*.hex)|*.hex";
                openFileDialog1.FileName = "";
                txtFileName.Text = string.Empty;
                toolStripStatusLabelMessage.Text = string.Empty;
                btnSelectFile.Enabled = true;
                btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
                btnSelectFile.ForeColor = Color.White;
                btnFlashFirmware.Enabled = false;
                btnFlashFirmware.BackColor = SystemColors.ControlDark;
                btnFlashFirmware.ForeColor = Color.White;
            
            }
            else
            {
                if (_isValidFileSelected)
                {
                    BtnFlashFirmware_Click(null, null);
                }
                _autoUpdate = false;
            }
        }

        /// <summary>
        /// Loads and validates fwPath like BtnSelectFile_Click but without a dialog, and sets
        /// _autoUpdate so FirmwareUpgrade_Load starts flashing.
        /// </summary>
        public void UpdateFirmware(string fwPath)
        {
            _autoUpdate = true;
            txtFileName.Text = fwPath;
            MemoryStream app = new MemoryStream();
            if (IsValidFile(fwPath, ref app))
            {
                DataCollection(fwPath, app);
            }
            else
            {
                StatusInvalidFile(fwPath);
            }
        }
        /// <summary> 
        /// This method is called by the memory map updates.
        /// For a firmware upgrade response it stores the acknowledgment received
        /// and signals the waiting transmission.
        /// </summary>
        /// <param name="data">Input parameter data which represents the array of bytes coming from Protocol Dll</param>  
        private void MemoryMapUpdate(byte[] data)
        {
            // The reply must hold at least four bytes, since byte 0 and byte 3 are read.
            Byte identifierValue = data[(byte)ResponsePosition.FeatureResponse];
            Byte acknowledgementValue = data[(Byte)ResponsePosition.Acknowledgement];

            // The TransmitToBoard flags of both objects are cleared while the reply is handled and
            // set again afterwards.
            _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.TransmitToBoard = false;
            _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.TransmitToBoard = false;
           Byte command = identifierValue;
           switch(command)
            {
                // Only replies to the third-party write store the acknowledgement and wake the
                // waiting TransmitToProtocol; other replies are ignored.
                case (Byte)ECommandFeature.THIRDPARTYWRITE_READ:
                    _receivedAcknowledgement = acknowledgementValue;
                    eve.Set();
                    break;
            }
            _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.TransmitToBoard = true;
            _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.TransmitToBoard = true;
        }

        /// <summary>
        /// Checking either radio button unchecks this one and raises this event, so the current
        /// file is re-validated in the newly chosen mode, decrypted or plain.
        /// </summary>
        private void rdBtnOriginalFirmware_CheckedChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtFileName.Text))
            {
                MemoryStream app = new MemoryStream();
                if (IsValidFile(txtFileName.Text, ref app))
                {
                    DataCollection(txtFileName.Text, app);
                }
                else
                {
                    StatusInvalidFile(txtFileName.Text);
                }
            }
        }

    }
}
