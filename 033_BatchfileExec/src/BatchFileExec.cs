using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Text;
using System.Management;
using System.Linq;
using System.Drawing;
using VelviRex;

namespace BatchfileExec
{
    public partial class BatchFileExec : Form
    {
        #region Variables

        public FileStream f { get; set; }

        public BinaryWriter wr { get; set; }

        /// <summary>
        /// Serial communication object of the application board
        /// </summary>
        public Serial _objserial { get; set; }

        #endregion

        #region Variable Declarations

        /// <summary>
        /// These IDs are matched against the WMI text in Port_availability to find the streaming
        /// COM port. PIDValue and PID30Value are the ones used when uploading with dfu-util.
        /// </summary>
        private const string AppBoardName = "VID_108C&PID_AB3C"; //for APP3.0 board
        private const string AppBoard30Name = "VID_108C&PID_AB38"; //for APP3.1 board
        private byte _filewritemode;
        private StreamWriter _filehandler;
        /// <summary>
        /// Static, so it is shared by every form instance; each writer must clear it after a line.
        /// </summary>
        private static StringBuilder _dataToBeLogged = new StringBuilder();

        private static string _delimiter = ",";
        public string path { get; set; }
        Process process = new Process();
        private Process process1 = new Process();

        public AccelStreaming _objAccelStreaming { get; set; }
        #endregion

        private bool _headerexportneeded;
        private string output = string.Empty;

        private Plotter _objPlotter;

        /// <summary>
        /// Path of the tools 
        /// </summary>
        private string _toolsappSwitchPath = $"{Application.StartupPath}\\Firmware\\tools\\app_switch";
        private string _toolsDfuUtilPath = $"{Application.StartupPath}\\Firmware\\tools\\usb-dfu";

        /// <summary>
        /// constant variables used for identifying the board
        /// </summary>
        private string PIDValue = "AB3D";
        /// <summary>
        /// A device with this PID sets _isApp31 to true in UploadingFirmware.
        /// </summary>
        private string PID30Value = "AB39";
        private string VIDValue = "108C";

        public bool _portDisconnect { get; set; }

        DeviceInfo devInfo = new DeviceInfo();

        // Firmware to be loaded for APP3.0 board
        private string _firmwarePathForAPP3 = $"{Application.StartupPath}\\Firmware\\APP3.0";

        // Firmware to be loaded for APP3.1 board
        private string _firmwarePathForAPP31 = $"{Application.StartupPath}\\Firmware\\APP3.1";

        /// <summary>
        /// DoWork is attached in FlashFirmware once the port is open, and detached when the form
        /// closes.
        /// </summary>
        private BackgroundWorker portMonitor = new BackgroundWorker();

        public bool DataExportNeeded { get; set; }

        public bool PortMonitorThreadStarted { get; set; }

        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        public string AccelMode { get; set; }

        // Used to identify if the board is app 3.0 or app 3.1
        bool _isApp31;

        public string LogFilePath { get; set; }

        /// <summary>
        /// FileCreate compares the stored byte with 1, so only Append has its own path.
        /// </summary>
        private enum WriteMode : byte
        {
            Append = 1,
            OverWrite = 2,
        }

        /// <summary>
        /// Constructor for batch file execution class object
        /// </summary>
        public BatchFileExec()
        {
            try
            {
                InitializeComponent();
                _portDisconnect = false;
                _objAccelStreaming = new AccelStreaming();
                // Looking for the start up path
                path = Application.StartupPath;
            }
            catch (Exception exception)
            {
                // Errors during construction are only logged, and the form still opens.
                BSTTraceLog.WriteLine("TDM panel open " + exception.Message);
            }
        }

        /// <summary>
        /// Form Load event calls Initialise function
        /// default run mode parameter was set
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BatchFileExec_Load(object sender, EventArgs e)
        {
            try
            {
                // Control Initialisation 
                InitialiseControls();
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("TDM loaded " + exception.Message);
            }
        }

        private void BatchFileExec_Show(object sender, EventArgs e)
        {
            try
            {
                // Paints the form before FlashFirmware blocks the UI thread with the tool runs.
                Refresh();
                FlashFirmware();
                // Filled after flashing, so that selecting the default item sends its mode command
                // to the now-open port.
                AddComboBoxItems();
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("Batch file loaded" + exception.Message);
            }
        }

