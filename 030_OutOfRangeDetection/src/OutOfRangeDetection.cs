/*
 * Runs a form that streams magnetometer samples from a USB board, plots them, shows an
 * out-of-range LED and can log each sample to a CSV or text file. When the form is shown,
 * FlashFirmware switches the board to boot mode with app_switch, loads a streaming binary into RAM
 * with dfu-util, finds the board's COM port through WMI and opens it with Serial. A background
 * worker then polls for that port and closes the form when it disappears. Each sample reaches
 * PlotMagData, which plots it, sets the LED and passes it to Datalogger. Closing the form releases
 * the port and the log file, then flashes a bridge firmware back to the board.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using OutOfRangeDetection.Properties;
using RenviBex;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using VelviRex;
using Syncfusion.Windows.Forms.Tools;

namespace OutOfRangeDetection
{
    public partial class OutOfRange : Form
    {
        /// <summary>
        /// Holds a WriteMode value as a byte; it starts at 0, which matches neither member, so
        /// FileCreate treats it as OverWrite until a choice is made.
        /// </summary>
        private byte _filewritemode;
        /// <summary>
        /// The open log writer, or null when no file is open; Datalogger and CloseDatalogFile both
        /// test it before use.
        /// </summary>
        private StreamWriter _filehandler;
        private enum WriteMode : byte
        {
            Append = 1, OverWrite = 2
        }

        #region public variables
        /// <summary>
        /// Turned on only after FileCreate succeeds in btnDataLogging_Click; Datalogger writes
        /// nothing while it is false.
        /// </summary>
        public bool _dataexportneeded { get; set; }
        /// <summary>
        /// Set only from the save dialog, and cleared to null when the chosen name has neither
        /// allowed extension; FileCreate opens this path.
        /// </summary>
        public string LogFilePath { get; set; }

        /// <summary>
        /// Static, so every instance shares one row buffer; Datalogger fills it, writes it and
        /// clears it for each sample.
        /// </summary>
        private static StringBuilder _dataToBeLogged = new StringBuilder();
        private static string _delimiter = ",";
        [DefaultValue(false)]
        public bool CloseForm { get; set; }
        /// <summary>
        /// Set by BtnStart_Click while streaming runs; Datalogger writes only while it is true.
        /// </summary>
        public bool Start { get; set; }
        /// <summary>
        /// Gates the WMI check in PortMonitor_DoWork; it is set after the worker starts and cleared
        /// when the port is lost or the form closes.
        /// </summary>
        public bool PortMonitorThreadStarted { get; set; }
        /// <summary>
        /// XValue, YValue, ZValue, FieldStrength and OutOfRangeDetected are read by PlotMagData and
        /// LogAccelData; nothing in this file assigns them.
        /// </summary>
        public double XValue { get; set; }
        public double YValue { get; set; }
        public double ZValue { get; set; }
        public double FieldStrength { get; set; }
        public byte OutOfRangeDetected { get; set; }
        public byte XAxisFailed { get; set; }
        public byte YAxisFailed { get; set; }
        #endregion

        #region private variables
        Serial _objserial;
        /// <summary>
        /// Right-aligns each value in eight characters with four decimals and a trailing comma, so
        /// 12.5 becomes "  12.5000," and every logged row ends with a comma.
        /// </summary>
        private string format = "{0,8:F4},";

        /// <summary>
        /// Reused by every SwitchToBootMode call; process1 is reused by every UploadingFirmware
        /// call.
        /// </summary>
        Process process = new Process();
        Process process1 = new Process();
        Plotter UserControlPlotter;
        /// <summary>
        /// Receives app_switch output in FlashFirmware and OutOfRange_FormClosing, and dfu-util
        /// output in UploadingFirmware.
        /// </summary>
        private string Output = string.Empty;
        DeviceInfo devInfo = new DeviceInfo();
        /// <summary>
        /// UploadingFirmware looks for these strings, together with VIDValue, in USB device IDs to
        /// pick the device argument for dfu-util and to set _isApp31.
        /// </summary>
        private string PIDValue = "AB3D";
        private string PID30Value = "AB39";
        private string VIDValue = "108C";
        /// <summary>
        /// Set by UploadingFirmware from the matched device; OutOfRange_FormClosing uses it to
        /// choose between the APP3.1 and APP3.0 firmware folders.
        /// </summary>
        private bool _isApp31;
        /// <summary>
        /// Port_availability searches the WMI port text for either of these strings to find the
        /// board's COM port.
        /// </summary>
        private const string AppBoardName = "VID_108C&PID_AB3C";
        private const string AppBoard30Name = "VID_108C&PID_AB38";
        private string _firmwarePathForAPP3 = Application.StartupPath + "\\Firmware\\APP3.0"; 
        private string _firmwarePathForAPP31 = Application.StartupPath + "\\Firmware\\APP3.1"; 
        private string _toolsappSwitchPath = Application.StartupPath + "\\Firmware\\tools\\app_switch";
        private string _toolsDfuUtilPath = Application.StartupPath + "\\Firmware\\tools\\usb-dfu";

        /// <summary>
        /// Folder of the RAM streaming binary that FlashFirmware loads.
        /// </summary>
        private string _ooRBinaryPath = Application.StartupPath;
        #endregion

        /// <summary>
        /// Polls for the board's port; FlashFirmware attaches the handler and starts it, and
        /// OutOfRange_FormClosing cancels, detaches and disposes it.
        /// </summary>
        private BackgroundWorker portMonitor = new BackgroundWorker();
        public OutOfRange()
        {
            InitializeComponent();
        }

        private void OutOfRange_Load(object sender, EventArgs e)
        {
            InitialiseControls();
        }

        private void OutOfRange_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            // Runs in Shown rather than Load so the form is painted before the blocking firmware
            // steps start.
            FlashFirmware();
            // Clears the LED once the firmware and serial set-up are finished.
            ledOutofRangeDetection.LedState = false;
        }

        #region initialisers
        /// <summary>
        /// Binds the designer plotter, sets its units and ranges, wires the reset button and runs
        /// one reset straight away so the plot starts in its default state.
        /// </summary>
        private void InitialiseControls()
        {
            UserControlPlotter = plotter;
            UserControlPlotter.GetDockPositionAndColor();
            InitPlotterUnit();

            UserControlPlotter.MagReset.Click += new EventHandler(MagReset_Click);
            MagReset_Click(null, null);
        }
        private void MagReset_Click(object sender, EventArgs e)
        {
            // Resets the plot, restores the 0 to 1000 x range and zoom, turns off zoom box and
            // data cursor mode if either is on, then sets the µT unit and resumes play.
            UserControlPlotter.ResetPLotter();
            UserControlPlotter.plotSetRangeXAxis(0, 1000);
            UserControlPlotter.MagAxesZoom_Click(null, null);
            if (UserControlPlotter.MagZoombox.Checked)
            {
                UserControlPlotter.MagZoombox.Checked = false;
                UserControlPlotter.MagPlay.ImageIndex = 1;
                UserControlPlotter.Cursor();
            }
            if (UserControlPlotter.MagDataCursor.Checked)
            {
                UserControlPlotter.MagDataCursor.Checked = false;
                UserControlPlotter.Cursor();
            }
            UserControlPlotter.MagµT_Click();
            UserControlPlotter.MagPlay.ImageIndex = 1;

            UserControlPlotter.plotPlay();
        }
        private void InitPlotterUnit()
        {
            // Derives the y range from a 16-bit resolution: 2^(16-1) = 32768, so the call gets
            // -32768 and 65536, twice the half range.
            double ResValue = 16;
            ResValue = Math.Pow(2, ResValue - 1);
            UserControlPlotter.plotSetRangeYAxis(-ResValue, ResValue * 2);
            UserControlPlotter.Resolution = 16;
            UserControlPlotter.MagµT_Click();
            UserControlPlotter.plotSetRangeXAxis(0, 1000);
            // Sets the plotter's sample reset count to 100000.
            UserControlPlotter.PlotterResetSamples = 100000;
        }
        #endregion

        #region Control events
        private void BtnStart_Click(object sender, EventArgs e)
        {
            try
            {
                // The button text holds the streaming state, so these literals must match the
                // designer text exactly.
                if (BtnStart.Text == "Start Streaming")
                {
                    // PrepareDatalog opens the file only when the button still reads "Enable
                    // Logging" and _dataexportneeded is set.
                    if (btnDataLogging.Text == "Enable Logging")
                    {
                        PrepareDatalog();
                    }
                    BtnStart.Text = "Stop Streaming";
                    // "s" asks the board to start streaming and "p" below asks it to stop; if
                    // _objserial is null the call throws and the catch shows the error.
                    _objserial.objSerial.WriteLine("s");
                    Start = true;
                    // Clears the plot so each run draws from x = 0 again.
                    UserControlPlotter.ResetPLotter();
                    UserControlPlotter.plotSetRangeXAxis(0, 1000);
                }
                else
                {
                    // Clears the LED so it does not keep the last sample's state after streaming
                    // stops.
                    ledOutofRangeDetection.LedState = false;
                    BtnStart.Text = "Start Streaming";
                    Start = false;
                    _objserial.objSerial.WriteLine("p");
                    if (btnDataLogging.Text == "Enable Logging")
                    {
                        // CloseDatalogFile closes any open writer first, so the overwrite test in
                        // EndDatalog finds nothing left to close.
                        CloseDatalogFile();
                        EndDatalog();
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error in Streaming" + ex, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region VariousMethods
        /// <summary>
        /// Tears down in order: serial port, log file, port monitor, then reflashes the board
        /// before the form is disposed.
        /// </summary>
        public void OutOfRange_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_objserial != null)
            {
                _objserial.DisposeSerialResources();
            }
            CloseDatalogFile();
            // Cancellation is requested only if FlashFirmware enabled it; the worker ends the next
            // time its loop checks CancellationPending.
            if (portMonitor.WorkerSupportsCancellation == true)
            {
                portMonitor.CancelAsync();
            }
            PortMonitorThreadStarted = false;
            portMonitor.DoWork -= PortMonitor_DoWork;
            portMonitor.Dispose();
            this.Cursor = Cursors.WaitCursor;
            // An empty app_switch output is taken as success, so the bridge firmware is written to
            // flash only when that switch gave no output.
            Output = SwitchToBootMode();
            if (Output == string.Empty)
            {
                string fileName = "coines_bridge_flash_firmware.bin";
                string filePath = _isApp31 ? _firmwarePathForAPP31 : _firmwarePathForAPP3;
                UploadingFirmware(fileName, filePath, true);
            }
            this.Cursor = Cursors.Default;
            // Process.Close frees this object's handle to the first matching process; it does not
            // end that process.
            var dfuUtilProcessesByName = Process.GetProcessesByName("dfu-util");
            if (dfuUtilProcessesByName.Length > 0)
            {
                dfuUtilProcessesByName[0].Close();
            }
            var appswitchProcessesByName = Process.GetProcessesByName("app_switch"); 
            if (appswitchProcessesByName.Length > 0)
            {
                appswitchProcessesByName[0].Close();
            }
            if (!CloseForm)
            {
                Dispose();
            }
        }

        /// <summary>
        /// Runs app_switch with the usb_dfu_bl argument, waits for it to exit and returns all of
        /// its standard output; callers treat an empty result as success.
        /// </summary>
        public string SwitchToBootMode()
        {
            string Output = string.Empty;
            process.EnableRaisingEvents = true;
            ProcessStartInfo startInfo = new ProcessStartInfo();
            string Argument = " usb_dfu_bl ";
            string fullpath = _toolsappSwitchPath + "\\app_switch.exe";
            startInfo.WindowStyle = ProcessWindowStyle.Normal;
            startInfo.CreateNoWindow = true;
            startInfo.FileName = fullpath;
            startInfo.Arguments = Argument;
            startInfo.WorkingDirectory = Application.StartupPath;
            process.StartInfo = startInfo;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.Start();
            process.WaitForExit();
            Output = process.StandardOutput.ReadToEnd();
            return Output;
        }

        /// <summary>
        /// Builds a dfu-util command line and runs it from the folder given in Path. IsFlash picks
        /// "-a FLASH" or "-a RAM". The first USB device whose ID holds VIDValue and one of the two
        /// PIDs adds its -R --device option and sets _isApp31. For example, RAM mode with the
        /// streamer binary and an ID holding PIDValue gives " -a RAM -D
        /// bmm350_mini_datastreamer.bin -R --device 108c:ab3d". If no device matches,
        /// FirmwareVersionChk stays null and the concatenation adds nothing.
        /// </summary>
        public void UploadingFirmware(string FileName, string Path, bool IsFlash)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            string Argument;
            if (IsFlash == true)
            {
                Argument = " -a FLASH -D ";
            }
            else
            {
                Argument = " -a RAM -D ";
            }
            string fullpath = _toolsDfuUtilPath + "\\dfu-util.exe";
            string FirmwareVersionChk = null;
            List<Info> Output1 = devInfo.GetUSBDeviceInformation();
            foreach (Info Output in Output1)
            {
                if ((Output.DeviceID.Contains(PIDValue)) && (Output.DeviceID.Contains(VIDValue)))
                {
                    _isApp31 = false;
                    FirmwareVersionChk = " -R --device 108c:ab3d";
                    break;
                }
                else if ((Output.DeviceID.Contains(PID30Value)) && (Output.DeviceID.Contains(VIDValue)))
                {
                    _isApp31 = true;
                    FirmwareVersionChk = " -R --device 108c:ab39";
                    break;
                }
            }
            startInfo.WindowStyle = ProcessWindowStyle.Normal;
            startInfo.CreateNoWindow = true;
            startInfo.FileName = fullpath;
            startInfo.Arguments = Argument + FileName + FirmwareVersionChk;
            startInfo.WorkingDirectory = Path;
            process1.StartInfo = startInfo;
            process1.StartInfo.UseShellExecute = false;
            process1.StartInfo.RedirectStandardOutput = true;
            process1.Start();
            // Standard output is read to the end before waiting, so the child is not left blocked
            // on a full output pipe while this thread waits; the text goes into the Output field,
            // not the loop variable.
            Output = process1.StandardOutput.ReadToEnd();
            process1.WaitForExit();
            // Join on the current thread with a timeout blocks it for one second before returning.
            Thread.CurrentThread.Join(1000);
        }

        /// <summary>
        /// Called by PlotMagData for each sample; it writes one formatted row when logging is on, a
        /// writer is open and streaming has started.
        /// </summary>
        public void Datalogger()
        {
            try
            {
                if (_dataexportneeded == true && _filehandler != null && Start == true)
                {
                    LogAccelData(ref _dataToBeLogged);
                    if (_dataToBeLogged.Length > 0 && _filehandler != null)
                    {
                        _filehandler.WriteLine(_dataToBeLogged);
                    };
                    // Clears the shared buffer so the next sample starts a fresh row.
                    _dataToBeLogged.Clear();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error in data logging!" + e, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The writer is dropped without being closed, so later calls skip writing until
                // FileCreate opens a new one.
                _filehandler = null;
                // The button text is changed through Invoke, which marshals the change to the
                // form's thread.
                this.Invoke((MethodInvoker)delegate
                {
                    btnDataLogging.Text = "Disable Logging";
                });
            }
        }

        /// <summary>
        /// Follows the same enable and disable steps as btnDataLogging_Click, but it does not
        /// change the button text in the enable branch.
        /// </summary>
        private void chkEnableDatalog_CheckedChanged(object sender, EventArgs e)
        {
            if (btnDataLogging.Text == "Enable Logging")
            {
                if (txtFilePath.Text != string.Empty)
                {
                    if (rdbtnAppend.Checked == true)
                    {
                        _filewritemode = (byte)WriteMode.Append;
                    }
                    else
                    {
                        _filewritemode = (byte)WriteMode.OverWrite;
                    }
                    //Open / create a file for writing
                    bool fileopen = FileCreate();
                    if (fileopen == false)
                    {
                        return;
                    }
                    _dataexportneeded = true;
                    EnableButtons(btnFileSaveDialog, false);
                    rdbtnAppend.Enabled = false;
                    rdbtnOverWrite.Enabled = false;
                }
                else
                {
                    MessageBox.Show("Please select a valid file for logging data.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnDataLogging.Text = "Disable Logging";
                }
            }
            else
            {
                _dataexportneeded = false;
                CloseDatalogFile();
                EnableButtons(btnFileSaveDialog, true);
                rdbtnAppend.Enabled = true;
                rdbtnOverWrite.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles logging, with the button text as the state. Enabling needs a chosen path, takes
        /// the write mode from the radio buttons and opens the file, then locks the destination
        /// button and radios until logging is disabled. Disabling closes the file and unlocks them.
        /// </summary>
        private void btnDataLogging_Click(object sender, EventArgs e)
        {
            if (btnDataLogging.Text == "Enable Logging")
            {
                if (txtFilePath.Text != string.Empty)
                {
                    if (rdbtnAppend.Checked == true)
                    {
                        _filewritemode = (byte)WriteMode.Append;
                    }
                    else
                    {
                        _filewritemode = (byte)WriteMode.OverWrite;
                    }
                    //Open / create a file for writing
                    bool fileopen = FileCreate();
                    if (fileopen == false)
                    {
                        return;
                    }
                    _dataexportneeded = true;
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
                _dataexportneeded = false;
                CloseDatalogFile();
                EnableButtons(btnFileSaveDialog, true);
                rdbtnAppend.Enabled = true;
                rdbtnOverWrite.Enabled = true;
            }
        }
        private bool FileCreate()
        {
            try
            {
                // Append opens an existing file or creates it and writes at its end; Create
                // truncates any existing file. A null LogFilePath makes File.Open throw, and the
                // catch reports it.
                if (_filewritemode == (byte)WriteMode.Append)
                {
                    _filehandler = new StreamWriter(File.Open(LogFilePath, FileMode.Append, FileAccess.Write, FileShare.Write));
                }
                else
                {
                    _filehandler = new StreamWriter(File.Open(LogFilePath, FileMode.Create, FileAccess.Write, FileShare.Write));
                }
                // A header is written on every open, so an appended file gets one header block per
                // logging session.
                CreateHeader();
            }
            catch (Exception e)
            {
                MessageBox.Show("Could not create the file for logging data." + e, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _filehandler = null;
                btnDataLogging.Text = "Disable Logging";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Safe to call repeatedly; after the first call the writer is null and nothing more
        /// happens.
        /// </summary>
        private void CloseDatalogFile()
        {
            if (_filehandler != null)
            {
                _filehandler.Close();
                _filehandler = null;
            }
        }

        /// <summary>
        /// Used when streaming starts; it reopens the file only if logging was already set up.
        /// </summary>
        private void PrepareDatalog()
        {
            if (btnDataLogging.Text == "Enable Logging")
            {
                if (txtFilePath.Text != string.Empty && _dataexportneeded)
                {
                    FileCreate();
                }
            }
        }

        /// <summary>
        /// Used when streaming stops; only overwrite mode closes the file here.
        /// </summary>
        private void EndDatalog()
        {
            if (btnDataLogging.Text == "Enable Logging")
            {
                if (rdbtnOverWrite.Checked == true)
                {
                    CloseDatalogFile();
                }
            }
        }

        /// <summary>
        /// Sets the enabled state and the matching colors: the dark blue theme when enabled and the
        /// system dark gray when disabled.
        /// </summary>
        private void EnableButtons(Button control, Boolean enable)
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

        public void btnFileSaveDialog_Click(object sender, EventArgs e)
        {
            saveFileDialogDataExport.Title = "Select a file for Data Export";
            saveFileDialogDataExport.DefaultExt = "csv";
            saveFileDialogDataExport.Filter = "Excel Comma Separated Values File(*.csv)|*.csv"  + "|Text files (*.txt)|*.txt";
            saveFileDialogDataExport.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); ;
            saveFileDialogDataExport.RestoreDirectory = true;

            if (saveFileDialogDataExport.ShowDialog() == DialogResult.OK)
            {
                // EndsWith is case-sensitive here, so only lowercase .txt and .csv names are
                // accepted; any other name clears the path so logging cannot be enabled.
                if (saveFileDialogDataExport.FileName.EndsWith(".txt") || saveFileDialogDataExport.FileName.EndsWith(".csv"))
                {
                    txtFilePath.Text = saveFileDialogDataExport.FileName;
                    LogFilePath = saveFileDialogDataExport.FileName;
                }
                else
                {
                    txtFilePath.Text = null;
                    LogFilePath = null;
                    MessageBox.Show("Expected file format is .txt / .csv", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void TxtFilePath_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(txtFilePath, txtFilePath.Text);
        }

        //logging format
        private void CreateHeader()
        {
            // The blank line first separates header blocks when several sessions append to the
            // same file.
            _filehandler.WriteLine(String.Empty);
            _filehandler.WriteLine("# Development Desktop");
            _filehandler.WriteLine("# Data Export for Sensor : BMM350");
            _filehandler.WriteLine("# Magnetometer PowerMode: Forced Mode, ODR: 200 Hz");
            _filehandler.WriteLine("# Start: " + System.DateTime.Now.ToString());

            StringBuilder sb = new StringBuilder();
            sb.Append("# ");
            // The five column names match the five values that LogAccelData appends for each row.
            sb.Append("magnetometer_raw_x" + _delimiter
                + "magnetometer_raw_y" + _delimiter
                + "magnetometer_raw_z " + _delimiter
                + "Field Strength " + _delimiter
                + "Out of Range Detected "
                );
            _filehandler.WriteLine(sb);
        }

        /// <summary>
        /// Appends X, Y, Z, field strength and the out-of-range flag, each through format; a flag
        /// of 1 is written as "  1.0000,".
        /// </summary>
        private void LogAccelData(ref StringBuilder dataPack)
        {
            dataPack.Append(String.Format(format, XValue));
            dataPack.Append(String.Format(format, YValue));
            dataPack.Append(String.Format(format, ZValue));
            dataPack.Append(String.Format(format, FieldStrength));
            dataPack.Append(String.Format(format, OutOfRangeDetected));
        }

        /// <summary>
        /// Enables or disables the start button and sets the matching color.
        /// </summary>
        public void DisableControls(Boolean enabled)
        {
            BtnStart.Enabled = enabled;

            if (enabled)
            {
                BtnStart.BackColor = Color.FromArgb(0, 59, 106);
            }
            else
            {
                BtnStart.BackColor = SystemColors.ControlDark;
            }
        }

        /// <summary>
        /// Loops until cancellation is requested and checks for the board's port while
        /// PortMonitorThreadStarted is true. When the port is gone, it clears the flag so the close
        /// is queued only once, then closes the form through BeginInvoke on the form's thread. Any
        /// exception ends the loop without a message.
        /// </summary>
        private void PortMonitor_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (true)
                {
                    if (portMonitor.CancellationPending)
                    {
                        break;
                    }
                    if (PortMonitorThreadStarted)
                    {
                        string Port = Port_availability();
                        if (Port == string.Empty)
                        {
                            PortMonitorThreadStarted = false;

                            this.BeginInvoke((MethodInvoker)delegate
                            {
                                this.Close();
                            });
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists PnP entities whose names hold "(COM" and a digit, and returns the COM name of the
        /// first entry that holds either board string. An empty list, whether WMI failed or nothing
        /// matched, falls through to the configured port.
        /// </summary>
        private string Port_availability()
        {
            string comPortName = string.Empty;
            using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM[0-9]%'"))
            {
                List<ManagementBaseObject> deviceInfo;
                try
                {
                    deviceInfo = searcher.Get().Cast<ManagementBaseObject>().ToList();
                }
                catch (NotImplementedException)
                {
                    // No WMI (Mono): no port is listed.
                    deviceInfo = new List<ManagementBaseObject>();
                }
                if (deviceInfo.Count > 0)
                {
                    // Each entry is the object's text, " - ", and its Name, so the board strings
                    // and the port name are both searched in one string.
                    var ports = deviceInfo.Select(p => p?.ToString() + " - " + p["Name"])
                                           .ToList();
                    foreach (var port in ports)
                    {
                        if (port.Contains(AppBoardName) || port.Contains(AppBoard30Name))
                        {
                            // Takes the text between the first "(" and the first ")"; for a name
                            // such as "USB Serial Device (COM5)" that gives "COM5".
                            int pFrom = port.IndexOf("(");
                            int pTo = port.IndexOf(")");
                            comPortName = port.Substring(pFrom + 1, pTo - pFrom - 1);
                            break;
                        }
                        else
                        {
                            // Clears the result for each entry that does not match, so the method
                            // returns empty unless a later entry matches.
                            comPortName = string.Empty;
                        }
                    }
                }
                else
                {
                    // No WMI list: the port that the setting names, while the board shows it.
                    string port = Utility.GetConfigAppsettingValue("DataStreamerPort");
                    comPortName = File.Exists(port) ? port : string.Empty;
                }
                return comPortName;
            }
        }

        /// <summary>
        /// Per-sample path: the plotter gets X, Y and Z, the LED shows whether OutOfRangeDetected
        /// is nonzero, and Datalogger may write the row.
        /// </summary>
        public void PlotMagData()
        {
            UserControlPlotter.addDataToChannel(this.XValue, this.YValue, this.ZValue);
            ledOutofRangeDetection.LedStateOOR = Convert.ToBoolean(OutOfRangeDetected);
            Datalogger();
        }

        /// <summary>
        /// Runs only while no serial object exists. It switches to boot mode, loads the streamer
        /// into RAM, then opens the found port and starts the port monitor. If either step fails it
        /// shows a message and queues a close through BeginInvoke, so the form closes after the
        /// Shown handler returns.
        /// </summary>
        private void FlashFirmware()
        {
            this.Cursor = Cursors.WaitCursor;
            if (_objserial == null)
            {
                Output = SwitchToBootMode();
                if (Output == string.Empty)
                {
                    string fileName = "bmm350_mini_datastreamer.bin";
                    UploadingFirmware(fileName, _ooRBinaryPath, false);
                    string Port = Port_availability();
                    if (Port != string.Empty)
                    {
                        _objserial = new Serial(this);
                        _objserial.SerialInitialisation(Port);
                        // Cancellation must be enabled before the worker starts so that
                        // OutOfRange_FormClosing can stop it.
                        portMonitor.WorkerSupportsCancellation = true;
                        portMonitor.DoWork += new DoWorkEventHandler(PortMonitor_DoWork);
                        portMonitor.RunWorkerAsync();
                        // The flag is set after RunWorkerAsync, so the worker's first loops can
                        // pass before it begins checking the port.
                        PortMonitorThreadStarted = true;
                    }
                    else
                    {
                        MessageBox.Show("comPortName is empty. Please restart the board");
                        this.BeginInvoke((MethodInvoker)delegate
                        {
                            this.Close();
                        });
                    }
                }
                else
                {
                    MessageBox.Show("Unable to enter boot mode. Please restart the board");
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        this.Close();
                    });
                }
            }
            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
