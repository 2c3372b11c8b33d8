/*
 * Lets the user pick which BMM350 readings to export, a target file and an append or overwrite
 * mode, then writes one delimited text line per Datalog call. Starting a run validates the
 * checkbox selection, opens the file through FileCreate and sets _dataexportneeded and
 * HeaderNeeded. Each later Datalog call writes the '#' header block once, then a data line
 * assembled from the magnetometer, interrupt, temperature and sensor-time helpers. These helpers
 * read _objBMM350.SensorData and use the same column order as the header helpers. The shared
 * _filehandler is the only writer, and once it is set to null, Datalog writes nothing more.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using VelviRex;

namespace BMM350
{
    public partial class DataExport : Form
    {
        /// <summary>
        /// The numeric values match what _filewritemode holds: 1 makes FileCreate append and 2
        /// makes it truncate.
        /// </summary>
        public enum WriteMode : byte
        {
            Append = 1,
            OverWrite = 2,

        }
        /// <summary>
        /// These three flags and _magErrorString are recomputed by ValidateMagCheckBox each time
        /// logging is started.
        /// </summary>
        private bool _magFieldSelected = true;        
        private bool _magUnitSelected = true;
        private bool _magIntSelected = true;
        private string _magErrorString = string.Empty;

        private const string StartLoggingTitle = "Enable Logging";
        private const string StopLoggingTitle = "Disable Logging";

        #region Variable Declarations
        private BMM350 _objBMM350;
        /// <summary>
        /// Null whenever no file is open. Datalog, CloseDatalogFile and FileCreate all test or
        /// reset it, so null doubles as the "not logging to disk" state.
        /// </summary>
        private StreamWriter _filehandler = null;
        private byte _filewritemode;
        /// <summary>
        /// Set only by the start/stop button. Datalog needs this flag and an open writer before it
        /// writes anything.
        /// </summary>
        private bool _dataexportneeded;
        private bool _magOK = false;
        private bool _magFlag = false;

        private string format = "{0,0:F4}";
        /// <summary>
        /// Right-aligns each value in eight characters with four decimals, then adds the delimiter.
        /// For example, 12.5 becomes " 12.5000" plus the delimiter; wider values such as
        /// 25000000.0000 are not cut.
        /// </summary>
        private string format1 = "{0,8:F4}";
        private string format2 = "{0,8:F9}";
        /// <summary>
        /// Separates columns in both the header and the data lines, so each column ends with it,
        /// including the last one.
        /// </summary>
        private string _delimiter;
        #endregion

        #region Properties
        public string LogFilePath
        {
            get;
            set;
        }
        public bool HeaderNeeded
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm
        {
            get;
            set;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent has to run first so the checkboxes exist. Appending the delimiter
        /// afterwards puts it into the format strings once for the life of the form.
        /// </summary>
        public DataExport(BMM350 bmm350)
        {
            _objBMM350 = bmm350;
            InitializeComponent();
            _delimiter = Utility.InitializeLogFileDelimiter();
            format += _delimiter;
            format1 += _delimiter;
            format2 += _delimiter;
            _magFlag = true;
            _magOK = true;
        }
        #endregion

        #region Methods

        #region Datalog

        /// <summary>
        /// Expected to be called once per new sample. Nothing happens until a run has started and
        /// the file is open.
        /// </summary>
        public void Datalog()
        {
            try
            {
                if (_dataexportneeded == true && _filehandler != null)
                {
                    // The header is written lazily on the first sample after a start, so it
                    // reflects the checkboxes as they were when logging began.
                    if (HeaderNeeded)
                    {
                        LogHeaderData();
                    }

                    StringBuilder dataPack = new StringBuilder();

                    //Logs magnetometer data
                    LogMagData(ref dataPack);

                    //Log Interrupts data
                    LogInterruptData(ref dataPack);

                    //Logs temperature data
                    LogTemperatureData(ref dataPack);

                    //Logs Sensor time data
                    LogSensorTime(ref dataPack);

                    // Skips the write when no column is selected, so empty lines are never added.
                    if(dataPack.Length>0)
                        _filehandler.WriteLine(dataPack);
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on writing data into log file " + "\n" + ex.Message);
                MessageBox.Show("Error in data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Dropping the writer stops all later Datalog writes until FileCreate opens a file
                // again.
                _filehandler = null;
            }

        }
        #endregion

        #region Event Handling

        private void DataExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the menu check on the owning BMM350 form on every close attempt, including
            // one that is cancelled.
            this._objBMM350.DataExportMenuItemCheckState = false;
            if (CloseForm == false)
            {
                // Unless CloseForm is set, closing only hides the window, so the instance keeps
                // its open file and checkbox choices for the next time it is shown.
                e.Cancel = true;
                this.Hide();
            }
        }
        #endregion


        #region File Creation
        /// <summary>
        /// Create Log file.
        /// </summary>
        public bool FileCreate()
        {
            try
            {
                // Releases any earlier writer before a new one replaces it.
                CloseDatalogFile();

                // FileMode.Append creates the file if it is missing and writes at its end. The
                // other branch uses FileMode.Create, which empties an existing file.
                if (_filewritemode == 1)
                {
                    // FileShare.Read lets other programs read the log while it is being written.
                    _filehandler = new StreamWriter(System.IO.File.Open(this.LogFilePath, FileMode.Append, FileAccess.Write, FileShare.Read));
                }
                else
                {
                    _filehandler = new StreamWriter(System.IO.File.Open(this.LogFilePath, FileMode.Create, FileAccess.Write, FileShare.Read));
                }

                // Flushes after every WriteLine so each sample reaches the file right away.
                _filehandler.AutoFlush = true;


            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on creating data log file " + "\n" + ex.Message);
                MessageBox.Show("File for data logging was not created.Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _filehandler = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Create datalog file and also assigns header
        /// </summary>
        public void PrepareDatalog()
        {
            // Always asks for a new header. Only overwrite mode with a chosen path reopens (and so
            // empties) the file; append mode keeps the current writer.
            this.HeaderNeeded = true;
            if (txtFilePath.Text != String.Empty && rdbtnOverWrite.Checked == true)
                FileCreate();
        }

        /// <summary>
        /// Close datalog file if filemode = 2 ie overwrite.
        /// </summary>
        public void EndDatalog()
        {
            // In append mode the file stays open between runs; only overwrite mode closes it here.
            if (rdbtnOverWrite.Checked == true)
                CloseDatalogFile();
        }

        /// <summary>
        /// Closes data log file
        /// </summary>
        public void CloseDatalogFile()
        {
            if (_filehandler != null)
            {
                _filehandler.Close();
                _filehandler = null;
            }
        }
        #endregion
        #region Button click evens - Save file dialog, File mode Append or Createnew and start logging

        /// <summary>
        /// save file dialog
        /// </summary>
        private void btnFileSaveDialog_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Title = "Select a file for Data Export";
            this.saveFileDialog1.DefaultExt = "csv";
            this.saveFileDialog1.Filter = "Excel Comma Separated Values File(*.csv)|*.csv|Text files (*.txt)|*.txt";
            // Personal is the user's Documents folder.
            this.saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            this.saveFileDialog1.RestoreDirectory = true;
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only names ending in exactly ".txt" or ".csv" are accepted. Otherwise both the
                // text box and LogFilePath are cleared, so starting will prompt for a file again.
                if (this.saveFileDialog1.FileName.EndsWith(".txt") || this.saveFileDialog1.FileName.EndsWith(".csv"))
                {
                    txtFilePath.Text = this.saveFileDialog1.FileName;
                    LogFilePath = this.saveFileDialog1.FileName;
                }
                else {
                    txtFilePath.Text = null;
                    LogFilePath = null;
                    MessageBox.Show("Expected file format is .txt / .csv", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Enable/Disables  - Save Select option & checkbox, checks for checkbox value
        /// </summary>
        private void BtnStartLogging_Click(object sender, EventArgs e)
        {
            // The button caption holds the toggle state; EnableDataExportControls switches it
            // between the two titles.
            if (btnStartLogging.Text == StartLoggingTitle)
            {
                if (txtFilePath.Text.Length != 0)
                {
                    // The mode is taken from the radio buttons only at start. While a run is
                    // active the radio buttons are disabled, so the mode cannot change.
                    if (rdbtnAppend.Checked)
                        _filewritemode = 1;
                    else
                        _filewritemode = 2;
                    // The file is opened before the selection is checked. If opening fails, the
                    // method returns and no flags change.
                    if (!FileCreate())
                    { return; }

                    _dataexportneeded = true;
                    HeaderNeeded = true;
                    // Locks the controls and flips the caption to Disable only when the checkbox
                    // selection passes validation.
                    CheckBoxEnableStatus();
                }
                else
                {
                    MessageBox.Show("Please select a file for data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Opens the file dialog straight away after the warning, as if the select
                    // button had been clicked.
                    btnFileSaveDialog.PerformClick();
                }
            }
            else
            {
                // Clearing the flags first makes any Datalog call that follows a no-op before the
                // file is closed.
                _dataexportneeded = false;
                HeaderNeeded = false;
                EnableDataExportControls(true);
                CloseDatalogFile();
            }
        }
        #endregion

        #region Validation, Log check box and header
        /// <summary>
        /// Enables and disable all the 
        /// </summary>
        /// <param name="value"></param>
        private void EnableDataExportControls(bool value)
        {
            // Locks every selection control during a run so the header and the data columns cannot
            // drift apart.
            panMag.Enabled = value;
            panTemp.Enabled = value;
            rdbtnAppend.Enabled = value;
            rdbtnOverWrite.Enabled = value;
            btnFileSaveDialog.Enabled = value;
            if (value == false)
            {
                btnFileSaveDialog.BackColor = System.Drawing.SystemColors.ControlDark;
                btnFileSaveDialog.ForeColor = System.Drawing.Color.White;
                btnStartLogging.Text = StopLoggingTitle;
            }
            else
            {
                btnFileSaveDialog.BackColor = System.Drawing.Color.FromArgb(0, 59,106); ;
                btnFileSaveDialog.ForeColor = System.Drawing.Color.White;
                btnStartLogging.Text = StartLoggingTitle;
            }
        }

        private void CheckBoxEnableStatus()
        {
            //true indicates problem in selection false means no error
            bool tempCheckBox = false;
            ValidateMagCheckBox();

            // Handles the case of no axis and no unit. Logging may still go ahead if any
            // interrupt, temperature or sensor-time box is checked; otherwise the user is warned
            // and the controls stay enabled.
            if (_magFieldSelected == false && _magUnitSelected == false)
            {
                if (chkTempDegCelcius.Checked == true || chkTempRaw.Checked == true || chkInterrupts.Checked == true || chkSensorTime.Checked == true)
                {
                    //mag is disabled but other modules are enabled then disable all controls.
                    EnableDataExportControls(false);
                }
                else {
                    //mag is disbaled and no other modules are enabled then show the message for any one check bock enabling
                    MessageBox.Show("Please select at least one data for logging.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    EnableDataExportControls(true);
                }
                return;
            }
            else
            {
                // _magOK is false only when axes and units disagree. For example, X checked with
                // neither Raw nor µT gives the message "Magnetometer: At least one unit for data
                // logging." and the controls stay unlocked.
                if (_magOK == true)
                {
                    tempCheckBox = false;
                }
                else
                {
                    StringBuilder magConstructErrorString = new StringBuilder("Please select the following:\n");
                    if (_magErrorString != string.Empty)
                    {
                        magConstructErrorString.Append("Magnetometer: ").Append(_magErrorString).Append("\n");
                    }
                    MessageBox.Show(magConstructErrorString.ToString(), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tempCheckBox = true;
                }
            }

            if (tempCheckBox != true)
                EnableDataExportControls(false);
        }

        /// <summary>
        /// Validates magnetometer check box ,both are disabled show error message on start 
        /// </summary>
        private void ValidateMagCheckBox()
        {
            // An axis is useful only together with a unit: a column is emitted for each checked
            // unit and each checked axis.
            _magFieldSelected = (chkMagneticFeildX.Checked || chkMagneticFeildY.Checked || chkMagneticFeildZ.Checked);
            _magUnitSelected = (chkMagneticFeildRawValues.Checked || chkMaguT.Checked);
            _magIntSelected = chkInterrupts.Checked;
            _magErrorString = string.Empty;
            // True when at least one magnetometer column can appear, or when interrupts are
            // checked. With interrupts only, LogMagData still adds nothing because no axis is
            // checked.
            _magFlag = (_magFieldSelected && _magUnitSelected) || _magIntSelected;
            _magOK = VerifyDatalogFieldSelection(_magFieldSelected, _magUnitSelected, ref _magErrorString);
        }

        /// <summary>
        /// Returns true when both an axis and a unit are chosen, and also when neither is; the
        /// caller handles the "neither" case on its own. The message goes back through type.
        /// </summary>
        private bool VerifyDatalogFieldSelection(bool fieldSelection, bool unitSelection, ref string type)
        {
            if (!fieldSelection && unitSelection)
            {
                type = "At least one axis for data logging.";
                return false;
            }
            else if (fieldSelection && !unitSelection)
            {
                type = "At least one unit for data logging.";
                return false;
            }
            return true;
        }

        private void chkMag_CheckedChanged(object sender, EventArgs e)
        {
            // The bold checkbox acts as a master switch for all six magnetometer boxes, interrupts
            // included. Changing a child box does not update the master.
            bool magSelected = chkMag.Checked;
            chkMagneticFeildX.Checked = magSelected;
            chkMagneticFeildY.Checked = magSelected;
            chkMagneticFeildZ.Checked = magSelected;
            chkMaguT.Checked = magSelected;
            chkMagneticFeildRawValues.Checked = magSelected;
            chkInterrupts.Checked = magSelected;
        }

        #endregion 
        #region Logheader information

        /// <summary>
        /// Logs the information of DUT, board etc..
        /// </summary>
        private void LogHeaderData()
        {
            // The blank line separates runs when several are appended to one file. Metadata lines
            // start with '#'.
            _filehandler.WriteLine(string.Empty);
            _filehandler.WriteLine("# Development Desktop v" + Utility.GetBuildVersion());
            _filehandler.WriteLine("# Data Export for Sensor : BMM350 ");
            // Reads the current rate, averaging and power-mode selections straight from the BMM350
            // form's combo boxes.
            _filehandler.WriteLine("# Magnetometer ODR: " + _objBMM350.cmbDataOutputRate.Text + _delimiter + "Averaging Samples: " + _objBMM350.cmbAveragingSamples.Text + _delimiter + "Power Mode: " + _objBMM350.cmbPowerMode.Text);
            _filehandler.WriteLine("# Start: " + DateTime.Now.ToString());

            StringBuilder _header = new StringBuilder();
            _header.Append("# ");
            // These calls must stay in the same order as the data calls in Datalog so that each
            // value falls under its own header.
            LogMagnetometerHeader(ref _header);
            LogInterruptHeader(ref _header);
            LogTemperatureHeader(ref _header);
            LogSensorTimeHeader(ref _header);
            _filehandler.WriteLine(_header);
            // Ensures the header appears only once per run.
            this.HeaderNeeded = false;
        }

        private void LogMagnetometerHeader(ref StringBuilder _header)
        {
            // Raw columns come before µT columns, each in X, Y, Z order. For example, Raw and µT
            // with X and Z checked gives raw_x, raw_z, uT_x, uT_z.
            if (chkMagneticFeildRawValues.Checked)
            {
                if (chkMagneticFeildX.Checked)
                {
                    _header.Append("magnetometer_raw_x" + _delimiter);
                }

                if (chkMagneticFeildY.Checked)
                {
                    _header.Append("magnetometer_raw_y" + _delimiter);
                }

                if (chkMagneticFeildZ.Checked)
                {
                    _header.Append("magnetometer_raw_z" + _delimiter);
                }
            }

            if (chkMaguT.Checked)
            {
                if (chkMagneticFeildX.Checked)
                {
                    _header.Append("magnetometer_uT_x" + _delimiter);
                }

                if (chkMagneticFeildY.Checked)
                {
                    _header.Append("magnetometer_uT_y" + _delimiter);
                }

                if (chkMagneticFeildZ.Checked)
                {
                    _header.Append("magnetometer_uT_z" + _delimiter);
                }
            }
        }

        private void LogInterruptHeader(ref StringBuilder _header)
        {
            if (chkInterrupts.Checked)
            {
                _header.Append("dataready_interrupt" + _delimiter);
            }
        }

        private void LogTemperatureHeader(ref StringBuilder _header)
        {
            if (chkTempRaw.Checked)
            {
                _header.Append("temperature_raw" + _delimiter);
            }

            if (chkTempDegCelcius.Checked)
            {
                _header.Append("temperature_deg_celsius" + _delimiter);
            }
        }

        public void LogSensorTimeHeader(ref StringBuilder _header)
        {
            if (chkSensorTime.Checked)
            {
                _header.Append("sensor_time_ns" + _delimiter);
            }
        }
        #endregion Logheader information
        
        #region DataLog - Sensor values

        /// <summary>
        /// Mirrors LogMagnetometerHeader condition for condition, so the values line up with the
        /// header names.
        /// </summary>
        private void LogMagData(ref StringBuilder dataPack)
        {
            if (_magFlag)
            {
                if (chkMagneticFeildRawValues.Checked)
                {
                    if (chkMagneticFeildX.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objBMM350.SensorData.RawMagX));
                    }

                    if (chkMagneticFeildY.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objBMM350.SensorData.RawMagY));
                    }

                    if (chkMagneticFeildZ.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objBMM350.SensorData.RawMagZ));
                    }
                }

                if (chkMaguT.Checked)
                {
                    if (chkMagneticFeildX.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objBMM350.SensorData.MagX));
                    }

                    if (chkMagneticFeildY.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objBMM350.SensorData.MagY));
                    }

                    if (chkMagneticFeildZ.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objBMM350.SensorData.MagZ));
                    }
                }
            }
        }

        private void LogInterruptData(ref StringBuilder dataPack)
        {
            if (chkInterrupts.Checked)
            {
                dataPack.Append(string.Format(format1, _objBMM350.SensorData.InterruptDrdyStatus));
            }
        }

        private void LogTemperatureData(ref StringBuilder dataPack)
        {
            if (chkTempRaw.Checked)
            {
                dataPack.Append(string.Format(format1, _objBMM350.SensorData.RawTemperature));
            }

            if (chkTempDegCelcius.Checked)
            {
                dataPack.Append(string.Format(format1, _objBMM350.SensorData.Temperature));
            }
        }

        private void LogSensorTime(ref StringBuilder dataPack)
        {
            if (chkSensorTime.Checked)
            {
                // The cast applies to the millisecond value before the multiply, so the product is
                // computed as ulong. For example, 25 ms becomes 25000000 ns, which matches the
                // "_ns" header column.
                dataPack.Append(string.Format(format1, (ulong)_objBMM350.SensorData.SensorTimeMilliSec*1000000));
            }
        }
        #endregion
        #endregion
    }
}