        /// <summary>
        /// This function initialises the plotter with the user settings and initial settings of the
        /// bma4 accelerometer
        /// </summary>
        private void InitialiseControls()
        {
            try
            {
                _objPlotter = UserPlotter;
                UserPlotter.GetAccelDockPosition(true);
                // Only X and Z are plotted, so the interrupt, Y-axis and interrupt colour items
                // are removed from the plotter menus.
                UserPlotter.xpToolBar1.Items.Remove(UserPlotter.Interrupt);
                UserPlotter.AccelAxis.Items.Remove(UserPlotter.AccelYitem);
                UserPlotter.Color.Items.Remove(UserPlotter.AccelYaxisColor);
                UserPlotter.Color.Items.Remove(UserPlotter.AccelInt1Color);
                UserPlotter.Color.Items.Remove(UserPlotter.AccelInt2Color);
                InitPlotterUnit();
                // The plotter's own reset button runs the same reset that Start runs.
                UserPlotter.AccelReset.Click += AccelReset_Click;
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("Init UI  " + exception.Message);
            }
        }
        /// <summary>
        /// This function Initializes the plotter units
        /// </summary>
        private void InitPlotterUnit()
        {
            try
            {
                // Resolution is set on both the streaming object and the plotter, and they must
                // stay equal.
                var maxValueSamples = 16;
                // Setting the default range for accel resolution to 16bit
                _objAccelStreaming.Resolution = 16;
                // With 16 bits, maxValue is 2^15 = 32768, so the Y axis call receives -32768 and
                // 65536.
                var maxValue = Math.Pow(2, maxValueSamples - 1);

                UserPlotter.plotSetRangeYAxis(-maxValue, maxValue * 2);
                UserPlotter.Resolution = 16;
                UserPlotter.GUnitReset();
                UserPlotter.plotSetRangeXAxis(0, 10000);
                UserPlotter.PlotterResetSamples = 50000;
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("Plotting unit init  " + exception.Message);
            }
        }
        /// <summary>
        /// Append the MEMS sen data bytes to the plotter channels
        /// </summary>
        public void PlotAccelData()
        {
            try
            {
                // Depending on selected accel units sensor data is added into plotter channels.
                if (_objPlotter.SelectedAccelUnit == 1)
                {
                    // Unit 1 plots raw values, 2 plots values in g, and 3 plots values in m/s²;
                    // any other unit adds nothing.
                    UserPlotter.addDataToChannel(_objAccelStreaming.XValue, _objAccelStreaming.ZValue);

                }
                else if (_objPlotter.SelectedAccelUnit == 2)
                {
                    UserPlotter.addDataToChannel(_objAccelStreaming.XInG, _objAccelStreaming.ZInG);
                }
                else if (_objPlotter.SelectedAccelUnit == 3)
                {
                    UserPlotter.addDataToChannel(_objAccelStreaming.XInMs2, _objAccelStreaming.ZInMs2);
                }

            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("Plotting accel data " + exception.Message);

            }
        }

