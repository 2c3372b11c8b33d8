/*
 * Runs the main window, which connects to the evaluation board, loads the sensor plug-in that fits
 * the board's shuttle, and hosts that plug-in. The constructor creates the Communication link and
 * a Protocol over it, and subscribes to Protocol's static reply events. Board replies fill CBoard,
 * and they set the flags and ManualResetEvents that the connection and firmware dialogs read.
 * ReloadViews picks a PluginEntry by shuttle id, creates the plug-in by reflection, checks its
 * chip id, makes it an MDI child and shows it. The plug-in then calls back through the host
 * methods. Most of these calls go through OnUi, so worker threads can call them safely, and they
 * all share the single _plugin field.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BaseMasterView;
using BraviTra;
using BSTMVDLLInterface;
using GarmeZo;
using LorveZo;
using Syncfusion.Windows.Forms;
using VelviRex;

namespace NextGen
{
    /// <summary>
    /// The main window: an MDI container that connects to the evaluation board (CommunicationInterface), loads the
    /// sensor plug-in for the board's shuttle and hosts it (IMVDLLPluginHost).
    /// </summary>
    public partial class NextGen : Office2007Form, IMVDLLPluginHost
    {
        #region Plug-in table

        /// <summary>A sensor plug-in: the shuttle it serves, its assembly and class, configuration file and chip id.</summary>
        private class PluginEntry
        {
            /// <summary>
            /// ShuttleId is compared with the board's shuttle id, ConfigFile is looked up in the
            /// Config folder under the startup path, a null ChipId skips the chip check, and
            /// SensorName becomes the window title suffix and CBoard.SensorName.
            /// </summary>
            public ushort ShuttleId;
            public string Assembly;
            public string TypeName;
            public string ConfigFile;
            public string ChipId;
            public string SensorName;

            public PluginEntry(ushort shuttleId, string assembly, string typeName, string configFile, string chipId, string sensorName)
            {
                ShuttleId = shuttleId; Assembly = assembly; TypeName = typeName; ConfigFile = configFile; ChipId = chipId; SensorName = sensorName;
            }
        }

        /// <summary>
        /// Shuttle id (board information; the SID on boards that report no shuttle id) to plug-in. Where several
        /// entries serve one shuttle, the first whose chip id the plug-in confirms is loaded.
        /// </summary>
        private static readonly PluginEntry[] Plugins =
        {
            new PluginEntry(0x59, "BHY", "BHY.BHY", "BHY.xml", null, "BHI160"),
            new PluginEntry(0x79, "BHY", "BHY.BHY", "BHY.xml", null, "BHA250"),
            new PluginEntry(0x99, "BHY", "BHY.BHY", "BHY.xml", null, "BHI160B"),
            new PluginEntry(0xB9, "BHY", "BHY.BHY", "BHY.xml", null, "BHA250B"),
            new PluginEntry(0x119, "BHY2", "BHY2.BHY2", "BHY2.xml", null, "BHI260"),
            new PluginEntry(0x139, "BHY2", "BHY2.BHY2", "BHY2.xml", null, "BHA260"),
            new PluginEntry(0x1F, "BNO055", "BNO055.BNO055", "BNO055.xml", null, "BNO055"),
            new PluginEntry(0x93, "BME6xy", "BME6xy.BME6xy", "BME6xy.xml", null, "BME688"),
            new PluginEntry(0xA6, "BMI3xy", "BMI3xy.BMI3xy", "BMI3xy.xml", null, "BMI323"),
            new PluginEntry(0x1F8, "BMI3xy", "BMI3xy.BMI3xy", "BMI3xy.xml", null, "BMI330"),
            new PluginEntry(0x141, "BMA400", "BMA400.BMA400", "BMA400.xml", null, "BMA400"),
            new PluginEntry(0x143, "BMP380", "BMP380.BMP380", "BMP380.xml", "0x50", "BMP38x"),
            new PluginEntry(0x144, "BMP180", "BMP180.BMP180", "BMP180.xml", "0x55", "BMP180"),
            new PluginEntry(0x145, "BME280", "BME280.BME280", "BME280.xml", "0x60", "BME280"),
            new PluginEntry(0x146, "BMM150", "BMM150.BMM150", "BMM150.xml", "0x0F", "BMM150"),
            new PluginEntry(0x147, "BMI08x", "BMI08x.BMI08x", "BMI08x.xml", null, "BMI088"),
            new PluginEntry(0x148, "BMM350", "BMM350.BMM350", "BMM350.xml", "0x0F", "BMM350"),
            new PluginEntry(0x149, "BMA55x", "BMA55x.BMA55x", "BMA55x.xml", null, "BMA550"),
            new PluginEntry(0x14A, "BMA510", "BMA510.BMA510", "BMA510.xml", "0xCA", "BMA510"),
        };

        #endregion

        #region Fields the connection and firmware dialogs use

        /// <summary>
        /// Created in the constructor and handed to Protocol; its Notify event drives reconnects,
        /// and OnFormClosed disposes it.
        /// </summary>
        public Communication _objCommunication;
        /// <summary>
        /// The connection dialog, which is given this window; its m_bCommunicationConnectionStatus
        /// decides which way Communication_Notify reacts.
        /// </summary>
        public CommunicationInterface m_objCommunicationInterface;
        public bool _isCommFormLoaded;
        /// <summary>
        /// Set by the board-information reply just before m_objResetEvent is signalled;
        /// m_bBootResponseReceived works the same way for boot replies.
        /// </summary>
        public bool m_bSIDResponseReceived;
        public bool m_bBootResponseReceived;
        public bool m_bAcceptValidResponse;
        public bool m_bStartBootMode;
        public bool m_bBootToAppMode;

        /// <summary>0 ok, 1 no reply, 2 several boards, 3 port failure.</summary>
        public int m_nInitBootCommStatus;

        /// <summary>Status of the last boot command: 0 ok, 1 NACK, 2 CRC, other values a flash failure.</summary>
        public byte m_byResponseCheck;

        /// <summary>
        /// Both start unsignalled; this class only sets them, from the reply handlers under Board
        /// replies.
        /// </summary>
        public ManualResetEvent m_objResetEvent = new ManualResetEvent(false);
        public ManualResetEvent m_objBootResetEvent = new ManualResetEvent(false);

        #endregion

        /// <summary>
        /// The plug-in loaded at present, or null when there is none; menu and resize handlers do
        /// nothing while it is null.
        /// </summary>
        private IMVDLLPlugin _plugin;
        /// <summary>
        /// Taken from the fifth and sixth board-information values and 0 when the reply is shorter;
        /// a _shuttleId of 0 makes the plug-in lookup use CBoard.SID instead.
        /// </summary>
        private ushort _shuttleId;
        private ushort _firmwareId;

        public NextGen()
        {
            // Must run first: UpdateCommConnectionStatus below writes to the status labels and
            // menu items that it creates.
            InitializeComponent();
            this.Text = Utility.AppName;
            BSTTraceLog.TracerInit();
            _objCommunication = new Communication();
            // The Protocol instance is not kept; the reply events are static, and OnFormClosed
            // unsubscribes them again.
            new Protocol(_objCommunication);
            Protocol.BoardinfoUpdate += Protocol_BoardinfoUpdate;
            Protocol.BootBoardinfoUpdate += Protocol_BootBoardinfoUpdate;
            _objCommunication.Notify += Communication_Notify;
            m_objCommunicationInterface = new CommunicationInterface(this);
            // Starts out showing "Disconnected" with the board-power menu disabled, until the
            // connection dialog reports a connection.
            UpdateCommConnectionStatus(false);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The connection dialog opens only after the window is shown, so it has a visible
            // owner to be modal over.
            ShowConnectionDialog();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base call comes first so that a FormClosing handler can set e.Cancel, and a
            // cancelled close keeps the plug-in loaded.
            base.OnFormClosing(e);
            // The plug-in is unloaded here, not when the window has closed: Mono disposes the plug-in's MDI form as soon as its
            // FormClosed is raised, before the main window's, and its own shutdown (DisposeAll) would find nothing left to end.
            if (!e.Cancel) UnloadUI();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The static events would otherwise keep calling into this closed window; the link is
            // disposed after they are removed.
            Protocol.BoardinfoUpdate -= Protocol_BoardinfoUpdate;
            Protocol.BootBoardinfoUpdate -= Protocol_BootBoardinfoUpdate;
            _objCommunication.Dispose();
            base.OnFormClosed(e);
        }

        /// <summary>Runs the action on the window's thread; plug-ins and the board link call from worker threads.</summary>
        private void OnUi(Action action)
        {
            // Work asked for after the window is disposed is dropped; BeginInvoke queues the
            // action without blocking the worker, while a call from the window's thread runs it at
            // once, in order.
            if (IsDisposed) return;
            if (InvokeRequired) BeginInvoke(action);
            else action();
        }

        private void ShowConnectionDialog()
        {
            // A second dialog is not opened while one is loaded or visible.
            if (!_isCommFormLoaded && !m_objCommunicationInterface.Visible)
            {
                m_objCommunicationInterface.ShowDialog(this);
            }
        }

        #region Board replies

        private void Protocol_BoardinfoUpdate(byte feature, params ushort[] values)
        {
            switch ((ECommandFeature)feature)
            {
                // SID, HWID, SWID and board type come first. A reply with five values gives the
                // shuttle id from values[4] and a firmware id of 0. CBoard is filled before the
                // flag and the event so a thread woken by them reads the new values.
                case ECommandFeature.BOARDINFORMATION:
                    CBoard.SID = values[0];
                    CBoard.HWID = values[1];
                    CBoard.SWID = values[2];
                    CBoard.BoardType = (CBoard.EBoardtype)values[3];
                    _shuttleId = values.Length > 4 ? values[4] : (ushort)0;
                    _firmwareId = values.Length > 5 ? values[5] : (ushort)0;
                    m_bSIDResponseReceived = true;
                    m_objResetEvent.Set();
                    break;
                case ECommandFeature.VDD:
                    // A state value other than 0 means on; the mV value is stored as it comes. The
                    // label refresh goes through OnUi because replies may arrive on a worker
                    // thread.
                    CBoard.VDDState = values[0] != 0;
                    CBoard.VDDValue = values[1];
                    ShowBoardPower();
                    break;
                case ECommandFeature.VDDIO:
                    CBoard.VDDIOState = values[0] != 0;
                    CBoard.VDDIOValue = values[1];
                    ShowBoardPower();
                    break;
                case ECommandFeature.SHUTTLEBOARDVDDVDDIOCONFIGURATION:
                    CBoard.VDDState = values[0] != 0;
                    CBoard.VDDValue = values[1];
                    CBoard.VDDIOState = values[2] != 0;
                    CBoard.VDDIOValue = values[3];
                    ShowBoardPower();
                    break;
            }
        }

        private void Protocol_BootBoardinfoUpdate(byte feature, params byte[] values)
        {
            // An empty reply leaves 0, the same as ok. The board type changes only when the second
            // byte is a defined EBoardtype value.
            m_byResponseCheck = values.Length > 0 ? values[0] : (byte)0;
            if (values.Length > 1 && Enum.IsDefined(typeof(CBoard.EBoardtype), values[1]))
            {
                CBoard.BoardType = (CBoard.EBoardtype)values[1];
            }
            m_bBootResponseReceived = true;
            m_objBootResetEvent.Set();
        }

        private void Communication_Notify(bool connected)
        {
            OnUi(() =>
            {
                // The link dropped while the dialog still counted as connected: it disconnects
                // without further prompts, then starts watching for the device to arrive again. If
                // that watch cannot start, this is only logged.
                if (!connected && m_objCommunicationInterface.m_bCommunicationConnectionStatus)
                {
                    m_objCommunicationInterface.DisconnectEvent(false);
                    try
                    {
                        m_objCommunicationInterface.ConnectEvent();
                    }
                    catch (Exception ex)
                    {
                        BSTTraceLog.WriteLine("Device-arrival watch not available: " + ex.Message);
                    }
                }
                else if (connected && !m_objCommunicationInterface.m_bCommunicationConnectionStatus && !m_bStartBootMode)
                {
                    // A board arrived while unconnected: the dialog is offered, except in boot
                    // mode, where the firmware upload reconnects by itself.
                    ShowPortSelectionUI();
                }
            });
        }

        private void ShowBoardPower()
        {
            // A VDD of 1800 that is on and a VDDIO of 0 that is off give "VDD 1800 mV on, VDDIO 0
            // mV off".
            OnUi(() => toolStripStatusLabelPower.Text = string.Format("VDD {0} mV {1}, VDDIO {2} mV {3}",
                CBoard.VDDValue, CBoard.VDDState ? "on" : "off", CBoard.VDDIOValue, CBoard.VDDIOState ? "on" : "off"));
        }

        #endregion

        #region Called by the connection and firmware dialogs

        public void UpdateCommConnectionStatus(bool connected)
        {
            OnUi(() =>
            {
                // SID 0x1F with shuttle 0x1F reads "SID 0x001F … shuttle 0x1F": the board ids are
                // padded to four digits and the shuttle is not.
                toolStripStatusLabelConnection.Text = connected
                    ? string.Format("Connected: SID 0x{0:X4}, HWID 0x{1:X4}, SWID 0x{2:X4}, shuttle 0x{3:X}", CBoard.SID, CBoard.HWID, CBoard.SWID, _shuttleId)
                    : "Disconnected";
                boardPowerToolStripMenuItem.Enabled = connected;
                if (connected)
                {
                    // Asks the board for VDD and VDDIO; the replies fill the power label through
                    // Protocol_BoardinfoUpdate.
                    readPowerToolStripMenuItem_Click(this, EventArgs.Empty);
                }
                else
                {
                    toolStripStatusLabelPower.Text = string.Empty;
                }
            });
        }

        public bool VddVddioMenuVisibility
        {
            // Write-only property; the visibility change is marshalled to the window's thread.
            set { OnUi(() => boardPowerToolStripMenuItem.Visible = value); }
        }

        public void LaunchHelpFile(string fileName)
        {
            // Looks only in the Help folder under the startup path; Process.Start opens the file
            // with its associated program.
            string path = Path.Combine(Application.StartupPath, "Help", fileName);
            if (File.Exists(path))
            {
                Process.Start(path);
            }
            else
            {
                MessageBox.Show("The help file " + fileName + " is not installed.", Utility.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void CoinesReset()
        {
            // Nothing happens when no CoinesReset handler is set.
            BaseUtilityManager.Instance.CoinesReset?.Invoke();
        }

        /// <summary>Loads the plug-in for the connected board's shuttle (after a connect).</summary>
        public void ReloadViews()
        {
            // The plug-in is loaded first and the firmware check runs after it, both on the
            // window's thread.
            OnUi(() => { LoadPluginForShuttle(); CheckFirmwareVersion(); });
        }

        public void CommunicationInterfaceChanged(ECommunicationChannel channel)
        {
            // The channel is passed on as a byte; nothing happens without a plug-in.
            OnUi(() => _plugin?.CommunicationInterfaceChanged((byte)channel));
        }

        /// <summary>Called from the device-arrival watch: shows the connection dialog on the window's thread.</summary>
        public void ShowPortSelectionUI()
        {
            OnUi(ShowConnectionDialog);
        }

        public void ProgressBarUpdate(string percent)
        {
            int value;
            // Text that is not a number is ignored; numbers are clamped to the bar's 0–100 range,
            // so "120" shows 100 and "-5" shows 0.
            if (int.TryParse(percent, out value))
            {
                OnUi(() => toolStripProgressBarUpload.Value = Math.Max(0, Math.Min(100, value)));
            }
        }

        public void ProgressBarVisibility(bool visible)
        {
            OnUi(() => panAutoUpload.Visible = visible);
        }

        /// <summary>After a firmware upload: connects again and loads the plug-in.</summary>
        public void AutoLoadUI()
        {
            // Hides the upload progress, then reconnects over USB; if that fails, the user is left
            // with the connection dialog.
            OnUi(() =>
            {
                panAutoUpload.Visible = false;
                if (m_objCommunicationInterface.InitialBoardCommunication(ECommunicationChannel.USB, null))
                {
                    m_objCommunicationInterface.LoadMasterview("USB");
                }
                else
                {
                    ShowConnectionDialog();
                }
            });
        }

        #endregion

        #region Plug-in loading

        private void LoadPluginForShuttle()
        {
            // Runs inside OnUi on the window's thread, so this nested OnUi runs at once and the
            // old plug-in is gone before a new one is chosen.
            UnloadUI();
            // A board that reports no shuttle id falls back to its SID; for example, SID 0x1F
            // selects the BNO055 entry.
            ushort shuttle = _shuttleId != 0 ? _shuttleId : CBoard.SID;
            // Matching entries are kept in table order, and the first one accepted wins.
            var entries = Plugins.Where(p => p.ShuttleId == shuttle).ToList();
            if (entries.Count == 0)
            {
                MessageBox.Show(string.Format("No sensor plug-in serves the shuttle board 0x{0:X} on the connected board.", shuttle),
                    Utility.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An entry whose assembly or type fails is logged and skipped; a chip-id mismatch
            // unloads that plug-in and moves on to the next entry.
            foreach (var entry in entries)
            {
                string xmlFile = Path.Combine(Application.StartupPath, "Config", entry.ConfigFile);
                IMVDLLPlugin plugin;
                try
                {
                    plugin = CreatePlugin(entry);
                }
                catch (Exception ex)
                {
                    BSTTraceLog.WriteLine("Plug-in " + entry.Assembly + " could not be loaded: " + ex);
                    continue;
                }

                // The plug-in is made current before GetChipId, so the UnloadUI on a mismatch
                // finds it and disposes it.
                plugin.Host = this;
                _plugin = plugin;
                if (!ChipIdMatches(entry.ChipId, plugin.GetChipId(xmlFile)))
                {
                    UnloadUI();
                    continue;
                }

                CBoard.SensorName = entry.SensorName;
                SetWindowText(Utility.AppName + " - " + entry.SensorName);
                // The plug-in form becomes an MDI child before it is shown: under Mono, a form whose
                // Load sets MdiParent on its created window is created again and loads twice.
                if (plugin is Form pluginForm)
                    pluginForm.MdiParent = this;
                // The menus and the streaming button are enabled before ShowUI, so that a plug-in that turns
                // the button off there (a sensor found in its sleep mode) keeps it off.
                EnablePluginMenus(true);
                // The chosen plug-in builds its views from its configuration file; returning here
                // skips the failure message below.
                plugin.ShowUI(xmlFile);
                return;
            }

            // Reached when every matching entry failed to load or reported another chip; the host
            // stays without a plug-in.
            MessageBox.Show(string.Format("The sensor plug-in for the shuttle board 0x{0:X} could not be loaded.", shuttle),
                Utility.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private static IMVDLLPlugin CreatePlugin(PluginEntry entry)
        {
            // The DLL named by the entry is loaded from the startup folder. GetType with
            // throwOnError and the interface cast both throw on a bad entry, and the caller
            // catches and logs that.
            var assembly = Assembly.LoadFrom(Path.Combine(Application.StartupPath, entry.Assembly + ".dll"));
            return (IMVDLLPlugin)Activator.CreateInstance(assembly.GetType(entry.TypeName, true));
        }

        /// <summary>A plug-in that reads no chip id (null or empty), or a table entry without one, is accepted.</summary>
        private static bool ChipIdMatches(string expected, string actual)
        {
            // Either side empty counts as a match, so entries without a ChipId accept any plug-in.
            if (string.IsNullOrEmpty(expected) || string.IsNullOrEmpty(actual))
            {
                return true;
            }
            try
            {
                // Both values are read as hex, and Convert accepts a leading "0x", so "0x0F", "0F"
                // and "f" are all equal.
                return Convert.ToUInt16(expected.Trim(), 16) == Convert.ToUInt16(actual.Trim(), 16);
            }
            catch (FormatException)
            {
                // Values that are not hex fall back to a text comparison that ignores case.
                return string.Equals(expected.Trim(), actual.Trim(), StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// The host's plug-in menus and the streaming button follow plug-in load and unload; the
        /// caption goes back to "Start Streaming" either way.
        /// </summary>
        private void EnablePluginMenus(bool enabled)
        {
            loadSettingsToolStripMenuItem.Enabled = enabled;
            saveSettingsToolStripMenuItem.Enabled = enabled;
            sensorInterfaceToolStripMenuItem.Enabled = enabled;
            realignViewsToolStripMenuItem.Enabled = enabled;
            toolStripButtonStreaming.Enabled = enabled;
            SetStreamingButton(false);
        }

        private void SetStreamingButton(bool streaming)
        {
            toolStripButtonStreaming.Text = streaming ? "Stop Streaming" : "Start Streaming";
        }

        #endregion

        #region IMVDLLPluginHost

        /// <summary>
        /// Replaces the current plug-in reference without unloading the previous one.
        /// </summary>
        public void Register(IMVDLLPlugin plugin)
        {
            _plugin = plugin;
        }

        public void UnloadUI()
        {
            OnUi(() =>
            {
                // The field is cleared before disposal, so host calls the plug-in makes while it
                // is being disposed see no plug-in.
                var plugin = _plugin;
                _plugin = null;
                if (plugin != null)
                {
                    // Under Mono a plug-in form closed during a modal dialog (Disconnect) leaves its menu items merged into the host's, and the next plug-in's are not merged.
                    ToolStripManager.RevertMerge(menuStripMain);
                    try
                    {
                        // A failing DisposeAll is logged, and the form is still closed and
                        // disposed after it.
                        plugin.DisposeAll();
                    }
                    catch (Exception ex)
                    {
                        BSTTraceLog.WriteLine("Plug-in unload: " + ex.Message);
                    }
                    var form = plugin as Form;
                    if (form != null && !form.IsDisposed)
                    {
                        form.Close();
                        form.Dispose();
                    }
                }
                // The title, the error label and the menus are reset even when no plug-in was
                // loaded.
                CBoard.SensorName = null;
                SetWindowText(Utility.AppName);
                ConfigErrorMessage(null);
                EnablePluginMenus(false);
            });
        }

        public void EnableStartStreamingButton(bool enable)
        {
            // The button stays disabled without a plug-in, even if the plug-in asks for it to be
            // enabled.
            OnUi(() => toolStripButtonStreaming.Enabled = enable && _plugin != null);
        }

        public void DataFromDll(string command, bool flag)
        {
            OnUi(() =>
            {
                switch (command)
                {
                    // The caption the button is to show next; with the flag set the host carries the
                    // command out as its button does (a closed compass stops the stream it started).
                    case "Start Streaming":
                    // With the flag clear, only the caption changes. With the flag set, the host
                    // clicks only when the caption already shows that command; for example, "Stop
                    // Streaming" while "Stop Streaming" is shown stops the stream and the caption
                    // becomes "Start Streaming".
                    case "Stop Streaming":
                        if (!flag)
                            toolStripButtonStreaming.Text = command;
                        else if (toolStripButtonStreaming.Text == command)
                            toolStripButtonStreaming_Click(this, EventArgs.Empty);
                        break;
                    // The parameter of the called method means enabled, so this command passes
                    // false and "EnableSaveLoadSettings" passes true.
                    case "DisableLoadSaveSettings":
                        DisableLoadAndSaveSettingsMenuItems(false);
                        break;
                    case "EnableSaveLoadSettings":
                        DisableLoadAndSaveSettingsMenuItems(true);
                        break;
                    default:
                        // "SensorInterface,<n>": the sensor-interface item is enabled when n is not 0.
                        if (command.StartsWith("SensorInterface,"))
                        {
                            // "SensorInterface, 0" disables the item and "SensorInterface,1"
                            // enables it; other unknown commands are ignored.
                            DisableSensorInterfaceMenuItem(command.Substring("SensorInterface,".Length).Trim() != "0");
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// Despite the name, true enables both items and false disables them.
        /// </summary>
        public void DisableLoadAndSaveSettingsMenuItems(bool enabled)
        {
            OnUi(() =>
            {
                loadSettingsToolStripMenuItem.Enabled = enabled;
                saveSettingsToolStripMenuItem.Enabled = enabled;
            });
        }

        /// <summary>
        /// Hides or shows the items instead of enabling them, for plug-ins that have no settings
        /// files.
        /// </summary>
        public void LoadSaveRequired(bool required)
        {
            OnUi(() =>
            {
                loadSettingsToolStripMenuItem.Visible = required;
                saveSettingsToolStripMenuItem.Visible = required;
            });
        }

        public void DisablePanelMenuItems(bool enabled)
        {
            OnUi(() => viewToolStripMenuItem.Enabled = enabled);
        }

        public void DisableSensorInterfaceMenuItem(bool enabled)
        {
            OnUi(() => sensorInterfaceToolStripMenuItem.Enabled = enabled);
        }

        public void EnableHostMenus(bool enable)
        {
            // Only File, Interface Selection and Settings are touched; Panels and Help stay as
            // they are.
            OnUi(() =>
            {
                fileToolStripMenuItem.Enabled = enable;
                interfaceSelectionToolStripMenuItem.Enabled = enable;
                settingsToolStripMenuItem.Enabled = enable;
            });
        }

        public void EnableMenus(bool enable)
        {
            // Does the same as EnableHostMenus.
            EnableHostMenus(enable);
        }

        public void SetWindowText(string text)
        {
            OnUi(() => this.Text = text);
        }

        public void SetWindowState(FormWindowState state)
        {
            OnUi(() => this.WindowState = state);
        }

        public void USBUnsubscribeEvent(bool unsubscribe, bool reconnect)
        {
            // The handler is always removed first, so the re-add below can never leave it
            // subscribed twice; with unsubscribe set, it stays detached.
            _objCommunication.Notify -= Communication_Notify;
            if (!unsubscribe)
            {
                _objCommunication.Notify += Communication_Notify;
                // An outside tool had the board: the host takes it back, and loads the plug-in again where the
                // plug-in unloaded itself for the tool.
                if (reconnect)
                {
                    OnUi(() =>
                    {
                        EnableHostMenus(true);
                        // The plug-in is loaded again only if it unloaded itself; an existing
                        // plug-in is kept.
                        if (_plugin == null)
                        {
                            AutoLoadUI();
                        }
                    });
                }
            }
        }

        public void CloseApplication()
        {
            // Closing raises OnFormClosing, which unloads the plug-in.
            OnUi(Close);
        }

        /// <summary>The program shows no splash screen, so there is none to close.</summary>
        public void CloseSplashScreen()
        {
        }

        public void ConfigErrorMessage(string message)
        {
            OnUi(() => toolStripStatusLabelError.Text = message ?? string.Empty);
        }

        #endregion

        #region Menus

        private void boardCommunicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowConnectionDialog();
        }

        private void sensorInterfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens while no plug-in is loaded.
            _plugin?.SensorInterface();
        }

        private void loadSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file dialog is shown only when a plug-in can take the file.
            if (_plugin != null && openSettingsFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                _plugin.LoadSensorSettings(openSettingsFileDialog.FileName);
            }
        }

        private void saveSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_plugin != null && saveSettingsFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                _plugin.SaveSensorSettings(saveSettingsFileDialog.FileName);
            }
        }

        private void toolStripButtonStreaming_Click(object sender, EventArgs e)
        {
            if (_plugin == null)
            {
                return;
            }
            // The direction comes from the caption: "Start Streaming" means start. The caption is
            // flipped after the plug-in has handled it.
            bool start = toolStripButtonStreaming.Text == "Start Streaming";
            _plugin.HandleStreamingData(start, true);
            SetStreamingButton(start);
        }

        private void realignViewsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _plugin?.ResizeViews();
        }

        private void NextGen_Resize(object sender, EventArgs e)
        {
            // Views are not re-laid out while the window is minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                _plugin?.ResizeViews();
            }
        }

        private void NextGen_Activated(object sender, EventArgs e)
        {
            _plugin?.SetFocus();
        }

        private void powerOnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches both rails on at the voltages read last, then reads them back to refresh
            // the power label.
            CBoard.SetVDDVDDIO(true, CBoard.VDDValue, true, CBoard.VDDIOValue);
            readPowerToolStripMenuItem_Click(sender, e);
        }

        private void powerOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CBoard.SetVDDVDDIO(false, CBoard.VDDValue, false, CBoard.VDDIOValue);
            readPowerToolStripMenuItem_Click(sender, e);
        }

        private void readPowerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only sends the requests; the values arrive later through the VDD and VDDIO cases of
            // Protocol_BoardinfoUpdate.
            CBoard.GetVDD();
            CBoard.GetVDDIO();
        }

        /// <summary>Data-loss logging on or off: a plug-in that checks its data loss shows its panel while it is on.</summary>
        private void dataValidationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked before Click is raised, so this passes the
            // new state.
            DataValidationUtility.DataValidator.Instance.HandleDataValidationLogging(dataValidationToolStripMenuItem.Checked);
        }

        private void firmwareUpgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is disposed once its modal run ends.
            using (var dialog = new FirmwareUpdate(this))
            {
                dialog.ControlVisibility();
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// After a connect: warns when the board's firmware version (its SWID) is not the one the version table lists
        /// for this program. Boards that the firmware dialog flashes with the tools are offered the automatic upload.
        /// </summary>
        private void CheckFirmwareVersion()
        {
            // The SWID is passed as four hex digits, so SWID 0x0123 is compared as "0x0123".
            if (new FirmwareVersionChecker(Utility.GetBuildVersion(), string.Format("0x{0:X4}", CBoard.SWID)).IsVersionMatching)
            {
                return;
            }
            string text = "The firmware on the board does not match this version of " + Utility.AppName + ".";
            // Boards other than Application Board V3, V3.1 and Nicla only get the instruction to
            // upgrade by hand; those three are offered the automatic upload.
            if (CBoard.BoardType != CBoard.EBoardtype.ApplicationBoardV3 && CBoard.BoardType != CBoard.EBoardtype.ApplicationBoardV31 && CBoard.BoardType != CBoard.EBoardtype.NiclaBoard)
            {
                MessageBox.Show(text + "\nTo update it, go to 'Settings' -> 'Firmware Upgrade'.", Utility.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show(text + "\nUpdate it now?", Utility.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                ProgressBarVisibility(true);
                // The dialog is never shown, so its Load handler is called directly before the
                // upload starts; the progress strip follows it through ProgressBarUpdate.
                var upload = new FirmwareUpdate(this) { AutoUpload = true };
                upload.FirmwareUpdate_Load(this, EventArgs.Empty);
                upload.AutoFirmwareUpload();
            }
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The file is looked up in the Help folder by LaunchHelpFile, which shows a message
            // when it is missing.
            LaunchHelpFile("DD connection troubleshoot document.pdf");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Utility.AppName + "\nVersion " + Utility.GetBuildVersion(), Utility.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through OnFormClosing like any other close, so the plug-in is unloaded.
            Close();
        }

        #endregion
    }
}
