/*
 * Lets the user load a firmware image file, check its two-byte signature, and send it to the
 * connected sensor over the ASIC interface, either into RAM or into external flash. The Download
 * button starts a BackgroundWorker whose UploadFirmware picks the route from the RAM radio button.
 * Both routes cut the image into command packets, stream them 256 bytes at a time through
 * TransmitToProtocol, poll boot and status registers between steps, and then refresh firmware
 * versions, sensor defaults and meta events on the shared _objBhy and _objSensor objects. Closing
 * the form normally hides it; an upgrade in progress needs the user's confirmation before it is
 * cancelled.
 */
using LorveZo;
using GarmeZo;
using DralaDor;
using VelviRex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BHY2
{
    /// <summary>
    /// Form that owns the upgrade UI and worker; it only implements INotifyPropertyChanged so the
    /// version labels can bind to its properties.
    /// </summary>
    public class FirmwareUpgrade : Form, INotifyPropertyChanged
    {
        #region Private Fields

        /// <summary>
        /// The first two bytes of a loaded file must equal these two values, in this order, or the
        /// file is rejected by GetFirmwareImage.
        /// </summary>
        private const byte _IMAGE_SIGNATURE1 = 0x2B;
        private const byte _IMAGE_SIGNATURE2 = 0x66;
        /// <summary>
        /// Size of each piece handed to TransmitToProtocol; command buffers are sent as whole
        /// 256-byte pieces plus one shorter tail piece.
        /// </summary>
        private const int _WRITELENGTH = 256;
        private string _firmwarePath = string.Empty;
        /// <summary>
        /// Starts as a one-byte array and is replaced by the whole file's bytes in
        /// GetFirmwareImage; both upload routes read from it.
        /// </summary>
        private byte[] _firmwareImage = new byte[1];
        /// <summary>
        /// Set only by CheckImageSignature on a match and cleared by StatusInvalidFile; the load
        /// handler reads it before starting an automatic download.
        /// </summary>
        private bool _isValidFileSelected = false;
        /// <summary>
        /// Read once in the load handler and reset there to false, so any automatic download
        /// applies to a single load.
        /// </summary>
        private bool _autoUpdate = false;
        private CSensorBHY_2 _objSensor;
        private BHY2 _objBhy;
        private string _ramVersion;
        /// <summary>
        /// Starts signalled; it is reset while the exit confirmation is open and set again when
        /// closing goes on or is refused, and when a download starts.
        /// </summary>
        private ManualResetEvent _excecuteBgw = new ManualResetEvent(true);
        /// <summary>
        /// Data bytes per flash write command. With the 4-byte command header and 4-byte address
        /// each full command is 65528 + 8 = 65536 bytes, exactly 256 pieces of 256 bytes.
        /// </summary>
        private int flashMaxLength = 65528;

        /// <summary>
        /// Container for designer components; disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panFirmwareUpgrade;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblRevisionId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblProductID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblRamVersion;
        private System.Windows.Forms.Label lblKernelVersion;
        private System.Windows.Forms.Label lblRomVersion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSelectFile;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.Button btnFlashFirmware;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMessage;
        private System.Windows.Forms.RadioButton rdBtnRamMemory;
        private System.Windows.Forms.RadioButton rdbtnFlashMemory;
        private System.Windows.Forms.GroupBox grpBoxSelectLocation;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        #endregion

        #region Public Constructor

        /// <summary>
        /// Stores the sensor objects, builds the controls, wires the worker handlers and label
        /// bindings, and chooses the folder the file dialog opens in.
        /// </summary>
        public FirmwareUpgrade(CSensorBHY_2 objSensor, BHY2 bhy)
        {
            _objSensor = objSensor;
            _objBhy = bhy;
            InitializeComponent();
            progressBar1.Minimum = 0;
            progressBar1.Value = 0;
            progressBar1.Step = 1;
            // UploadFirmware runs on the worker thread, so every control it touches through Invoke
            // is updated on the UI thread.
            backgroundWorker1.DoWork += new DoWorkEventHandler(UploadFirmware);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(BackgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker1_RunWorkerCompleted);
            // The labels read these properties through data binding; of the four, only RamVersion
            // raises PropertyChanged in its setter.
            lblProductID.DataBindings.Add("Text", this, "ProductID", false, DataSourceUpdateMode.OnPropertyChanged);
            lblRevisionId.DataBindings.Add("Text", this, "RevisionID", false, DataSourceUpdateMode.OnPropertyChanged);
            lblRamVersion.DataBindings.Add("Text", this, "RamVersion", false, DataSourceUpdateMode.OnPropertyChanged);
            lblRomVersion.DataBindings.Add("Text", this, "RomVersion", false, DataSourceUpdateMode.OnPropertyChanged);
            // The RAM/Flash location choice is offered only for the one sensor name checked here;
            // other sensors always take the RAM route.
            if (CBoard.SensorName != "BHI260")
            {
                grpBoxSelectLocation.Enabled = false;
            }
            else
            {
                grpBoxSelectLocation.Enabled = true;
            }
            // When the SID is in the first table, the folder depends on the model flag and the
            // memory choice. The designer checks the RAM button, so at this point the RAM Images
            // folder is picked for that sensor name.
            foreach (KeyValuePair<ushort, string> entry in Utility.Bhy2SensorId)
            {
                if (entry.Key == CBoard.SID)
                {
                    if (CBoard.SensorName == "BHI260")
                    {
                        if (rdBtnRamMemory.Checked)
                        {
                            if (_objBhy.IsBHI260AP)
                            {
                                _firmwarePath = Application.StartupPath + "\\Firmware\\BHI260AP\\RAM Images";
                            }
                            else
                            {
                                _firmwarePath = Application.StartupPath + "\\Firmware\\" + entry.Value + "\\RAM Images";
                            }
                        }
                        else
                        {
                            if (_objBhy.IsBHI260AP)
                            {
                                _firmwarePath = Application.StartupPath + "\\Firmware\\BHI260AP\\Flash Images";
                            }
                            else
                            {
                                _firmwarePath = Application.StartupPath + "\\Firmware\\" + entry.Value + "\\Flash Images";
                            }
                        }
                    }
                    else
                    {
                        _firmwarePath = Application.StartupPath + "\\Firmware\\" + entry.Value;
                    }
                }
            }
            // Runs after the first table, so a SID found in both tables ends with this folder. If
            // no table holds the SID the path stays empty and BtnSelectFile falls back to the
            // start-up folder.
            foreach (KeyValuePair<ushort, string> entry in Utility.Bhy3SensorId)
            {
                if (entry.Key == CBoard.SID)
                {
                    _firmwarePath = Application.StartupPath + "\\Firmware\\" + entry.Value;
                }
            }
        }

        #endregion

        #region Public Delegates

        /// <summary>
        /// Signature of the callback raised when the form closes, telling the owner which view
        /// changed and its new state.
        /// </summary>
        public delegate void UpdateToolstripDelgate(BHY2.View dialog, bool state);

        #endregion

        #region Events

        /// <summary>
        /// Raised from FormClosing with the FirmwareUpgrade view and false, whether the form is
        /// then hidden or closed.
        /// </summary>
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        #endregion

        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Properties

        public string ProductID { get; set; }

        public string RevisionID { get; set; }

        /// <summary>
        /// Backing value for the RAM version label; setting it notifies the binding so the label
        /// text follows.
        /// </summary>
        public string RamVersion
        {
            get
            {
                return _ramVersion;
            }

            set
            {

                _ramVersion = value;
                OnPropertyChanged("RamVersion");
            }
        }

        public string RomVersion { get; set; }

        /// <summary>
        /// Set to false each time the form is first activated; nothing else in this form sets it.
        /// </summary>
        public bool IsFirmwareUpgraded { get; set; }
        /// <summary>
        /// The attribute is only metadata for designers; the value starts false because that is the
        /// default for bool. It is true from the Download click until the worker completes or the
        /// user confirms exit.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsFWUpgradeInProgress { get; set; }

        /// <summary>
        /// When false, closing only hides the form so it can be shown again; when true the close
        /// goes ahead and any upgrade prompt is skipped.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// True only while the exit confirmation dialog is open.
        /// </summary>
        public bool IsMessageBoxShown { get; set; }

        /// <summary>
        /// Set on the first Download click and never cleared here; once true, every close reloads
        /// the general settings UI.
        /// </summary>
        public bool FirmwareButtonClicked { get; set; }

        public int CRC_FromSensor { get; set; }

        #endregion

        #region Public Method

        /// <summary>
        /// Detaches the worker handlers after asking it to cancel; the 100 ms sleep gives the
        /// worker time to see CancellationPending before DoWork is removed.
        /// </summary>
        public void UnsubscribeEvents()
        {
            // Signals the event first so nothing waiting on it is left blocked when the worker is
            // torn down.
            _excecuteBgw.Set();
            backgroundWorker1.CancelAsync();
            Thread.Sleep(100);
            backgroundWorker1.DoWork -= new DoWorkEventHandler(UploadFirmware);

            backgroundWorker1.Dispose();
            backgroundWorker1.ProgressChanged -= new ProgressChangedEventHandler(BackgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BackgroundWorker1_RunWorkerCompleted);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached.
        /// </summary>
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
        /// Standard designer disposal: owned components are released only on an explicit Dispose,
        /// then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Decides whether a close is allowed and cleans up the upgrade state. With CloseForm false
        /// and an upgrade running, the user must confirm; confirming lets the worker be cancelled,
        /// refusing keeps the form open and the upgrade running.
        /// </summary>
        private void FirmwareUpgrade_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (!CloseForm)
            {
                if (IsFWUpgradeInProgress)
                {
                    // Held reset while the warning dialog is open and set again on either answer.
                    _excecuteBgw.Reset();
                    IsMessageBoxShown = true;
                    string sensorName = string.Empty, sidSelected = string.Empty;
                    foreach (KeyValuePair<ushort, string> entry in Utility.Bhy2SensorId)
                    {
                        if (entry.Key == CBoard.SID)
                        {
                            sensorName = entry.Value + " firmware upgrade is in progress.";
                            sidSelected = entry.Value;
                        }
                    }

                    // Searched after the first table, so a match here replaces the name used in
                    // the warning text.
                    foreach (KeyValuePair<ushort, string> entry in Utility.Bhy3SensorId)
                    {
                        if (entry.Key == CBoard.SID)
                        {
                            sensorName = entry.Value + " firmware upgrade is in progress.";
                            sidSelected = entry.Value;
                        }
                    }
                    // Answering No cancels the close and returns before the menu event,
                    // cancellation or reset below are reached.
                    if (MessageBox.Show(sensorName + " \n" + sidSelected + " system may become unstable if the firmware upgrade is stopped abruptly.\n\nDo you still wish to exit?",
                        "Development Desktop", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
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
            // From here on the close is going ahead: the owner is told, the worker is asked to
            // cancel, and progress and status are cleared.
            if (UpdateToolStripMenuEvent != null)
            {
                UpdateToolStripMenuEvent(BHY2.View.FirmwareUpgrade, false);
            }
            _excecuteBgw.Set();
            backgroundWorker1.CancelAsync();
            progressBar1.Value = 0;
            toolStripStatusLabelMessage.Text = Properties.Resources.EmptyMessage;
            // Cancelling the close and hiding keeps this form instance and its loaded image for
            // the next time it is shown.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
            //If we cancel firmware upgrade in between load the default metaevents for the sensor
            if (FirmwareButtonClicked)
            {
                // Reloads the general settings after any download attempt, including one cut
                // short, because the firmware on the sensor may have changed.
                this.Cursor = Cursors.WaitCursor;
                _objBhy?.UpdateGeneralSettingsUi();
            }
        }

        /// <summary>
        /// Runs when UploadFirmware returns, with or without cancellation or error, and re-enables
        /// the buttons in every case.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IsFWUpgradeInProgress = false;
            EnableControls();
        }

        /// <summary>
        /// Advances the bar one step per progress report; the upload methods step the bar directly
        /// through Invoke.
        /// </summary>
        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.PerformStep();
        }

        /// <summary>
        /// Opens the file dialog in the last used or sensor-specific folder and loads the chosen
        /// file.
        /// </summary>
        private void BtnSelectFile_Click(object sender, EventArgs e)
        {
            // Directory.Exists returns false for an empty or missing path, so the dialog then
            // opens in the application folder.
            if (System.IO.Directory.Exists(_firmwarePath))
            {
                openFileDialog1.InitialDirectory = _firmwarePath;
            }
            else
            {
                openFileDialog1.InitialDirectory = Application.StartupPath;
            }
            toolStripStatusLabelMessage.Text = Properties.Resources.EmptyMessage;
            progressBar1.Value = 0;
            // Status and progress are cleared before the dialog opens, so a cancelled dialog still
            // leaves them empty.
            DialogResult result = this.openFileDialog1.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            // Clears the old image once a file is chosen. A cancelled dialog keeps it.
            Array.Clear(_firmwareImage, 0, _firmwareImage.Length);
            txtFileName.Text = this.openFileDialog1.FileName;
            // Remembers the chosen file's folder so the next dialog opens there.
            _firmwarePath = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
            GetFirmwareImage(this.openFileDialog1.FileName);
        }

        /// <summary>
        /// Compares the first two image bytes with the expected signature; on a match it clears the
        /// status and enables the Download button. A mismatch changes nothing here; the caller
        /// shows the error.
        /// </summary>
        private bool CheckImageSignature(byte signature1, byte signature2)
        {
            if ((signature1 == _IMAGE_SIGNATURE1) && (signature2 == _IMAGE_SIGNATURE2))
            {
                toolStripStatusLabelMessage.Text = Properties.Resources.EmptyMessage;
                btnFlashFirmware.Enabled = true;
                btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 106);
                btnFlashFirmware.ForeColor = Color.White;
                _isValidFileSelected = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the whole file into _firmwareImage and validates it. The encoding given to
        /// BinaryReader does not affect ReadBytes.
        /// </summary>
        private void GetFirmwareImage(string firmwarewPath)
        {
            Array.Clear(_firmwareImage, 0, _firmwareImage.Length);
            this.Cursor = Cursors.WaitCursor;
            toolStripStatusLabelMessage.Text = Properties.Resources.EmptyMessage;
            progressBar1.Value = 0;
            using (System.IO.FileStream fs = new System.IO.FileStream(firmwarewPath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (System.IO.BinaryReader br = new System.IO.BinaryReader(fs, new System.Text.ASCIIEncoding()))
            {
                // The length is cast to int, so files of 2 GB or more cannot be read in one call.
                long numberOfBytes = new System.IO.FileInfo(firmwarewPath).Length;
                _firmwareImage = br.ReadBytes((int)numberOfBytes);
                // Files shorter than two bytes fail before indexing, so an empty file is reported
                // invalid instead of throwing.
                if (_firmwareImage.Length < 2 || !(CheckImageSignature(_firmwareImage[0], _firmwareImage[1])))
                {
                    StatusInvalidFile(firmwarewPath);
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Worker entry point: runs one upload on the background thread and restores the cursor on
        /// the UI thread.
        /// </summary>
        private void UploadFirmware(object sender, DoWorkEventArgs e)
        {
            // Cursor changes are marshalled with Invoke because this method runs on the worker
            // thread.
            this.Invoke(new Action(() => { this.Cursor = Cursors.WaitCursor; }));

            // RAM is chosen whenever its button is checked, which is the designer default and the
            // only choice when the location group is disabled.
            if (rdBtnRamMemory.Checked)//Ram 
            {
                if (!DownloadFirmwareToRam())
                {
                    btnFlashFirmware.Enabled = false;
                }
            }
            else//Flash
            {
                FlashFirmware();
            }
            // A batching panel that exists is disposed on the UI thread after either route,
            // whether it succeeded or not.
            if(_objBhy.BatchPanel!=null)
            {
                this.Invoke(new Action(() => { _objBhy.DiposeBatchingPanel(); }));
            }
            this.Invoke(new Action(() => { this.Cursor = Cursors.Default; }));
        }

        /// <summary>
        /// Flash route: check readiness and flash presence, erase, write, read the command
        /// response, then boot from flash and refresh the sensor state. A failed step stops the
        /// sequence without the later steps.
        /// </summary>
        private void FlashFirmware()
        {
            // Selects register page 1 before the status reads below; the 100 ms join lets the
            // write settle.
            _objSensor.AsicInstance.WriteOnly((byte)ePageReg.PAGE_SELECT, (byte)0x01);
            Thread.CurrentThread.Join(100);
            bool firmwareHifReadyCheck = ReadAndCheckHostInterfaceReadyBit();
            if (!firmwareHifReadyCheck)
            {
                return;
            }
            // Bit 0x01 of BootStatus must be set, per the check's own comment, before anything is
            // erased.
            if ((_objBhy.BootStatus & 0x01) != 0x01)//Check if flash is detected
            {
                return;
            }
            // Writing starts only after the erase reports done, so a failed erase leaves the flash
            // untouched by new data.
            bool eraseFlash = EraseFlash();

            if (eraseFlash)
            {
                bool writeFlash = (WriteFlash());
                if (writeFlash)
                {
                    // Reads the command response register once after the write, then reselects
                    // page 1 before the boot command.
                    _objSensor.AsicInstance.ReadBytes((byte)BHIRegisters.CMD_RESP, 1, (byte)1, EWriteMode.BurstMode);
                    Thread.CurrentThread.Join(100);
                    _objSensor.AsicInstance.WriteOnly((byte)ePageReg.PAGE_SELECT, (byte)0x01);
                    Thread.CurrentThread.Join(100);

                    // Blocks the worker for eight seconds inside BootFlash before the checks
                    // below.
                    BootFlash();

                    //Get firmware version and check Host interface ready bit.
                    ReadAndCheckHostInterfaceReadyBit();

                    // Marks the next read replies as the upgrade's CRC/version request before
                    // asking for versions; the 200 ms join gives the reply time to arrive.
                    _objBhy.CurrentReadType = BHY2.ReadRequestType.fwUpgradeCRCHost;
                    _objSensor.GetHardwareAndFirmwareVersion();
                    Thread.CurrentThread.Join(200);

                    _objBhy.GetDefaultSensorDetails();

                    _objSensor.VirtualSensors.SetZeroSamplingRate();
                    this.Invoke(new Action(() => { _objBhy.ObjSensorEventsMetaEvent.ReadMetaEventsAndInterruptDataRateValues(); }));

                    // 0x13 is bits 0x10, 0x02 and 0x01; only when all three are set is the
                    // boot-from-flash message built, with bit 0x04 choosing error or done.
                    if ((_objBhy.BootStatus & 0x13) == 0x13)
                    {
                        string statusMessage = string.Empty;
                        if (_objBhy.IsBHI260AP)
                        {
                            statusMessage = "BHI260AP had booted from flash, ";
                        }
                        else
                        {
                            statusMessage = "BHI260 had booted from flash, ";
                        }
                        if ((_objBhy.BootStatus & 0x04) == 0x04)
                        {
                            statusMessage += "flash verify error.";
                        }
                        else
                        {
                            statusMessage += "flash verify done.";
                        }
                        toolStripStatusLabelMessage.Text = statusMessage;
                    }
                }
            }
        }

        /// <summary>
        /// Sends one erase command and then polls until the status code reports done. The payload
        /// is address 4 and size 8, each as two little-endian bytes, followed by eight 0xFF bytes,
        /// 12 bytes in all.
        /// </summary>
        private bool EraseFlash()
        {
            // Example: address 4 becomes bytes 0x04, 0x00 and size 8 becomes 0x08, 0x00.
            int address = 4;
            int size = 8;
            byte[] flashEraseHash = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            bool statusCodeFlashEraseDone = false;
            List<byte> eraseFlashCommand = new List<byte>();
            eraseFlashCommand.Add((byte)address);
            eraseFlashCommand.Add((byte)(address >> 8));
            eraseFlashCommand.Add((byte)size);
            eraseFlashCommand.Add((byte)(size >> 8));
            eraseFlashCommand.AddRange(flashEraseHash);
            toolStripStatusLabelMessage.Text = "Erasing flash memory..";
            _objSensor.AsicInstance.WriteBytes((byte)BHIRegisters.CMD_DATA_0, eraseFlashCommand.ToArray(), EWriteRespone.WriteOnly, EWriteMode.BurstMode, 200, 1, 0x00);
            // Waits up to ten times, 100 ms each, for the erase interrupt flag; the flag counts as
            // set when the masked FLASH_ERASE bits shifted right by five equal 1. The result of
            // this loop does not decide the return value.
            for (int count = 0; count < 10; count++)
            {
                if (((_objSensor.IrqStatus & (byte)IRQ_MASK.FLASH_ERASE) >> 5) != 1)
                {
                    _objSensor.AsicInstance.IrqStatus.Reset();
                    _objSensor.AsicInstance.ReadBytes((byte)BHIRegisters.HOST_IRQ_STATUS, 1, (byte)0x01, EWriteMode.BurstMode);
                    _objSensor.AsicInstance.IrqStatus.WaitOne(100);
                }
                else
                {
                    break;
                }
            }
            // Up to 20 polls, each waiting up to 2 s for a status reply and then 1 s more, so a
            // failing erase can hold the worker for about a minute.
            for (int count = 0; count < 20; count++)
            {
                _objSensor.AsicInstance.StatusFifo.Reset();
                _objSensor.AsicInstance.ReadBytes((byte)BHIRegisters.CHAN_STATUS, 4, (byte)1, EWriteMode.BurstMode);
                _objSensor.AsicInstance.StatusFifo.WaitOne(2000);
                Thread.CurrentThread.Join(1000);
                // Only this status code counts as a finished erase; any other code after the last
                // poll makes the method return false.
                if (_objSensor.StatusCode == (byte)SID_STATUS_CODE.DOWNLOAD_VERIFY_DONE)
                {
                    statusCodeFlashEraseDone = true;
                    break;
                }
                else
                {
                    statusCodeFlashEraseDone = false;
                }
            }

            if (statusCodeFlashEraseDone)
            {
                toolStripStatusLabelMessage.Text = "Flash memory is erased successfully";
                Thread.CurrentThread.Join(1000);
            }
            else
            {
                toolStripStatusLabelMessage.Text = "Flash memory erase is not completed";
                Thread.CurrentThread.Join(1000);
            }
            return statusCodeFlashEraseDone;
        }

        /// <summary>
        /// Sends the boot-from-flash command as four bytes, the command ID followed by three zero
        /// bytes.
        /// </summary>
        private void BootFlash()
        {
            toolStripStatusLabelMessage.Text = "Boot flash is in progress..";
            List<byte> flashBootCommand = new List<byte> { (byte)SID.SID_BOOT_FLASH, 0x00, 0x00, 0x00 };
            _objSensor.AsicInstance.WriteBytes((byte)BHIRegisters.CMD_DATA_0, flashBootCommand.ToArray(), EWriteRespone.WriteOnly, EWriteMode.BurstMode, 200, 1, 0x00);
            // Fixed eight-second wait; no status is read here, the caller checks boot status
            // afterwards.
            Thread.Sleep(8000);//Wait to boot flash
        }

        /// <summary>
        /// Splits the image into 65528-byte sectors, wraps each in a write command with its flash
        /// address, sends them, and checks the final status code. Example with a 150000-byte image:
        /// two full sectors at addresses 8068 and 73596, then an 18944-byte tail at 139124.
        /// </summary>
        private bool WriteFlash()
        {
            int chunkedFirmwareImageLength;
            // BitConverter gives four bytes for an int, so every command carries a 4-byte address
            // after the 4-byte header.
            byte[] FlashSectorLoc = BitConverter.GetBytes(8068);
            int numOfBytes = flashMaxLength + FlashSectorLoc.Length;
            List<byte> writeFlashCommand = new List<byte> { 0x05, 0x00, (byte)(numOfBytes), (byte)(numOfBytes >> 8) };
            writeFlashCommand.AddRange(FlashSectorLoc);
            // Integer division counts only full sectors; the remainder is handled below. An image
            // under 65528 bytes gives zero full sectors and is sent entirely as the tail.
            int numberOfchunks = _firmwareImage.Length / flashMaxLength;
            for (chunkedFirmwareImageLength = 0; chunkedFirmwareImageLength < numberOfchunks; chunkedFirmwareImageLength++)
            {
                FlashSectorLoc = BitConverter.GetBytes(8068 + chunkedFirmwareImageLength * flashMaxLength);
                writeFlashCommand = new List<byte> { 0x05, 0x00, (byte)(numOfBytes), (byte)(numOfBytes >> 8) };
                writeFlashCommand.AddRange(FlashSectorLoc);
                byte[] datachunk = new byte[flashMaxLength];
                Array.Copy(_firmwareImage, chunkedFirmwareImageLength * flashMaxLength, datachunk, 0, flashMaxLength);
                writeFlashCommand.AddRange(datachunk);
                WriteDataToSector(writeFlashCommand.ToArray());
            }
            // Example: 150000 - 2 * 65528 = 18944 bytes left, so numOfBytes becomes 18944 + 4 =
            // 18948, sent as bytes 0x04, 0x4A.
            if ((chunkedFirmwareImageLength * flashMaxLength) < _firmwareImage.Length)
            {
                // The tail goes at 8068 plus the bytes of the full sectors already written.
                FlashSectorLoc = BitConverter.GetBytes(8068 + chunkedFirmwareImageLength * flashMaxLength);
                numOfBytes = (_firmwareImage.Length - chunkedFirmwareImageLength * flashMaxLength) + FlashSectorLoc.Length;
                writeFlashCommand = new List<byte> { 0x05, 0x00, (byte)(numOfBytes), (byte)(numOfBytes >> 8) };
                writeFlashCommand.AddRange(FlashSectorLoc);
                byte[] datachunk = new byte[_firmwareImage.Length - chunkedFirmwareImageLength * flashMaxLength];
                Array.Copy(_firmwareImage, chunkedFirmwareImageLength * flashMaxLength, datachunk, 0, (_firmwareImage.Length - chunkedFirmwareImageLength * flashMaxLength));
                writeFlashCommand.AddRange(datachunk);
                WriteDataToSector(writeFlashCommand.ToArray());
                Thread.CurrentThread.Join(1000);
            }

            // One status read after all sectors; only WRITE_VERIFY_DONE makes the write count as
            // successful.
            _objSensor.AsicInstance.StatusFifo.Reset();
            _objSensor.AsicInstance.ReadBytes((byte)BHIRegisters.CHAN_STATUS, 4, (byte)1, EWriteMode.BurstMode);
            _objSensor.AsicInstance.StatusFifo.WaitOne(2000);
            if (_objSensor.StatusCode == (byte)SID_STATUS_CODE.WRITE_VERIFY_DONE)
            {
                toolStripStatusLabelMessage.Text = "Firmware is written into flash successfully.";
                Thread.CurrentThread.Join(500);
                return true;
            }
            else
            {
                toolStripStatusLabelMessage.Text = "Firmware is not completely written into flash memory.";
                Thread.CurrentThread.Join(500);
                return false;
            }
        }
        /// <summary>
        /// Sends one command buffer in 256-byte pieces and steps the progress bar per full piece.
        /// The bar maximum is reset for each call, so a multi-sector write restarts the bar for
        /// every sector.
        /// </summary>
        private void WriteDataToSector(byte[] writeFlashCommand)
        {

            // Example: a full sector command of 65536 bytes gives 256 pieces and no tail; the
            // 18952-byte tail command gives 74 pieces plus an 8-byte remainder.
            int numOfChunks = (writeFlashCommand.Length / _WRITELENGTH);
            toolStripStatusLabelMessage.Text = Properties.Resources.FirmwareUpdateInProgress;

            // Progress bar changes are made through Invoke because this runs on the worker thread.
            this.Invoke(new Action(() => { progressBar1.Maximum = numOfChunks; }));
            int i;
            for (i = 0; i < numOfChunks; i++)
            {
                byte[] data = new byte[_WRITELENGTH];
                Array.Copy(writeFlashCommand, i * _WRITELENGTH, data, 0, _WRITELENGTH);
                TransmitToProtocol(data);
                this.Invoke(new Action(() => { progressBar1.PerformStep(); }));
            }
            // The leftover piece is sent without a progress step, followed by a one-second pause.
            if (i * _WRITELENGTH < writeFlashCommand.Length)
            {
                byte[] data = new byte[writeFlashCommand.Length - (i * _WRITELENGTH)];
                Array.Copy(writeFlashCommand, i * _WRITELENGTH, data, 0, writeFlashCommand.Length - (i * _WRITELENGTH));
                TransmitToProtocol(data);
                Thread.CurrentThread.Join(1000);
            }
        }

        /// <summary>
        /// RAM route: check readiness, upload the image, check the verify bit, reset the channel,
        /// send the boot command, restore the host control registers, then refresh versions and
        /// defaults. Each failure sets a status message and returns false, which disables the
        /// Download button in UploadFirmware.
        /// </summary>
        private bool DownloadFirmwareToRam()
        {
            bool romVersionHost = false;
            string chipDetails = string.Empty;
            _objSensor.AsicInstance.WriteOnly((byte)ePageReg.PAGE_SELECT, (byte)0x01);
            Thread.CurrentThread.Join(100);
            // Selects page 1 and requests the host status before the readiness check.
            _objSensor.AsicInstance.ReadBytes((byte)BHIRegisters.HOST_STATUS, 1, (byte)1, EWriteMode.BurstMode);


            bool firmwareHifReadyCheck = this.ReadAndCheckHostInterfaceReadyBit();


            if (!firmwareHifReadyCheck)
            {
                toolStripStatusLabelMessage.Text = "HIF not ready. " + _objBhy.ErrorCode[_objBhy.ErrorValue] + ". Resetting system , Try downloading again.";
                return false;
            }
            // Blocks while the whole image is sent; the 200 ms and 50 ms joins let the sensor
            // finish before the interrupt status read.
            this.UploadProgramRamCommand();
            Thread.CurrentThread.Join(200);
            _objSensor.AsicInstance.ReadBytes((byte)BHIRegisters.HOST_INTM_STATUS, 1, (byte)1, EWriteMode.BurstMode);
            Thread.CurrentThread.Join(50);
            // Bit 0x20 of BootStatus must be set after the upload; if clear, the command response
            // is read and a verify error is reported.
            if ((_objBhy.BootStatus & 0x20) == 0)
            {
                _objSensor.AsicInstance.ReadBytes((byte)BHIRegisters.CMD_RESP, 1, (byte)1, EWriteMode.BurstMode);
                Thread.CurrentThread.Join(100);
                toolStripStatusLabelMessage.Text = "Firmware verify error. " + _objBhy.ErrorCode[_objBhy.ErrorValue] + ". Resetting system , Try downloading again.";
                return false;
            }

            // Every path that reaches this line continues with romVersionHost true, so the success
            // message below is always shown.
            romVersionHost = true;
            foreach (KeyValuePair<ushort, string> entry in Utility.Bhy2SensorId)
            {
                if (entry.Key == CBoard.SID)
                {
                    chipDetails = entry.Value;
                    break;
                }
            }

            // Checked after the first table and with its own break, so a SID present in both
            // tables takes its name from this one.
            foreach (KeyValuePair<ushort, string> entry in Utility.Bhy3SensorId)
            {
                if (entry.Key == CBoard.SID)
                {
                    chipDetails = entry.Value;
                    break;
                }
            }

            // Channel reset is written 0x00 before the boot command and 0x01 after it, with a
            // readiness check on each side.
            _objSensor.AsicInstance.Write((byte)BHIRegisters.CHAN_RESET, 0x00);
            if (!this.ReadAndCheckHostInterfaceReadyBit())
            {
                toolStripStatusLabelMessage.Text = "HIF not ready. " + _objBhy.ErrorCode[_objBhy.ErrorValue] + ". Resetting system , Try downloading again.";
                return false;
            }
            // Four-byte command written to the command data register; a one-second join follows
            // before readiness is checked again.
            byte[] bootledger = { 0x03, 0x00, 0x00, 0x00 };
            _objSensor.AsicInstance.WriteBytes((byte)BHIRegisters.CMD_DATA_0, bootledger, EWriteRespone.WriteOnly, EWriteMode.BurstMode, 200, 1, 0x00);
            Thread.CurrentThread.Join(1000);
            if (!this.ReadAndCheckHostInterfaceReadyBit())
            {
                toolStripStatusLabelMessage.Text = "HIF not ready. " + _objBhy.ErrorCode[_objBhy.ErrorValue] + ". Resetting system , Try downloading again.";
                return false;
            }
            // The host control writes run in this order, 0xC0, then interrupt control, then 0x40,
            // and are not read back.
            _objSensor.AsicInstance.Write((byte)BHIRegisters.CHAN_RESET, 0x01);

            _objSensor.AsicInstance.Write((byte)BHIRegisters.HOST_CONTROL, 0xC0);
            _objSensor.AsicInstance.Write((byte)BHIRegisters.HOST_INTERRUPT_CONTROL, 0x44);
            _objSensor.AsicInstance.Write((byte)BHIRegisters.HOST_CONTROL, 0x40);

            // Same version refresh as the flash route, so the labels and defaults reflect the new
            // RAM firmware.
            _objBhy.CurrentReadType = BHY2.ReadRequestType.fwUpgradeCRCHost;
            _objSensor.GetHardwareAndFirmwareVersion();
            Thread.CurrentThread.Join(200);
            _objBhy.GetDefaultSensorDetails();
            _objSensor.VirtualSensors.SetZeroSamplingRate();
            this.Invoke(new Action(() => { _objBhy.ObjSensorEventsMetaEvent.ReadMetaEventsAndInterruptDataRateValues(); }));
            // The model flag picks a fixed name for the message; otherwise the name found in the
            // SID tables is used, which is empty when no table holds the SID.
            if (romVersionHost)
            {
                _objSensor.AsicInstance.ReadBytes((byte)BHIRegisters.CMD_RESP, 1, (byte)1, EWriteMode.BurstMode);
                Thread.CurrentThread.Join(100);
                if (_objBhy.IsBHI260AP)
                {
                    toolStripStatusLabelMessage.Text = "BHI260AP " + Properties.Resources.FirmwareUpdateDone;
                }
                else
                {
                    toolStripStatusLabelMessage.Text = chipDetails + " " + Properties.Resources.FirmwareUpdateDone;
                }
            }
            return true;

        }

        /// <summary>
        /// Builds one command of header plus image and sends it in 256-byte pieces. The header
        /// holds the image length in 4-byte words as a 16-bit little-endian value.
        /// </summary>
        private void UploadProgramRamCommand()
        {
            int chunkedFirmwareImageLength;
            // Example: a 40960-byte image gives 10240 words, 0x2800, so the header is 0x02, 0x00,
            // 0x00, 0x28.
            int numberOfLengthToBeSend = _firmwareImage.Length / 4;
            List<byte> command = new List<byte> { 0x02, 0x00, (byte)(numberOfLengthToBeSend), (byte)((numberOfLengthToBeSend) >> 8) };
            List<byte> firmware = new List<byte>();
            firmware.AddRange(_firmwareImage);
            // The image goes right after the four header bytes, so the buffer is image length + 4.
            command.InsertRange(4, firmware);
            byte[] additionalHeader = command.ToArray();
            // Example: 40964 bytes gives 160 full pieces and a 4-byte tail; the bar maximum is 160
            // and the tail is not counted.
            int numOfChunks = (additionalHeader.Length / _WRITELENGTH);
            toolStripStatusLabelMessage.Text = Properties.Resources.FirmwareUpdateInProgress;

            this.Invoke(new Action(() => { progressBar1.Maximum = numOfChunks; }));
            for (chunkedFirmwareImageLength = 0; chunkedFirmwareImageLength < numOfChunks; chunkedFirmwareImageLength++)
            {
                byte[] data = new byte[_WRITELENGTH];
                Array.Copy(additionalHeader, chunkedFirmwareImageLength * _WRITELENGTH, data, 0, _WRITELENGTH);
                TransmitToProtocol(data);
                this.Invoke(new Action(() => { progressBar1.PerformStep(); }));
            }
            // The short tail is sent last, followed by a 500 ms pause.
            if (chunkedFirmwareImageLength * _WRITELENGTH < additionalHeader.Length)
            {
                byte[] data = new byte[additionalHeader.Length - chunkedFirmwareImageLength * _WRITELENGTH];
                Array.Copy(additionalHeader, chunkedFirmwareImageLength * _WRITELENGTH, data, 0, additionalHeader.Length - chunkedFirmwareImageLength * _WRITELENGTH);
                TransmitToProtocol(data);
                Thread.CurrentThread.Join(500);
            }
        }

        /// <summary>
        /// Requests the interrupt status and returns whether bit 0x10 of _objBhy.BootStatus is set;
        /// on false it also reads the command response register.
        /// </summary>
        private bool ReadAndCheckHostInterfaceReadyBit()
        {
            // Reset before issuing the read so the wait below ends only on a signal raised after
            // it, or after one second.
            _objSensor.AsicInstance.BootStatus.Reset();
            Thread.CurrentThread.Join(500);
            _objSensor.AsicInstance.ReadBytes((byte)BHIRegisters.HOST_INTM_STATUS, 1, (byte)0x01, EWriteMode.BurstMode);
            _objSensor.AsicInstance.BootStatus.WaitOne(1000);
            // BootStatus is read whether or not the wait timed out, so a missing reply leaves the
            // previous value in place for this check.
            if ((_objBhy.BootStatus & 0x10) == 0)//check if HIF ready bit is set
            {
                _objSensor.AsicInstance.ReadBytes((byte)BHIRegisters.CMD_RESP, 1, (byte)0x01, EWriteMode.BurstMode);
                Thread.CurrentThread.Join(100);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Shows the invalid-file message, keeps the rejected path visible, disables Download and
        /// clears the valid-file flag.
        /// </summary>
        private void StatusInvalidFile(string firmwarewPath)
        {
            toolStripStatusLabelMessage.Text = Properties.Resources.InValidFile;
            progressBar1.Value = 0;
            txtFileName.Text = firmwarewPath;
            btnFlashFirmware.Enabled = false;
            btnFlashFirmware.BackColor = System.Drawing.SystemColors.ControlDark;
            btnFlashFirmware.ForeColor = System.Drawing.Color.White;
            _isValidFileSelected = false;
        }

        /// <summary>
        /// Sends one piece to the command data register by burst write.
        /// </summary>
        private void TransmitToProtocol(byte[] data)
        {
            // After CancelAsync every later piece is skipped, but the calling loops still run to
            // their end and keep stepping the progress bar.
            if (backgroundWorker1.CancellationPending)
            {
                return;
            }
            _objSensor.AsicInstance.BurstContinuousWrite((byte)BHIRegisters.CMD_DATA_0, data, EWriteRespone.WriteOnly, EWriteMode.BurstMode, 200, 1, 0x00);
        }

        /// <summary>
        /// Restores Select and Download after the worker finishes; the location group is re-enabled
        /// only for the sensor name that offers it.
        /// </summary>
        private void EnableControls()
        {
            btnFlashFirmware.Enabled = true;
            btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 106);
            btnFlashFirmware.ForeColor = Color.White;
            btnSelectFile.Enabled = true;
            btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
            btnSelectFile.ForeColor = Color.White;
            if (CBoard.SensorName == "BHI260")
            {
                grpBoxSelectLocation.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the configured virtual sensor list, disables the controls for the duration, and
        /// starts the worker.
        /// </summary>
        private void BtnFlashFirmware_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _objBhy.ConfiguredVirtualSensor.Clear();
            grpBoxSelectLocation.Enabled = false;
            progressBar1.Value = 0;
            toolStripStatusLabelMessage.Text = Properties.Resources.EmptyMessage;
            btnFlashFirmware.Enabled = false;
            btnFlashFirmware.BackColor = System.Drawing.SystemColors.ControlDark;
            btnFlashFirmware.ForeColor = Color.White;
            btnSelectFile.Enabled = false;
            btnSelectFile.BackColor = System.Drawing.SystemColors.ControlDark;
            btnSelectFile.ForeColor = Color.White;

            FirmwareButtonClicked = true;
            // RunWorkerAsync throws while the worker is busy, so a second click during an upload
            // only leaves the controls disabled.
            if (!backgroundWorker1.IsBusy)
            {
                IsFWUpgradeInProgress = true;
                _excecuteBgw.Set();
                backgroundWorker1.RunWorkerAsync();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the window title from the SID tables and model flag, then prepares the controls or
        /// starts an automatic download.
        /// </summary>
        private void FirmwareUpgrade_Load(object sender, EventArgs e)
        {
            foreach (KeyValuePair<ushort, string> entry in Utility.Bhy2SensorId)
            {
                if (entry.Key == CBoard.SID)
                {
                    if (_objBhy.IsBHI260AP)
                    {
                        this.Text = "Download firmware image for BHI260AP";
                    }
                    else
                    if (CBoard.SID == _objBhy.SidBhi260)
                    {
                        this.Text = "Download firmware image for " + entry.Value;
                    }
                    else
                    {
                        this.Text = "Download RAM firmware image for " + entry.Value;
                    }
                }
            }
            // A SID found in this table replaces the title set from the first table with the RAM
            // title.
            foreach (KeyValuePair<ushort, string> entry in Utility.Bhy3SensorId)
            {
                if (entry.Key == CBoard.SID)
                {
                    this.Text = "Download RAM firmware image for " + entry.Value;
                }
            }
            // Normal opening: the dialog shows only .fw files, the previous file name and status
            // are cleared, and Download stays disabled until a valid file is loaded.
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
                btnFlashFirmware.BackColor = System.Drawing.SystemColors.ControlDark;
                btnFlashFirmware.ForeColor = Color.White;
            }
            else
            {
                // An automatic download starts only when a file already passed the signature
                // check.
                if (_isValidFileSelected)
                {
                    BtnFlashFirmware_Click(null, null);
                }
                _autoUpdate = false;
            }


            // For the sensor name with the location choice, the boot status is read at load so a
            // missing flash is reported before a download.
            if (CBoard.SensorName == "BHI260")
            {
                CheckBootStatus();
            }
        }

        /// <summary>
        /// Runs on the first activation only: reads versions, checks boot status for the sensor
        /// name with the location choice, and then unsubscribes itself.
        /// </summary>
        private void FirmwareUpgrade_Activated(object sender, EventArgs e)
        {
            _objBhy.CurrentReadType = BHY2.ReadRequestType.fwUpgradeCRCHost;
            _objSensor.GetHardwareAndFirmwareVersion();
            Thread.CurrentThread.Join(1000);
            // The flag is set just before the check and cleared after it, so the boot check here
            // depends only on the sensor name.
            _objBhy.CheckFlashFirmwareStatus = true;
            if (CBoard.SensorName == "BHI260" && _objBhy.CheckFlashFirmwareStatus)
            {
                this.Cursor = Cursors.WaitCursor;
                CheckBootStatus();
                Thread.CurrentThread.Join(500);
                _objBhy.CheckFlashFirmwareStatus = false;
                this.Cursor = Cursors.Default;
            }
            IsFirmwareUpgraded = false;
            Thread.CurrentThread.Join(500);
            // Removing the handler stops the version read and its joins of 1 s and more from
            // repeating every time the form gets focus.
            Activated -= FirmwareUpgrade_Activated;
        }

        /// <summary>
        /// Reads boot status until bit 0x01 is set or retries run out, reports a missing flash when
        /// Flash is selected, and shows the boot-from-flash result.
        /// </summary>
        private void CheckBootStatus()
        {
            ReadAndCheckHostInterfaceReadyBit();
            bool flashBootStatus = (_objBhy.BootStatus & 0x01) == 0x01;
            int retries = 0;
            // The post-increment lets retries 0 through 9 through, so there are at most ten extra
            // reads after the first, each taking at least 500 ms.
            while (!flashBootStatus && retries++ < 10)
            {
                ReadAndCheckHostInterfaceReadyBit();
                flashBootStatus = (_objBhy.BootStatus & 0x01) == 0x01;
            }
            // With RAM selected a missing flash is not reported and the buttons keep their state.
            if (rdbtnFlashMemory.Checked && !flashBootStatus)
            {
                toolStripStatusLabelMessage.Text = "Flash is not detected. Check the J7 pin connection in the board.";
                ChangeButtonColour(false);
            }

            //Boot from flash
            if ((_objBhy.BootStatus & 0x13) == 0x13 && _objBhy.RamVersion != "0x0000")
            {
                // Needs bits 0x10, 0x02 and 0x01 together and a RAM version other than "0x0000";
                // it then sets UpdateMetaeventsPanel and reloads sensor defaults before showing
                // the verify result from bit 0x04.
                string statusMessage = string.Empty;
                if (_objBhy.IsBHI260AP)
                {
                    statusMessage = "BHI260AP had booted from flash, ";
                }
                else
                {
                    statusMessage = "BHI260 had booted from flash, ";
                }
                _objBhy.UpdateMetaeventsPanel = true;

                if ((_objBhy.BootStatus & 0x04) == 0x04)
                {
                    statusMessage += "flash verify error.";
                }
                else
                {
                    statusMessage += "flash verify done.";
                }
                _objBhy.GetDefaultSensorDetails();
                _objSensor.VirtualSensors.SetZeroSamplingRate();
                toolStripStatusLabelMessage.Text = statusMessage;

            }
        }

        /// <summary>
        /// Fires for both the check and the uncheck of the RAM button, so it runs on every change
        /// of location; it clears the file, disables Download and points the dialog at the matching
        /// folder.
        /// </summary>
        private void RdBtnRamMemory_CheckedChanged(object sender, EventArgs e)
        {
            progressBar1.Value = 0;
            ReadAndCheckHostInterfaceReadyBit();
            bool flashBootStatus = (_objBhy.BootStatus & 0x01) == 0x01;
            // For the sensor name with the location choice, Flash keeps Select enabled only when
            // bit 0x01 of the boot status just read is set.
            if (CBoard.SensorName == "BHI260")
            {
                if (rdbtnFlashMemory.Checked)
                {
                    txtFileName.Text = string.Empty;
                    btnFlashFirmware.Enabled = false;
                    if (_objBhy.IsBHI260AP)
                    {
                        _firmwarePath = Application.StartupPath + "\\Firmware\\BHI260AP\\Flash Images";
                    }
                    else
                    {
                        _firmwarePath = Application.StartupPath + "\\Firmware\\BHI260\\Flash Images";
                    }
                    if (!flashBootStatus)
                    {
                        toolStripStatusLabelMessage.Text = "Flash is not detected. Check the J7 pin connection in the board.";
                        ChangeButtonColour(false);
                    }
                    else
                    {
                        toolStripStatusLabelMessage.Text = string.Empty;
                        ChangeButtonColour(true);
                    }
                }
                else
                {
                    txtFileName.Text = string.Empty;
                    btnFlashFirmware.Enabled = false;
                    toolStripStatusLabelMessage.Text = string.Empty;
                    if (_objBhy.IsBHI260AP)
                    {
                        _firmwarePath = Application.StartupPath + "\\Firmware\\BHI260AP\\RAM Images";
                    }
                    else
                    {
                        _firmwarePath = Application.StartupPath + "\\Firmware\\BHI260\\RAM Images";
                    }
                    ChangeButtonColour(true);
                }
            }
            else
            {
                // Other sensors use one fixed folder and always keep Select enabled.
                _firmwarePath = Application.StartupPath + "\\Firmware\\BHA260";
                ChangeButtonColour(true);
            }
        }
        /// <summary>
        /// True enables Select and recolours Download only when it is already enabled; false
        /// disables Select and greys Download without changing whether Download is enabled.
        /// </summary>
        private void ChangeButtonColour(bool status)
        {
            if (status)
            {
                btnSelectFile.Enabled = true;
                btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
                btnSelectFile.ForeColor = Color.White;
                if (btnFlashFirmware.Enabled)
                {
                    btnFlashFirmware.BackColor = Color.FromArgb(0, 59, 106);
                    btnFlashFirmware.ForeColor = Color.White;
                }
            }
            else
            {
                btnSelectFile.Enabled = false;
                btnSelectFile.BackColor = System.Drawing.SystemColors.ControlDark;
                btnSelectFile.ForeColor = Color.White;
                btnFlashFirmware.BackColor = System.Drawing.SystemColors.ControlDark;
                btnFlashFirmware.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Designer layout. The RAM button is checked before its CheckedChanged handler is
        /// attached, so building the form does not run that handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpgrade));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panFirmwareUpgrade = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblRevisionId = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblProductID = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblRamVersion = new System.Windows.Forms.Label();
            this.lblKernelVersion = new System.Windows.Forms.Label();
            this.lblRomVersion = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.lblSelectFile = new System.Windows.Forms.Label();
            this.btnFlashFirmware = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.rdBtnRamMemory = new System.Windows.Forms.RadioButton();
            this.rdbtnFlashMemory = new System.Windows.Forms.RadioButton();
            this.grpBoxSelectLocation = new System.Windows.Forms.GroupBox();
            this.gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panFirmwareUpgrade)).BeginInit();
            this.panFirmwareUpgrade.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpBoxSelectLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).BeginInit();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // panFirmwareUpgrade
            // 
            this.panFirmwareUpgrade.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panFirmwareUpgrade.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.panFirmwareUpgrade.BorderColor = System.Drawing.Color.DarkGray;
            this.panFirmwareUpgrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFirmwareUpgrade.Controls.Add(this.statusStrip2);
            this.panFirmwareUpgrade.Controls.Add(this.groupBox1);
            this.panFirmwareUpgrade.Controls.Add(this.groupBox2);
            this.panFirmwareUpgrade.Controls.Add(this.btnSelectFile);
            this.panFirmwareUpgrade.Controls.Add(this.lblSelectFile);
            this.panFirmwareUpgrade.Controls.Add(this.btnFlashFirmware);
            this.panFirmwareUpgrade.Controls.Add(this.progressBar1);
            this.panFirmwareUpgrade.Controls.Add(this.txtFileName);
            this.panFirmwareUpgrade.Location = new System.Drawing.Point(7, 96);
            this.panFirmwareUpgrade.Name = "panFirmwareUpgrade";
            this.panFirmwareUpgrade.Size = new System.Drawing.Size(521, 256);
            this.panFirmwareUpgrade.TabIndex = 212;
            // 
            // statusStrip2
            // 
            this.statusStrip2.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMessage});
            this.statusStrip2.Location = new System.Drawing.Point(0, 232);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip2.Size = new System.Drawing.Size(519, 22);
            this.statusStrip2.SizingGrip = false;
            this.statusStrip2.TabIndex = 210;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabelMessage
            // 
            this.toolStripStatusLabelMessage.Name = "toolStripStatusLabelMessage";
            this.toolStripStatusLabelMessage.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblRevisionId);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblProductID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 43);
            this.groupBox1.TabIndex = 211;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hardware version";
            // 
            // lblRevisionId
            // 
            this.lblRevisionId.AutoSize = true;
            this.lblRevisionId.Location = new System.Drawing.Point(345, 21);
            this.lblRevisionId.Name = "lblRevisionId";
            this.lblRevisionId.Size = new System.Drawing.Size(0, 15);
            this.lblRevisionId.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(256, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Revision ID :";
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(101, 21);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(0, 15);
            this.lblProductID.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Product ID :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblRamVersion);
            this.groupBox2.Controls.Add(this.lblKernelVersion);
            this.groupBox2.Controls.Add(this.lblRomVersion);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(6, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(505, 43);
            this.groupBox2.TabIndex = 211;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Firmware version";
            // 
            // lblRamVersion
            // 
            this.lblRamVersion.AutoSize = true;
            this.lblRamVersion.Location = new System.Drawing.Point(345, 22);
            this.lblRamVersion.Name = "lblRamVersion";
            this.lblRamVersion.Size = new System.Drawing.Size(0, 15);
            this.lblRamVersion.TabIndex = 5;
            // 
            // lblKernelVersion
            // 
            this.lblKernelVersion.AutoSize = true;
            this.lblKernelVersion.Location = new System.Drawing.Point(256, 21);
            this.lblKernelVersion.Name = "lblKernelVersion";
            this.lblKernelVersion.Size = new System.Drawing.Size(93, 15);
            this.lblKernelVersion.TabIndex = 4;
            this.lblKernelVersion.Text = "Kernel Version :";
            // 
            // lblRomVersion
            // 
            this.lblRomVersion.AutoSize = true;
            this.lblRomVersion.Location = new System.Drawing.Point(101, 21);
            this.lblRomVersion.Name = "lblRomVersion";
            this.lblRomVersion.Size = new System.Drawing.Size(0, 15);
            this.lblRomVersion.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "ROM Version :";
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnSelectFile.ForeColor = System.Drawing.Color.White;
            this.btnSelectFile.Location = new System.Drawing.Point(477, 111);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(34, 31);
            this.btnSelectFile.TabIndex = 202;
            this.btnSelectFile.Text = "....";
            this.btnSelectFile.UseVisualStyleBackColor = false;
            this.btnSelectFile.Click += new System.EventHandler(this.BtnSelectFile_Click);
            // 
            // lblSelectFile
            // 
            this.lblSelectFile.AutoSize = true;
            this.lblSelectFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectFile.Location = new System.Drawing.Point(10, 118);
            this.lblSelectFile.Name = "lblSelectFile";
            this.lblSelectFile.Size = new System.Drawing.Size(84, 15);
            this.lblSelectFile.TabIndex = 2;
            this.lblSelectFile.Text = "Select .fw file :";
            // 
            // btnFlashFirmware
            // 
            this.btnFlashFirmware.BackColor = System.Drawing.Color.FromArgb(0, 59, 105);
            this.btnFlashFirmware.ForeColor = System.Drawing.Color.White;
            this.btnFlashFirmware.Location = new System.Drawing.Point(13, 145);
            this.btnFlashFirmware.Name = "btnFlashFirmware";
            this.btnFlashFirmware.Size = new System.Drawing.Size(133, 31);
            this.btnFlashFirmware.TabIndex = 203;
            this.btnFlashFirmware.Text = "Download";
            this.btnFlashFirmware.UseVisualStyleBackColor = false;
            this.btnFlashFirmware.Click += new System.EventHandler(this.BtnFlashFirmware_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 193);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(504, 27);
            this.progressBar1.TabIndex = 208;
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(97, 116);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(359, 21);
            this.txtFileName.TabIndex = 201;
            // 
            // rdBtnRamMemory
            // 
            this.rdBtnRamMemory.AutoSize = true;
            this.rdBtnRamMemory.Checked = true;
            this.rdBtnRamMemory.Location = new System.Drawing.Point(10, 20);
            this.rdBtnRamMemory.Name = "rdBtnRamMemory";
            this.rdBtnRamMemory.Size = new System.Drawing.Size(50, 19);
            this.rdBtnRamMemory.TabIndex = 213;
            this.rdBtnRamMemory.TabStop = true;
            this.rdBtnRamMemory.Text = "RAM";
            this.rdBtnRamMemory.UseVisualStyleBackColor = true;
            this.rdBtnRamMemory.CheckedChanged += new System.EventHandler(this.RdBtnRamMemory_CheckedChanged);
            // 
            // rdbtnFlashMemory
            // 
            this.rdbtnFlashMemory.AutoSize = true;
            this.rdbtnFlashMemory.Location = new System.Drawing.Point(259, 20);
            this.rdbtnFlashMemory.Name = "rdbtnFlashMemory";
            this.rdbtnFlashMemory.Size = new System.Drawing.Size(56, 19);
            this.rdbtnFlashMemory.TabIndex = 214;
            this.rdbtnFlashMemory.Text = "Flash";
            this.rdbtnFlashMemory.UseVisualStyleBackColor = true;
            // 
            // grpBoxSelectLocation
            // 
            this.grpBoxSelectLocation.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.grpBoxSelectLocation.Controls.Add(this.rdBtnRamMemory);
            this.grpBoxSelectLocation.Controls.Add(this.rdbtnFlashMemory);
            this.grpBoxSelectLocation.Location = new System.Drawing.Point(8, 8);
            this.grpBoxSelectLocation.Name = "grpBoxSelectLocation";
            this.grpBoxSelectLocation.Size = new System.Drawing.Size(504, 45);
            this.grpBoxSelectLocation.TabIndex = 215;
            this.grpBoxSelectLocation.TabStop = false;
            this.grpBoxSelectLocation.Text = "Select location to write the firmware";
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.gradientPanel1.BorderColor = System.Drawing.Color.DarkGray;
            this.gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel1.Controls.Add(this.grpBoxSelectLocation);
            this.gradientPanel1.Location = new System.Drawing.Point(7, 12);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(520, 66);
            this.gradientPanel1.TabIndex = 216;
            // 
            // FirmwareUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(535, 364);
            this.Controls.Add(this.gradientPanel1);
            this.Controls.Add(this.panFirmwareUpgrade);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareUpgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download firmware image for BHY_2";
            this.Activated += new System.EventHandler(this.FirmwareUpgrade_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmwareUpgrade_FormClosing);
            this.Load += new System.EventHandler(this.FirmwareUpgrade_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panFirmwareUpgrade)).EndInit();
            this.panFirmwareUpgrade.ResumeLayout(false);
            this.panFirmwareUpgrade.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpBoxSelectLocation.ResumeLayout(false);
            this.grpBoxSelectLocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).EndInit();
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