        /// <summary>
        /// This function Start Streaming Accel data after given watermark level.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            // The button caption is the streaming state, so changing the caption text changes this
            // test.
            if (BtnStart.Text == "Start Streaming")
            {
                // A log file is opened, where rows are to be logged, before "S" is sent.
                PrepareDatalog();
                cmbModeConfig.Enabled = false;
                AccelReset_Click(null, null);
                _objserial.objSerial.WriteLine("S");
                BtnStart.Text = "Stop Streaming";
            }
            else
            {
                _objserial.objSerial.WriteLine("P");
                // Blocks the UI thread for 100 ms after "P" and before the log is ended.
                Thread.CurrentThread.Join(100);
                BtnStart.Text = "Start Streaming";
                EndDatalog();
                // Mode changes are allowed only while not streaming.
                cmbModeConfig.Enabled = true;
            }
        }
        /// <summary>
        /// This function gets called if Flashing process is completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void process_Exited(object sender, EventArgs e)
        {
            // Each Process object is closed only when no running instance of that tool name
            // remains. Both objects are started again when the form closes.
            Process[] processDFUTool = Process.GetProcessesByName("dfu-util");
            if (process != null)
            {
                if (processDFUTool != null)
                {
                    if (processDFUTool.Length == 0)
                    {
                        process.Close();
                    }
                }
            }

            Process[] processTool = Process.GetProcessesByName("app_switch");
            if (process1 != null)
            {
                if (processTool != null)
                {
                    if (processTool.Length == 0)
                    {
                        // Not while an upload runs on it: this event can come after the upload has started.
                        lock (process1)
                        {
                            process1.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function clears the plotter windows
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AccelReset_Click(object sender, EventArgs e)
        {
            try
            {
                UserPlotter.plotSetRangeXAxis(0, 10000);
                UserPlotter.ResetPLotter();
                UserPlotter.AccelAxesZoom_Click(null, null);
                if (UserPlotter.AccelZoombox.Checked)
                {
                    UserPlotter.AccelZoombox.Checked = false;
                    UserPlotter.AccelPlay.ImageIndex = 1;
                    UserPlotter.Cursor();
                }
                if (UserPlotter.AccelDataCursor.Checked)
                {
                    UserPlotter.AccelDataCursor.Checked = false;
                    UserPlotter.Cursor();
                }
                // After the reset, the scale of whichever unit is checked is applied again.
                if (UserPlotter.LSBUnits.Checked)
                {
                    UserPlotter.LSBUnitsReset();
                }
                if (UserPlotter.Gunit.Checked)
                {
                    UserPlotter.GUnitReset();
                }
                if (UserPlotter.MsUnits.Checked)
                {
                    UserPlotter.MsUnitsReset();
                }
                // Leaves the plotter in the play state.
                UserPlotter.AccelPlay.ImageIndex = 1;
                UserPlotter.plotPlay();

            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("Accel unit reset " + exception.Message);
            }
        }
        /// <summary>
        /// This function is used to free use resources occupied 
        /// during process like Boot mode switching
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BatchFileExec_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_objserial != null)
            {
                _objserial.DisposeSerialResources();
            }

            // The worker loop reacts only to PortMonitorThreadStarted, not to this cancellation
            // request, so clearing the flag below is what stops its port checks.
            if (portMonitor.WorkerSupportsCancellation)
            {
                portMonitor.CancelAsync();
            }

            // Set the port monitor thread flag to false.
            PortMonitorThreadStarted = false;

            // Removing the event handler for the port monitor thread.
            portMonitor.DoWork -= PortMonitor_DoWork;

            // Port monitor thread disposed.
            portMonitor.Dispose();

            // The wait cursor covers the boot switch and the FLASH upload, both of which block the
            // UI thread.
            Cursor = Cursors.WaitCursor;
            // When the form is closed firmware in the evaluation board is
            // switch to the original firmware and use reset button to establish 
            // the connection with the Firmware
            if (SwitchToBootMode() == String.Empty)
            {
                // An empty reply from app_switch is the only success signal. The restore writes to
                // FLASH, unlike the RAM upload of the streaming image at start-up.
                string uploadFile = "coines_bridge_flash_firmware.bin";
                // _isApp31 was set by UploadingFirmware during the RAM upload at start-up, so the
                // restore image follows the board detected then; if no board matched, it stays
                // false and the APP3.0 folder is used.
                string path = _isApp31 ? _firmwarePathForAPP31 : _firmwarePathForAPP3;
                Console.WriteLine("\nFirmwarePath={0}", path.ToString());
                UploadingFirmware(uploadFile, path, true);
            }

            Cursor = Cursors.Default;
            // Closing the dfu and Firmware tool if open
            Process[] dfuTool = Process.GetProcessesByName("dfu-util");

            // Only the first found instance of each tool is handled.
            if (dfuTool.Length != 0)
            {
                dfuTool[0].Close();
            }

            Process[] tool = Process.GetProcessesByName("app_switch");

            if (tool.Length != 0)
            {
                tool[0].Close();
            }

            // When CloseForm is set, the form is not disposed here.
            if (!CloseForm)
            {
                Dispose();
            }
        }

        /// <summary>
        /// Event called when the mode has been changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbModeConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Requires a selected item; an index of -1 throws here and is not caught.
            DictionaryEntry selectedValue = (DictionaryEntry)cmbModeConfig.Items[cmbModeConfig.SelectedIndex];
            AccelMode = selectedValue.Key.ToString();

            // Without a serial connection only AccelMode is updated, and nothing is sent.
            if (_objserial != null)
            {
                // The key text picks the command: "Low Power Mode" sends C0, and any other entry
                // sends C1.
                if (AccelMode == "Low Power Mode")
                {
                    _objserial.objSerial.WriteLine("C0");
                    Thread.CurrentThread.Join(100);
                }
                else
                {
                    _objserial.objSerial.WriteLine("C1");
                    Thread.CurrentThread.Join(100);
                }
            }
        }

        /// <summary>
        /// Function to switch the firmware to boot mode
        /// </summary>
        /// <returns></returns>
        public string SwitchToBootMode()
        {
            try
            {
                // Launch  APp_switch tool using process class
                Cursor = Cursors.WaitCursor;
                // Reuses the same Process object as FlashFirmware, so the Exited handler attached
                // there also fires for this run.
                process.EnableRaisingEvents = true;
                ProcessStartInfo processStartInfo = new ProcessStartInfo();

                string arg = " usb_dfu_bl ";

                string toolpath = _toolsappSwitchPath + @"\app_switch.exe";

                processStartInfo.WindowStyle = ProcessWindowStyle.Normal;
                processStartInfo.CreateNoWindow = true;
                processStartInfo.FileName = toolpath;
                processStartInfo.Arguments = arg;

                processStartInfo.WorkingDirectory = Application.StartupPath;

                process.StartInfo = processStartInfo;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                process.Start();
                // ReadToEnd blocks the UI thread until the tool closes its output; callers treat
                // an empty reply as a successful switch.
                output = process.StandardOutput.ReadToEnd();

            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in flashwirmware {0}", ex.Message);
            }

            // If starting the tool throws, the value stored by the previous run is returned.
            return output;
        }

        /// <summary>
        /// This function uploads the firmware to the application board.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="Path"></param>
        /// <param name="IsFlash"></param>
        public void UploadingFirmware(string FileName, string Path, bool IsFlash)
        {
            try
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                // Reading argument type for FLASH or RAM
                string arg;
                // True writes the image to FLASH, as the restore on close does. False loads it to
                // RAM, as for the streaming image.
                if (IsFlash == true)
                {
                    arg = " -a FLASH -D ";
                }
                else
                {
                    arg = " -a RAM -D ";
                }
                string toolPath = _toolsDfuUtilPath + @"\dfu-util.exe";
                // Stays null when no device matches; concatenating null adds nothing, so dfu-util
                // then runs without the -R and --device options.
                string bootMode = null;
                // The first device whose ID holds the VID and one of the two PIDs decides the
                // board type; later devices are not checked.
                foreach (Info deviceInfo in devInfo.GetUSBDeviceInformation())
                {
                    // Reading APP3.0 board PID 
                    if (deviceInfo.DeviceID.Contains(PIDValue) && deviceInfo.DeviceID.Contains(VIDValue))
                    {
                        _isApp31 = false;
                        bootMode = " -R --device 108c:ab3d";
                        break;
                    }
                    // Reading APP3.1 board PID 
                    else if (deviceInfo.DeviceID.Contains(PID30Value) && deviceInfo.DeviceID.Contains(VIDValue))
                    {
                        _isApp31 = true;
                        bootMode = " -R --device 108c:ab39";
                        break;
                    }
                }

                processStartInfo.WindowStyle = ProcessWindowStyle.Normal;
                processStartInfo.CreateNoWindow = true;
                processStartInfo.FileName = toolPath;
                // Example: " -a RAM -D " + "tdm_read.bin" + " -R --device 108c:ab3d" gives " -a
                // RAM -D tdm_read.bin -R --device 108c:ab3d".
                processStartInfo.Arguments = arg + FileName + bootMode;

                // Locate the Program to be Flashed
                processStartInfo.WorkingDirectory = Path;

                lock (process1)
                {
                    process1.StartInfo = processStartInfo;
                    process1.StartInfo.UseShellExecute = false;
                    process1.StartInfo.RedirectStandardOutput = true;
                    process1.Start();
                    // The upload runs synchronously, and the form stays blocked until dfu-util exits.
                    process1.StandardOutput.ReadToEnd();
                    process1.WaitForExit();
                }
                // A further 1 s pause on the calling thread before returning; in FlashFirmware,
                // the COM port lookup runs right after this.
                Thread.CurrentThread.Join(1000);
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("Firmware upload  " + exception.Message);
            }
        }

        /// <summary>
        /// This function is used to load default firmware for reading the data 
        /// from SD card and it constantly monitors port availability for disconnection.
        /// </summary>
        private void FlashFirmware()
        {
            try
            {
                // Flashing happens only while no serial object exists; otherwise only a message is
                // shown.
                if (_objserial == null)
                {

                    Cursor = Cursors.WaitCursor;
                    AccelReset_Click(null, null);

                    // call function when flashing is done
                    process.Exited += process_Exited;
                    // Launch  APp_switch tool using process class
                    process.EnableRaisingEvents = true;

                    ProcessStartInfo processStartInfo = new ProcessStartInfo();

                    string arg = " usb_dfu_bl ";

                    string toolpath = _toolsappSwitchPath + @"\app_switch.exe";

                    processStartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    processStartInfo.CreateNoWindow = true;
                    processStartInfo.FileName = toolpath;
                    processStartInfo.Arguments = arg;

                    processStartInfo.WorkingDirectory = Application.StartupPath;

                    process.StartInfo = processStartInfo;
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.Start();
                    output = process.StandardOutput.ReadToEnd();

                    // Empty output from app_switch means the switch went through; any text is
                    // treated as the board being in use or not connected.
                    if (output == String.Empty)
                    {
                        string uploadFile = "tdm_read.bin";
                        // The streaming image is loaded into RAM from the start-up folder, and
                        // only then is the COM port searched.
                        UploadingFirmware(uploadFile, Application.StartupPath, false);
                        {
                            string[] comPort = SerialPort.GetPortNames();

                            string comPortName = Port_availability();

                            if (comPortName != String.Empty)
                            {
                                _objserial = new Serial(this);

                                _objserial.SerialInitialisation(comPortName);

                                // Port Monitor state to check whether hardware is connected or not.
                                portMonitor.WorkerSupportsCancellation = true;
                                portMonitor.DoWork += PortMonitor_DoWork;
                                // The monitor starts only after the serial port is open, and the
                                // flag set next is what lets it begin checking.
                                portMonitor.RunWorkerAsync();
                                // Setting the flag to start monitoring the port, after initialisation is completed.
                                PortMonitorThreadStarted = true;
                            }
                            else
                            {
                                MessageBox.Show("comPortName is empty. Please restart the board");
                                // BeginInvoke defers Close until this Shown handler has returned.
                                BeginInvoke((MethodInvoker)(() =>
                                {
                                    Close();
                                }));                             
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Application board is already used or not connected", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Close();
                    }

                    Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("Serial connection is in use");
                }
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("Flashing fimware " + exception.Message);
            }
        }

        /// <summary>
        /// This function enable/disable data logging functionality.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataLogging_Click(object sender, EventArgs e)
        {
            try
            {
                // The caption is the logging state: "Enable Logging" means logging is off.
                if (btnDataLogging.Text == "Enable Logging")
                {
                    if (txtFilePath.Text != string.Empty)
                    {
                        if (rdbtnAppend.Checked)
                        {
                            _filewritemode = (byte)WriteMode.Append;
                        }
                        else
                        {
                            _filewritemode = (byte)WriteMode.OverWrite;
                        }

                        // If the file cannot be opened, the logging state and controls are left
                        // unchanged.
                        if (!FileCreate())
                        {
                            return;
                        }

                        DataExportNeeded = true;
                        // The header is written with the first logged sample, not here.
                        _headerexportneeded = true;
                        EnableButtons(btnFileSaveDialog, false);
                        rdbtnAppend.Enabled = false;
                        rdbtnOverWrite.Enabled = false;
                        btnDataLogging.Text = "Disable Logging";

                    }
                    else
                    {
                        MessageBox.Show("Please select a valid file for logging data.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        btnDataLogging.Text = "Disable Logging";
                    }
                }
                else
                {
                    btnDataLogging.Text = "Enable Logging";
                    DataExportNeeded = false;
                    _headerexportneeded = false;
                    CloseDatalogFile();
                    EnableButtons(btnFileSaveDialog, true);
                    rdbtnAppend.Enabled = true;
                    rdbtnOverWrite.Enabled = true;
                }
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("Datalogging " + exception.Message);
            }
        }

        /// <summary>
        /// This function creates a file which will be used to store the data logging
        /// </summary>
        /// <returns></returns>
        private bool FileCreate()
        {
            try
            {
                // Any open log and WAV writers are closed first so the same path can be reopened.
                CloseDatalogFile();
                // 1 is WriteMode.Append. Any other value, including the initial 0, creates or
                // truncates the file.
                if (_filewritemode == 1)
                {
                    // Logging data to the text file
                    _filehandler = new System.IO.StreamWriter(System.IO.File.Open(LogFilePath, System.IO.FileMode.Append,System.IO.FileAccess.Write,FileShare.Write));
                }
                else
                {
                    _filehandler = new System.IO.StreamWriter(System.IO.File.Open(LogFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write, FileShare.Write));
                }
                // AutoFlush pushes every line to disk as soon as it is written.
                _filehandler.AutoFlush = true;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                BSTTraceLog.WriteLine("File handler created for logging  " + exception.Message);
                // On failure _filehandler stays null, and Datalogging would then throw and report
                // an error.
                _filehandler = null;
                return false;
            }

            return true;
        }

        private void CloseDatalogFile()
        {
            if (_filehandler != null)
            {
                _filehandler.Close();
                _filehandler = null;
            }
            if (wr != null)
            {
                wr.Close();
            }
            if (f != null)
            {
                f.Close();
            }
        }

        /// <summary>
        /// Prepare data export if chosen - before actual recording starts
        /// </summary>
        private void PrepareDatalog()
        {
            // Runs only while the button shows logging as off. It opens the file, with the last
            // stored write mode, only where a path was chosen and rows are still to be logged.
            if (btnDataLogging.Text == "Enable Logging")
            {
                _headerexportneeded = true;
                if (txtFilePath.Text != string.Empty && DataExportNeeded)
                {
                    FileCreate();
                }
            }
        }

        /// <summary>
        /// Close file on recording stop if selected writemode is overwrite
        /// </summary>
        private void EndDatalog()
        {
            if (btnDataLogging.Text == "Enable Logging")
            {
                // In append mode the file stays open across stop and start.
                if (rdbtnOverWrite.Checked)
                {
                    CloseDatalogFile();
                }
            }
        }

        /// <summary>
        /// Button click - Open window to select file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFileSaveDialog_Click(object sender, EventArgs e)
        {
            saveFileDialogDataExport.Title = "Select a file for Data Export";
            saveFileDialogDataExport.DefaultExt = "csv";
            saveFileDialogDataExport.Filter = "Excel Comma Separated Values File(*.csv)|*.csv|Text files (*.txt)|*.txt";
            saveFileDialogDataExport.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialogDataExport.RestoreDirectory = true;

            if (saveFileDialogDataExport.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The extension test is case-sensitive, so ".CSV" or ".TXT" is rejected.
                if (saveFileDialogDataExport.FileName.EndsWith(".txt") || saveFileDialogDataExport.FileName.EndsWith(".csv"))
                {
                    txtFilePath.Text = saveFileDialogDataExport.FileName;

                    LogFilePath = saveFileDialogDataExport.FileName;
                }
                else
                {
                    txtFilePath.Text = null;
                    LogFilePath = null;
                    MessageBox.Show("Expected file format is .txt / .csv", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Display tooltip of logging file path while mouse hover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtFilePath_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(txtFilePath, txtFilePath.Text);
        }

        /// <summary>
        /// This function creates header for file used to store data logging
        /// </summary>
        private void CreateHeader()
        {
            try
            {
                // A blank line first keeps appended runs apart.
                _filehandler.WriteLine(string.Empty);
                _filehandler.WriteLine("# Development Desktop");
                _filehandler.WriteLine("# Data Export for Sensor : BMA550");
                _filehandler.WriteLine("# TDM Frequency : 8000 Hz");
                if (chkRawData.Checked)
                {
                    // Header columns must follow the order in which Datalogging writes values. The
                    // raw part ends with a delimiter, so the converted names continue on the same
                    // line.
                    _dataToBeLogged.Append("accelerometer_raw_x" + _delimiter + "accelerometer_raw_z" + _delimiter);
                }
                if (chkConverteddata.Checked)
                {
                    _dataToBeLogged.Append("accelerometer_ms2_x" + _delimiter + "accelerometer_ms2_z" + _delimiter
                        + "accelerometer_g_x" + _delimiter + "accelerometer_g_z" + _delimiter + "accelerometer_lsb_x" + _delimiter + "accelerometer_lsb_z");
                }

                _filehandler.WriteLine(_dataToBeLogged);
                // The builder is static and shared, so it must be cleared after each line.
                _dataToBeLogged.Clear();
                _headerexportneeded = false;
                string directory = System.IO.Path.GetDirectoryName(txtFilePath.Text);
                string filename = System.IO.Path.GetFileNameWithoutExtension(txtFilePath.Text);
                // The WAV file sits beside the log with the same base name. It is always created
                // anew, even in append mode.
                string toFilePath = directory + "\\" + filename + ".wav";
                f = new FileStream(toFilePath, FileMode.Create);
                wr = new BinaryWriter(f);
                // define the wave file format
                byte[] b = { 0x52, 0x49, 0x46, 0x46, 0x24, 0x09, 0x3D, 0x00, 0x57, 0x41, 0x56, 0x45, 0x66, 0x6D, 0x74, 0x20, 0x10, 0x00, 0x00, 0x00, 0x01, 0x00, 0x02, 0x00, 0x40, 0x1F, 0x00, 0x00, 0x00, 0x7D, 0x00, 0x00, 0x04, 0x00, 0x10, 0x00, 0x64, 0x61, 0x74, 0x61, 0x00, 0x09, 0x3D, 0x00 };

                // The fixed header bytes are written once, before any sample.
                wr.Write(b);
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("Data writing  " + exception.Message);
            }
        }

        /// <summary>
        /// This function drops data into the datalogging file
        /// </summary>
        public void Datalogging()
        {
            try
            {
                // The header must come first, because CreateHeader also creates wr, which is used
                // below.
                if (_headerexportneeded)
                {
                    CreateHeader();
                }

                if (chkRawData.Checked)
                {
                    // Hex, padded to four digits: 255 is written as 0x00FF.
                    _dataToBeLogged.Append("0x" + _objAccelStreaming.XValue.ToString("X").PadLeft(4, '0')+ _delimiter);
                    _dataToBeLogged.Append("0x" + _objAccelStreaming.ZValue.ToString("X").PadLeft(4, '0') + _delimiter);
                }
                if (chkConverteddata.Checked)
                {
                    _dataToBeLogged.Append(_objAccelStreaming.XInMs2.ToString() + _delimiter);
                    _dataToBeLogged.Append(_objAccelStreaming.ZInMs2.ToString() + _delimiter);
                    _dataToBeLogged.Append(_objAccelStreaming.XInG.ToString() + _delimiter);
                    _dataToBeLogged.Append(_objAccelStreaming.ZInG.ToString() + _delimiter );
                    _dataToBeLogged.Append(_objAccelStreaming.XValue.ToString() + _delimiter);
                    // Last column, so it has no trailing delimiter.
                    _dataToBeLogged.Append(_objAccelStreaming.ZValue);
                }
                _filehandler.WriteLine(_dataToBeLogged);
                _dataToBeLogged.Clear();

                // Each sample adds X then Z to the WAV data, in the binary form of their type.
                wr.Write(_objAccelStreaming.XValue);
                wr.Write(_objAccelStreaming.ZValue);
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error in data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _filehandler = null;
                Console.WriteLine(exception.Message);

                // Invoke marshals the caption change to the UI thread.
                Invoke((MethodInvoker)(() =>
                {
                    btnDataLogging.Text = "Enable Logging";
                }));
            }
        }

        /// <summary>
        /// This function adds available mode configuration to comboBox
        /// </summary>
        private void AddComboBoxItems()
        {
            // Clears previous listed items from power mode combobox
            cmbModeConfig.Items.Clear();

            // Setting SelectedIndex to 0 below raises SelectedIndexChanged, which sends "C0" when
            // the serial port is open. Items must stay DictionaryEntry, because the change handler
            // casts to it.
            cmbModeConfig.Items.AddRange(new object[] {
                new DictionaryEntry("Low Power Mode",0),
                new DictionaryEntry("Low Noise Mode",1),
            });

            //Assigning items display
            cmbModeConfig.DisplayMember = "Key";
            cmbModeConfig.ValueMember = "Value";

            //Enabling Default Power Mode index
            cmbModeConfig.SelectedIndex = 0;
        }

        /// <summary>
        /// This function enables/disables button's property
        /// </summary>
        /// <param name="control"></param>
        /// <param name="enable"></param>
        private void EnableButtons(Button control, bool enable)
        {
            if (enable)
            {
                control.BackColor = Color.FromArgb(0, 59, 106);
                control.ForeColor = Color.White;
            }
            else
            {
                control.BackColor = SystemColors.ControlDark;
                control.ForeColor = Color.White;
            }
            control.Enabled = enable;
        }

        /// <summary>
        /// This function finds the availability of application board by retrieving COM port name.
        /// </summary>
        /// <returns></returns>
        private string Port_availability()
        {
            var convertedString = string.Empty;
            try
            {
                // The LIKE pattern keeps only entries whose name contains "(COM" followed by a
                // digit.
                using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM[0-9]%'"))
                {
                    List<ManagementBaseObject> comPortObject;
                    try
                    {
                        comPortObject = searcher.Get().Cast<ManagementBaseObject>().ToList();
                    }
                    catch (NotImplementedException)
                    {
                        // No WMI (Mono): no port is listed.
                        comPortObject = new List<ManagementBaseObject>();
                    }
                    if (comPortObject?.Count != 0)
                    {
                        // For the objects the searcher returns, ToString gives the WMI path, which
                        // holds the DeviceID with the VID/PID text. The display Name, which holds
                        // "(COMn)", is appended after " - ".
                        var ports = from p in comPortObject select p?.ToString() + " - " + p["Name"]?.ToString();
                        var listOfAvailablePorts = ports.ToList();
                        foreach (var availablePort in listOfAvailablePorts)
                        {
                            if (availablePort.Contains(AppBoardName) || availablePort.Contains(AppBoard30Name))
                            {
                                //Splitting the availablePort to fetch COMxx name
                                var pFrom = availablePort.IndexOf("(");
                                var pTo = availablePort.IndexOf(")");
                                // Takes the text between the first "(" and the first ")". For
                                // example, a name ending "(COM7)" gives "COM7".
                                convertedString = availablePort.Substring(pFrom + 1, pTo - pFrom - 1);
                                break;
                            }
                            // Reset on each non-match. The result is empty when no entry matches
                            // or the query throws, and callers treat empty as the board being
                            // absent.
                            convertedString = string.Empty;
                        }
                    }
                    else
                    {
                        // No WMI list: the port that the setting names, while the board shows it.
                        string port = Utility.GetConfigAppsettingValue("DataStreamerPort");
                        convertedString = File.Exists(port) ? port : string.Empty;
                    }
                }
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("Port availibilty " + exception.Message);
            }
            return convertedString;
        }

        /// <summary>
        /// This function is used to continuously monitor the COM port. 
        /// If the application board is no longer found the port monitoring stops and the form is closed. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortMonitor_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The loop leaves only through an exception; while the flag is set, every pass
                // runs a full WMI query.
                while (true)
                {
                    if (PortMonitorThreadStarted)
                    {
                        // The flag is cleared before Close is queued, so the close request is
                        // posted once rather than on every later pass.
                        if (Port_availability() == String.Empty)
                        {
                            // Setting the flag to stop monitoring the port.
                            PortMonitorThreadStarted = false;

                            // BeginInvoke posts Close to the UI thread, because this runs on the
                            // worker thread.
                            BeginInvoke((MethodInvoker)(() =>
                            {
                                Close();
                            }));
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLine("Port Monitor " + exception.Message);
            }
        }
    }
}
