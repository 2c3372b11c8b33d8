using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using LorveZo;
using GarmeZo;
using DralaDor;
using VelviRex;
using BHY.Properties;
using System.Drawing;

namespace BHY
{
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "To generate reusable library components.")]
    public partial class FirmwareUpgrade : Form, INotifyPropertyChanged
    {
        private const byte _IMAGE_SIGNATURE1_BHY1 = 0x2A;
        private const byte _IMAGE_SIGNATURE2_BHY1 = 0x65;
        private const byte _IMAGE_SIGNATURE1_BHY2 = 0x2B;
        private const byte _IMAGE_SIGNATURE2_BHY2 = 0x66;
        private string _firmwarePath = Application.StartupPath + @"\Firmware\BHI160";
        /// <summary>
        /// One-byte placeholders keep Array.Clear and Length from meeting null before any file is
        /// loaded.
        /// </summary>
        private byte[] _firmwareImage = new byte[1];
        private byte[] _endianSwappedImage = new byte[1];
        /// <summary>
        /// 44 is a multiple of 4, so every full chunk starts on a word boundary of the swapped
        /// image.
        /// </summary>
        private const int _WRITELENGTH = 44;
        private int _crcValueInFile;
        private bool _isValidFileSelected = false;
        private ManualResetEvent _crcDataReadEvent;
        private CSensorBHY _objSensor;
        private BHY _objBhy;
        private bool _autoUpdate = false;
        public delegate void UpdateToolstripDelgate(BHY.SelectedView dialog, bool state);
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;
        private ManualResetEvent _excecuteBgw = new ManualResetEvent(true);
        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareUpgrade"/> class.
        /// </summary>
        /// <param name="objSensor">Sensor object</param>
        public FirmwareUpgrade(CSensorBHY objSensor, BHY bhy)
        {
            _objSensor = objSensor;
            _objBhy = bhy;
            InitializeComponent();

            // Intially progress bar is 0 hence need to override the setting of specification window 
            progressBar1.Minimum = 0;
            progressBar1.Value = 0;
            progressBar1.Step = 1;
            // Starts non-signalled. CrcCheck waits on it and SetPatchCRCReceived signals it.
            _crcDataReadEvent = new ManualResetEvent(false);
            backgroundWorker1.DoWork += UploadFirmware;
            backgroundWorker1.ProgressChanged += BackgroundWorker1_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;

            lblProductID.DataBindings.Add("Text", this, "ProductID", false, DataSourceUpdateMode.OnPropertyChanged);
            lblRevisionId.DataBindings.Add("Text", this, "RevisionID", false, DataSourceUpdateMode.OnPropertyChanged);
            lblRamVersion.DataBindings.Add("Text", this, "RamVersion", false, DataSourceUpdateMode.OnPropertyChanged);
            lblRomVersion.DataBindings.Add("Text", this, "RomVersion", false, DataSourceUpdateMode.OnPropertyChanged);

            // The last entry matching CBoard.SID sets the folder. With no match, the BHI160
            // default stays.
            foreach (var item in Utility.Bhy1SensorId)
            {
                if (item.Key == CBoard.SID)
                {
                    _firmwarePath = Application.StartupPath + @"\Firmware\" + item.Value;
                }
            }
        }

        /// <summary>
        /// Handles the update events for user controls
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public string ProductID { get; set; }

        public string RevisionID { get; set; }

        public string RamVersion 
        {
            get { return _ramVersion; }
            set
            {
                _ramVersion = value;
                OnPropertyChanged("RamVersion");
            }
        }

        private string _ramVersion;

        public string RomVersion { get; set; }

        /// <summary>
        /// Only true signals the waiting CrcCheck. False is ignored, and the event is reset only by
        /// CrcCheck itself.
        /// </summary>
        public void SetPatchCRCReceived(bool value)
        {
            if (value)
            {
                _crcDataReadEvent.Set();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="FirmwareUpgrade"/> is isFirmwareUpgraded.
        /// </summary>
        public bool IsFirmwareUpgraded
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is firmware upgrade in progress].
        /// </summary>
        [DefaultValue(false)]
        public bool IsFWUpgradeInProgress
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [close form].
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is message box shown.
        /// </summary>
        /// <value><c>true</c> if this instance is message box shown; otherwise, <c>false</c>.</value>
        public bool IsMessageBoxShown
        {
            get;
            set;
        }

        public int CRC_FromSensor
        {
            get;
            set;
        }

        /// <summary>
        /// Un-Subscribes all the events registered.
        /// </summary>
        public void UnsubscribeEvents()
        {
            _excecuteBgw.Set();
            backgroundWorker1.CancelAsync();
            Thread.Sleep(100);
            backgroundWorker1.DoWork -= UploadFirmware;
            backgroundWorker1.Dispose();
            backgroundWorker1.ProgressChanged -= BackgroundWorker1_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted -= BackgroundWorker1_RunWorkerCompleted;
        }

        protected virtual void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
            // Mono's bindings do not follow INotifyPropertyChanged: the version labels read their values again.
            foreach (Label label in new[] { lblProductID, lblRevisionId, lblRamVersion, lblRomVersion }) label.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Handles the FormClosing event of the FirmwareUpgrade control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void FirmwareUpgrade_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If Firmware upgrade is going on dont allow it to get closed
            if (!CloseForm)
            {
                if (IsFWUpgradeInProgress)
                {
                    _excecuteBgw.Reset();
                    IsMessageBoxShown = true;
                    string sensorString = string.Empty;
                    string systemName = string.Empty;
                    foreach (var item in Utility.Bhy1SensorId)
                    {
                        if (item.Key == CBoard.SID)
                        {
                            sensorString = item.Value + " firmware upgrade is in progress.";
                            systemName = item.Value;
                        }
                    }

                    // Yes lets closing continue. No restores the event, cancels the close and
                    // returns before any pins or status are touched.
                    if (MessageBox.Show(sensorString + " \n" + systemName + " system may become unstable if the firmware upgrade is stopped abruptly.\n\nDo you still wish to exit?", "Development Desktop",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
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
            }

            // Subscribers are told the dialog is no longer shown, on both the hide path and the
            // real close path.
            if (UpdateToolStripMenuEvent != null)
            {
                UpdateToolStripMenuEvent(BHY.SelectedView.FirmwareUpgrade, false);
            }

            // unblock the backgroundworker
            _excecuteBgw.Set();

            // CancelAsync only raises CancellationPending; the worker sees it once per chunk in
            // TransmitToProtocol.
            backgroundWorker1.CancelAsync();
            progressBar1.Value = 0;
            toolStripStatusLabelMessage.Text = Resources.EmptyMessage;
            try
            {
                // MCLR and BOOT are left as outputs held high with their analog switches off. This
                // is skipped when CBoard.SID is 0x1F.
                if (CBoard.SID != 0x1F)
                {
                    GarmeZo.Protocol.Set.IODirection(EINOUT.OUT, MultiIO.MultiIO_0);
                    GarmeZo.Protocol.Set.IOState(EHIGHLOW.HIGH, MultiIO.MultiIO_0, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    GarmeZo.Protocol.Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.MULTIIO_0_SW, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    GarmeZo.Protocol.Set.IODirection(EINOUT.OUT, MultiIO.MultiIO_1);
                    GarmeZo.Protocol.Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.MULTIIO_1_SW, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    GarmeZo.Protocol.Set.IOState(EHIGHLOW.HIGH, MultiIO.MultiIO_1, CommandHeaderType.NORMAL_COMMAND_HEADER);
                }
            }
            catch (Exception exc)
            {
                // Failures here are only logged, so hiding or closing still proceeds.
                BSTTraceLog.WriteLine("BHY : FDirmware close" + exc.Message);
            }

            // Hide the form if user had opened the dialog . Appclose will set CloseForm value
            if (!CloseForm)
            {
                // Cancelling the close and hiding keeps this instance, with its worker and
                // bindings, for the next open.
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the backgroundWorker1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread because the worker is started from it. Both buttons are
            // re-enabled whatever the CRC result.
            IsFWUpgradeInProgress = false;
            EnableControls();
        }
        /// <summary>
        /// Handles the ProgressChanged event of the backgroundWorker1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ProgressChangedEventArgs"/> instance containing the event data.</param>
        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.PerformStep();
        }

        /// <summary>
        /// Handles the Click event of the BtnSelectFile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnSelectFile_Click(object sender, EventArgs e)
        {
            // clear all the content in firmware image
            Array.Clear(_firmwareImage, 0, _firmwareImage.Length);
            // Falls back to the application folder when the remembered or default firmware folder
            // does not exist.
            if (Directory.Exists(_firmwarePath))
            {
                openFileDialog1.InitialDirectory = _firmwarePath;
            }
            else
            {
                openFileDialog1.InitialDirectory = Application.StartupPath;
            }

            toolStripStatusLabelMessage.Text = Resources.EmptyMessage;
            progressBar1.Value = 0;
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtFileName.Text = openFileDialog1.FileName;
                // The chosen folder becomes the starting folder for the next browse.
                _firmwarePath = Path.GetDirectoryName(openFileDialog1.FileName);
                GetFirmwareImage(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Checks the image signature.
        /// </summary>
        /// <param name="signature1">The signature1.</param>
        /// <param name="signature2">The signature2.</param>
        /// <returns></returns>
        private bool CheckImageSignature(byte signature1, byte signature2)
        {
            byte data1 = 0;
            byte data2 = 0;
            // The expected signature pair depends on the current sensor type, so an image with the
            // other type's signature is rejected.
            if (_objBhy.CurrentSensorType == BHY.SensorType.Bhy_2)
            {
                data1 = _IMAGE_SIGNATURE1_BHY2;
                data2 = _IMAGE_SIGNATURE2_BHY2;
            }
            else
            {
                data1 = _IMAGE_SIGNATURE1_BHY1;
                data2 = _IMAGE_SIGNATURE2_BHY1;
            }
            // On a match this also enables Download and marks the file valid. On a mismatch it
            // changes nothing, so callers must call StatusInvalidFile.
            if (signature1 == data1 && signature2 == data2)
            {
                toolStripStatusLabelMessage.Text = Resources.EmptyMessage;
                btnFlashFirmware.Enabled = true;
                btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 106);
                btnFlashFirmware.ForeColor = Color.White;
                _isValidFileSelected = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the firmware image.
        /// </summary>
        /// <param name="fwPath">Firmware Image.</param>
        private void GetFirmwareImage(string fwPath)
        {
            // clear any contents from the binary file
            Array.Clear(_firmwareImage, 0, _firmwareImage.Length);
            toolStripStatusLabelMessage.Text = Resources.EmptyMessage;
            progressBar1.Value = 0;
            Cursor = Cursors.WaitCursor;

            using (FileStream fs = new FileStream(fwPath, FileMode.Open, FileAccess.Read))
            {
                // Only ReadBytes is used, so the ASCII encoding has no effect on the data.
                using (BinaryReader reader = new BinaryReader(fs, new ASCIIEncoding()))
                {
                    if (_objBhy.CurrentSensorType == BHY.SensorType.Bhy_2)
                    {
                        // safetyELF.bin is 118 bytes. By ignoring the first 92 bytes the program is extracted.
                        // The length indicated by 4 bytes in the end of header is used for reading the program. 
                        byte[] header = reader.ReadBytes(92);
                        if (CheckImageSignature(header[0], header[1]))
                        {
                            // The bytes at header offsets 88 to 91 form a little-endian value; the
                            // whole 32-bit value is used as the length. Example: 10 27 00 00 gives
                            // 0x2710, so 10000 bytes are read.
                            int loadLength = header[91] << 24 | header[90] << 16 | header[89] << 8 | header[88];
                            Array.Resize<byte>(ref _firmwareImage, loadLength);
                            // ReadBytes returns a new array that is shorter than loadLength if the
                            // file ends early.
                            _firmwareImage = reader.ReadBytes(loadLength);
                            SwapEndian();
                        }
                        else
                        {
                            StatusInvalidFile(fwPath);
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                    else
                    {
                        // The 16-byte header carries the two signature bytes at offsets 0 and 1,
                        // and the image follows directly after it.
                        byte[] header = reader.ReadBytes(16);
                        if (CheckImageSignature(header[0], header[1]))
                        {
                            // The payload length is the little-endian 16-bit value at header
                            // offsets 12 and 13. Example: header[12] = 0x00 and header[13] = 0x40
                            // give 0x4000, so 16384 bytes are read.
                            UInt16 LoadLength = (UInt16)(header[13] << 8 | header[12]);
                            // The file's CRC is the 32-bit value at header offsets 4 to 7, read in
                            // machine byte order, which is little-endian on Windows. CrcCheck
                            // compares the sensor's reply against it.
                            _crcValueInFile = BitConverter.ToInt32(header, 4);
                            Array.Resize(ref _firmwareImage, LoadLength);
                            // ReadBytes returns a new array and stops at end of file, so the image
                            // length is the number of bytes actually read, never more than
                            // LoadLength.
                            _firmwareImage = reader.ReadBytes(LoadLength);
                            SwapEndian();
                        }
                        else
                        {
                            StatusInvalidFile(fwPath);
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Swaps the firmware image held as 4 byte words, each hosted as little endian.
        /// Bytes have to be swapped for the uploaded CRC to match with the computed CRC.
        /// </summary>
        private void SwapEndian()
        {
            // Sized to the raw image so each swapped word lands at the same offset it was read
            // from.
            Array.Resize<byte>(ref _endianSwappedImage, _firmwareImage.Length);
            int i;
            int noOfChunksInEachData = (_firmwareImage.Length + 3) / 4;
            if (_firmwareImage.Length % 4 != 0)
            {
                noOfChunksInEachData--;
            }
            // Each 4-byte word is reversed and written back at the offset it came from. Example:
            // 01 02 03 04 becomes 04 03 02 01.
            for (i = 0; i < noOfChunksInEachData; i++)
            {
                byte[] dataToTransmit = new byte[4];
                Array.Copy(_firmwareImage, i * 4, dataToTransmit, 0, 4);
                Array.Reverse(dataToTransmit);
                Array.Copy(dataToTransmit, 0, _endianSwappedImage, i * 4, 4);
            }

            if (i * 4 < _firmwareImage.Length && i * 4 + 2 == _firmwareImage.Length)
            {
                byte[] dataToTransmit = new byte[2];
                Array.Copy(_firmwareImage, i * 4, dataToTransmit, 0, 2);
                Array.Reverse(dataToTransmit);
                Array.Copy(dataToTransmit, 0, _endianSwappedImage, i * 4, 2);
            }
        }

        /// <summary>
        /// Uploads the firmware.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void UploadFirmware(object sender, DoWorkEventArgs e)
        {
            // Only _endianSwappedImage is sent below, so clearing the raw image here does not
            // change what is uploaded.
            Array.Clear(_firmwareImage, 0, _firmwareImage.Length);
            toolStripStatusLabelMessage.Text = Resources.FirmwareDownloadInprogress;
            _objSensor.AsicInstance.WriteOnly(0x9B, 0x01);
            _objSensor.AsicInstance.WriteOnly(0x34, 0x02);
            _objSensor.AsicInstance.WriteOnly(0x94, 0x00);
            _objSensor.AsicInstance.WriteOnly(0x95, 0x00);
            // Only full 44-byte chunks are counted. Example: a 16384-byte image gives 372 chunks
            // (16368 bytes) and a 16-byte remainder that is sent after the loop. The progress
            // maximum is this count, so the remainder adds no step.
            int noOfChunks = _endianSwappedImage.Length / _WRITELENGTH;
            // The progress bar belongs to the UI thread, so it is updated through Invoke.
            Invoke(new Action(() => { progressBar1.Maximum = noOfChunks; }));
            int i;
            for (i = 0; i < noOfChunks; i++)
            {
                // backgroundworker is cancelled when form closed
                byte[] dataToTransmit = new byte[_WRITELENGTH];
                Array.Copy(_endianSwappedImage, (i * _WRITELENGTH), dataToTransmit, 0, _WRITELENGTH);
                // After CancelAsync, TransmitToProtocol skips the write, but this loop, the end
                // write and the CRC check below still run.
                TransmitToProtocol(dataToTransmit);
                Invoke(new Action(() => { progressBar1.PerformStep(); }));
            }
            if ((i * _WRITELENGTH) < _endianSwappedImage.Length)
            {
                byte[] dataToTransmit = new byte[_endianSwappedImage.Length - (i * _WRITELENGTH)];
                Array.Copy(_endianSwappedImage, (i * _WRITELENGTH), dataToTransmit, 0, (_endianSwappedImage.Length - (i * _WRITELENGTH)));
                TransmitToProtocol(dataToTransmit);
            }

            // end flash
            IsFirmwareUpgraded = true;
            // Sent only after every chunk, including the remainder, has been passed to
            // TransmitToProtocol.
            _objSensor.AsicInstance.Write(0x34, 0x01);

            // Joining the current thread with a timeout cannot complete early, so this blocks the
            // worker for 50 ms before the version read.
            Thread.CurrentThread.Join(50);
            _objSensor.GetHardwareAndFirmwareVersions();
            Thread.CurrentThread.Join(100);
            _objBhy.GetDefaultSensorDetails();
            if (CrcCheck())
            {
                toolStripStatusLabelMessage.Text = "CRC matching.";

                string sensorString = string.Empty;
                foreach (var item in Utility.Bhy1SensorId)
                {
                    if (item.Key == CBoard.SID)
                    {
                        sensorString = item.Value;
                    }
                }

                toolStripStatusLabelMessage.Text = sensorString + " " + Resources.FirmwareUpdateDone;
            }
            else
            {
                toolStripStatusLabelMessage.Text = "CRC is not matched.";
            }

            // Invoke runs the meta event read on the UI thread and blocks the worker until it
            // finishes.
            Invoke(new Action(() => { _objBhy.ObjSensorEventsMetaEvent.ReadMetaEventsAndInterruptDataRateValues(); }));
        }

        /// <summary>
        /// Checks the CRC matching is properly or not.
        /// </summary>
        /// <returns>Return Boolean value to decide the CRC is properly or not.True means CRC is properly . False means CRC is mismatched"/></returns>
        private bool CrcCheck()
        {
            _objBhy.CurrentReadType = BHY.ReadRequestType.fwUpgradeCRCHost;
            // The event is reset before the read is issued, so a Set left over from an earlier
            // reply cannot satisfy the wait below.
            _crcDataReadEvent.Reset();
            _objSensor.AsicInstance.ReadBytes(0x97, 0x04, 0x01, EWriteMode.NormalMode);
            _crcDataReadEvent.WaitOne(500);
            if (CRC_FromSensor == _crcValueInFile)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Statuses the invalid file.
        /// </summary>
        /// <param name="fwPath">Firmware path.</param>
        private void StatusInvalidFile(string fwPath)
        {
            toolStripStatusLabelMessage.Text = Resources.InValidFile;
            progressBar1.Value = 0;
            // The rejected path stays visible while Download stays disabled.
            txtFileName.Text = fwPath;
            btnFlashFirmware.Enabled = false;
            btnFlashFirmware.BackColor = SystemColors.ControlDark;
            btnFlashFirmware.ForeColor = Color.White;
            _isValidFileSelected = false;
        }

        /// <summary>
        /// Transmits the specified data to sensor.
        /// </summary>
        /// <param name="data">The data to send.</param>
        private void TransmitToProtocol(byte[] data)
        {
            // Once cancellation is pending, the chunk is dropped without error.
            if (!backgroundWorker1.CancellationPending)
            {
                // Only the target register differs between sensor types; the rest of the write is
                // identical.
                if (_objBhy.CurrentSensorType == BHY.SensorType.Bhy_2)
                {
                    _objSensor.AsicInstance.WriteBytes(0x00, data, EWriteRespone.WriteOnly, EWriteMode.NormalMode, 20, 0x01, 0x00);
                }
                else
                {
                    _objSensor.AsicInstance.WriteBytes(0x96, data, EWriteRespone.WriteOnly, EWriteMode.NormalMode, 20, 0x01, 0x00);
                }
            }
        }

        private void EnableControls()
        {
            btnFlashFirmware.Enabled = true;
            btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 106);
            btnFlashFirmware.ForeColor = Color.White;
            btnSelectFile.Enabled = true;
            btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
            btnSelectFile.ForeColor = Color.White;
        }

        /// <summary>
        /// Handles the Click event of the BtnFlashFirmware control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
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

            // RunWorkerAsync throws while the worker is busy. Here a second click just leaves both
            // buttons disabled until RunWorkerCompleted re-enables them.
            if (!backgroundWorker1.IsBusy)
            {
                IsFWUpgradeInProgress = true;
                _excecuteBgw.Set();
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void FirmwareUpgrade_Load(object sender, EventArgs e)
        {
            // Other sensor IDs keep the designer title.
            if (CBoard.SID == 0x59)
            {
                this.Text = "Download RAM firmware image for BHI160";
            }
            else if (CBoard.SID == 0x79)
            {
                this.Text = "Download RAM firmware image for BHA250";
            }
            else if (CBoard.SID == 0x99)
            {
                this.Text = "Download RAM firmware image for BHI160B";
            }
            else if (CBoard.SID == 0xB9)
            {
                this.Text = "Download RAM firmware image for BHA250B";
            }

            // Form.Load runs only before the first show. Since closing only hides the form, this
            // reset does not repeat on later opens.
            if (!_autoUpdate)
            {
                openFileDialog1.Filter = "FW files (*.fw)|*.fw";
                openFileDialog1.FileName = string.Empty;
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
                // The automatic path flashes only a file that already passed the signature check,
                // then clears the flag so the next load takes the manual path.
                if (_isValidFileSelected)
                {
                    BtnFlashFirmware_Click(null, null);
                }

                _autoUpdate = false;
            }
        }

        /// <summary>
        /// Handles the Activated event of the FirmwareUpgrade control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FirmwareUpgrade_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form gains focus, so versions are re-read and
            // IsFirmwareUpgraded is cleared on every activation, including after an upgrade.
            _objBhy.CurrentReadType = BHY.ReadRequestType.fwUpgradeCRCHost;
            if (_objBhy.CurrentSensorType == BHY.SensorType.Bhy_2)
            {
                _objSensor.GetHardwareAndFirmwareVersionsBhy2();
            }
            else
            {
                _objSensor.GetHardwareAndFirmwareVersions();
            }

            IsFirmwareUpgraded = false;
        }
    }
}
