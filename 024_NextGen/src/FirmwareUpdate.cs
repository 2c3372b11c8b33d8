using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using BraviTra;
using System.Drawing;
using System.Diagnostics;
using VelviRex;
using LorveZo;
using GarmeZo;
using SensorSerializerManager;

namespace NextGen
{
    /// <summary>
    /// Summary description for FirmwareUpdate.
    /// </summary>
    public class FirmwareUpdate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Create thread synchronization reset event object
        /// </summary>
        private System.Threading.ManualResetEvent _objBootResetEvent;

        /// <summary>
        /// varible declarations
        /// </summary>
        private const byte m_bmessagefwu = 0;
        private const byte m_bmessageentboot = 1;
        private const byte m_bmessagefileempty = 2;
        private const byte m_bmessagefileseltoflash = 3;
        private const byte m_bmessagefileseltoentbm = 4;
        private const byte m_bmessagefileseltoreconn = 5;
        private const byte m_bmessageinvalidfile = 6;
        private const byte m_bmessagefwerasesucc = 7;
        private const byte m_bmessagefwerasefail = 8;
        private const byte m_bmessagefwmemlockers = 9;
        private const byte m_bmessagefwwrngadders = 10;
        private const byte m_bmessagefwupdprog = 11;
        private const byte m_bmessagefwnotsuccfls = 12;
        private const byte m_bmessagefwmemlockfls = 13;
        private const byte m_bmessagefwwrngaddfls = 14;
        private const byte m_bmessagepktupd = 15;
        private const byte m_bmessagedatpktnegack = 16;
        private const byte m_bmessagedatpktcrcfail = 17;
        private const byte m_bmessagedatpktunsuccfls = 18;
        private const byte m_bmessageackfaildatpkt = 19;
        private const byte m_bmessagefwupddone = 20;
        private const byte m_bmessagefwupdfail = 21;
        private const byte m_bmessagereconn = 22;
        private const byte m_bmessageclkfls = 23;
        private const byte m_bmessagenotboot = 24;
        private const byte m_bmessagenotbootretry = 25;
        private const byte m_bmessagemoreonebrd = 26;
        private const byte m_bmessagenorespboot = 27;
        private const byte m_bmessageerrreadfile = 28;
        private const byte m_bmessageUsbStickManual = 29;
        private const byte _messageensurebootmode = 30;

        /// <summary>
        /// Shown in txtapp3ComInterface when the serializer interface is BLE, and passed as the
        /// port argument whenever the board is reconnected over ECommunicationChannel.BLUETOOTH.
        /// </summary>
        private const string BleText = "BLUETOOTH";

        /// <summary>
        /// Timers for update progress and update timeout
        /// </summary>
        private System.Timers.Timer _progressTimer;
        /// <summary>
        /// Start-up watchdog of 9000 ms. UpdateFWInNUWABoard creates it only when the field is
        /// null. The first USB progress line disables and clears it; if it fires first,
        /// _firmwareUpgrdeTimer_Elapsed calls CloseApplication.
        /// </summary>
        private System.Timers.Timer _firmwareUpgrdeTimer;

        /// <summary>
        /// Raised by the legacy Flash button to ask backgroundWorker1 to run BootRoutine.
        /// BootRoutine clears it as its first state change, so one click runs one flashing pass.
        /// </summary>
        private bool m_bFlagbgw = false;
        /// <summary>
        /// Raised by the Enter Boot mode button. bgwreconnect checks it every 100 ms and calls
        /// ActivityUpdate on the UI thread while it is true. ReconnectRoutine clears it, and so
        /// does the newer-board branch of ActivityUpdate.
        /// </summary>
        private bool m_bReconnbgw = false;
        private bool m_bExitThread = false;		//Flag to exit the backgroundworker thread
        private bool m_bExitReconnbgw = false;		//Flag to exit the backgroundworker thread for reconnect
        /// <summary>
        /// Set together with m_bReconnbgw by button2_Click and never cleared here. ActivityUpdate
        /// does its work only when this flag is true.
        /// </summary>
        private bool m_bButton2Click = false;		//Flag to indicate if button2 is clicked
        /// <summary>
        /// BootRoutine sends the file in frames of this size and pads the final frame with 0xFF.
        /// Example: a 1300-byte file gives ceil(1300/512) = 3 packets, and the third carries 276
        /// file bytes followed by 236 bytes of 0xFF.
        /// </summary>
        private readonly int m_nSinglePacketSize = 512;	//size of data block to be sent per packet
        /// <summary>
        /// This value and the next are passed unchanged to Protocol.Set.SendFirmpacket with every
        /// frame; nothing else in this form reads them.
        /// </summary>
        private readonly int m_nLastPacketFrameNo = 11;		//frame number for last frame in the packet
        private readonly int m_nLastPacketFrameDatabytes = 12;	//number of databytes to be sent for last frame
        private readonly byte m_byPacketType = 2;	//2=data packet; 1=abort packet
        /// <summary>
        /// Compared by plain string equality with the percentage parsed from updater output. Only
        /// the exact text "100" counts as finished; "100.0" or " 100" would not match.
        /// </summary>
        private const string downloadComplete = "100";

        /// <summary>
        /// Supplies the communication objects and the boot reply fields (m_bBootResponseReceived,
        /// m_byResponseCheck, m_nInitBootCommStatus) that this form reads after each wait. It also
        /// holds the flags m_bStartBootMode and m_bBootToAppMode, which this form both reads and
        /// writes.
        /// </summary>
        private NextGen m_objParentForm;
        /// <summary>
        /// The whole firmware image, read by btnSelectFile_Click or btnapp3FileSearch_Click.
        /// BootRoutine slices it into packets and IsFirmwareSupportV1 inspects its header. It stays
        /// null until a file has been read.
        /// </summary>
        private byte[] m_byFileContents;
        /// <summary>
        /// Length of m_byFileContents. BootRoutine uses it to count packets and to decide where
        /// 0xFF padding starts. Zero marks an empty file, which both file pickers reject before
        /// going further.
        /// </summary>
        private int m_nFileSize;
        /// <summary>
        /// Set when ActivityUpdate opens boot communication over USB and cleared by the failure
        /// branches of ReconnectRoutine. btnSelectFile_Click uses it to choose the prompt, and
        /// FormClosing uses it to call BootDisconnect(true).
        /// </summary>
        private bool m_bBootEnterStatus = false;
        /// <summary>
        /// Set only in ReconnectRoutine, when the boot init status is 0 and the reply check is 1.
        /// While true, picking a valid file enables Flash, and closing the form disconnects and
        /// asks the user to restart.
        /// </summary>
        private bool m_bBootModeStatus = false;
        /// <summary>
        /// Set by the file pickers after all checks pass, and by Load when the default flash binary
        /// is found. It gates the legacy Flash path and lets ReconnectRoutine enable Flash right
        /// after a reconnect.
        /// </summary>
        private bool m_bBootFileSelected = false;

        /// <summary>
        /// Queried for the list of USB devices. Entries are matched by substring of DeviceID
        /// against the PID and VID strings held by the parent's USB object.
        /// </summary>
        private DeviceInfo devInfo = new DeviceInfo();
        /// <summary>
        /// The updater process currently running, either dfu-util or ble-dfu. A new object is made
        /// for every run, and its Exited and OutputDataReceived handlers report completion and
        /// progress.
        /// </summary>
        Process process;
        /// <summary>
        /// A single Process object reused for every app_switch run. Its Exited handler is attached
        /// once, in the constructor.
        /// </summary>
        Process appSwitchProcess = new Process();

        /// <summary>
        /// Last percentage text parsed from updater output. ProgressBarUpdate converts it with
        /// Convert.ToInt16, so it must hold a whole number.
        /// </summary>
        private string downloadingValue = string.Empty;
        /// <summary>
        /// Initial folder of the legacy file dialog. btnSelectFile_Click falls back to the startup
        /// folder when this folder does not exist.
        /// </summary>
        private string _firmwarePath = Application.StartupPath + "\\Firmware";
        /// <summary>
        /// Searched for in the text after "status(0) = " in updater output; the trailing space is
        /// part of the match. When found during AutoUpload, the parent's AutoLoadUI runs.
        /// </summary>
        private string _firmwareUpdateStatusCheck = "No error ";
        /// <summary>
        /// Name only, without a folder. dfu-util receives it in quotes and resolves it against its
        /// working directory, _finalFirmwarePath.
        /// </summary>
        private string _firmwareFileName = string.Empty;

        #region App3.0 and App3.1 path
        /// <summary>
        /// Per-board firmware folders. fetchInitialDirectoryPath picks one of them when it exists.
        /// </summary>
        private string _firmwarePathForAPP3 = Application.StartupPath + "\\Firmware\\APP3.0";
        private string _firmwarePathForAPP31 = Application.StartupPath + "\\Firmware\\APP3.1";
        private string _firmwarePathForNicla = Application.StartupPath + "\\Firmware\\Nicla";
        /// <summary>
        /// Copied from the dialog's InitialDirectory by fetchInitialDirectoryPath. It is the
        /// working directory for app_switch, dfu-util and ble-dfu and the folder of the default
        /// flash binary. FirmwareUpdate_Load fills it only for the three newer board types.
        /// </summary>
        private string _finalFirmwarePath = string.Empty;
        #endregion
        /// <summary>
        /// Folders holding the app_switch, dfu-util and ble-dfu executables; each executable name
        /// is appended with a leading backslash.
        /// </summary>
        private string _toolsappSwitchPath = Application.StartupPath + "\\Firmware\\tools\\app_switch";
        private string _toolsDfuUtilPath = Application.StartupPath + "\\Firmware\\tools\\usb-dfu";
        private string _toolsBleDfuUtilPath = Application.StartupPath + "\\Firmware\\tools\\ble-dfu";
        /// <summary>
        /// Placed first in the legacy port list and written into tbcomm when the link is USB.
        /// TransmitData and BootRoutine compare tbcomm.Text with it to decide between failing at
        /// once and asking the user.
        /// </summary>
        private const string _interfaceUSB = "USB";
        /// <summary>
        /// Cleared when a newer-board flash starts and set by process_Exited. It is exposed to
        /// other code through FirmwareUpdated.
        /// </summary>
        private bool _firmwareUpdated = false;
        private const string _coinesRAMBinaryFileName = "coines_bridge_ram_firmware.bin";
        /// <summary>
        /// The default image. Load, AutoFirmwareUpload and rdbRAM_CheckedChanged select it by name,
        /// and BleFirmwareUpdate always flashes it from _finalFirmwarePath.
        /// </summary>
        private const string _coinesFlashBinaryFileName = "coines_bridge_flash_firmware.bin";
        /// <summary>
        /// Shown when the serial link gives no reply. Choosing OK counts the step as successful,
        /// and Cancel fails it.
        /// </summary>
        private const string _fwUpgradeMessage = "Wired communication is recommended for firmware upgrade.\nClick 'OK' to continue or 'Cancel' to exit.";
        private const string _updateFailedMessage = "Update failed. Try again.";
        private const string _appBoardPathMessage = "The selected binary file does not support for the connected board. Kindly choose from appropriate folder.";

        /// <summary>
        /// Status texts indexed by literal numbers throughout the form. Index 29 is appended to
        /// text 0 or 1 for Neptune_6AXIS, and index 30 asks newer boards to enter boot mode first.
        /// Entries 3 and 23 hold the same wording.
        /// </summary>
        private string[] statusmessage = new string[] { "Select the firmware update file",
														  "Click 'Enter Boot mode' button",
														  "Selected firmware update file is empty", 
														  "Click 'Flash' button to flash the selected firmware update file",
                                                          "Click 'Enter Boot mode' button to continue",
                                                          "Click 'Reconnect' button to continue", 
														  "Invalid firmware update file",
														  "Erase successful ",
														  "Erase failed",
														  "Erase failed. Memory location is locked",
														  "Erase failed. Invalid memory address",
                                                          "Firmware update in progress... ",
														  "Flash failed",
														  "Flash failed. Memory location is locked",
														  "Flash failed. Invalid memory address",
														  "Packet sent. Acknowledgment received",
														  "Packet not sent. Negative acknowledge received",
														  "Packet CRC failed",
														  "Packet flashing failed",
														  "Acknowledgement failed. Packet not sent",
                                                          "Firmware update completed",
														  "Firmware update failed",
                                                          "Reconnecting...",
                                                          "Click 'Flash' button to flash the selected firmware update file",
                                                          "Boot mode not selected. Click 'Enter Boot mode' button",
                                                          "No response received. Try to use proper communication interface",
                                                          "More than one Contoso boards detected. Connect one board at a time",
                                                          "No response received.  Click 'Enter Boot mode' button",
                                                          "Error reading file",
                                                          ". Please refer to the BNO USB Stick manual\nin the Help menu for detailed description",
                                                          "Please set the board to boot mode and then select the firmware update file."
                                                        };

        private System.ComponentModel.IContainer components = null;

        #region FirmwareUpdate Constructor

        /// <summary>
        /// Besides building the controls, the constructor scans USB devices once. A device ID
        /// containing PIDNUWA sets _nuwaBoardInBootMode and forces BoardType to ApplicationBoardV3.
        /// An ID containing both PIDAPP31 and VIDNUWA sets ApplicationBoardV31 but leaves the boot
        /// flag alone. The loop does not break, so a later matching device overwrites the board
        /// type set by an earlier one.
        /// </summary>
        public FirmwareUpdate(NextGen pParent)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //
            // Assign the parent form to the local member
            //
            m_objParentForm = pParent;
            //
            // Create a new ManualResetEvent object
            //
            _objBootResetEvent = new System.Threading.ManualResetEvent(false);
            //
            // Assign the event handler to the Process class
            //
            appSwitchProcess.Exited += new System.EventHandler(AppSwitchProcess_Exited);
            //
            // Enable the process events for the app_switch process
            //
            appSwitchProcess.EnableRaisingEvents = true;

