/*
 * Runs the connection dialog where the user picks USB, Bluetooth or a serial port and opens a link
 * to the board. Connect first tries the application handshake (InitialBoardCommunication sends a
 * board-information request and waits for a reply flag on the parent form). If that fails it tries
 * the boot handshake (InitialBootCommunication). On success it either loads the sensor views
 * through the parent or leaves the board in boot mode. Connection state lives both in
 * m_bCommunicationConnectionStatus and in the Connect/Disconnect button text, and different
 * methods read each, so SetConnectionStatus updates them together. The parent form owns the
 * communication object, the reset events and the response flags each handshake relies on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using LorveZo;
using BraviTra;
using GarmeZo;
using VelviRex;
using NextGen.Properties;
using SensorSerializerManager;
using SensorSerializerManager.Handlers;
using static LorveZo.CBoard;

namespace NextGen
{
    public partial class CommunicationInterface : Form
    {
        /// <summary>
        /// These two strings must equal the first two combo items that getAvailablePortList adds,
        /// because the connect and load code compares the selected item against them to choose the
        /// channel.
        /// </summary>
        private const string Usb = "USB";
        private const string Bluetooth = "BLUETOOTH";
        /// <summary>
        /// Matched case-insensitively against scanned Bluetooth names; only devices whose name
        /// contains it are listed.
        /// </summary>
        private const string App30Prefix = "app";
        /// <summary>
        /// Records the channel of the last initialisation that returned 0, so BootReconnect can
        /// reopen the same link without reading the combo box.
        /// </summary>
        public ECommunicationChannel m_objComMode;
        /// <summary>
        /// Port name stored with m_objComMode; it is null for USB, since USB initialisation takes
        /// no port name.
        /// </summary>
        public string m_strBootPortname;
        ManagementEventWatcher watcher = new ManagementEventWatcher();
        // Made when the watch starts: Mono has no WMI queries, and the dialog must open without them.
        WqlEventQuery query;
        /// <summary>
        /// Serial port names from the last refresh; they occupy combo indexes from 2 upward, in
        /// this array's order.
        /// </summary>
        private string[] Serialportnames = null;
        /// <summary>
        /// True while a board or boot link is open; Load uses it to choose the LED colour and
        /// button text.
        /// </summary>
        public bool m_bCommunicationConnectionStatus = false;
        public bool m_bUserDidADisconnectOnce = false;
        /// <summary>
        /// Chooses the Exit button caption on Load: true gives "Application e&amp;xit", which kills
        /// the process; false gives "Cancel", which only closes the dialog. A successful handshake
        /// clears it, and SetConnectionStatus(false) sets it again.
        /// </summary>
        private bool m_bExitNeeded = true;
        private DeviceInfo devInfo = new DeviceInfo();
        private NextGen m_objParentForm = null;
        /// <summary>
        /// Holds only the filtered Bluetooth devices; its address and identifier lists are indexed
        /// by the Bluetooth combo's SelectedIndex. It stays null until the first scan, and null
        /// blocks a Bluetooth connect.
        /// </summary>
        private BlePeripheralInfoPB _blePheripheralInfo = null;
        /// <summary>
        /// Set while the port combo is rebuilt, so the SelectedIndexChanged events raised by
        /// Items.Clear and SelectedIndex do not start a Bluetooth scan or move the panel.
        /// </summary>
        private bool _isAvailablePortListLoading = false;

        public CommunicationInterface(NextGen pParentForm)
        {
            InitializeComponent();
            // Mono's WMI watcher throws from its finalizer, which ends the program when the dialog is collected.
            if (Type.GetType("Mono.Runtime") != null) GC.SuppressFinalize(watcher);
            // The parent is used throughout for the communication object, events and flags, so it
            // must be non-null.
            this.m_objParentForm = pParentForm;
            // USB is the starting channel until an initialisation succeeds and records another
            // one.
            this.m_objComMode = ECommunicationChannel.USB;
            this.toolStripStatusLabelHelpMessage.Click += toolStripStatusLabelHelpMessage_Click;
        }

        /// <summary>
        /// Opens the troubleshooting PDF through the parent. The link is hidden on Load and after
        /// connect attempts, so it is only clickable where other code shows it.
        /// </summary>
        private void toolStripStatusLabelHelpMessage_Click(object sender, EventArgs e)
        {
            m_objParentForm.LaunchHelpFile("DD connection troubleshoot document.pdf");
        }

        /// <summary>
        /// Write-only. It sets the message only while the status label is empty, so it never
        /// overwrites a message already shown. Load clears the label first, so the no-response text
        /// set there always appears.
        /// </summary>
        public string LabelMessage
        {
            set
            {
                if (toolStripStatusLabelMessage.Text == string.Empty)
                {
                    toolStripStatusLabelMessage.Text = value;
                }
            }
        }

        /// <summary>
        /// Set by the owner before showing the dialog. Load shows "No response from the board."
        /// once and then clears the flag.
        /// </summary>
        public bool NoBoardResponse { get; set; }

        /// <summary>
        /// Rebuilds the port list as USB at index 0, BLUETOOTH at 1 and serial ports from 2. It
        /// then selects the entry for the parent's active channel. Example: ports {"COM3","COM5"}
        /// with active port COM5 selects index 3. If no serial port matches, the selection stays as
        /// Items.Clear left it.
        /// </summary>
        private void getAvailablePortList()
        {
            _isAvailablePortListLoading = true;
            Serialportnames = m_objParentForm._objCommunication.GetSerialPorts();

            // Removes repeated port names so the index counted in the loop below lines up with the
            // combo items.
            if ((Serialportnames != null) && (Serialportnames.Length > 1))
            {
                Serialportnames = Serialportnames.Distinct().ToArray();
            }

            this.cbPort.Items.Clear();
            this.cbPort.Items.Add(Usb);
            this.cbPort.Items.Add(Bluetooth);
            if (Serialportnames != null)
            {
                this.cbPort.Items.AddRange(Serialportnames);
            }

            if (m_objParentForm._objCommunication.Activechannel == ECommunicationChannel.USB)
            {
                this.cbPort.SelectedIndex = 0;
            }
            else if (m_objParentForm._objCommunication.Activechannel == ECommunicationChannel.BLUETOOTH)
            {
                this.cbPort.SelectedIndex = 1;
            }
            else
            {
                // Serial ports start after the two fixed entries, so counting begins at 2.
                int intsidx = 2;

                foreach (string s in Serialportnames)
                {
                    if (s == m_objParentForm._objCommunication.ActiveCOMPortNumber)
                    {
                        this.cbPort.SelectedIndex = intsidx;
                        break;
                    }
                    intsidx = intsidx + 1;
                }
            }
            // Cleared only at the end, so the SelectedIndex changes above were ignored by
            // CbPortSelectedIndexChanged.
            _isAvailablePortListLoading = false;
        }

        /// <summary>
        /// Resets the dialog each time it is shown: it clears the status text, rebuilds the port
        /// list, and sets the LED, button captions and control enabling from the stored connection
        /// state. The parent's _isCommFormLoaded is set true here and cleared by the exit paths and
        /// by connect attempts.
        /// </summary>
        private void CommunicationInterface_Load(object sender, EventArgs e)
        {
            m_objParentForm._isCommFormLoaded = true;
            m_bUserDidADisconnectOnce = false;
            this.toolStripStatusLabelMessage.Text = "";
            this.toolStripStatusLabelHelpMessage.Visible = false;
            getAvailablePortList();

            // While connected, the port, Bluetooth device and refresh controls are disabled so the
            // channel cannot change under an open link.
            if (m_bCommunicationConnectionStatus)
            {
                this.pictureBoxLedIndicator.Image = Resources.Green;
                m_objParentForm.UpdateCommConnectionStatus(true);
                this.btnConnect.Text = "Disconnect";
                this.cbPort.Enabled = false;
                this.cmbBleDeviceList.Enabled = false;
                this.btnRefresh.Enabled = false;
            }
            else
            {
                this.pictureBoxLedIndicator.Image = Resources.Red;
                m_objParentForm.UpdateCommConnectionStatus(false);
                this.btnConnect.Text = "Connect";
                this.cbPort.Enabled = true;
                this.cmbBleDeviceList.Enabled = true;
                this.btnRefresh.Enabled = true;
            }

            if (m_bExitNeeded)
            {
                this.btnExit.Text = "Application e&xit";
            }
            else
            {
                this.btnExit.Text = "Cancel";
            }

            if (NoBoardResponse)
            {
                LabelMessage = "No response from the board.";
                NoBoardResponse = false;
            }

            // The container panel sits lower (Y 65) when Bluetooth is selected, to leave room for
            // the device row, and at Y 45 otherwise. After getAvailablePortList returns the
            // loading flag is false, so the second branch always runs for non-Bluetooth
            // selections.
            if ((string)this.cbPort.SelectedItem == Bluetooth)
            {
                this.controlsContainerPanel.Location = new Point(this.controlsContainerPanel.Location.X, 65);
            }
            else if (!_isAvailablePortListLoading)
            {
                this.controlsContainerPanel.Location = new Point(this.controlsContainerPanel.Location.X, 45);
            }
        }

        /// <summary>
        /// Ends the whole process or just closes the dialog, depending on the button caption Load
        /// or SetConnectionStatus set. Both "Application e&amp;xit" and "Application exit" are
        /// accepted because those two code paths write the caption with and without the ampersand.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            m_objParentForm._isCommFormLoaded = false;

            if (btnExit.Text.ToUpper() == "APPLICATION E&XIT" || btnExit.Text.ToUpper() == "APPLICATION EXIT")
            {
                Process p = new Process();
                p = Process.GetCurrentProcess();
                try
                {
                    // Killing the current process ends the application immediately, with no form
                    // closing. Any exception from Kill is ignored.
                    p.Kill();
                }
                catch (Exception)
                {

                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Maps the caption to the dialog result: Abort when the caption is the ampersand form of
        /// application exit, Cancel for every other caption.
        /// </summary>
        private void CommunicationInterface_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_objParentForm._isCommFormLoaded = false;
            if (btnExit.Text.ToUpper() == "APPLICATION E&XIT")
            {
                this.DialogResult = DialogResult.Abort;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Toggles on the button caption. "Connect" runs the handshake sequence for the selected
        /// channel; anything else disconnects. The button is greyed and the cursor is busy for the
        /// whole attempt, which runs synchronously on the UI thread, and both are restored at the
        /// end on every path.
        /// </summary>
        public void btnConnect_Click(object sender, EventArgs e)
        {
            string usbPortName = (string)cbPort.SelectedItem;
            this.btnConnect.Enabled = false;
            this.btnConnect.BackColor = SystemColors.ControlDark;
            this.btnConnect.ForeColor = Color.White;
            this.Cursor = Cursors.WaitCursor;

            if (btnConnect.Text.ToUpper() == "Connect".ToUpper())
            {
                // Joining the current thread with a timeout blocks the UI thread for 2 seconds
                // before any connection is tried.
                System.Threading.Thread.CurrentThread.Join(2000);
                bool bOpenConnection = false;
                bool bBootMode = false;
                m_objParentForm._isCommFormLoaded = false;
                // Clears the reply flag so a reply left from an earlier attempt cannot make this
                // handshake look successful.
                m_objParentForm.m_bSIDResponseReceived = false;
                this.toolStripStatusLabelMessage.Text = " Connecting ...";
                this.toolStripStatusLabelHelpMessage.Visible = false;

                // Each channel tries the application handshake first and the boot handshake only
                // if that fails. A boot-only success sets bBootMode.
                if (usbPortName == Usb)
                {
                    bOpenConnection = InitialBoardCommunication(ECommunicationChannel.USB, null);
                    if (!bOpenConnection)
                    {
                        bOpenConnection = InitialBootCommunication(ECommunicationChannel.USB, null);

                        if (bOpenConnection)
                        {
                            bBootMode = true;
                            m_objParentForm.m_objBootResetEvent.Reset();
                            // For USB boot mode, asks for boot board information. If no reply
                            // signals the boot event within 2 seconds, BoardType is reset to
                            // ApplicationBoardV3.
                            Protocol.Get.BootBoardInfo();
                            bool RStatus = m_objParentForm.m_objBootResetEvent.WaitOne(2000);
                            if (RStatus == false)
                            {
                                BoardType = EBoardtype.ApplicationBoardV3;
                            }
                        }
                    }
                }
                else if (usbPortName == Bluetooth)
                {
                    bOpenConnection = InitialBoardCommunication(ECommunicationChannel.BLUETOOTH, usbPortName);
                    if (!bOpenConnection)
                    {
                        bOpenConnection = InitialBootCommunication(ECommunicationChannel.BLUETOOTH, usbPortName);

                        if (bOpenConnection)
                        {
                            bBootMode = true;
                        }
                    }                    
                }
                else
                {
                    bOpenConnection = InitialBoardCommunication(ECommunicationChannel.SERIAL, usbPortName);
                    if (!bOpenConnection)
                    {
                        bOpenConnection = InitialBootCommunication(ECommunicationChannel.SERIAL, usbPortName);

                        if (bOpenConnection)
                        {
                            bBootMode = true;
                        }
                    }                    
                }

                if (bOpenConnection)
                {
                    this.cbPort.Enabled = false;
                    this.cmbBleDeviceList.Enabled = false;
                    this.btnRefresh.Enabled = false;

                    // After a boot-mode link the user is told, then both handshakes run again on
                    // the same channel. An application reply loads the views. A boot reply marks
                    // the parent as in boot mode. If neither replies, the dialog returns to the
                    // disconnected state and stays open (DialogResult.None).
                    if (bBootMode)
                    {
                        toolStripStatusLabelHelpMessage.Visible = false;
                        this.toolStripStatusLabelMessage.Text = " Boot Mode";
                        DialogResult bresult = MessageBox.Show("Boot mode is detected.\n To upgrade firmware, go to 'Settings' -> 'Firmware Upgrade'.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        if (bresult == DialogResult.OK)
                        {
                            bool BootStatus;
                            bool BootModeChk = false;

                            if (usbPortName == Usb)
                            {
                                BootStatus = InitialBoardCommunication(ECommunicationChannel.USB, null);
                                if (!BootStatus)
                                {
                                    BootModeChk = InitialBootCommunication(ECommunicationChannel.USB, null);
                                }
                            }
                            else if (usbPortName == Bluetooth)
                            {
                                BootStatus = InitialBoardCommunication(ECommunicationChannel.BLUETOOTH, usbPortName);
                                if (!BootStatus)
                                {
                                    BootModeChk = InitialBootCommunication(ECommunicationChannel.BLUETOOTH, usbPortName);
                                }
                            }
                            else
                            {
                                BootStatus = InitialBoardCommunication(ECommunicationChannel.SERIAL, usbPortName);
                                if (!BootStatus)
                                {
                                    BootModeChk = InitialBootCommunication(ECommunicationChannel.SERIAL, usbPortName);
                                }
                            }

                            if (BootStatus)
                            {
                                this.DialogResult = DialogResult.OK;
                                this.LoadMasterview(usbPortName);
                            }
                            else if (BootModeChk)
                            {
                                m_objParentForm.VddVddioMenuVisibility = false;
                                m_objParentForm.m_bStartBootMode = true;
                                this.DialogResult = DialogResult.OK;
                                m_objParentForm.m_objBootResetEvent.Reset();
                                Protocol.Get.BootBoardInfo();
                                bool RStatus = m_objParentForm.m_objBootResetEvent.WaitOne(2000);
                                if (RStatus == false)
                                {
                                    BoardType = EBoardtype.ApplicationBoardV3;
                                }
                            }
                            else
                            {
                                this.toolStripStatusLabelMessage.Text = "";
                                this.toolStripStatusLabelHelpMessage.Visible = false;
                                LabelMessage = "";
                                this.DialogResult = DialogResult.None;
                                this.SetConnectionStatus(false);
                                m_objParentForm._isCommFormLoaded = true;
                                this.cbPort.Enabled = true;
                                this.cmbBleDeviceList.Enabled = true;
                                this.btnRefresh.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        //NUWA-SID success case
                        this.LoadMasterview(usbPortName);
                    }
                }
                else
                {
                    // On failure, the message left by the Initial*Communication calls stays
                    // visible and channel selection is re-enabled for another try.
                    m_objParentForm._isCommFormLoaded = true;
                    this.cbPort.Enabled = true;
                    this.cmbBleDeviceList.Enabled = true;
                    this.btnRefresh.Enabled = true;
                }
            }
            else
            {
                // Disconnect path: close the link, refresh the port list so unplugged or new ports
                // show up, then show the disconnected state. m_bUserDidADisconnectOnce lets other
                // code tell a user disconnect apart from a fresh dialog, and Load clears it again.
                DisConnectCommunication();
                m_objParentForm.m_bAcceptValidResponse = false;
                getAvailablePortList();
                this.cbPort.Enabled = true;
                this.cmbBleDeviceList.Enabled = true;
                this.btnRefresh.Enabled = true;
                m_bUserDidADisconnectOnce = true;
                SetConnectionStatus(false);
            }

            this.Cursor = Cursors.Default;
            this.btnConnect.Enabled = true;
            this.btnConnect.BackColor = Color.FromArgb(0, 59, 106);
            this.btnConnect.ForeColor = Color.White;
        }

        /// <summary>
        /// Closes the current link. For sensor names matching BMM350, BMP488 or containing BMI3 or
        /// BME6, the parent's CoinesReset runs first. The sensor UI is unloaded only while
        /// connected. This does not clear m_bCommunicationConnectionStatus; callers do that through
        /// SetConnectionStatus(false).
        /// </summary>
        public void DisConnectCommunication()
        {
            if (CBoard.SensorName != null)
            {
                if (((CBoard.SensorName == "BMM350") || CBoard.SensorName.Contains("BMI3") || (CBoard.SensorName == "BMP488") || CBoard.SensorName.Contains("BME6")))
                {
                    m_objParentForm.CoinesReset();
                }
            }

            if (m_bCommunicationConnectionStatus)
            {
                m_objParentForm.UnloadUI();
            }

            m_objParentForm._objCommunication.Dispose();
        }

        /// <summary>
        /// Called after an application-mode handshake. It clears the parent's boot-mode flag,
        /// reloads the views, then reports the channel to the parent. Any port name other than USB
        /// or BLUETOOTH is reported as SERIAL.
        /// </summary>
        public void LoadMasterview(string selectedport)
        {
            this.Cursor = Cursors.WaitCursor;
            this.toolStripStatusLabelMessage.Text = " Loading views ...";
            m_objParentForm.m_bStartBootMode = false;
            m_objParentForm.ReloadViews();

            if (selectedport == Usb)
            {
                m_objParentForm.CommunicationInterfaceChanged(ECommunicationChannel.USB);
            }
            else if (selectedport == Bluetooth)
            {
                m_objParentForm.CommunicationInterfaceChanged(ECommunicationChannel.BLUETOOTH);
            }
            else
            {
                m_objParentForm.CommunicationInterfaceChanged(ECommunicationChannel.SERIAL);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the channel and checks for an application-mode reply. Initialisation result 0
        /// means the link opened. 144 and 145 get specific port messages, and any other value is
        /// logged with its code. Success depends on the parent's m_bSIDResponseReceived flag after
        /// the wait, not on the wait's return value. Success sets the connected state and
        /// DialogResult.OK, which closes a modally shown dialog.
        /// </summary>
        public bool InitialBoardCommunication(ECommunicationChannel channel, string portname)
        {
            bool bSuccess = false;
            int retVal = -1;
            // Board type is reset to the default before each attempt. Replies handled elsewhere
            // may then change it.
            BoardType = EBoardtype.ApplicationBoardV3;
            this.lblVersion.Text = "UI Ver: " + Utility.GetBuildVersion();
            // The channel's enum value, converted to a byte, is stored as the board's
            // communication type before initialisation.
            CBoard.CommunicationType = Convert.ToByte(channel);

            switch (channel)
            {
                case ECommunicationChannel.USB:
                    retVal = m_objParentForm._objCommunication.Initialisation(channel);
                    break;

                case ECommunicationChannel.BLUETOOTH:
                    // Bluetooth needs a completed scan and a selected device. Without them, retVal
                    // stays -1 and ends in the generic failure branch. The two lists are indexed by
                    // the combo box selection, so they must stay in the same order as the combo items.
                    if (_blePheripheralInfo != null && cmbBleDeviceList.SelectedIndex >= 0)
                    {
                        string strBleAddr = _blePheripheralInfo.PfBleAddress[cmbBleDeviceList.SelectedIndex];
                        string strDeviceId = _blePheripheralInfo.PfBleIdentifier[cmbBleDeviceList.SelectedIndex];
                        retVal = m_objParentForm._objCommunication.Initialisation(channel, strBleAddr, strDeviceId);
                    }

                    break;

                default:
                    retVal = m_objParentForm._objCommunication.Initialisation(channel, portname);
                    break;
            }

            if (retVal == 0)
            {
                m_objComMode = channel;
                m_strBootPortname = portname;
                this.TransmitSIDCommand();

                // Serial links get a second board-information request before the reply flag is
                // checked.
                if (channel == ECommunicationChannel.SERIAL)
                {
                    this.TransmitSIDCommand();
                }

                if (m_objParentForm.m_bSIDResponseReceived)
                {
                    // The flag is consumed here so the next attempt starts clean.
                    m_objParentForm.m_bSIDResponseReceived = false;
                    bSuccess = true;
                    m_bCommunicationConnectionStatus = true;
                    m_bExitNeeded = false;
                    this.btnConnect.Text = "Disconnect";
                    this.pictureBoxLedIndicator.Image = Resources.Green;
                    m_objParentForm.UpdateCommConnectionStatus(true);
                    this.toolStripStatusLabelMessage.Text = " Connected.";
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    if (channel == ECommunicationChannel.USB)
                    {
                        this.toolStripStatusLabelMessage.Text = "No response from the board.";
                    }
                    else
                    {
                        this.toolStripStatusLabelMessage.Text = "No response from the board. Please select correct port.";
                    }
                }
            }
            else if (retVal == 144)
            {
                this.toolStripStatusLabelMessage.Text = "Selected port is unavailable. Try connecting again in different port.";
            }
            else if (retVal == 145)
            {
                this.toolStripStatusLabelMessage.Text = "Invalid port. Try connecting a valid port.";
            }
            else
            {
                this.toolStripStatusLabelMessage.Text = "Initialization failed.";
                this.toolStripStatusLabelHelpMessage.Visible = false;
                BSTTraceLog.WriteLine("InitialBoardCommunication- Initialization failed. ErrorCode-" + retVal.ToString());
            }

            return bSuccess;
        }

        /// <summary>
        /// Reopens the boot link on the remembered channel and port, and only while the dialog
        /// shows the disconnected state. A successful reopen is reported to the parent.
        /// </summary>
        public void BootReconnect()
        {
            if (btnConnect.Text.ToUpper() == "Connect".ToUpper())
            {
                bool bOpenConnection;
                if (m_objComMode == ECommunicationChannel.USB)
                {
                    bOpenConnection = InitialBootCommunication(ECommunicationChannel.USB, null);
                    if (bOpenConnection) m_objParentForm.CommunicationInterfaceChanged(ECommunicationChannel.USB);
                }
                else
                {
                    bOpenConnection = InitialBootCommunication(m_objComMode, m_strBootPortname);
                    if (bOpenConnection) m_objParentForm.CommunicationInterfaceChanged(m_objComMode);
                }
            }
        }

        /// <summary>
        /// Always uses USB, without checking the button caption or the remembered channel.
        /// </summary>
        public void BootReconnectForBNOUSBStick()
        {
            bool bOpenConnection = InitialBootCommunication(ECommunicationChannel.USB, null);
            if (bOpenConnection)
            {                
                m_objParentForm.CommunicationInterfaceChanged(ECommunicationChannel.USB);
            }
        }

        /// <summary>
        /// Acts only while the caption reads "Disconnect". dispose chooses whether the
        /// communication object is disposed; the UI is switched to disconnected either way. This
        /// sets the exit caption directly and leaves m_bExitNeeded unchanged.
        /// </summary>
        public void BootDisconnect(bool dispose)
        {
            if (btnConnect.Text.ToUpper() == "Disconnect".ToUpper())
            {
                if (dispose)
                {
                    m_objParentForm._objCommunication.Dispose();
                    toolStripStatusLabelMessage.Text = "If power OFF/ON done try connect again";
                }

                m_bCommunicationConnectionStatus = false;
                this.btnConnect.Text = "Connect";
                this.pictureBoxLedIndicator.Image = Resources.Red;
                m_objParentForm.UpdateCommConnectionStatus(false);
                this.btnExit.Text = "Application e&xit";
                this.toolStripStatusLabelMessage.Text = "Board communication has been disconnected.";
            }
        }

        /// <summary>
        /// Resets the parent's reset event, sends the board-information request and blocks up to 2
        /// seconds. The wait result is discarded; callers read the reply flag instead.
        /// </summary>
        private void TransmitSIDCommand()
        {
            m_objParentForm.m_objResetEvent.Reset();
            Protocol.Get.BoardInformation();
            m_objParentForm.m_objResetEvent.WaitOne(2000);
        }

        /// <summary>
        /// Same channel setup as InitialBoardCommunication, but it checks for a boot-mode reply.
        /// The result is also written to the parent's m_nInitBootCommStatus: 0 for a boot reply or
        /// a matching USB device, 1 for no reply, 3 for codes 144 or other failures. Code 129
        /// leaves the status unchanged when no device matches.
        /// </summary>
        public bool InitialBootCommunication(ECommunicationChannel channel, string portname)
        {
            bool bSuccess = false;
            int retVal = -1;
            BoardType = EBoardtype.ApplicationBoardV3;

            switch (channel)
            {
                case ECommunicationChannel.USB:
                    retVal = m_objParentForm._objCommunication.Initialisation(channel);
                    break;

                case ECommunicationChannel.BLUETOOTH:
                    if (_blePheripheralInfo != null && cmbBleDeviceList.SelectedIndex >= 0)
                    {
                        string strBleAddr = _blePheripheralInfo.PfBleAddress[cmbBleDeviceList.SelectedIndex];
                        string strDeviceId = _blePheripheralInfo.PfBleIdentifier[cmbBleDeviceList.SelectedIndex];
                        retVal = m_objParentForm._objCommunication.Initialisation(channel, strBleAddr, strDeviceId);
                    }

                    break;

                default:
                    retVal = m_objParentForm._objCommunication.Initialisation(channel, portname);
                    break;
            }

            if (retVal == 0)
            {
                // TransmitBootCommand also resets and waits, so with no reply each round can block
                // up to about 4 seconds, and a serial link runs two rounds.
                m_objParentForm.m_objBootResetEvent.Reset();
                TransmitBootCommand();
                m_objParentForm.m_objBootResetEvent.WaitOne(2000);

                if (channel == ECommunicationChannel.SERIAL)
                {
                    m_objParentForm.m_objBootResetEvent.Reset();
                    TransmitBootCommand();
                    m_objParentForm.m_objBootResetEvent.WaitOne(2000);
                }

                if (m_objParentForm.m_bBootResponseReceived)
                {
                    m_objParentForm.m_bBootResponseReceived = false;
                    m_objParentForm.m_nInitBootCommStatus = 0;
                    bSuccess = true;
                    m_bCommunicationConnectionStatus = true;
                    m_bExitNeeded = false;
                    this.btnConnect.Text = "Disconnect";
                    this.pictureBoxLedIndicator.Image = Resources.Green;
                    m_objParentForm.UpdateCommConnectionStatus(true);
                    this.toolStripStatusLabelMessage.Text = " Connected.";
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    if (channel == ECommunicationChannel.USB)
                    {
                        this.toolStripStatusLabelMessage.Text = "No response from the board. Please restart the board and try again.";
                    }
                    else
                    {
                        this.toolStripStatusLabelMessage.Text = "No response from the board. Please select correct port.";
                    }

                    m_objParentForm.m_nInitBootCommStatus = 1;
                }
            }
            else if (retVal == 144)
            {
                this.toolStripStatusLabelMessage.Text = "Selected port is unavailable. Try connecting again in different port.";
                m_objParentForm.m_nInitBootCommStatus = 3;
            }
            else if (retVal == 129)
            {
                // For result 129, the USB device list is searched for an ID containing the NUWA
                // vendor ID and either the NUWA or APP31 product ID. A match counts as connected
                // without any boot reply. Further matches repeat the same assignments.
                List<Info> infoList = devInfo.GetUSBDeviceInformation();
                foreach (Info info in infoList)
                {
                    bool b = ((info.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.PIDNUWA) ||
                            (info.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.PIDAPP31))) &&
                            info.DeviceID.Contains(m_objParentForm._objCommunication.objUSB.VIDNUWA));

                    if (b)
                    {
                        m_objParentForm.m_nInitBootCommStatus = 0;
                        bSuccess = true;
                        m_bCommunicationConnectionStatus = true;
                        m_bExitNeeded = false;
                        this.btnConnect.Text = "Disconnect";
                        this.pictureBoxLedIndicator.Image = Resources.Green;
                        m_objParentForm.UpdateCommConnectionStatus(true);
                        this.toolStripStatusLabelMessage.Text = " Connected.";
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            else
            {
                this.toolStripStatusLabelMessage.Text = "Initialization failed.";
                m_objParentForm.m_nInitBootCommStatus = 3;
            }
            return bSuccess;
        }

        /// <summary>
        /// The single place that switches the connected and disconnected UI together with
        /// m_bCommunicationConnectionStatus and m_bExitNeeded. Called with no argument it marks the
        /// link connected. The true branch leaves the exit caption and port combos unchanged;
        /// callers set those themselves.
        /// </summary>
        public void SetConnectionStatus(bool connectionStatus = true)
        {
            if (connectionStatus)
            {
                m_bCommunicationConnectionStatus = true;
                m_bExitNeeded = false;
                this.btnConnect.Text = "Disconnect";
                this.pictureBoxLedIndicator.Image = Resources.Green;
                m_objParentForm.UpdateCommConnectionStatus(true);
                this.toolStripStatusLabelMessage.Text = " Connected.";
                btnRefresh.Enabled = false;
            }
            else
            {
                m_bCommunicationConnectionStatus = false;
                m_bExitNeeded = true;
                this.btnConnect.Text = "Connect";
                this.pictureBoxLedIndicator.Image = Resources.Red;
                m_objParentForm.UpdateCommConnectionStatus(false);
                // Written without the ampersand, which btnExit_Click also accepts.
                this.btnExit.Text = "Application exit";
                this.toolStripStatusLabelMessage.Text = "Board communication has been disconnected.";
                btnRefresh.Enabled = true;
            }
        }

        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// Sets a property by name on any control from any thread. Off the UI thread it calls
        /// itself through Invoke. On the UI thread it finds the first public property whose name
        /// matches case-insensitively and sets it. If no name matches, nothing is changed and no
        /// error is raised.
        /// </summary>
        private void SetControlPropertyValue(Control controlName, string propertyName, object propertyValue)
        {
            if (controlName.InvokeRequired)
            {
                SetControlValueCallback SetControlValue = new SetControlValueCallback(SetControlPropertyValue);
                controlName.Invoke(SetControlValue, new object[] { controlName, propertyName, propertyValue });
            }
            else
            {
                Type ctrlType = controlName.GetType();
                PropertyInfo[] ctrlProperties = ctrlType.GetProperties();
                foreach (PropertyInfo ctrlProperty in ctrlProperties)
                {
                    if (ctrlProperty.Name.ToUpper() == propertyName.ToUpper())
                    {
                        ctrlProperty.SetValue(controlName, propertyValue, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the boot-mode query and blocks up to 2 seconds on the boot event; the boot reply
        /// flag shows the outcome.
        /// </summary>
        public void TransmitBootCommand()
        {
            m_objParentForm.m_objBootResetEvent.Reset();
            Protocol.Get.GetBootMode();
            m_objParentForm.m_objBootResetEvent.WaitOne(2000);
        }

        /// <summary>
        /// Differs from TransmitBootCommand by sending the set-boot-mode command rather than the
        /// query, with the same 2-second wait on the boot event.
        /// </summary>
        public void TransmitBootCommandForNUWA()
        {
            m_objParentForm.m_objBootResetEvent.Reset();
            Protocol.Set.SetBootMode();
            m_objParentForm.m_objBootResetEvent.WaitOne(2000);
        }

        /// <summary>
        /// Handles a link lost outside the dialog. The sensor UI is unloaded and status is set only
        /// when connected, UIUnload is true, and the sensor name exactly matches none of the listed
        /// names. The link is disposed and channel selection re-enabled in every case.
        /// </summary>
        public void DisconnectEvent(bool status, bool UIUnload = true)
        {
            //Disconnect sensor UI                
            if (m_bCommunicationConnectionStatus)
            {
                if ((CBoard.SensorName != "BMM350") && (CBoard.SensorName != "BMI32x") && (CBoard.SensorName != "BMI330") && (CBoard.SensorName != "BMP488") && (CBoard.SensorName != "BME690") && (CBoard.SensorName != "BME680") && (CBoard.SensorName != "BME688") && UIUnload)
                {
                    m_objParentForm.UnloadUI();
                    this.SetConnectionStatus(status);
                }
            }

            m_objParentForm._objCommunication.Dispose();
            m_objParentForm.m_bAcceptValidResponse = false;
            this.cbPort.Enabled = true;
            this.cmbBleDeviceList.Enabled = true;
            this.btnRefresh.Enabled = true;
            m_bUserDidADisconnectOnce = true;
        }

        /// <summary>
        /// Unlike DisconnectEvent, this always applies the given status, whatever the sensor is and
        /// whether a link was open.
        /// </summary>
        public void Disconnect_usb_event(bool connectionStatus)
        {
            m_objParentForm._objCommunication.Dispose();
            m_objParentForm.m_bAcceptValidResponse = false;
            this.SetConnectionStatus(connectionStatus);
            this.cbPort.Enabled = true;
            this.cmbBleDeviceList.Enabled = true;
            this.btnRefresh.Enabled = true;
            m_bUserDidADisconnectOnce = true;
        }

        /// <summary>
        /// Starts watching for device-change events of EventType 2; the first one opens the port
        /// selection UI. Each call adds another handler subscription to the same watcher.
        /// </summary>
        public void ConnectEvent()
        {
            watcher.EventArrived += watcher_EventArrived;
            watcher.Query = query = new WqlEventQuery("SELECT * FROM Win32_DeviceChangeEvent WHERE EventType = 2");
            watcher.Start();
        }

        /// <summary>
        /// Unsubscribes after the first handled event, so one device change reopens port selection
        /// only once. If ShowPortSelectionUI throws, the exception is swallowed and the unsubscribe
        /// is skipped, so the next event tries again.
        /// </summary>
        public void watcher_EventArrived(object sender, EventArrivedEventArgs e)
        {
            try
            {
                m_objParentForm.ShowPortSelectionUI();
                watcher.EventArrived -= watcher_EventArrived;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hides the Bluetooth row and rebuilds the port list. The loading flag stops the rebuild
        /// from starting a Bluetooth scan, even when the active channel reselects BLUETOOTH.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.controlsContainerPanel.Location = new Point(this.controlsContainerPanel.Location.X, 45);
            this.bleTitleLabel.Visible = false;
            this.cmbBleDeviceList.Visible = false;
            getAvailablePortList();
        }

        private void CbPortSelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting BLUETOOTH runs a blocking scan of up to 3000 ms before the device row
            // appears. Invoke from the UI thread runs the layout change immediately.
            if ((string)this.cbPort.SelectedItem == Bluetooth && !_isAvailablePortListLoading)
            {
                this.Cursor = Cursors.WaitCursor;
                LoadBleDeviceList();
                this.Invoke(new MethodInvoker(() =>
                {
                    this.controlsContainerPanel.Location = new Point(this.controlsContainerPanel.Location.X, 65);
                    this.bleTitleLabel.Visible = true;
                    this.cmbBleDeviceList.Visible = true;
                }));
                this.Cursor = Cursors.Default;
            }
            else if (!_isAvailablePortListLoading)
            {
                this.controlsContainerPanel.Location = new Point(this.controlsContainerPanel.Location.X, 45);
                this.bleTitleLabel.Visible = false;
                this.cmbBleDeviceList.Visible = false;
            }
        }

        /// <summary>
        /// Replaces _blePheripheralInfo with a fresh, empty list, so a null scan result leaves the
        /// Bluetooth combo empty. Each kept device is added to the address list, the identifier
        /// list and the combo in the same step, keeping all three aligned. Example: a scan of
        /// {"APP3.0 board", "Phone"} keeps only the first, at index 0.
        /// </summary>
        private void LoadBleDeviceList()
        {
            SensorSerializerHandler peripheralsObjSensorSerializer = new SensorSerializerHandler();
            _blePheripheralInfo = new BlePeripheralInfoPB();
            BlePeripheralInfoPB blePeripherals = peripheralsObjSensorSerializer.ScanCoinesBleDevices(3000);
            cmbBleDeviceList.Items.Clear();
            if (blePeripherals != null)
            {
                for (int i = 0; i < blePeripherals.PfBleIdentifier.Count; i++)
                {
                    string strBleName = blePeripherals.PfBleIdentifier[i];
                    string strBleAddress = blePeripherals.PfBleAddress[i];
                    if (!string.IsNullOrEmpty(strBleName) && strBleName.ToLower().Contains(App30Prefix))
                    {
                        _blePheripheralInfo.PfBleAddress.Add(strBleAddress);
                        _blePheripheralInfo.PfBleIdentifier.Add(strBleName);
                        cmbBleDeviceList.Items.Add(strBleName);
                    }
                }

                if (!string.IsNullOrEmpty(SerializerUtility.BleDeviceId))
                {
                    // IndexOf returns -1 when the saved identifier was not found in this scan.
                    // That clears the selection, and the SelectedIndex >= 0 checks then block a
                    // Bluetooth connect.
                    int index = _blePheripheralInfo.PfBleIdentifier.IndexOf(SerializerUtility.BleDeviceId);
                    cmbBleDeviceList.SelectedIndex = index;
                }
                else if (cmbBleDeviceList.Items.Count > 0)
                {
                    cmbBleDeviceList.SelectedIndex = 0;
                }
                else
                {
                    // Shown only when there is no saved identifier and no device passed the name
                    // filter.
                    MessageBox.Show("Could not locate the application board. Please ensure that the windows bluetooth is enabled and the application board is turned on.",
                                  "Development Desktop", 
                                  MessageBoxButtons.OK, 
                                  MessageBoxIcon.Information);
                }
            }
        }
    }
}