            // A null or empty device list skips the scan, and BoardType keeps whatever value it
            // already had.
            List<Info> deviceInfo = devInfo.GetUSBDeviceInformation();
            if (deviceInfo != null)
            {
                if (deviceInfo.Count > 0)
                {
                    foreach (Info i in deviceInfo)
                    {
                        // Check if it is support device PID 0xAB3D
                        if (i.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.PIDNUWA))
                        {
                            // This branch matches on the PID string alone, while the V31 branch
                            // below also requires the VID.
                            _nuwaBoardInBootMode = true;
                            // Assign the board type
                            CBoard.BoardType = CBoard.EBoardtype.ApplicationBoardV3;
                        }
                        // Check if it is app3.1 device PID 0xAB39 and VID 108c
                        else if (i.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.PIDAPP31) && i.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.VIDNUWA))
                        {
                            // Assign the board type
                            CBoard.BoardType = CBoard.EBoardtype.ApplicationBoardV31;
                        }
                    }
                }
            }



        }

        #endregion

        #region app_switch exited event handling

        /// <summary>
        /// Called when app_switch exited events triggered
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AppSwitchProcess_Exited(object sender, EventArgs e)
        {
            // get the process based on the process name
            Process[] appSwitch = Process.GetProcessesByName("app_switch");

            // Runs when app_switch exits, on a thread-pool thread because no SynchronizingObject
            // is set. It closes appSwitchProcess only while GetProcessesByName still lists a
            // process with that name.
            if (appSwitchProcess != null)
            {
                if (appSwitch != null)
                {
                    if (appSwitch.Length != 0)
                    {
                        appSwitchProcess.Close();
                    }
                }
            }
        }

        #endregion

        #region Form load event handling
        /// <summary>
        /// Called when Firmware Update nwindows form is loaded and binded with controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FirmwareUpdate_Load(object sender, EventArgs e)
        {
            //
            // varible declartion
            //
            string[] ports = null;

            // Load follows one of three branches: the newer boards, which get the default image
            // and a port list; other boards whose bootloader was seen in the constructor; and the
            // legacy flow, which also starts both background workers.
            if (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3 || CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31 || CBoard.BoardType == CBoard.EBoardtype.NiclaBoard)
            {
                // Must run first, because _finalFirmwarePath is empty until
                // fetchInitialDirectoryPath sets it, and DirectoryInfo throws on an empty path.
                fetchInitialDirectoryPath();

                DirectoryInfo dir = new DirectoryInfo(_finalFirmwarePath);
                // The exact file name is used as the search pattern, so zero or one file comes
                // back. With none, _firmwareFileName stays empty, m_bBootFileSelected stays false,
                // the path box shows the folder with a trailing backslash, and UpdateFWInNUWABoard
                // later does nothing.
                FileInfo[] files = dir.GetFiles(_coinesFlashBinaryFileName.ToString());

                foreach (FileInfo file in files)
                {
                    openFileDialog1.FileName = file.Name;
                    _firmwareFileName = file.Name;
                    m_bBootFileSelected = true;
                }

                txtapp3fwfilename.Text = _finalFirmwarePath + "\\" + _firmwareFileName;
                toolStripStatusLabelMessageapp3.Text = "Click on 'Update' button to flash the firmware file";
                progressBarapp3.Visible = false;

                //product list populated for NUWA board
                ports = m_objParentForm._objCommunication.GetSerialPorts();

                if (ports != null)
                {
                    if (ports.Length != 0)
                    {
                        foreach (string s in ports)
                        {
                            cFwportselection.Items.Add(s);
                        }

                        // Setting SelectedIndex raises cFwportselection_SelectedIndexChanged,
                        // which maps index 0 to USB and any other index to SERIAL with that port
                        // name. So choosing index 0 here keeps the mode USB, while the text box
                        // shows "USB".
                        if (m_objParentForm.m_objCommunicationInterface.m_objComMode == ECommunicationChannel.USB)
                        {
                            cFwportselection.SelectedIndex = 0;
                            txtapp3ComInterface.Text = _interfaceUSB.ToString();
                        }
                        else
                        {
                            // In serial mode the saved boot port is looked up. Here the list holds
                            // only serial ports, so count, which starts at 0 and grows after each
                            // comparison, equals the port's position in the list. If no port
                            // matches, nothing is selected and the text box is left unchanged.
                            int count = 0;

                            foreach (string port in ports)
                            {
                                //Loop through all the ports
                                if (m_objParentForm.m_objCommunicationInterface.m_strBootPortname == port)
                                {
                                    cFwportselection.SelectedIndex = count;
                                    txtapp3ComInterface.Text = cFwportselection.SelectedItem.ToString();
                                    break;
                                }
                                count++;
                            }
                        }

                    }
                }

            }
            else if (_nuwaBoardInBootMode)
            {
                // The board's bootloader was already seen, so the progress bar is hidden and the
                // user is asked to pick a file first.
                progressBar1.Visible = false;
                toolStripStatusLabelMessageapp3.Text = statusmessage[0];

                //product list populated for NUWA board
                ports = m_objParentForm._objCommunication.GetSerialPorts();

                if (ports != null)
                {
                    if (ports.Length != 0)
                    {
                        foreach (string s in ports)
                        {
                            cFwportselection.Items.Add(s);
                        }

                        if (m_objParentForm.m_objCommunicationInterface.m_objComMode == ECommunicationChannel.USB)
                        {
                            cFwportselection.SelectedIndex = 0;
                            txtapp3ComInterface.Text = _interfaceUSB.ToString();
                        }
                        else
                        {
                            int count = 0;

                            foreach (string port in ports)
                            {
                                count++;
                                //Loop through all the ports
                                if (m_objParentForm.m_objCommunicationInterface.m_strBootPortname == port)
                                {
                                    cFwportselection.SelectedIndex = count;
                                    txtapp3ComInterface.Text = cFwportselection.SelectedItem.ToString();
                                    break;
                                }
                            }
                        }

                    }
                }
            }
            else
            {
                this.ActiveControl = progressBar1;  //set focus to the progress bar

                // Both workers start here and run until FormClosing raises their exit flags. Each
                // flag is cleared before its RunWorkerAsync so that the loop does not end at once.
                btnEnterBootMode.Enabled = true;
                //
                //reset reconnect flag
                //
                m_bExitReconnbgw = false;
                //
                //run the background reconnect worker
                //
                bgwreconnect.RunWorkerAsync();
                //
                //reset exit thread flag
                //

                m_bExitThread = false;
                //
                //reset
                //
                openFileDialog1.FileName = string.Empty;
                txtFileName.Text = string.Empty;
                //
                //run the background worker
                //
                backgroundWorker1.RunWorkerAsync();


                // "USB" takes index 0 in this list, so serial ports start at index 1. The loop
                // below increments count before comparing, which adds that offset to the selected
                // index.
                cFwportselection.Items.Add(_interfaceUSB.ToString());

                //product list populated for NUWA board

                ports = m_objParentForm._objCommunication.GetSerialPorts();

                if (ports != null)
                {
                    if (ports.Length != 0)
                    {
                        foreach (string s in ports)
                        {
                            cFwportselection.Items.Add(s);
                        }

                        if (m_objParentForm.m_objCommunicationInterface.m_objComMode == ECommunicationChannel.USB)
                        {
                            cFwportselection.SelectedIndex = 0;
                            tbcomm.Text = _interfaceUSB.ToString();
                        }
                        else
                        {
                            int count = 0;

                            foreach (string port in ports)
                            {
                                count++;
                                //Loop through all the ports
                                if (m_objParentForm.m_objCommunicationInterface.m_strBootPortname == port)
                                {
                                    cFwportselection.SelectedIndex = count;
                                    tbcomm.Text = cFwportselection.SelectedItem.ToString();
                                    break;
                                }
                            }
                        }

                    }
                }

                //check from NextGen form if board already set to boot mode
                if (m_objParentForm.m_bStartBootMode)
                {
                    DisableButton(btnEnterBootMode);
                    btnSelectFile.Enabled = true;
                    btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
                    btnSelectFile.ForeColor = Color.White;
                    progressBar1.Visible = false;
                    DisableButton(btnFLASH);
                    // For Neptune_6AXIS the manual hint at index 29 is appended to the prompt.
                    if (CBoard.BoardType == CBoard.EBoardtype.Neptune_6AXIS)
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[0] + statusmessage[29];
                    }
                    else
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[0];
                    }
                }
                else
                {
                    btnEnterBootMode.Enabled = true;
                    btnEnterBootMode.BackColor = Color.FromArgb(0, 59, 106);
                    btnEnterBootMode.ForeColor = Color.White;
                    btnSelectFile.Enabled = true;
                    btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
                    btnSelectFile.ForeColor = Color.White;
                    progressBar1.Visible = false;
                    DisableButton(btnFLASH);

                    if (CBoard.BoardType == CBoard.EBoardtype.Neptune_6AXIS)
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[1] + statusmessage[29];
                    }
                    else
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[1];
                    }

                }
            }

            // Runs after every branch, so a BLE link always shows BleText in place of the
            // interface chosen above.
            if (SerializerUtility.CommunicationInterface == CoinesCommIntf.PbCoinesCommIntfBle)
            {
                txtapp3ComInterface.Text = BleText;
            }
        }
        #endregion

        #region Disable Button
        /// <summary>
        /// If firmware upgrade fails, lets disable relevant buttons
        /// </summary>
        /// <param name="btn"></param>
        private void DisableButton(Button btn)
        {
            // Gives a button the grey disabled look used across the form. Setting Enabled to false
            // is what stops its Click handler from running.
            btn.Enabled = false;
            btn.BackColor = SystemColors.ControlDark;
            btn.ForeColor = Color.White;
        }
        #endregion

        #region Mouse hover event handling for press those buttons
        /// <summary>
        /// mouse hover on select file button , show tooltips based on board type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectFile_MouseHover(object sender, EventArgs e)
        {
            // Only the BNOUSBStick board type gets this tooltip, which lists the extension
            // expected for each board.
            if (CBoard.BoardType == CBoard.EBoardtype.BNOUSBStick)
            {
                ToolTip1.SetToolTip(this.btnSelectFile, "Select:\n.fwu for Application / Development Board\n.fwu2 for Application BoardV2\n.fwu3 for BNOUSBStick");
            }
        }
        #endregion

        #region Click event handling
        /// <summary>
        /// To select the target firmware image or file , need FLASH or RAM mode based on the Firmware file extension
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnSelectFile_Click(object sender, EventArgs e)
        {

            // The newer boards keep the folder that fetchInitialDirectoryPath set during Load. The
            // others start in the firmware folder, or the startup folder when that does not exist.
            if (CBoard.BoardType != CBoard.EBoardtype.ApplicationBoardV3 && CBoard.BoardType != CBoard.EBoardtype.ApplicationBoardV31 && CBoard.BoardType != CBoard.EBoardtype.NiclaBoard)
            {
                if (Directory.Exists(_firmwarePath))
                {
                    openFileDialog1.InitialDirectory = _firmwarePath;
                }
                else
                {
                    openFileDialog1.InitialDirectory = Application.StartupPath;
                }
            }

            // The board type picks the dialog title and file filter. Only the first branch whose
            // condition matches is applied.
            if (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV2 || CBoard.BoardType == CBoard.EBoardtype.DevelopmentBoard)
            {
                openFileDialog1.Title = " Select a .fwu file to flash";
                openFileDialog1.Filter = "Contoso Specific FWU files  (*.fwu)|*.fwu;|All Files (*.*)|*.*";
            }
            else if (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV2)
            {
                openFileDialog1.Title = " Select a .fwu2 file to flash";
                openFileDialog1.Filter = "Contoso Specific FWU files  (*.fwu2)|*.fwu2|All Files (*.*)|*.*";
            }
            else if (CBoard.BoardType == CBoard.EBoardtype.Neptune_6AXIS)
            {
                openFileDialog1.Title = " Select a .fwu3 file to flash";
                openFileDialog1.Filter = "Contoso Specific FWU files  (*.fwu3)|*.fwu3|All Files (*.*)|*.*";
            }
            else if (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3 || CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31)
            {
                openFileDialog1.Title = " Select a .bin file to flash";
                openFileDialog1.Filter = "Binary files  (*.bin)|*.bin|All Files (*.*)|*.*";
            }
            else if (CBoard.BoardType == CBoard.EBoardtype.NiclaBoard)
            {
                openFileDialog1.Title = " Select a .hex file to flash";
                openFileDialog1.Filter = "Binary files  (*.hex)|*.hex|All Files (*.*)|*.*";
            }
            else
            {
                //open file dialog and filter on fwu
                openFileDialog1.Title = " Select a firmware file to flash";
                openFileDialog1.Filter = "Contoso Specific FWU files  (*.fwu,*.fwu2,*.fwu3)|*.fwu;*.fwu2;*.fwu3|All Files (*.*)|*.*";
            }
            // FileName is cleared so that the dialog opens with an empty name box. CheckFileExists
            // makes the dialog refuse the name of a file that does not exist.
            openFileDialog1.FileName = "";
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.RestoreDirectory = false;

            //
            //if the result is ok, open the file
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //
                // display file name
                //
                txtFileName.Text = openFileDialog1.FileName;
                // SafeFileName is the name without its folder. The full path goes to txtFileName.
                _firmwareFileName = openFileDialog1.SafeFileName;
                //
                // display error message if the fields donot contain a valid _file
                //
                string extension = Path.GetExtension(openFileDialog1.FileName);
                // A case-sensitive substring test on the extension. ".fwu2" and ".fwu3" pass
                // through "fwu", ".FWU" and ".bin" pass, while ".BIN" does not. A failed test
                // shows message 6 and reads nothing.
                if (extension.Contains("fwu") || extension.Contains("FWU") || extension.Contains("bin")) // fwu2/fwu3 contains fwu, so it is handled
                {
                    //
                    // try to open and read file
                    //
                    try
                    {
                        //
                        // Reset m_byFileContents if its filled to support different selection of file
                        //
                        if (m_byFileContents != null)
                        {
                            // The old buffer is zeroed before the field is pointed at the new
                            // array that ReadAllBytes returns.
                            Array.Clear(m_byFileContents, 0, m_byFileContents.Length);
                        }

                        //
                        // Read the file contents to a buffer and find its size
                        //
                        m_byFileContents = File.ReadAllBytes(openFileDialog1.FileName);
                        // Any exception from ReadAllBytes, or from the checks below, is caught by
                        // the bare catch and shows message 28.
                        m_nFileSize = m_byFileContents.Length;
                        //
                        // check if m_nFilesize exceeds 0
                        //
                        if (m_nFileSize == 0)
                        {
                            toolStripStatusLabelMessage.Text = statusmessage[2];
                            return;
                        }

                        // BNOUSBStick skips all header checks.
                        if (!(CBoard.BoardType == CBoard.EBoardtype.BNOUSBStick))
                        {
                            //
                            // Verify FW file is supported for APPV2 / Neptune board
                            //
                            if (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV2 || CBoard.BoardType == CBoard.EBoardtype.Neptune_6AXIS)
                            {
                                if (IsFirmwareSupportV1())
                                {
                                    DisableButton(btnFLASH);
                                    toolStripStatusLabelMessage.Text = statusmessage[6];
                                    return;
                                }

                            }
                            //
                            // Verify FW file is supported for NUWA/Nicla board
                            //
                            else if (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3 || CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31 || CBoard.BoardType == CBoard.EBoardtype.NiclaBoard)
                            {
                                // For the newer boards with the bootloader already present,
                                // picking a file enables Flash at once and disables Enter Boot
                                // mode.
                                if (_nuwaBoardInBootMode)
                                {
                                    DisableButton(btnEnterBootMode);
                                    //
                                    // enabled flash button
                                    //
                                    btnFLASH.Enabled = true;
                                    btnFLASH.BackColor = Color.FromArgb(0, 59, 106);
                                    btnFLASH.ForeColor = Color.White;
                                }
                            }
                            else
                            {
                                //
                                // Verify FW file is supported for APPV1 or Development board
                                //
                                if (!IsFirmwareSupportV1())
                                {
                                    DisableButton(btnFLASH);
                                    toolStripStatusLabelMessage.Text = statusmessage[6];
                                    return;
                                }
                            }
                        }

                        // Set only after the size and header checks have passed.
                        m_bBootFileSelected = true;

                        //
                        // enable flash button
                        //
                        if (m_bBootModeStatus || m_objParentForm.m_bStartBootMode)
                        {
                            //
                            // enable flash button
                            //
                            btnFLASH.Enabled = true;
                            btnFLASH.BackColor = Color.FromArgb(0, 59, 106);
                            btnFLASH.ForeColor = Color.White;
                            toolStripStatusLabelMessage.Text = statusmessage[23];
                        }
                        else
                        {
                            //
                            // update message box
                            //
                            if (!m_bBootEnterStatus)
                            {
                                if (!(CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3 || CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31 || CBoard.BoardType == CBoard.EBoardtype.NiclaBoard))
                                {
                                    toolStripStatusLabelMessage.Text = statusmessage[4];
                                }
                                else
                                {
                                    if (_nuwaBoardInBootMode)
                                    {
                                        toolStripStatusLabelMessage.Text = statusmessage[23];
                                    }
                                    else
                                    {
                                        toolStripStatusLabelMessage.Text = statusmessage[4];
                                    }
                                }

                            }
                            else
                            {
                                toolStripStatusLabelMessage.Text = statusmessage[5];
                            }
                        }
                    }
                    catch
                    {
                        //
                        // could not open file
                        //
                        toolStripStatusLabelMessage.Text = statusmessage[28];
                    }
                }
                else
                {
                    //
                    // the selected file does not appear to be a valid Firmware update file
                    //
                    toolStripStatusLabelMessage.Text = statusmessage[6];
                }
            }
        }

        /// <summary>
        /// Returns true only when bytes 20 through 23 of the file equal four fixed values. A null
        /// buffer returns false through the catch. A file shorter than 24 bytes throws
        /// IndexOutOfRangeException, which is not caught here; it reaches the bare catch in
        /// btnSelectFile_Click and shows message 28.
        /// </summary>
        private bool IsFirmwareSupportV1()
        {
            try
            {
                if (m_byFileContents[20] == 0 && m_byFileContents[21] == 0 && m_byFileContents[22] == 0xA0 && m_byFileContents[23] == 0xE1)
                {
                    //FW file is supported for APPV1 or Development board
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (NullReferenceException)
            {
                return false;
            }
        }

        /// <summary>
        /// FIRMWARE UPDATE BUTTON CLICK EVENT
        /// Fuction which is callback for AUTOUPLOAD and FIRMAWARE_UPGRADE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFLASH_Click(object sender, EventArgs e)
        {
            // BLE is checked before the board type, so any board on a BLE link takes this path. It
            // reconnects the link when needed, sends the flash command through Protocol.Set, then
            // starts ble-dfu.
            if (SerializerUtility.CommunicationInterface == CoinesCommIntf.PbCoinesCommIntfBle)
            {
                UnloadSerializerBleConnection();

                Protocol.Set.CoinesInvokeBleFlash();
                BleFirmwareUpdate();
            }
            // NUWA firmware update handling
            else if ((CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3) || (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31) || (CBoard.BoardType == CBoard.EBoardtype.NiclaBoard))
            {
                // Cleared so that FirmwareUpdated reflects only this run. process_Exited sets it
                // again when the updater ends.
                _firmwareUpdated = false;
                //
                // Disable groupbox frames
                //
                this.Invoke(new MethodInvoker(() =>
                {
                    //
                    // set button colors
                    btnSelectFile.BackColor = SystemColors.ControlDark;
                    btnSelectFile.ForeColor = Color.White;
                    btnSelectFile.Enabled = false;
                    btnFLASH.Enabled = false;
                    btnFLASH.BackColor = SystemColors.ControlDark;
                    btnFLASH.ForeColor = Color.White;
                    //
                    // update statusbar message
                    //
                    toolStripStatusLabelMessage.Text = statusmessage[11];
                }));
                // Join on the current thread with a timeout blocks it for 500 ms before dfu-util
                // is started.
                Thread.CurrentThread.Join(500);
                UpdateFWInNUWABoard();
            }
            // USB stick firmware update handling
            else if (CBoard.BoardType == CBoard.EBoardtype.BNOUSBStick)
            {
                // A BNOUSBStick is flashed through dfu-util only when its bootloader was detected;
                // otherwise this click does nothing.
                if (_nuwaBoardInBootMode)
                {
                    _firmwareUpdated = false;
                    //
                    // Disable groupbox frames
                    //
                    this.Invoke(new MethodInvoker(() =>
                    {
                        //
                        // set button colors
                        btnSelectFile.BackColor = SystemColors.ControlDark;
                        btnSelectFile.ForeColor = Color.White;
                        btnSelectFile.Enabled = false;
                        btnFLASH.Enabled = false;
                        btnFLASH.BackColor = SystemColors.ControlDark;
                        btnFLASH.ForeColor = Color.White;
                        //
                        // update statusbar message
                        //
                        toolStripStatusLabelMessage.Text = statusmessage[11];
                    }));
                    Thread.CurrentThread.Join(500);
                    UpdateFWInNUWABoard();
                }
            }
            else
            {
                //
                // check is the firmware file is select and change the button text and label text
                //
                if (m_bBootFileSelected)
                {
                    //
                    // Disable groupbox frames
                    //
                    btnSelectFile.BackColor = SystemColors.ControlDark;
                    btnSelectFile.ForeColor = Color.White;
                    btnSelectFile.Enabled = false;
                    btnFLASH.Enabled = false;
                    btnFLASH.BackColor = SystemColors.ControlDark;
                    btnFLASH.ForeColor = Color.White;
                    progressBar1.Visible = true;
                    progressBar1.Focus();
                    //
                    // initiate the flash process
                    //
                    m_bFlagbgw = true;

                }
                else
                {
                    //
                    // show a message box informing that the _file was not selected
                    //
                    toolStripStatusLabelMessage.Text = statusmessage[0];
                }
            }
        }

        /// <summary>
        /// Builds the dfu-util command line and starts the tool without waiting for it. Progress,
        /// completion and stall handling all come later through process_OutputDataReceived,
        /// process_Exited and the timers.
        /// </summary>
        public void UpdateFWInNUWABoard()
        {
            try
            {
                // With no file name, nothing is started and the status text is left unchanged.
                if (_firmwareFileName != string.Empty)
                {
                    // Reset so that FormClosing does not reconnect the board until the output
                    // handler reports 100% for this run.
                    UploadComplete = false;
                    process = new Process();
                    // Assign the event handler to the process class
                    process.Exited += new System.EventHandler(process_Exited);
                    //Enable the process events for the dfu process
                    process.EnableRaisingEvents = true;
                    //
                    // Get the proccess output data
                    process.OutputDataReceived += new DataReceivedEventHandler(process_OutputDataReceived);
                    // Statusbar message
                    toolStripStatusLabelMessageapp3.Text = statusmessage[11];

                    //restart progress bar
                    progressBarapp3.Value = 0;

                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    string dfuOption;
                    string boardinBoot = null;
                    // FLASH is used for automatic uploads or when the FLASH radio button is
                    // checked, and RAM otherwise. The file name is not changed by this choice.
                    if (AutoUpload || rdbFlash.Checked)
                    {
                        dfuOption = " -a FLASH -D ";
                    }
                    else
                    {
                        dfuOption = " -a RAM -D ";
                    }
                    string dfuPath = @"\dfu-util.exe";

                    // The first USB device matching either ID decides the -R --device argument. If
                    // none matches, boardinBoot stays null, which string concatenation treats as
                    // empty, so no device argument is passed. A null device list makes the foreach
                    // throw; the catch below logs it and nothing is started.
                    List<Info> deviceInfo = devInfo.GetUSBDeviceInformation();
                    foreach (Info i in deviceInfo)
                    {
                        // Check if it is support device PID 0xAB3D
                        if (i.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.PIDNUWA) && i.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.VIDNUWA))
                        {
                            boardinBoot = " -R --device 108c:ab3d";
                            break;
                        }
                        // Check if it is app3.1 device PID 0xAB39 and VID 108c
                        else if (i.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.PIDAPP31) && i.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.VIDNUWA))
                        {
                            boardinBoot = " -R --device 108c:ab39";
                            break;
                        }
                    }
                    startInfo.WindowStyle = ProcessWindowStyle.Normal;
                    startInfo.CreateNoWindow = true;
                    startInfo.FileName = _toolsDfuUtilPath + dfuPath;
                    // Example: with FLASH, the default image and the first device match, the
                    // arguments are ` -a FLASH -D "coines_bridge_flash_firmware.bin" -R --device
                    // 108c:ab3d`.
                    startInfo.Arguments = dfuOption + "\"" + _firmwareFileName + "\"" + boardinBoot;
                    startInfo.WorkingDirectory = _finalFirmwarePath;
                    process.StartInfo = startInfo;
                    // Output redirection only works with UseShellExecute set to false.
                    process.StartInfo.UseShellExecute = false;
                    // Redirect the output stream to capture the output
                    process.StartInfo.RedirectStandardOutput = true;
                    // A new watchdog is created only when none exists. AutoFirmwareUpload clears
                    // the old one first, so each automatic run gets a fresh 9-second window.
                    if (_firmwareUpgrdeTimer == null)
                    {
                        _firmwareUpgrdeTimer = new System.Timers.Timer(9000);
                        _firmwareUpgrdeTimer.Elapsed += _firmwareUpgrdeTimer_Elapsed;
                        _firmwareUpgrdeTimer.Enabled = true;
                    }
                    process.Start();
                    // Must follow Start. Every line the tool writes then raises
                    // process_OutputDataReceived on a thread-pool thread.
                    process.BeginOutputReadLine();
                }
            }
            catch (Exception ex)
            {
                // If dfu-util tool not able to update the baord.
                // Dont close the application.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error while updating NUWA firmware\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Attached for both dfu-util and ble-dfu runs. The object is disposed only while a process
        /// named dfu-util is still listed. _firmwareUpdated is set on every exit, whether the tool
        /// succeeded or failed, so it means the tool has finished.
        /// </summary>
        private void process_Exited(object sender, EventArgs e)
        {
            // get the process based on the process name
            Process[] dfuUtil = Process.GetProcessesByName("dfu-util");

            if (process != null)
            {
                if (dfuUtil != null)
                {
                    if (dfuUtil.Length != 0)
                    {
                        process.Dispose();
                    }
                }
            }
            _firmwareUpdated = true;
        }

        /// <summary>
        /// Transmit the fwu file bytes to copcore for firmware updation
        /// </summary>
        private int TransmitData(byte[] frame, int m_icrcFailAttempts)
        {
            //
            // stop waiting for response
            //
            m_objParentForm.m_objBootResetEvent.Reset();
            // The event was reset just before this send, so a signal left over from an earlier
            // reply cannot end the wait early. The wait then lasts up to 20 seconds. Return codes
            // are 0 for success, 1 for a negative acknowledgement, 2 for a CRC failure after
            // retries, 3 for a flashing failure or any other reply code, and -1 for no reply.
            Protocol.Set.SendFirmpacket(frame, m_nLastPacketFrameNo, m_nLastPacketFrameDatabytes);
            //
            // wait for response
            //
            m_objParentForm.m_objBootResetEvent.WaitOne(20000);
            //
            // check for response received
            //
            if (m_objParentForm.m_bBootResponseReceived == true)
            {
                // Cleared here so that the next wait starts from a clean state; the parent sets it
                // again when the next reply arrives.
                m_objParentForm.m_bBootResponseReceived = false;
                //
                // check the response success / fail
                //
                if (m_objParentForm.m_byResponseCheck == 0)
                {
                    //success - 0
                    return 0;
                }
                else if (m_objParentForm.m_byResponseCheck == 1)
                {
                    //failed - 1
                    return 1;
                }
                else if (m_objParentForm.m_byResponseCheck == 2)
                {
                    //crc failed - 2
                    if (m_icrcFailAttempts > 0)
                    {
                        // The retry count falls by one on each recursive call. BootRoutine passes
                        // 2, so a frame is sent at most three times before 2 is returned.
                        return TransmitData(frame, m_icrcFailAttempts - 1);
                    }
                    else
                    {
                        return 2;
                    }
                }
                else
                {
                    //flashing failed - 3
                    return 3;
                }
            }
            else //no response received
            {
                // With no reply on USB the packet fails at once. On a serial link the user is
                // asked, and OK returns 0, so BootRoutine moves on to the next packet without a
                // reply for this one.
                if (tbcomm.Text == _interfaceUSB.ToString())
                {
                    return -1;
                }
                else
                {
                    DialogResult result = MessageBox.Show(_fwUpgradeMessage.ToString(), "Development Desktop", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.OK)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
        }
        #endregion

        #region backgroundworker events handling
        /// <summary>
        /// BackgroundWorker reconnect events 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Wired to btnEnterBootMode in the designer. It only sets flags; bgwreconnect runs
            // ActivityUpdate within its 100 ms poll.
            m_bButton2Click = true;
            m_bReconnbgw = true;
        }

        /// <summary>
        /// BackgroundWorker reconnect events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // Runs ReconnectRoutine at once on the calling thread, without going through the
            // reconnect worker.
            ReconnectRoutine();
        }
        /// <summary>
        /// BackgroundWorker1 events 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //
            // while loop
            //
            while (!m_bExitThread)
            {
                //
                // sleep this thread to enable application to create UI events
                //
                Thread.Sleep(5);
                //
                // check if background loop is flagged
                //
                if (m_bFlagbgw == true)
                {
                    // BootRoutine runs on this worker thread. A false result means a step failed,
                    // and the block below resets the controls so the user can pick a file again.
                    bool bBootProcessStatus = BootRoutine();
                    if (bBootProcessStatus == false)
                    {
                        //
                        // flashing process failed
                        //
                        if (btnSelectFile.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                toolStripStatusLabelMessage.Text = _updateFailedMessage.ToString();
                                //
                                // Enable groupbox frames
                                //
                                btnSelectFile.Enabled = true;
                                btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
                                btnSelectFile.ForeColor = Color.White;
                                btnSelectFile.Focus();
                                progressBar1.Value = 0;
                                progressBar1.Visible = false;
                                btnFLASH.Enabled = false;
                                btnFLASH.BackColor = SystemColors.ControlDark;
                                btnFLASH.ForeColor = Color.White;
                                // Enter Boot mode stays disabled when the parent reports the board
                                // is already in boot mode, and is enabled again otherwise.
                                if (m_objParentForm.m_bStartBootMode)
                                {
                                    btnEnterBootMode.Enabled = false;
                                    btnEnterBootMode.BackColor = SystemColors.ControlDark;
                                    btnEnterBootMode.ForeColor = Color.White;
                                }
                                else
                                {
                                    btnEnterBootMode.Enabled = true;
                                    btnEnterBootMode.BackColor = Color.FromArgb(0, 59, 106);
                                    btnEnterBootMode.ForeColor = Color.White;
                                }
                            }));

                        }
                        else
                        {
                            toolStripStatusLabelMessage.Text = _updateFailedMessage.ToString();
                            //
                            // Enable groupbox frames
                            //
                            btnSelectFile.Enabled = true;
                            btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
                            btnSelectFile.ForeColor = Color.White;
                            btnSelectFile.Focus();
                            progressBar1.Value = 0;
                            progressBar1.Visible = false;
                            btnFLASH.Enabled = false;
                            btnFLASH.BackColor = SystemColors.ControlDark;
                            btnFLASH.ForeColor = Color.White;
                            if (m_objParentForm.m_bStartBootMode)
                            {
                                btnEnterBootMode.Enabled = false;
                                btnEnterBootMode.BackColor = SystemColors.ControlDark;
                                btnEnterBootMode.ForeColor = Color.White;
                            }
                            else
                            {
                                btnEnterBootMode.Enabled = true;
                                btnEnterBootMode.BackColor = Color.FromArgb(0, 59, 106);
                                btnEnterBootMode.ForeColor = Color.White;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Function to start the boot routine -  erasing, flashing, validating and updating
        /// </summary>
        /// <returns></returns>
        private bool BootRoutine()
        {
            //
            //update user we are erasing the flash
            //
            toolStripStatusLabelMessage.Text = "Erasing...";
            //
            // reset flag
            //
            m_bFlagbgw = false;
            //
            // stop waiting for response
            //
            m_objParentForm.m_objBootResetEvent.Reset();
            //
            // send erase command
            //
            Protocol.Set.Erase(0x09, 0x1A);
            //
            // wait for response
            //
            m_objParentForm.m_objBootResetEvent.WaitOne(30000);
            //
            // check for response received
            //
            if (m_objParentForm.m_bBootResponseReceived == true)
            {
                // The erase reply is waited for up to 30 seconds. Check 0 means success; 1, 2 and
                // any other value select messages 8, 9 and 10. Every failure or missing reply ends
                // the routine with false.
                m_objParentForm.m_bBootResponseReceived = false;
                //
                // check the success
                //
                if (m_objParentForm.m_byResponseCheck == 0)
                {
                    toolStripStatusLabelMessage.Text = statusmessage[7];
                    //
                    // continue, erasing is successful
                    //
                }
                else
                {
                    if (m_objParentForm.m_byResponseCheck == 1)
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[8];
                    }
                    else if (m_objParentForm.m_byResponseCheck == 2)
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[9];
                    }
                    else
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[10];
                    }
                    // Each failure path clears m_bFlagbgw and returns it, which is always false at
                    // that point.
                    m_bFlagbgw = false;
                    return m_bFlagbgw;
                }
            }
            else
            {
                //
                // return with bool status false, no reponse was received
                //
                m_bFlagbgw = false;
                return m_bFlagbgw;
            }

            //
            // set flash command only once
            //
            //
            // stop waiting for response
            //
            m_objParentForm.m_objBootResetEvent.Reset();

            // The flash command is sent once, before any data, with the same two arguments as the
            // erase and with m_byPacketType; its reply is waited for up to 2 seconds.
            Protocol.Set.Flash(0x09, 0x1A, m_byPacketType);
            //
            // wait for response
            //
            m_objParentForm.m_objBootResetEvent.WaitOne(2000);
            //
            // check for response received
            //
            if (m_objParentForm.m_bBootResponseReceived == true)
            {
                m_objParentForm.m_bBootResponseReceived = false;
                //
                // check the success
                //
                if (m_objParentForm.m_byResponseCheck == 0)
                {
                    toolStripStatusLabelMessage.Text = statusmessage[11];
                    //
                    // continue, flash command accepted
                    //
                }
                else
                {
                    if (m_objParentForm.m_byResponseCheck == 1)
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[12];
                    }
                    else if (m_objParentForm.m_byResponseCheck == 2)
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[13];
                    }
                    else
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[14];
                    }
                    m_bFlagbgw = false;
                    return m_bFlagbgw;
                }
            }
            else
            {
                //
                // return with bool status false, no reponse was received
                //
                m_bFlagbgw = false;
                return m_bFlagbgw;
            }
            //
            // loop for packets
            //
            byte[] m_bydataframe = new byte[m_nSinglePacketSize];
            //
            // number of packets
            //
            int m_npackets = (int)Math.Ceiling((double)m_nFileSize / m_nSinglePacketSize);
            // j is the packet index. The packet's first byte is at offset j × 512, so packet 2
            // starts at byte 1024.
            int j = 0;
            int k;
            int num = 0;
            // Each pass fills the same m_bydataframe array completely, so no bytes from the
            // previous packet remain in it.
            for (j = 0; j < m_npackets; j++)
            {
                //
                // create string to update message
                //
                string s;
                //
                // packets counter
                //
                int pkt_cnt = j * m_nSinglePacketSize;
                //
                // bytes counter
                //
                for (k = 0; k < m_nSinglePacketSize; k++)
                {

                    // Positions at or past the end of the file are filled with 0xFF, so the last
                    // packet is always full length.
                    if (m_nFileSize > (pkt_cnt + k))
                    {
                        m_bydataframe[k] = m_byFileContents[pkt_cnt + k];
                    }
                    else
                    {
                        m_bydataframe[k] = 0xFF;
                    }
                }
                //
                // transmit data packet
                //
                int m_istatus = TransmitData(m_bydataframe, 2);
                // Any non-zero status ends the whole update at once; no later packet is sent and
                // the completion command is skipped.
                if (m_istatus == 0)
                {
                    s = statusmessage[15];
                    s += string.Format(" {0:D}", num++);
                    s += string.Format(" of {0:D}", m_npackets);
                    toolStripStatusLabelMessage.Text = s;
                    //
                    // continue - flashing packet successful
                    //
                }
                else
                {
                    // Statuses 1, 2 and 3 select messages 16, 17 and 18; -1, the no-reply case,
                    // selects message 19.
                    if (m_istatus == 1)
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[16];
                    }
                    else if (m_istatus == 2)
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[17];
                    }
                    else if (m_istatus == 3)
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[18];
                    }
                    else
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[19];
                    }
                    m_bFlagbgw = false;
                    return m_bFlagbgw;
                }
                //
                // update progress bar
                //
                if (progressBar1.InvokeRequired)
                {
                    //
                    // invoke the progress bar update method, as we are receiving control from background worker
                    //
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // Maximum is set on every packet to the total count and Value grows by
                        // one, so after the last packet Value equals Maximum.
                        progressBar1.Maximum = m_npackets;
                        progressBar1.Value += 1;
                    }));
                }
                else
                {
                    progressBar1.Maximum = m_npackets;
                    progressBar1.Value += 1;
                }

            }
            //
            // send command for completion of update
            //
            //
            // stop waiting for response
            //
            m_objParentForm.m_objBootResetEvent.Reset();
            // Completion command, sent only after every packet succeeded; its reply is waited for
            // up to 2 seconds.
            Protocol.Set.UpdateSucces();
            //
            // wait for response
            //
            m_objParentForm.m_objBootResetEvent.WaitOne(2000);
            //
            // check for response received
            //
            if (m_objParentForm.m_bBootResponseReceived == true)
            {
                m_objParentForm.m_bBootResponseReceived = false;
                //
                // check the success
                //
                if (m_objParentForm.m_byResponseCheck == 0)
                {
                    // update status label
                    toolStripStatusLabelMessage.Text = statusmessage[20];
                }
                else
                {
                    toolStripStatusLabelMessage.Text = statusmessage[21];
                    m_bFlagbgw = false;
                    return m_bFlagbgw;
                }
            }
            else
            {
                // No reply to the completion command: on USB the update fails. On a serial link OK
                // sets message 20, the very text FormClosing checks for before it asks for a
                // restart.
                if (tbcomm.Text == _interfaceUSB.ToString())
                {
                    toolStripStatusLabelMessage.Text = statusmessage[21];
                    m_bFlagbgw = false;
                    return m_bFlagbgw;
                }
                else
                {
                    DialogResult result = MessageBox.Show(_fwUpgradeMessage, "Development Desktop", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    // check the result and exit if it was not ok.
                    if (result == DialogResult.OK)
                    {
                        // status bar update
                        toolStripStatusLabelMessage.Text = statusmessage[20];
                        m_bFlagbgw = false;
                    }
                    else
                    {
                        toolStripStatusLabelMessage.Text = statusmessage[21];
                        m_bFlagbgw = false;
                        return m_bFlagbgw;
                    }
                }
            }
            // On success, file selection is enabled again and Enter Boot mode is disabled, since
            // the board stays in boot mode.
            m_bFlagbgw = false;
            //
            // Enable groupbox frames
            //

            if (btnFLASH.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    btnSelectFile.Enabled = true;
                    btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
                    btnSelectFile.ForeColor = Color.White;
                    btnSelectFile.Focus();

                    btnEnterBootMode.Enabled = false;
                    btnEnterBootMode.BackColor = SystemColors.ControlDark;
                    btnEnterBootMode.ForeColor = Color.White;
                    progressBar1.Value = 0;
                    progressBar1.Visible = false;
                }));
            }
            else
            {
                btnSelectFile.Enabled = true;
                btnSelectFile.BackColor = Color.FromArgb(0, 59, 106);
                btnSelectFile.ForeColor = Color.White;
                btnSelectFile.Focus();
                btnEnterBootMode.Enabled = false;
                btnEnterBootMode.BackColor = SystemColors.ControlDark;
                btnEnterBootMode.ForeColor = Color.White;
                progressBar1.Value = 0;
                progressBar1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// When user selects USB communication interface , assign corresponding one
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cFwportselection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to USB and any other index to SERIAL with the selected port name. The
            // combo box is hidden in the designer, so only code changes its selection.
            if (cFwportselection.SelectedIndex == 0)
            {
                m_objParentForm.m_objCommunicationInterface.m_objComMode = ECommunicationChannel.USB;
            }
            else
            {
                m_objParentForm.m_objCommunicationInterface.m_objComMode = ECommunicationChannel.SERIAL;
                m_objParentForm.m_objCommunicationInterface.m_strBootPortname = cFwportselection.SelectedItem.ToString();
            }
        }

        #endregion

        #region Closing Fuction
        /// <summary>
        /// Close this fuction - related to all boards (AppV1 / APPV2 / BNOUSBSTICK / NUWA)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirmwareUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The legacy boards disconnect and stop both workers. The newer boards reconnect only
            // after an upload was marked complete.
            if (CBoard.BoardType != CBoard.EBoardtype.ApplicationBoardV3 && CBoard.BoardType != CBoard.EBoardtype.ApplicationBoardV31 && CBoard.BoardType != CBoard.EBoardtype.NiclaBoard)
            {
                if (m_objParentForm.m_bStartBootMode)
                {
                    // Success is judged by comparing the status label with message 20, so that
                    // text is what marks a finished update.
                    if (toolStripStatusLabelMessage.Text == statusmessage[20])
                    {
                        //
                        // only disconnect the comm ports but retain the comm mode and device info so that it is possible to reconnect later
                        //
                        m_objParentForm.m_objCommunicationInterface.BootDisconnect(false);
                        //
                        // Boot mode selection is reset
                        //
                        m_objParentForm.m_bStartBootMode = false;
                        // After success, the parent's boot flag is cleared and m_bBootToAppMode is
                        // set, so the parent sends the boot-to-app command when its main menu
                        // closes.
                        DialogResult result = MessageBox.Show("Restart the board and Development Desktop.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        //
                        // assign a bool so that on mainmenu close, the boot2app command is passed
                        //
                        m_objParentForm.m_bBootToAppMode = true;
                    }
                    else
                    {
                        //
                        // unsuccessful update
                        //
                        if (m_objParentForm.m_bStartBootMode)
                        {
                            // Closing while the parent still reports boot mode, without the
                            // success text, tells the user how to try again.
                            DialogResult result = MessageBox.Show("Firmware is not flashed properly.\nTo flash again, go to 'Settings' -> 'Firmware upgrade' menu.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    //
                    // cancel flag was set before completion
                    //
                    if (m_bBootModeStatus)
                    {
                        //
                        // disconnect only the comm ports but retain comm mode and the device info so that it is possible to reconnect later
                        //
                        m_objParentForm.m_objCommunicationInterface.BootDisconnect(false);
                        //
                        // Boot mode selection is reset
                        //
                        m_bBootModeStatus = false;
                        // Boot mode reached in this form: the ports are dropped while the mode and
                        // device details are kept, and the parent is asked to return to
                        // application mode.
                        DialogResult result = MessageBox.Show("Restart the board and Development Desktop.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        //
                        // assign a bool so that on mainmenu close, the boot2app commadn is passed
                        //
                        m_objParentForm.m_bBootToAppMode = true;
                    }
                    else if (m_bBootEnterStatus)
                    {
                        //
                        // only disconnect the comm port connection but not the boot details so that we can reconnect
                        //
                        m_objParentForm.m_objCommunicationInterface.BootDisconnect(true);
                        //
                        // boot mode selection is reset
                        //
                        m_bBootEnterStatus = false;
                        // Boot entry began but was not confirmed: BootDisconnect(true) is used and
                        // the user is pointed to the board communication menu.
                        DialogResult result = MessageBox.Show("To re-establish the communication; go to 'Interface Selection' -> 'Board Communication' menu.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                //
                // stop the background thread
                //
                m_bExitThread = true;
                //
                // let the thread terminate in 10ms, otherwise close it
                //
                Thread.Sleep(10);
                //
                // dispose background worker
                //
                backgroundWorker1.CancelAsync();
                // The DoWork loops test only m_bExitThread and m_bExitReconnbgw, never
                // CancellationPending, so the flags set above are what end the loops. The 10 ms
                // sleep gives the 5 ms poll of backgroundWorker1 time to see its flag.
                backgroundWorker1.Dispose();

                //
                // stop the background thread start reconnection
                //
                m_bExitReconnbgw = true;
                //
                // let the thread terminate in 10ms, otherwise close it
                // dispose background worker
                Thread.Sleep(10);
                //
                //
                bgwreconnect.CancelAsync();
                // The reconnect loop polls every 100 ms, so it may still be asleep when this runs;
                // it ends at its next check of m_bExitReconnbgw.
                bgwreconnect.Dispose();
            }
            else
            {
                // UploadComplete is set only when a manual run reports 100%, so closing after a
                // failed or unfinished run skips the reconnection.
                if (UploadComplete)
                {
                    Cursor = Cursors.WaitCursor;
                    if (SerializerUtility.CommunicationInterface == CoinesCommIntf.PbCoinesCommIntfBle)
                    {
                        m_objParentForm.m_objCommunicationInterface.DisConnectCommunication();
                        bool connectBoard = false;

                        // Loop until the board is connected
                        while (!connectBoard)
                        {
                            // The loop retries with no limit or delay, and the UI thread stays
                            // blocked until BLE communication succeeds.
                            connectBoard = m_objParentForm.m_objCommunicationInterface.InitialBoardCommunication(ECommunicationChannel.BLUETOOTH, BleText);
                        }
                        m_objParentForm.m_objCommunicationInterface.LoadMasterview(BleText);
                    }
                    else
                    {
                        // List for getting commInterface
                        List<string> commInterface = new List<string> { _interfaceUSB };

                        // First option should be "USB" and then later COM port numbers - NUWA
                        if (m_objParentForm._objCommunication.GetSerialPorts() != null)
                        {
                            // The list tries USB first and then each serial port in the order
                            // returned.
                            commInterface.AddRange(m_objParentForm._objCommunication.GetSerialPorts().ToList());
                        }

                        // The first interface that connects stops the search. If none connects,
                        // the form closes without reporting it.
                        bool isBoardCommunicationReestablished = false;
                        // Loop until communication is re-established
                        foreach (var comPortName in commInterface)
                        {
                            ECommunicationChannel communicationChannel = comPortName == _interfaceUSB ? ECommunicationChannel.USB : ECommunicationChannel.SERIAL;
                            string comPort = comPortName == _interfaceUSB ? null : comPortName;

                            isBoardCommunicationReestablished = m_objParentForm.m_objCommunicationInterface.InitialBoardCommunication(communicationChannel, comPort);
                            if (isBoardCommunicationReestablished)
                            {
                                break;
                            }
                        }
                        // Unsubscribe USB event
                        m_objParentForm.USBUnsubscribeEvent(false, true);
                    }
                    // The newer-board buttons are restored so the same form instance could flash
                    // again.
                    UploadComplete = false;
                    btnapp3fwFlash.BackColor = Color.FromArgb(0, 59, 105);
                    btnapp3fwFlash.ForeColor = Color.White;
                    btnapp3fwFlash.Enabled = true;
                    btnapp3FileSearch.BackColor = Color.FromArgb(0, 59, 105);
                    btnapp3FileSearch.ForeColor = Color.White;
                    btnapp3FileSearch.Enabled = true;
                    Cursor = Cursors.Default;
                }
            }

            // Cleared on every close, whatever path was taken above.
            _nuwaBoardInBootMode = false;
        }
        #endregion

        #region Reconnect backgroudn worker
        /// <summary>
        /// Main background thread, which does wait for Reconnect 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwreconnect_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //
            // while loop
            //
            while (!m_bExitReconnbgw)
            {
                //
                // sleep this thread to enable application to create UI events
                //
                Thread.Sleep(100);
                //
                // check if background loop is flagged
                //
                if (m_bReconnbgw == true)
                {
                    // ActivityUpdate shows dialogs and touches controls, so it is marshalled to
                    // the UI thread with Invoke. The worker waits until it returns, and by then
                    // m_bReconnbgw has normally been cleared, so the dialog is not shown again.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            ActivityUpdate();
                        }));
                    }
                    else
                    {
                        ActivityUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Reconnect response funciton
        /// </summary>
        private void ActivityUpdate()
        {
            //
            // check button 2 click flag
            //
            if (m_bButton2Click)
            {
                //
                // update communication - disconnect communication port
                //
                m_objParentForm.m_objCommunicationInterface.BootDisconnect(true);
                //
                // popup window. wait for user to reconnect and click ok
                //
                System.Windows.Forms.DialogResult result;
                // Each board type gets its own manual steps for entering boot mode. With only an
                // OK button, the result is OK.
                if (CBoard.BoardType == CBoard.EBoardtype.Neptune_6AXIS)
                {
                    result = MessageBox.Show("To set the board to boot mode before flashing the firmware, \nplease follow the below steps:\n   Place the switch to “L”\n    Plug the USB stick to power OFF and ON the board \n  click OK.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3 || CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31 || CBoard.BoardType == CBoard.EBoardtype.NiclaBoard)
                {
                    result = MessageBox.Show("To set the board to boot mode before flashing the firmware, \nplease follow the below steps:\n   Press switch T2 \n    Power OFF and power ON the board \n    click OK.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    result = MessageBox.Show("To set the board to boot mode before flashing the firmware, \nplease follow the below steps:\n   Press switch 2 \n    Power OFF and power ON the board \n    click OK.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                //
                // check for result and initialize comm without control chage
                //
                if (result == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    // Legacy boards try three things in order: boot communication over USB, then
                    // normal board communication (the board is still running its application),
                    // then neither. All three end in ReconnectRoutine.
                    if (!(CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3 || CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31 || CBoard.BoardType == CBoard.EBoardtype.NiclaBoard))
                    {
                        if (m_objParentForm.m_objCommunicationInterface.InitialBootCommunication(ECommunicationChannel.USB, null))
                        {
                            // Boot entry has begun; FormClosing relies on this flag to call
                            // BootDisconnect(true).
                            m_bBootEnterStatus = true;
                            if (btnEnterBootMode.InvokeRequired)
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    btnEnterBootMode.Enabled = false;
                                    btnEnterBootMode.BackColor = SystemColors.ControlDark;
                                    btnEnterBootMode.ForeColor = Color.White;
                                }));
                            }
                            else
                            {
                                btnEnterBootMode.Enabled = false;
                                btnEnterBootMode.BackColor = SystemColors.ControlDark;
                                btnEnterBootMode.ForeColor = Color.White;
                            }
                            if (this.InvokeRequired)
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    toolStripStatusLabelMessage.Text = statusmessage[22];
                                }));
                            }
                            else
                            {
                                toolStripStatusLabelMessage.Text = statusmessage[22];
                            }
                            ReconnectRoutine();
                        }
                        else if (m_objParentForm.m_objCommunicationInterface.InitialBoardCommunication(ECommunicationChannel.USB, null))
                        {
                            // The board answered in application mode, so the link is marked
                            // connected and board information is requested before the reconnect as
                            // boot mode.
                            m_objParentForm.m_objCommunicationInterface.SetConnectionStatus(true);
                            //
                            // stop waiting for response
                            //
                            m_objParentForm.m_objResetEvent.Reset();
                            // m_objResetEvent is a different event from m_objBootResetEvent. Its
                            // wait result is not checked, so the 2000 ms only allows time for the
                            // reply.
                            Protocol.Get.BoardInformation();
                            //
                            // wait for response
                            //
                            m_objParentForm.m_objResetEvent.WaitOne(2000);
                            //
                            // Reconnect as BOOT mode
                            //
                            ReconnectRoutine();
                        }
                        else
                        {
                            //
                            // stop waiting for response
                            //
                            m_objParentForm.m_objResetEvent.Reset();
                            Protocol.Get.BoardInformation();
                            //
                            // wait for response
                            //
                            m_objParentForm.m_objResetEvent.WaitOne(2000);
                            //
                            // Reconnect as APPLICATION mode
                            //
                            ReconnectRoutine();
                            // Close runs here on the UI thread and raises FormClosing, which sets
                            // m_bExitReconnbgw, so the reconnect loop ends after this call
                            // returns. The parent's UI is then unloaded and its interface dialog
                            // shown.
                            Close();
                            m_objParentForm.UnloadUI();
                            m_objParentForm.m_objCommunicationInterface.SetConnectionStatus(false);
                            m_objParentForm.m_objCommunicationInterface.ShowDialog();
                        }
                    }
                    else
                    {
                        // The newer boards do not call ReconnectRoutine. The flag is cleared at
                        // once, and USB is rescanned for either PID together with the VID.
                        m_bReconnbgw = false;
                        List<Info> deviceInfo = devInfo.GetUSBDeviceInformation();
                        if (deviceInfo != null)
                        {
                            if (deviceInfo.Count > 0)
                            {
                                foreach (Info i in deviceInfo)
                                {
                                    // Check if it is support device PID 0xAB3D
                                    if ((i.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.PIDNUWA) || i.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.PIDAPP31)) && i.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.VIDNUWA))
                                    {
                                        _nuwaBoardInBootMode = true;
                                        break;
                                    }
                                }
                            }
                        }

                        // Four outcomes. With no file: message 0 if the bootloader is present,
                        // otherwise message 30. With a file: message 3 and Flash enabled if the
                        // bootloader is present, otherwise message 30. Every branch puts the
                        // cursor back.
                        if (txtFileName.Text == string.Empty)
                        {
                            if (_nuwaBoardInBootMode)
                            {
                                toolStripStatusLabelMessage.Text = statusmessage[0];
                                //
                                // Disable Enter Bootmode
                                //
                                btnEnterBootMode.Enabled = false;
                                btnEnterBootMode.BackColor = SystemColors.ControlDark;
                                btnEnterBootMode.ForeColor = Color.White;
                                Cursor = Cursors.Default;
                            }
                            else
                            {
                                toolStripStatusLabelMessage.Text = statusmessage[30];
                                Cursor = Cursors.Default;
                            }
                        }
                        else
                        {
                            if (_nuwaBoardInBootMode)
                            {
                                toolStripStatusLabelMessage.Text = statusmessage[3];
                                //
                                // Disable Enter Bootmode
                                //
                                btnEnterBootMode.Enabled = false;
                                btnEnterBootMode.BackColor = SystemColors.ControlDark;
                                btnEnterBootMode.ForeColor = Color.White;
                                //
                                // Enable Flash buttons
                                //
                                btnFLASH.Enabled = true;
                                btnFLASH.BackColor = Color.FromArgb(0, 59, 106);
                                btnFLASH.ForeColor = Color.White;
                                Cursor = Cursors.Default;
                            }
                            else
                            {
                                toolStripStatusLabelMessage.Text = statusmessage[30];
                                Cursor = Cursors.Default;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reconnect Routine, Not fixed for single and multiple board with previous condition
        /// </summary>
        /// <returns></returns>
        private int ReconnectRoutine()
        {
            //
            // exit bgw
            //
            m_bReconnbgw = false;
            //
            // update message box
            //
            if (this.InvokeRequired)
            {
                // The form is disabled and shows the wait cursor for the whole routine. It is
                // enabled again at the end, and no path returns early.
                this.Invoke(new MethodInvoker(() =>
                {
                    toolStripStatusLabelMessage.Text = statusmessage[22];
                    this.Cursor = Cursors.WaitCursor;
                    this.Enabled = false;
                }));
            }
            else
            {
                toolStripStatusLabelMessage.Text = statusmessage[22];
                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;
            }
            //
            // wait for 3 seconds to allow boards firmware to setup
            //
            Thread.CurrentThread.Join(3000);
            //
            // store the previously identified board type
            //
            CBoard.EBoardtype m_eboardtypebackup = 0;
            // The board type is saved because the probe below may change it to BNOUSBStick.
            m_eboardtypebackup = CBoard.BoardType;
            //
            // Reconnect in BOOT mode
            //
            if (CBoard.BoardType == CBoard.EBoardtype.Neptune_6AXIS)
            {
                // Neptune_6AXIS uses its own reconnect, and tbcomm shows USB when that is the
                // active channel.
                m_objParentForm.m_objCommunicationInterface.BootReconnectForBNOUSBStick();
                if (m_objParentForm._objCommunication.Activechannel == ECommunicationChannel.USB)
                {
                    tbcomm.Text = _interfaceUSB.ToString();
                }
            }
            else
            {
                m_objParentForm.m_objCommunicationInterface.BootReconnect();
            }

            _objBootResetEvent.Reset();
            // If the probe gets no signal within 2000 ms, BoardType is set to BNOUSBStick, and the
            // next test puts back the saved type. So after a timeout, or after a reply that leaves
            // BNOUSBStick, BoardType again equals the saved value.
            Protocol.Get.BootBoardInfo();
            bool result = _objBootResetEvent.WaitOne(2000);
            //
            // if response is not seen, mark the board type to be restored
            //
            if (!result)
            {
                CBoard.BoardType = CBoard.EBoardtype.BNOUSBStick;
            }

            if (CBoard.BoardType == CBoard.EBoardtype.BNOUSBStick)
            {
                //
                //restore old board setting
                //
                CBoard.BoardType = m_eboardtypebackup;
            }
            //
            // check boot initialization status
            //
            if (m_objParentForm.m_nInitBootCommStatus == 0)
            {
                //
                // check boot mode status to see user entered boot mode
                //
                if (m_objParentForm.m_byResponseCheck == 1)
                {
                    // Init status 0 with reply check 1 means the board is in boot mode. Flash is
                    // enabled at once if a file was already picked; otherwise the user is asked
                    // for one.
                    m_bBootModeStatus = true;
                    //
                    // check file was already selected
                    //
                    if (m_bBootFileSelected)
                    {
                        if (btnFLASH.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                //
                                // enable flash button
                                //
                                btnFLASH.Enabled = true;
                                btnFLASH.BackColor = Color.FromArgb(0, 59, 106);
                                btnFLASH.ForeColor = Color.White;
                                toolStripStatusLabelMessage.Text = statusmessage[23];
                            }));

                        }
                        else
                        {
                            //
                            // enable flash button
                            //
                            btnFLASH.Enabled = true;
                            btnFLASH.BackColor = Color.FromArgb(0, 59, 106);
                            btnFLASH.ForeColor = Color.White;
                            toolStripStatusLabelMessage.Text = statusmessage[23];
                        }
                    }
                    else
                    {
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                //
                                // update message box
                                //
                                toolStripStatusLabelMessage.Text = statusmessage[0];
                            }));
                        }
                        else
                        {
                            //
                            // update message box
                            //
                            toolStripStatusLabelMessage.Text = statusmessage[0];
                        }

                    }

                    // Both checks set the active channel, and the tbcomm check runs last, so its
                    // result is the one kept.
                    if (cFwportselection.SelectedIndex == 0)
                    {
                        m_objParentForm._objCommunication.Activechannel = ECommunicationChannel.USB;
                    }
                    else
                    {
                        m_objParentForm._objCommunication.Activechannel = ECommunicationChannel.SERIAL;
                    }

                    if (tbcomm.Text == _interfaceUSB.ToString())
                    {
                        m_objParentForm._objCommunication.Activechannel = ECommunicationChannel.USB;
                    }
                    else
                    {
                        m_objParentForm._objCommunication.Activechannel = ECommunicationChannel.SERIAL;
                    }
                }
                else
                {
                    // Init status 0 with any other reply check means boot mode was not entered:
                    // message 24 is shown and Enter Boot mode is enabled again.
                    if (btnEnterBootMode.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            //
                            // not in boot mode
                            //
                            toolStripStatusLabelMessage.Text = statusmessage[24];
                            m_bBootEnterStatus = false;
                            //
                            // Enable groupbox frames
                            //
                            btnEnterBootMode.Enabled = true;
                            btnEnterBootMode.BackColor = Color.FromArgb(0, 59, 106);
                            btnEnterBootMode.ForeColor = Color.White;
                            //
                            // exit flashing process
                            //
                            m_bFlagbgw = false;
                        }));
                    }
                    else
                    {
                        //
                        // not in boot mode
                        //
                        toolStripStatusLabelMessage.Text = statusmessage[24];
                        m_bBootEnterStatus = false;
                        //
                        // Enable groupbox frames
                        //
                        btnEnterBootMode.Enabled = true;
                        btnEnterBootMode.BackColor = Color.FromArgb(0, 59, 106);
                        btnEnterBootMode.ForeColor = Color.White;
                        //
                        // exit flashing process
                        //
                        m_bFlagbgw = false;
                    }


                }
            }
            else if (m_objParentForm.m_nInitBootCommStatus == 1)
            {
                // Init status 1, 2 or 3 selects message 25, 26 or 27. Each clears
                // m_bBootEnterStatus and m_bFlagbgw and enables Enter Boot mode again. Any other
                // status changes nothing but the cursor and form state below.
                if (btnEnterBootMode.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        //
                        // response not received
                        //
                        toolStripStatusLabelMessage.Text = statusmessage[25];
                        m_bBootEnterStatus = false;
                        //
                        // Enable groupbox frames
                        //
                        btnEnterBootMode.Enabled = true;
                        btnEnterBootMode.BackColor = Color.FromArgb(0, 59, 106);
                        btnEnterBootMode.ForeColor = Color.White;
                        //
                        // exit flashing process
                        //
                        m_bFlagbgw = false;
                    }));
                }
                else
                {
                    //
                    // response not received
                    //
                    toolStripStatusLabelMessage.Text = statusmessage[25];
                    m_bBootEnterStatus = false;
                    //
                    // Enable groupbox frames
                    //
                    btnEnterBootMode.Enabled = true;
                    btnEnterBootMode.BackColor = Color.FromArgb(0, 59, 106);
                    btnEnterBootMode.ForeColor = Color.White;
                    //
                    // exit flashing process
                    //
                    m_bFlagbgw = false;
                }

            }
            else if (m_objParentForm.m_nInitBootCommStatus == 2)
            {
                if (btnEnterBootMode.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        //
                        // more than one board detected
                        //
                        toolStripStatusLabelMessage.Text = statusmessage[26];
                        m_bBootEnterStatus = false;
                        //
                        // Enable groupbox frames
                        //
                        btnEnterBootMode.Enabled = true;
                        btnEnterBootMode.BackColor = Color.FromArgb(0, 59, 106);
                        btnEnterBootMode.ForeColor = Color.White;
                        //
                        // exit flashing process
                        //
                        m_bFlagbgw = false;
                    }));
                }
                else
                {
                    //
                    // more than one board detected
                    //
                    toolStripStatusLabelMessage.Text = statusmessage[26];
                    m_bBootEnterStatus = false;
                    //
                    // Enable groupbox frames
                    //
                    btnEnterBootMode.Enabled = true;
                    btnEnterBootMode.BackColor = Color.FromArgb(0, 59, 106);
                    btnEnterBootMode.ForeColor = Color.White;
                    //
                    // exit flashing process
                    //
                    m_bFlagbgw = false;
                }

            }
            else if (m_objParentForm.m_nInitBootCommStatus == 3)
            {
                if (btnEnterBootMode.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        //
                        // no response received in boot mode
                        //
                        toolStripStatusLabelMessage.Text = statusmessage[27];
                        m_bBootEnterStatus = false;
                        //
                        // Enable groupbox frames
                        //
                        btnEnterBootMode.Enabled = true;
                        btnEnterBootMode.BackColor = Color.FromArgb(0, 59, 106);
                        btnEnterBootMode.ForeColor = Color.White;
                        //
                        // exit flashing process
                        //
                        m_bFlagbgw = false;
                    }));
                }
                else
                {
                    //
                    // no response received in boot mode
                    //
                    toolStripStatusLabelMessage.Text = statusmessage[27];
                    m_bBootEnterStatus = false;
                    //
                    // Enable groupbox frames
                    //
                    btnEnterBootMode.Enabled = true;
                    btnEnterBootMode.BackColor = Color.FromArgb(0, 59, 106);
                    btnEnterBootMode.ForeColor = Color.White;
                    //
                    // exit flashing process
                    //
                    m_bFlagbgw = false;
                }
            }
            //
            // reset mouse cursor
            //
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.Cursor = Cursors.Default;
                    this.Enabled = true;
                    btnEnterBootMode.Focus();
                }));
            }
            else
            {
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                btnEnterBootMode.Focus();
            }
            // The only return; every path yields 1.
            return 1;
        }
        #endregion

        #region Textchanged
        /// <summary>
        /// When user selects the file, display file name 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            // Whatever text is assigned to txtFileName, it is replaced with
            // openFileDialog1.FileName, so the box shows the dialog's last file name.
            txtFileName.Text = openFileDialog1.FileName;
        }
        #endregion


        /// <summary>
        /// Auto-Upload for NUWA
        /// </summary>
        public void AutoFirmwareUpload()
        {
            try
            {
                // BootMode returns app_switch's standard output. An empty result counts as success
                // and anything printed counts as failure. BootMode also returns an empty string
                // when the tool fails to start.
                string result = BootMode();
                if (result == string.Empty)
                {
                    // The old watchdog is discarded so that UpdateFWInNUWABoard creates a fresh
                    // 9-second one.
                    if (_firmwareUpgrdeTimer != null)
                    {
                        _firmwareUpgrdeTimer.Enabled = false;
                        _firmwareUpgrdeTimer = null;
                    }
                    // Automatic uploads always flash the default flash image. With AutoUpload
                    // true, UpdateFWInNUWABoard chooses the FLASH option.
                    _firmwareFileName = _coinesFlashBinaryFileName.ToString();
                    Cursor = Cursors.WaitCursor;
                    UpdateFWInNUWABoard();
                    Cursor = Cursors.Default;
                }
                else
                {
                    CloseApplication();
                }
            }
            catch (Exception ex)
            {
                // If dfu-util tool not able to update the baord.
                // Dont close the application.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error while updating NUWA firmware\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread when no progress line has arrived within 9 seconds of
        /// starting dfu-util, and ends the application through CloseApplication.
        /// </summary>
        private void _firmwareUpgrdeTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (_firmwareUpgrdeTimer != null)
            {
                _firmwareUpgrdeTimer.Enabled = false;
                _firmwareUpgrdeTimer = null;
            }
            CloseApplication();
        }

        /// <summary>
        /// Event Handler to update the progress bar while we are updating firmware in NUWA board
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Null Data marks the end of the output stream and is ignored.
            if (e.Data != null)
            {
                // BLE progress lines are parsed by splitting on ']', keeping the last piece,
                // splitting that on '%' and trimming the first part. Example: "Download [=====]
                // 45%" gives " 45%", then " 45", then "45".
                if (SerializerUtility.CommunicationInterface == CoinesCommIntf.PbCoinesCommIntfBle && e.Data.Contains("Download") && e.Data.Contains("%"))
                {
                    var lines = e.Data.Split(']');
                    var lastLine = lines.LastOrDefault();
                    var values = lastLine.Split('%');
                    downloadingValue = values.FirstOrDefault()?.Trim();
                    if (AutoUpload)
                    {
                        // Automatic uploads move the parent form's progress bar. Manual runs post
                        // ProgressBarUpdate with BeginInvoke, because this handler runs on a
                        // thread-pool thread.
                        m_objParentForm.ProgressBarUpdate(downloadingValue);
                    }
                    else
                    {
                        this.BeginInvoke(new SIDHandler(ProgressBarUpdate));
                    }
                    // At exactly "100" this thread waits 2 seconds, and manual runs mark the
                    // upload complete so that FormClosing reconnects the board.
                    if (downloadingValue == downloadComplete)
                    {
                        Thread.CurrentThread.Join(2000);
                        if (!AutoUpload)
                        {
                            UploadComplete = true;
                            toolStripStatusLabelMessageapp3.Text = "Firmware update completed. Please close this popup to reload the application.";
                        }
                    }
                }
                else if (e.Data.Contains("Download\t[") && e.Data.Contains("%"))
                {
                    // The pattern removes a '%' together with a non-digit, non-dot character just
                    // before it; when a digit comes before '%', the line is unchanged. The text is
                    // then split on whitespace and the first token containing '%' is kept.
                    // Example: "Download\t[=====]  20%  4096 bytes" yields the token "20%" and
                    // then "20".
                    string digitString = Regex.Replace(e.Data, @"[^0-9.]%", "");
                    List<string> substring = new List<string>(digitString.Split());
                    string downloadingStatus = substring.FirstOrDefault(x => x.Contains("%"));
                    // The first USB progress line cancels the start-up watchdog.
                    if (_firmwareUpgrdeTimer != null)
                    {
                        _firmwareUpgrdeTimer.Enabled = false;
                        _firmwareUpgrdeTimer = null;
                    }
                    if (!String.IsNullOrEmpty(downloadingStatus))
                    {
                        // Each progress value drops the previous stall timer. Below 100 a new
                        // 1-second timer is armed, so a gap of more than a second between progress
                        // lines triggers ValidateUpdateProgress.
                        if (_progressTimer != null)
                        {
                            _progressTimer.Enabled = false;
                            _progressTimer = null;
                        }
                        downloadingValue = downloadingStatus.Replace("%", string.Empty);
                        if (AutoUpload)
                        {
                            m_objParentForm.ProgressBarUpdate(downloadingValue);
                        }
                        else
                        {
                            this.BeginInvoke(new SIDHandler(ProgressBarUpdate));
                        }

                        // At 100 no new stall timer is armed. Manual runs mark the upload
                        // complete, and a BLE link also ends the application through
                        // CloseApplication.
                        if (downloadingValue == downloadComplete)
                        {
                            //Application restart not required for AUTOUPLOAD
                            if (!AutoUpload)
                            {
                                UploadComplete = true;
                                toolStripStatusLabelMessageapp3.Text = "Firmware update completed. Please close this popup to reload the application.";
                            }
                            //Application restart required for FIRMWAREUPGRADE
                            if (SerializerUtility.CommunicationInterface == CoinesCommIntf.PbCoinesCommIntfBle)
                            {
                                CloseApplication();
                            }
                        }
                        else
                        {
                            _progressTimer = new System.Timers.Timer(1000);
                            _progressTimer.Elapsed += new System.Timers.ElapsedEventHandler(ValidateUpdateProgress);
                            _progressTimer.Enabled = true;
                        }
                    }
                }
                // Checked on every output line, but acted on only during automatic uploads.
                if (e.Data.Contains("status(0) = "))
                {
                    if (AutoUpload)
                    {
                        string[] message = e.Data.Split(new string[] { "status(0) = " }, StringSplitOptions.None);
                        if (message.Length > 1)
                        {
                            // When the text after "status(0) = " contains the expected status,
                            // this thread waits 2 seconds, the parent loads its UI, and AutoUpload
                            // is turned off.
                            if (message[1].Contains(_firmwareUpdateStatusCheck))
                            {
                                Thread.CurrentThread.Join(2000);
                                m_objParentForm.AutoLoadUI();
                                AutoUpload = false;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Callback from autoupload, loads appropriate UI based on board type during autoupload and update status bar
        /// </summary>
        public delegate void SIDHandler();
        /// <summary>
        /// Runs on a thread-pool thread once a second has passed without a newer progress line. It
        /// marks the upload as not complete, updates either the parent's bar or this form's status,
        /// then calls CloseApplication in both cases.
        /// </summary>
        private void ValidateUpdateProgress(Object source, System.Timers.ElapsedEventArgs e)
        {
            if (_progressTimer != null)
            {
                _progressTimer.Enabled = false;
                _progressTimer = null;
            }

            UploadComplete = false;

            if (m_objParentForm.panAutoUpload.Visible)
            {
                m_objParentForm.ProgressBarVisibility(false);
            }
            else
            {
                this.BeginInvoke(new SIDHandler(() =>
                {
                    progressBarapp3.Visible = false;
                    toolStripStatusLabelMessageapp3.Text = statusmessage[21] + ". Please restart the board and application";
                }));
            }

            CloseApplication();
        }

        /// <summary>
        /// Run app_switch tool to trigger the boot mode for NUWA
        /// </summary>
        /// <returns></returns>
        public string BootMode()
        {
            string result = "";
            try
            {
                // The parent's USB event subscriptions are dropped before the board is switched,
                // then the thread waits 800 ms.
                m_objParentForm.USBUnsubscribeEvent(true, true);

                Thread.CurrentThread.Join(800);

                ProcessStartInfo startInfo = new ProcessStartInfo();
                string dfuOption = "usb_dfu_bl";
                string appSwitchPath = @"\app_switch.exe";

                startInfo.WindowStyle = ProcessWindowStyle.Normal;
                startInfo.CreateNoWindow = true;
                startInfo.FileName = _toolsappSwitchPath + appSwitchPath;
                startInfo.Arguments = dfuOption;
                startInfo.WorkingDirectory = _finalFirmwarePath;
                appSwitchProcess.StartInfo = startInfo;
                appSwitchProcess.StartInfo.UseShellExecute = false;
                appSwitchProcess.StartInfo.RedirectStandardOutput = true;
                // Start the process
                appSwitchProcess.Start();
                // ReadToEnd blocks until app_switch closes its output, normally when it exits, so
                // the calling thread waits for the whole switch.
                result = appSwitchProcess.StandardOutput.ReadToEnd();
                return result;
            }
            catch (Exception)
            {
                // Any exception returns an empty string, the same value callers treat as success.
                return "";
            }
        }

        #region ControlVisibility
        /// <summary>
        /// Loading Firmware Window Based On boardtype and firmware mode 
        /// </summary>
        public void ControlVisibility()
        {
            //Application fw upgrade fourm
            if (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3 || CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31 || CBoard.BoardType == CBoard.EBoardtype.NiclaBoard)
            {
                // Only one tab is kept: the newer boards get tabPageapp3 and the rest get tabapp2.
                // The missing tab is added only when absent, so repeated calls do not duplicate
                // it.
                if (!tabControlFWUpdate.Controls.Contains(tabPageapp3))
                {
                    //Add TabpageApp3
                    tabControlFWUpdate.Controls.Add(tabPageapp3);
                }
                //Remove Tabpageapp2
                tabControlFWUpdate.Controls.Remove(tabapp2);
            }
            else
            {
                if (!tabControlFWUpdate.Controls.Contains(tabapp2))
                {
                    //Add Tabpageapp2
                    tabControlFWUpdate.Controls.Add(tabapp2);
                }
                //Remove Tabpageapp3
                tabControlFWUpdate.Controls.Remove(tabPageapp3);
                //Assigning Size for App2.0 Firmware Menu
                tabControlFWUpdate.Size = new System.Drawing.Size(445, 297);
                // The legacy tab is narrower, so the control and the client area shrink; the newer
                // boards keep the designer size of 668 by 317.
                this.ClientSize = new System.Drawing.Size(465, 317);
            }
        }
        #endregion

        #region ProgressBarUpdate
        /// <summary>
        /// Progree Bar update for Firmware upgrade from Application
        /// </summary>
        public void ProgressBarUpdate()
        {
            // Expects a whole number within the bar's default 0 to 100 range; text such as "45.5"
            // would make Convert.ToInt16 throw on the UI thread.
            progressBarapp3.Value = Convert.ToInt16(downloadingValue);
        }
        #endregion

        private void rdbRAM_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires whenever the RAM button is checked or unchecked, so switching
            // between FLASH and RAM resets the file to the default flash image. ManualFileSearch
            // is set while btnapp3FileSearch_Click runs; there, checking rdbFlash unchecks rdbRAM
            // and raises this event, and the flag keeps the user's file.
            if (!ManualFileSearch)
            {
                _firmwareFileName = _coinesFlashBinaryFileName.ToString();
                txtapp3fwfilename.Text = _finalFirmwarePath + "\\" + _firmwareFileName;
            }
        }

        private void btnapp3FileSearch_Click(object sender, EventArgs e)
        {
            // Set before the dialog opens, for the reason given at rdbRAM_CheckedChanged.
            ManualFileSearch = true;
            if (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31 || CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3)
            {
                openFileDialog1.Title = " Select a .bin file to flash";
                openFileDialog1.Filter = "Binary files  (*.bin)|*.bin|All Files (*.*)|*.*";
            }
            else if (CBoard.BoardType == CBoard.EBoardtype.NiclaBoard)
            {
                openFileDialog1.Title = " Select a .hex file to flash";
                openFileDialog1.Filter = "Hex files  (*.hex)|*.hex|All Files (*.*)|*.*";
            }
            openFileDialog1.FileName = "";
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.RestoreDirectory = false;

            //if the result is ok, open the file
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //display file name
                _firmwareFileName = openFileDialog1.SafeFileName;
                txtapp3fwfilename.Text = openFileDialog1.FileName;
                string extension = Path.GetExtension(openFileDialog1.FileName);
                // Only a ".bin" extension is read into m_byFileContents; an empty file stops here
                // with message 2.
                if (extension.Contains("bin"))
                {
                    try
                    {
                        // Reset m_byFileContents if its filled to support different selection of file
                        if (m_byFileContents != null)
                        {
                            Array.Clear(m_byFileContents, 0, m_byFileContents.Length);
                        }
                        //Read the file contents to a buffer and find its size
                        m_byFileContents = File.ReadAllBytes(openFileDialog1.FileName);
                        m_nFileSize = m_byFileContents.Length;
                        //check if m_nFilesize exceeds 0
                        if (m_nFileSize == 0)
                        {
                            toolStripStatusLabelMessageapp3.Text = statusmessage[2];
                            return;
                        }


                    }
                    catch
                    {
                        // could not open file
                        toolStripStatusLabelMessageapp3.Text = statusmessage[28];
                    }
                }
                else
                {
                    // the selected file does not appear to be a valid Firmware update file
                    toolStripStatusLabelMessageapp3.Text = statusmessage[6];
                }

                // The board type is compared with folder-name substrings in the dialog's FileName
                // and InitialDirectory to set isFWCorrectFWPath. A mismatch disables Update and
                // stops here.
                if ((CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3 && openFileDialog1.FileName.Contains("APP3.1")) || (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3 && openFileDialog1.InitialDirectory.Contains("NICLA")) ||

                     (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31 && openFileDialog1.FileName.Contains("APP3.0")) || (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31 && openFileDialog1.InitialDirectory.Contains("NICLA")) ||

                     (CBoard.BoardType == CBoard.EBoardtype.NiclaBoard) && (openFileDialog1.FileName.Contains("APP3.0") || openFileDialog1.InitialDirectory.Contains("APP3.1")))
                {
                    isFWCorrectFWPath = false;
                }
                else
                {
                    isFWCorrectFWPath = true;
                }

                if (!isFWCorrectFWPath)
                {
                    toolStripStatusLabelMessageapp3.Text = _appBoardPathMessage.ToString();
                    btnapp3fwFlash.Enabled = false;
                    btnapp3fwFlash.UseVisualStyleBackColor = true;
                    return;
                }
                else
                {
                    //
                    // enable flash button
                    //
                    toolStripStatusLabelMessageapp3.Text = "Click on 'Update' button to flash the firmware file";
                    btnapp3fwFlash.UseVisualStyleBackColor = false;
                    btnapp3fwFlash.Enabled = true;
                }

                //Set FLASH option for legacy or flash binary files
                if (openFileDialog1.SafeFileName.Contains("Development") || openFileDialog1.SafeFileName.Contains("dd"))
                {
                    MessageBox.Show("The selected binary file might not meet the latest requirements. Recommended binary file is " + _coinesFlashBinaryFileName.ToString(), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (!rdbFlash.Checked)
                    {
                        rdbFlash.Checked = true;
                    }
                }
                else if (openFileDialog1.SafeFileName.Contains("flash"))
                {
                    if (!rdbFlash.Checked)
                    {
                        rdbFlash.Checked = true;
                    }
                }
            }
            ManualFileSearch = false;
        }



        /// <summary>
        /// Picks the board's own folder when it exists and the startup folder otherwise. For other
        /// board types the dialog's InitialDirectory is left as it was. _finalFirmwarePath always
        /// ends up as a copy of InitialDirectory.
        /// </summary>
        private void fetchInitialDirectoryPath()
        {
            if (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV3)
            {
                if (Directory.Exists(_firmwarePathForAPP3))
                {
                    openFileDialog1.InitialDirectory = _firmwarePathForAPP3;
                }
                else
                {
                    openFileDialog1.InitialDirectory = Application.StartupPath;
                }
            }
            else if (CBoard.BoardType == CBoard.EBoardtype.ApplicationBoardV31)
            {
                if (Directory.Exists(_firmwarePathForAPP31))
                {
                    openFileDialog1.InitialDirectory = _firmwarePathForAPP31;
                }
                else
                {
                    openFileDialog1.InitialDirectory = Application.StartupPath;
                }
            }
            else if (CBoard.BoardType == CBoard.EBoardtype.NiclaBoard)
            {
                if (Directory.Exists(_firmwarePathForNicla))
                {
                    openFileDialog1.InitialDirectory = _firmwarePathForNicla;
                }
                else
                {
                    openFileDialog1.InitialDirectory = Application.StartupPath;
                }
            }
            _finalFirmwarePath = openFileDialog1.InitialDirectory.ToString();
        }

        #region Firmware Update
        private void btnapp3fwFlash_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled before the long blocking steps. They are enabled again
            // only in FormClosing, after a completed upload.
            this.Cursor = Cursors.WaitCursor;
            btnapp3FileSearch.BackColor = SystemColors.ControlDark;
            btnapp3FileSearch.ForeColor = Color.White;
            btnapp3FileSearch.Enabled = false;
            btnapp3fwFlash.Enabled = false;
            btnapp3fwFlash.BackColor = SystemColors.ControlDark;
            btnapp3fwFlash.ForeColor = Color.White;
            m_objParentForm.EnableStartStreamingButton(false);
            // Streaming is disabled and the board reset, and this thread waits one second before
            // choosing a path.
            m_objParentForm.CoinesReset();
            Thread.CurrentThread.Join(1000);
            // BLE goes straight to ble-dfu. A board already in its bootloader goes straight to
            // dfu-util. Otherwise app_switch runs first, and any output it prints ends the
            // application.
            if (SerializerUtility.CommunicationInterface == CoinesCommIntf.PbCoinesCommIntfBle)
            {
                UnloadSerializerBleConnection();

                Protocol.Set.CoinesInvokeBleFlash();
                BleFirmwareUpdate();
            }
            else if (_nuwaBoardInBootMode)
            {
                // Show progress bar
                progressBarapp3.Visible = true;
                progressBarapp3.Focus();

                UpdateFWInNUWABoard();
            }
            else
            {
                try
                {

                    //Boot mode for Manual Firmware upgrade
                    toolStripStatusLabelMessageapp3.Text = "Entering into Boot mode...";
                    string result = BootMode();
                    if (result == string.Empty)
                    {
                        progressBarapp3.Visible = true;
                        progressBarapp3.Focus();

                        // Call Firmware update process
                        UpdateFWInNUWABoard();
                    }
                    else
                    {
                        //Statusbar message
                        toolStripStatusLabelMessageapp3.Text = statusmessage[21];
                        CloseApplication();
                    }
                }
                catch (Exception ex)
                {
                    // If dfu-util tool not able to update the baord.
                    // Dont close the application.
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error while updating NUWA firmware\n" + ex.ToString());
                }
            }
            // The cursor returns to normal once the updater has started, because dfu-util and
            // ble-dfu run on without this method waiting for them.
            Cursor = Cursors.Default;
        }

        private void UnloadSerializerBleConnection()
        {
            // The BLE link is rebuilt only for the sensor names listed here. The retry loop has no
            // limit, and the UI thread stays blocked until the connection succeeds.
            if (CBoard.SensorName != null && (CBoard.SensorName == "BMM350" || CBoard.SensorName.Contains("BMI3") || CBoard.SensorName == "BMP488" || CBoard.SensorName.Contains("BME6")))
            {
                this.Cursor = Cursors.WaitCursor;
                m_objParentForm.m_objCommunicationInterface.DisConnectCommunication();
                bool connectBoard = false;

                // Loop until the board is connected
                while (!connectBoard)
                {
                    connectBoard = m_objParentForm.m_objCommunicationInterface.InitialBoardCommunication(ECommunicationChannel.BLUETOOTH, BleText);
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Always flashes the default flash image from _finalFirmwarePath, whatever file was
        /// picked, with arguments of the form -d &lt;address&gt; -f "&lt;path&gt;". It attaches the
        /// same output and exit handlers as the USB path, so progress goes through the BLE branch
        /// of process_OutputDataReceived. No watchdog timer is armed here.
        /// </summary>
        private void BleFirmwareUpdate()
        {
            // BLE firmware update routine
            progressBarapp3.Visible = true;
            progressBarapp3.Focus();
            string blemodule = "ble-dfu.exe";
            string devicepath = _finalFirmwarePath + "\\" + "coines_bridge_flash_firmware.bin";
            // The device address is inserted without quotes, while the file path is quoted.
            string deviceDatas = "-d " + SerializerUtility.BleDeviceAddress;
            string deviceInfos = "-f \"" + devicepath + "\"";
            string convData = deviceDatas + " " + deviceInfos;

            // Configure the process start information
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = _toolsBleDfuUtilPath + "\\" + blemodule;
            startInfo.Arguments = convData;
            startInfo.WindowStyle = ProcessWindowStyle.Normal;
            startInfo.CreateNoWindow = true;
            startInfo.WorkingDirectory = _finalFirmwarePath;

            // Create the process object
            process = new Process();
            process.Exited += new EventHandler(process_Exited);
            process.EnableRaisingEvents = true;
            process.OutputDataReceived += new DataReceivedEventHandler(process_OutputDataReceived);

            // Update status bar message
            toolStripStatusLabelMessageapp3.Text = statusmessage[11];

            // Reset the progress bar
            progressBarapp3.Value = 0;

            // Assign the start information to the process
            process.StartInfo = startInfo;

            // Disable the use of the shell to execute the process
            process.StartInfo.UseShellExecute = false;

            // Redirect the output stream to capture the output
            process.StartInfo.RedirectStandardOutput = true;

            // Start the process
            process.Start();

            // Begin reading the output stream asynchronously
            process.BeginOutputReadLine();

        }

        private void txtapp3fwfilename_MouseHover(object sender, EventArgs e)
        {
            // Shows the full path as a tooltip, since the read-only box can be narrower than the
            // text.
            ToolTip1.SetToolTip(this.txtapp3fwfilename, txtapp3fwfilename.Text);
        }

        /// <summary>
        /// Ends the whole application: it stops the start-up watchdog, releases the updater Process
        /// objects, shows an error box, disposes the parent's communication object, then kills its
        /// own process. Kill does not return normally, and FormClosing does not run. It is also
        /// called from timer callbacks on thread-pool threads.
        /// </summary>
        public void CloseApplication()
        {
            if (_firmwareUpgrdeTimer != null)
            {
                _firmwareUpgrdeTimer.Enabled = false;
                _firmwareUpgrdeTimer = null;
            }

            // get the process based on the process name
            Process[] appSwitch = Process.GetProcessesByName("app_switch");

            if (appSwitchProcess != null)
            {
                if (appSwitch != null)
                {
                    if (appSwitch.Length != 0)
                    {
                        // appSwitchProcess is closed only while a process named app_switch is
                        // still listed.
                        appSwitchProcess.Close();
                    }
                }
            }

            // get the process based on the process name
            Process[] dfuUtil = Process.GetProcessesByName("dfu-util");

            if (process != null)
            {
                if (dfuUtil != null)
                {
                    if (dfuUtil.Length != 0)
                    {
                        // The same process field is checked against the dfu-util name here and the
                        // ble-dfu name below, because either tool may be the one held in it.
                        process.Dispose();
                    }
                }
            }

            // get the process based on the process name
            Process[] bleDfuUtil = Process.GetProcessesByName("ble-dfu");

            if (process != null)
            {
                if (bleDfuUtil != null)
                {
                    if (bleDfuUtil.Length != 0)
                    {
                        process.Dispose();
                    }
                }
            }


            MessageBox.Show("Communication interrupted. Please restart the board and application.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);

            if (m_objParentForm._objCommunication != null)
            {
                m_objParentForm._objCommunication.Dispose();
            }
            Process CurrentProcess = new Process();
            CurrentProcess = Process.GetCurrentProcess();
            try
            {
                // Any exception from Kill is swallowed, and the method then returns to its caller.
                CurrentProcess.Kill();
            }
            catch (Exception)
            {

            }


        }
        #endregion

        #region Visual Studio Form Designer code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit Dispose, then lets
            // the base form release its window and child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpdate));
            label1 = new System.Windows.Forms.Label();
            txtFileName = new System.Windows.Forms.TextBox();
            btnSelectFile = new System.Windows.Forms.Button();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            cFwportselection = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            panAPP20 = new System.Windows.Forms.Panel();
            btnEnterBootMode = new System.Windows.Forms.Button();
            btnFLASH = new System.Windows.Forms.Button();
            tbcomm = new System.Windows.Forms.TextBox();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            bgwreconnect = new System.ComponentModel.BackgroundWorker();
            tabControlFWUpdate = new System.Windows.Forms.TabControl();
            tabapp2 = new System.Windows.Forms.TabPage();
            tabPageapp3 = new System.Windows.Forms.TabPage();
            gradientPanel2 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            lblMemory = new System.Windows.Forms.Label();
            btnapp3fwFlash = new System.Windows.Forms.Button();
            rdbFlash = new System.Windows.Forms.RadioButton();
            rdbRAM = new System.Windows.Forms.RadioButton();
            txtapp3ComInterface = new System.Windows.Forms.TextBox();
            statusStripapp3 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabelMessageapp3 = new System.Windows.Forms.ToolStripStatusLabel();
            lblapp3ComInterface = new System.Windows.Forms.Label();
            progressBarapp3 = new System.Windows.Forms.ProgressBar();
            btnapp3FileSearch = new System.Windows.Forms.Button();
            txtapp3fwfilename = new System.Windows.Forms.TextBox();
            lblapp3SelectfwFile = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(gradientPanel1)).BeginInit();
            gradientPanel1.SuspendLayout();
            panAPP20.SuspendLayout();
            statusStrip1.SuspendLayout();
            tabControlFWUpdate.SuspendLayout();
            tabapp2.SuspendLayout();
            tabPageapp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gradientPanel2)).BeginInit();
            gradientPanel2.SuspendLayout();
            statusStripapp3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(6, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(106, 17);
            label1.TabIndex = 2;
            label1.Text = "Select fwu file :";
            // 
            // txtFileName
            // 
            txtFileName.Location = new System.Drawing.Point(100, 20);
            txtFileName.Name = "txtFileName";
            txtFileName.ReadOnly = true;
            txtFileName.Size = new System.Drawing.Size(272, 25);
            txtFileName.TabIndex = 201;
            txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
            // 
            // btnSelectFile
            // 
            btnSelectFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            btnSelectFile.ForeColor = System.Drawing.Color.White;
            btnSelectFile.Location = new System.Drawing.Point(378, 18);
            btnSelectFile.Name = "btnSelectFile";
            btnSelectFile.Size = new System.Drawing.Size(29, 27);
            btnSelectFile.TabIndex = 202;
            btnSelectFile.Text = "....";
            btnSelectFile.UseVisualStyleBackColor = false;
            btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            btnSelectFile.MouseHover += new System.EventHandler(this.btnSelectFile_MouseHover);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(6, 188);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(406, 23);
            progressBar1.TabIndex = 208;
            // 
            // cFwportselection
            // 
            cFwportselection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cFwportselection.FormattingEnabled = true;
            cFwportselection.Location = new System.Drawing.Point(284, 71);
            cFwportselection.Name = "cFwportselection";
            cFwportselection.Size = new System.Drawing.Size(123, 25);
            cFwportselection.TabIndex = 209;
            cFwportselection.Visible = false;
            cFwportselection.SelectedIndexChanged += new System.EventHandler(this.cFwportselection_SelectedIndexChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 74);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(175, 17);
            label2.TabIndex = 207;
            label2.Text = "Communication interface:";
            // 
            // gradientPanel1
            // 
            gradientPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            gradientPanel1.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            gradientPanel1.BorderColor = System.Drawing.Color.DarkGray;
            gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            gradientPanel1.Controls.Add(panAPP20);
            gradientPanel1.Controls.Add(tbcomm);
            gradientPanel1.Controls.Add(statusStrip1);
            gradientPanel1.Controls.Add(cFwportselection);
            gradientPanel1.Controls.Add(label2);
            gradientPanel1.Controls.Add(progressBar1);
            gradientPanel1.Controls.Add(btnSelectFile);
            gradientPanel1.Controls.Add(txtFileName);
            gradientPanel1.Controls.Add(label1);
            gradientPanel1.Location = new System.Drawing.Point(6, 5);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new System.Drawing.Size(422, 252);
            gradientPanel1.TabIndex = 209;
            // 
            // panAPP20
            // 
            panAPP20.Controls.Add(btnEnterBootMode);
            panAPP20.Controls.Add(btnFLASH);
            panAPP20.Location = new System.Drawing.Point(10, 116);
            panAPP20.Name = "panAPP20";
            panAPP20.Size = new System.Drawing.Size(393, 56);
            panAPP20.TabIndex = 213;
            // 
            // btnEnterBootMode
            // 
            btnEnterBootMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            btnEnterBootMode.ForeColor = System.Drawing.Color.White;
            btnEnterBootMode.Location = new System.Drawing.Point(44, 17);
            btnEnterBootMode.Name = "btnEnterBootMode";
            btnEnterBootMode.Size = new System.Drawing.Size(114, 27);
            btnEnterBootMode.TabIndex = 204;
            btnEnterBootMode.Text = "Enter &Boot mode";
            btnEnterBootMode.UseVisualStyleBackColor = false;
            btnEnterBootMode.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnFLASH
            // 
            btnFLASH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            btnFLASH.ForeColor = System.Drawing.Color.White;
            btnFLASH.Location = new System.Drawing.Point(243, 17);
            btnFLASH.Name = "btnFLASH";
            btnFLASH.Size = new System.Drawing.Size(114, 27);
            btnFLASH.TabIndex = 203;
            btnFLASH.Text = "&Flash";
            btnFLASH.UseVisualStyleBackColor = false;
            btnFLASH.Click += new System.EventHandler(this.btnFLASH_Click);
            // 
            // tbcomm
            // 
            tbcomm.Location = new System.Drawing.Point(160, 71);
            tbcomm.Name = "tbcomm";
            tbcomm.ReadOnly = true;
            tbcomm.Size = new System.Drawing.Size(100, 25);
            tbcomm.TabIndex = 212;
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = System.Drawing.Color.FromArgb(241, 241, 241); // the panel's colour: Mono paints a transparent strip black
            statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripStatusLabelMessage});
            statusStrip1.Location = new System.Drawing.Point(0, 228);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            statusStrip1.Size = new System.Drawing.Size(420, 22);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 210;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelMessage
            // 
            toolStripStatusLabelMessage.Name = "toolStripStatusLabelMessage";
            toolStripStatusLabelMessage.Size = new System.Drawing.Size(0, 16);
            toolStripStatusLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bgwreconnect
            // 
            bgwreconnect.WorkerReportsProgress = true;
            bgwreconnect.WorkerSupportsCancellation = true;
            bgwreconnect.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwreconnect_DoWork);
            // 
            // tabControlFWUpdate
            // 
            tabControlFWUpdate.Controls.Add(tabapp2);
            tabControlFWUpdate.Controls.Add(tabPageapp3);
            tabControlFWUpdate.Location = new System.Drawing.Point(12, 12);
            tabControlFWUpdate.Name = "tabControlFWUpdate";
            tabControlFWUpdate.SelectedIndex = 0;
            tabControlFWUpdate.Size = new System.Drawing.Size(644, 297);
            tabControlFWUpdate.TabIndex = 210;
            // 
            // tabapp2
            // 
            tabapp2.Controls.Add(gradientPanel1);
            tabapp2.Location = new System.Drawing.Point(4, 26);
            tabapp2.Name = "tabapp2";
            tabapp2.Padding = new System.Windows.Forms.Padding(3);
            tabapp2.Size = new System.Drawing.Size(636, 267);
            tabapp2.TabIndex = 0;
            tabapp2.Text = "Firmware Update";
            tabapp2.UseVisualStyleBackColor = true;
            // 
            // tabPageapp3
            // 
            tabPageapp3.Controls.Add(gradientPanel2);
            tabPageapp3.Location = new System.Drawing.Point(4, 26);
            tabPageapp3.Name = "tabPageapp3";
            tabPageapp3.Padding = new System.Windows.Forms.Padding(3);
            tabPageapp3.Size = new System.Drawing.Size(636, 267);
            tabPageapp3.TabIndex = 1;
            tabPageapp3.Text = "Firmware Update";
            tabPageapp3.UseVisualStyleBackColor = true;
            // 
            // gradientPanel2
            // 
            gradientPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            gradientPanel2.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            gradientPanel2.BorderColor = System.Drawing.Color.DarkGray;
            gradientPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            gradientPanel2.Controls.Add(lblMemory);
            gradientPanel2.Controls.Add(btnapp3fwFlash);
            gradientPanel2.Controls.Add(rdbFlash);
            gradientPanel2.Controls.Add(rdbRAM);
            gradientPanel2.Controls.Add(txtapp3ComInterface);
            gradientPanel2.Controls.Add(statusStripapp3);
            gradientPanel2.Controls.Add(lblapp3ComInterface);
            gradientPanel2.Controls.Add(progressBarapp3);
            gradientPanel2.Controls.Add(btnapp3FileSearch);
            gradientPanel2.Controls.Add(txtapp3fwfilename);
            gradientPanel2.Controls.Add(lblapp3SelectfwFile);
            gradientPanel2.Location = new System.Drawing.Point(7, 5);
            gradientPanel2.Name = "gradientPanel2";
            gradientPanel2.Size = new System.Drawing.Size(626, 252);
            gradientPanel2.TabIndex = 210;
            // 
            // lblMemory
            // 
            lblMemory.AutoSize = true;
            lblMemory.Location = new System.Drawing.Point(9, 14);
            lblMemory.Name = "lblMemory";
            lblMemory.Size = new System.Drawing.Size(68, 17);
            lblMemory.TabIndex = 216;
            lblMemory.Text = "Memory :";
            // 
            // btnapp3fwFlash
            // 
            btnapp3fwFlash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            btnapp3fwFlash.ForeColor = System.Drawing.Color.White;
            btnapp3fwFlash.Location = new System.Drawing.Point(163, 146);
            btnapp3fwFlash.Name = "btnapp3fwFlash";
            btnapp3fwFlash.Size = new System.Drawing.Size(100, 27);
            btnapp3fwFlash.TabIndex = 203;
            btnapp3fwFlash.Text = "Update";
            btnapp3fwFlash.UseVisualStyleBackColor = false;
            btnapp3fwFlash.Click += new System.EventHandler(this.btnapp3fwFlash_Click);
            // 
            // rdbFlash
            // 
            rdbFlash.AutoSize = true;
            rdbFlash.Checked = true;
            rdbFlash.Location = new System.Drawing.Point(163, 12);
            rdbFlash.Name = "rdbFlash";
            rdbFlash.Size = new System.Drawing.Size(75, 21);
            rdbFlash.TabIndex = 215;
            rdbFlash.TabStop = true;
            rdbFlash.Text = "FLASH";
            rdbFlash.UseVisualStyleBackColor = true;
            // 
            // rdbRAM
            // 
            rdbRAM.AutoSize = true;
            rdbRAM.Location = new System.Drawing.Point(250, 12);
            rdbRAM.Name = "rdbRAM";
            rdbRAM.Size = new System.Drawing.Size(55, 21);
            rdbRAM.TabIndex = 214;
            rdbRAM.Text = "RAM";
            rdbRAM.UseVisualStyleBackColor = true;
            rdbRAM.CheckedChanged += new System.EventHandler(this.rdbRAM_CheckedChanged);
            // 
            // txtapp3ComInterface
            // 
            txtapp3ComInterface.Location = new System.Drawing.Point(163, 98);
            txtapp3ComInterface.Name = "txtapp3ComInterface";
            txtapp3ComInterface.ReadOnly = true;
            txtapp3ComInterface.Size = new System.Drawing.Size(100, 25);
            txtapp3ComInterface.TabIndex = 212;
            // 
            // statusStripapp3
            // 
            statusStripapp3.BackColor = System.Drawing.Color.FromArgb(241, 241, 241); // the panel's colour: Mono paints a transparent strip black
            statusStripapp3.ImageScalingSize = new System.Drawing.Size(24, 24);
            statusStripapp3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripStatusLabelMessageapp3});
            statusStripapp3.Location = new System.Drawing.Point(0, 228);
            statusStripapp3.Name = "statusStripapp3";
            statusStripapp3.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            statusStripapp3.Size = new System.Drawing.Size(624, 22);
            statusStripapp3.SizingGrip = false;
            statusStripapp3.TabIndex = 210;
            statusStripapp3.Text = "statusStrip2";
            // 
            // toolStripStatusLabelMessageapp3
            // 
            toolStripStatusLabelMessageapp3.Name = "toolStripStatusLabelMessageapp3";
            toolStripStatusLabelMessageapp3.Size = new System.Drawing.Size(0, 16);
            // 
            // lblapp3ComInterface
            // 
            lblapp3ComInterface.AutoSize = true;
            lblapp3ComInterface.Location = new System.Drawing.Point(9, 101);
            lblapp3ComInterface.Name = "lblapp3ComInterface";
            lblapp3ComInterface.Size = new System.Drawing.Size(175, 17);
            lblapp3ComInterface.TabIndex = 207;
            lblapp3ComInterface.Text = "Communication interface:";
            // 
            // progressBarapp3
            // 
            progressBarapp3.Location = new System.Drawing.Point(6, 188);
            progressBarapp3.Name = "progressBarapp3";
            progressBarapp3.Size = new System.Drawing.Size(605, 23);
            progressBarapp3.TabIndex = 208;
            // 
            // btnapp3FileSearch
            // 
            btnapp3FileSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            btnapp3FileSearch.ForeColor = System.Drawing.Color.White;
            btnapp3FileSearch.Location = new System.Drawing.Point(582, 49);
            btnapp3FileSearch.Name = "btnapp3FileSearch";
            btnapp3FileSearch.Size = new System.Drawing.Size(29, 27);
            btnapp3FileSearch.TabIndex = 202;
            btnapp3FileSearch.Text = "....";
            btnapp3FileSearch.UseVisualStyleBackColor = false;
            btnapp3FileSearch.Click += new System.EventHandler(this.btnapp3FileSearch_Click);
            // 
            // txtapp3fwfilename
            // 
            txtapp3fwfilename.Location = new System.Drawing.Point(163, 52);
            txtapp3fwfilename.Name = "txtapp3fwfilename";
            txtapp3fwfilename.ReadOnly = true;
            txtapp3fwfilename.Size = new System.Drawing.Size(413, 25);
            txtapp3fwfilename.TabIndex = 201;
            txtapp3fwfilename.MouseHover += new System.EventHandler(this.txtapp3fwfilename_MouseHover);
            // 
            // lblapp3SelectfwFile
            // 
            lblapp3SelectfwFile.AutoSize = true;
            lblapp3SelectfwFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblapp3SelectfwFile.Location = new System.Drawing.Point(9, 55);
            lblapp3SelectfwFile.Name = "lblapp3SelectfwFile";
            lblapp3SelectfwFile.Size = new System.Drawing.Size(140, 17);
            lblapp3SelectfwFile.TabIndex = 2;
            lblapp3SelectfwFile.Text = "Select firmware file :";
            // 
            // FirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(668, 317);
            this.Controls.Add(tabControlFWUpdate);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FirmwareUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firmware Update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmwareUpdate_FormClosing);
            this.Load += new System.EventHandler(this.FirmwareUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(gradientPanel1)).EndInit();
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            panAPP20.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            tabControlFWUpdate.ResumeLayout(false);
            tabapp2.ResumeLayout(false);
            tabPageapp3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gradientPanel2)).EndInit();
            gradientPanel2.ResumeLayout(false);
            gradientPanel2.PerformLayout();
            statusStripapp3.ResumeLayout(false);
            statusStripapp3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Hidden in the designer. Code selects its entries to set the parent's communication mode
        /// through SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox cFwportselection;
        private System.Windows.Forms.Label label2;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMessage;
        private System.ComponentModel.BackgroundWorker bgwreconnect;
        /// <summary>
        /// Holds "USB" or the serial port name. TransmitData, BootRoutine and ReconnectRoutine
        /// branch on its text.
        /// </summary>
        private System.Windows.Forms.TextBox tbcomm;
        private System.Windows.Forms.Panel panAPP20;
        private System.Windows.Forms.Button btnEnterBootMode;
        private System.Windows.Forms.Button btnFLASH;
        private System.Windows.Forms.TabControl tabControlFWUpdate;
        private System.Windows.Forms.TabPage tabapp2;
        private System.Windows.Forms.TabPage tabPageapp3;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel2;
        private System.Windows.Forms.Button btnapp3fwFlash;
        private System.Windows.Forms.RadioButton rdbFlash;
        private System.Windows.Forms.RadioButton rdbRAM;
        private System.Windows.Forms.TextBox txtapp3ComInterface;
        private System.Windows.Forms.StatusStrip statusStripapp3;
        private System.Windows.Forms.Label lblapp3ComInterface;
        private System.Windows.Forms.ProgressBar progressBarapp3;
        private System.Windows.Forms.Button btnapp3FileSearch;
        private System.Windows.Forms.TextBox txtapp3fwfilename;
        private System.Windows.Forms.Label lblapp3SelectfwFile;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMessageapp3;
        private System.Windows.Forms.Label lblMemory;

        #region Variables

        private ToolTip ToolTip1 = new ToolTip();

        /// <summary>
        /// Defines flag for firwmare update success/failure.
        /// </summary>
        public bool FirmwareUpdated { get { return _firmwareUpdated; } set { _firmwareUpdated = value; } }

        /// <summary>
        /// Automatic firmware update call
        /// </summary>
        public bool AutoUpload { get; set; }

        /// <summary>
        /// Success of manual firmware update
        /// </summary>
        public bool UploadComplete { get; set; }


        /// <summary>
        /// True while btnapp3FileSearch_Click runs, so rdbRAM_CheckedChanged does not replace the
        /// chosen file.
        /// </summary>
        public bool ManualFileSearch { get; set; }
        #endregion

        #region BootInfo
        /// <summary>
        /// Set by the constructor's USB scan and by ActivityUpdate, and cleared on every close. It
        /// decides whether the newer boards skip app_switch and flash directly.
        /// </summary>
        private bool _nuwaBoardInBootMode = false;
        private string output = string.Empty;
        /// <summary>
        /// Result of the folder checks in btnapp3FileSearch_Click; false disables the Update
        /// button.
        /// </summary>
        private bool isFWCorrectFWPath = true;
        #endregion BootInfo
    }
}
