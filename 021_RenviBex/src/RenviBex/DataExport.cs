/*
 * Implements a Windows Forms dialog that lets the user pick a .csv or .txt destination, choose
 * append or overwrite, and switch sensor data logging on and off with one button whose caption
 * holds the on/off state. Callers push rows through DodataExport, which can write a header block
 * and then writes one delimited row that starts with a timestamp. Each row raises LineCount. At
 * 65280 lines a thread-pool task opens the next numbered file into a spare writer, and at 65536
 * lines the active writer is closed and the spare takes its place. The enable path resets the
 * shared rollover state (_selectedFileName, _fileList, _fileNameCount, fileWriteMode, the spare
 * writers) before it opens the first file.
 */
namespace RenviBex
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using VelviRex;
    using LorveZo;
    using Syncfusion.Windows.Forms;
    using Syncfusion.Windows.Forms.Tools;

    /// <summary>
    /// This Class defines Data Export of the sensor.
    /// </summary>
    public class DataExport : Form
    {
        /// <summary>
        /// Text box showing the selected file location.
        /// </summary>
        public TextBox txtFileLocation;

        /// <summary>
        /// Panel holding the data export controls.
        /// </summary>
        public Panel panDataExportContents;

        private Panel panel1;

        private RadioButtonAdv radbtnOverwrite;

        private RadioButtonAdv radbtnAppend;

        private ButtonAdv btnSelectDestination;

        private SaveFileDialog saveFileDialog;

        private FlowLayoutPanel flowLayoutPanel1;

        private Panel panDataexport;

        private ButtonAdv btnLogging;

        /// <summary>
        /// Whether Previous (true), <br />
        /// or Current Instance (false).
        /// </summary>
        private bool _isFileHandler1InUse = true;

        /// <summary>
        /// For Overwrite file.
        /// </summary>
        private string _previousFileName = "NIL";

        /// <summary>
        /// For Overwrite file.
        /// </summary>
        private string _selectedFileName = string.Empty;

        /// <summary>
        /// List of files for overwrite.
        /// </summary>
        private ArrayList _fileList = new ArrayList();

        /// <summary>
        /// Appending of file name.
        /// </summary>
        private int _fileNameCount = 1;

        /// <summary>
        /// Count Cutoff.
        /// </summary>
        private int _lineCountCutOff = 65536;

        /// <summary>
        /// Line count for new file.
        /// </summary>
        private int _offsetForNextFile = 65536 - 256;

        /// <summary>
        /// Instance handler 1.
        /// </summary>
        private StreamWriter fileHandler;

        /// <summary>
        /// Instance handler 2.
        /// </summary>
        private StreamWriter _fileHandler1;

        /// <summary>
        /// Instance handler 3.
        /// </summary>
        private StreamWriter _fileHandler2;

        /// <summary>
        /// For Overwrite file.
        /// </summary>
        private int _overWriteFileIndex;

        /// <summary>
        /// Line count for every Processing..
        /// </summary>
        private int _lineCount;

        /// <summary>
        /// Flag for datalogging.
        /// </summary>
        private byte fileWriteMode;

        /// <summary>
        /// Flag for datalogging.
        /// </summary>
        private bool isDataExportNeeded;

        /// <summary>
        /// Flag for CheckData Logging.
        /// </summary>
        private bool isDataLogEnabled;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataExport" /> class.<br />
        /// Also initializes the resources.
        /// </summary>
        public DataExport()
        {
            // Builds the controls first, so btnLogging and the radio buttons exist before any
            // property setter or public method touches them.
            this.InitializeComponent();
            // Every row written by DataExportToFile joins its fields with this delimiter and trims
            // its first character from the end of the row.
            this.CharacterDelimiter = Utility.GetLogFileDelimiter();
            // Created here rather than in InitializeComponent; TxtFileLocation_MouseHover relies
            // on it existing before the first mouse-enter on the path box.
            this.datalogToolTip = new ToolTip();
        }

        /// <summary>
        /// Define Data Export Types.
        /// </summary>
        public enum DataExportType : byte
        {
            /// <summary>
            /// Text Data Export.
            /// </summary>
            Text = 1,

            /// <summary>
            /// CSV Export.
            /// </summary>
            CSV = 2
        }

        /// <summary>
        /// Define Write Modes.
        /// </summary>
        public enum WriteMode : byte
        {
            /// <summary>
            /// Append to existing file.
            /// </summary>
            Append = 1,

            /// <summary>
            /// OverWrite existing file.
            /// </summary>
            OverWrite = 2
        }

        /// <summary>
        /// Delegate for enabling data export controls.
        /// </summary>
        public delegate void EnableDataExportControls(bool flag);

        /// <summary>
        /// Enable Data export controls
        /// </summary>
        public event EnableDataExportControls EventEnableDataExportControls;

        /// <summary>
        /// Gets or sets a value indicating whether datalog checkbox is checked.
        /// </summary>
        /// <value>Indicates whether datalog checkbox is checked.</value>
        public bool chkEnableDatalogFlag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether data logging is enabled.
        /// </summary>
        /// <value>A bool indicating whether data log is enabled.</value>
        public bool DataloggingEnabled { get; set; }

        /// <summary>
        /// Sets a value indicating whether the CheckBox is diabled.
        /// </summary>
        /// <value> Indicates whether CheckBox is diabled</value>
        public bool DisableCheckbox
        {
            // Passing false first clicks the logging button, which toggles the logging state
            // through btnLogging_Click, and only then greys the button out.
            set
            {
                if (value == false)
                {
                    // The click goes through btnLogging_Click, so it enables or disables logging
                    // depending on the button's current caption.
                    this.btnLogging.PerformClick();
                }

                this.btnLogging.Enabled = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the Overwrite radio button is selected or not.
        /// </summary>
        /// <value> Indicates whether the Overwrite radio button is selected or not.</value>
        public bool IsOverwriteEnabled
        {
            get
            {
                return this.radbtnOverwrite.Checked;
            }
        }

        /// <summary>
        /// Disables the Dataexport DataExport
        /// </summary>
        public bool DisableDataexportContents
        {
            set
            {
                // Passing false does nothing; once hidden, the panel is not shown again by this
                // class.
                if (value == true)
                {
                    this.Controls.Remove(this.panDataExportContents);
                    this.panDataExportContents.Visible = false;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// character delimiter for different logging format.
        /// </summary>
        /// <value>Represents the selected delimiter for logging.</value>
        public string CharacterDelimiter { get; set; }

        /// <summary>
        /// Gets or sets Line Count.
        /// </summary>
        /// <value>Represents the line count.</value>
        private int LineCount
        {
            // Counts data rows in the current file only; header lines written by HeaderExport are
            // not counted.
            get
            {
                return this._lineCount;
            }

            // DataExportToFile raises this by one per row, so the equality tests below are reached
            // exactly once per file.
            set
            {
                this._lineCount = value;
                // With the default values this fires at 65280 rows, giving the background task 256
                // rows of lead time to open the next file before the cutoff.
                if (this._lineCount == this._offsetForNextFile)
                {
                    // using thread pool to create the new file.
                    ThreadPool.QueueUserWorkItem(this.ProcessFileCreate);
                }

                // At 65536 rows the active writer is swapped for the spare;
                // ReinitialiseFileHandlers resets the backing field directly, so this setter is
                // not re-entered.
                if (this._lineCount == this._lineCountCutOff)
                {
                    this.ReinitialiseFileHandlers();
                }
            }
        }

        /// <summary>
        /// MouseHover on txtFileLocation control.
        /// </summary>
        /// <param name="sender">Sender object details.</param>
        /// <param name="e">Event arguments</param>
        private void TxtFileLocation_MouseHover(object sender, EventArgs e)
        {
            // Clears the previous tip so only the current path is shown. The handler is wired to
            // MouseEnter, so the full path appears even when the read-only box is too narrow for
            // it.
            this.datalogToolTip.RemoveAll();

            this.datalogToolTip.SetToolTip(this.txtFileLocation, this.txtFileLocation.Text);
        }

        /// <summary>
        /// Enables / Disables the Controls.
        /// </summary>
        /// <param name="value">Enabled or Disabled.</param>
        private void EnableControls(bool value)
        {
            // Enabled controls get the blue brand colour and disabled ones a dark grey, both with
            // white text, matching the colours used in btnLogging_Click.
            this.radbtnAppend.Enabled = value;
            this.radbtnOverwrite.Enabled = value;
            this.btnSelectDestination.Enabled = value;
            if (!value)
            {
                this.btnSelectDestination.BackColor = SystemColors.ControlDark;
                this.btnSelectDestination.ForeColor = Color.White;
            }
            else
            {
                this.btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106);
                this.btnSelectDestination.ForeColor = Color.White;

            }
        }
        /// <summary>
        /// Toggles logging, using the button caption as the state: "Enable Logging" means logging
        /// is off and "Disable Logging" means it is on.
        /// </summary>
        private void btnLogging_Click(object sender, EventArgs e)
        {
            if (this.btnLogging.Text == "Enable Logging")
            {
                // An empty path shows a warning and opens the destination dialog instead of
                // starting logging.
                if (this.txtFileLocation.Text != string.Empty)
                {
                    // When a handler is subscribed it is raised first, and logging proceeds only
                    // if chkEnableDatalogFlag is true afterwards.
                    if (EventCheckBoxCheckEnable != null)
                    {
                        EventCheckBoxCheckEnable();
                        if (!chkEnableDatalogFlag)
                        { return; }
                    }

                    // fileWriteMode decides whether FileCreate and CreateFile open files with
                    // FileMode.Append or FileMode.Create.
                    if (this.radbtnAppend.Checked)
                    {
                        this.fileWriteMode = (byte)WriteMode.Append;
                    }
                    else
                    {
                        this.fileWriteMode = (byte)WriteMode.OverWrite;
                    }

                    // Resets all rollover state, so numbering restarts at 1 and _fileList holds
                    // only the chosen file. For example, choosing C:\logs\data.csv makes the first
                    // rollover file C:\logs\data1.csv.
                    this._selectedFileName = this.txtFileLocation.Text;
                    this._fileList.Clear();
                    this._fileList.Add(this._selectedFileName);
                    this._lineCount = 0;
                    this._fileNameCount = 1;
                    this._overWriteFileIndex = 0;
                    this._previousFileName = "NIL";
                    this._isFileHandler1InUse = true;

                    bool FlagFileCreated=false; // Datalogging was enabled even when the user had cancelled from the log file selection dialog 
                    if (EventCheckBoxCheckEnable != null)
                    {
                        // FileCreate runs before the flag is tested.
                        if (FileCreate() && chkEnableDatalogFlag)
                        {
                            FlagFileCreated = true;
                        }
                    }
                    else
                    {
                        FlagFileCreated = FileCreate();
                    }

                    // The controls are locked and the caption flips to "Disable Logging" only when
                    // the file was opened and, where a handler exists, the flag was still set.
                    if (FlagFileCreated)
                    {
                        this.isDataExportNeeded = true;
                        this.btnSelectDestination.Enabled = false;
                        this.btnSelectDestination.BackColor = SystemColors.ControlDark;
                        this.btnSelectDestination.ForeColor = Color.White;
                        this.radbtnAppend.Enabled = false;
                        this.radbtnOverwrite.Enabled = false;
                        this.btnLogging.Text = "Disable Logging";
                    }
                    // This flag is set and the form hidden once a path is present, whatever the
                    // file-creation result was.
                    DataloggingEnabled = true;
                    this.Hide();
                    return;
                }

                MessageBox.Show("Please select a file for data logging.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.btnSelectDestination.PerformClick();
                return;
            }
            // Disable path: subscribers are told to re-enable their export controls before the
            // file is closed and the dialog controls are unlocked.
            if (this.EventEnableDataExportControls != null)
            {
                this.EventEnableDataExportControls(true);
            }
            DataloggingEnabled = false;
            this.EnableControls(true);

            this.isDataExportNeeded = false;
            // Closing the writer and clearing isDataExportNeeded makes later DodataExport calls
            // write nothing.
            this.CloseDatalogFile();
            this.btnSelectDestination.Enabled = true;
            this.btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106);
            this.btnSelectDestination.ForeColor = Color.White;
            this.radbtnAppend.Enabled = true;
            this.radbtnOverwrite.Enabled = true;
            this.btnLogging.Text = "Enable Logging";
        }

        /// <summary>
        /// release resources used by the dataexport control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The tooltip is disposed whichever way Dispose is called, and nulled so a second call
            // skips it.
            if (this.datalogToolTip != null)
            {
                this.datalogToolTip.Dispose();
                this.datalogToolTip = null;
            }

            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.radbtnOverwrite = new RadioButtonAdv();
            this.radbtnAppend = new RadioButtonAdv();
            this.btnSelectDestination = new ButtonAdv();
            this.txtFileLocation = new TextBox();
            this.panel1 = new Panel();
            this.btnLogging = new ButtonAdv();
            this.saveFileDialog = new SaveFileDialog();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panDataexport = new Panel();
            this.panDataExportContents = new Panel();
            ((ISupportInitialize)this.radbtnOverwrite).BeginInit();
            ((ISupportInitialize)this.radbtnAppend).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panDataexport.SuspendLayout();
            this.SuspendLayout();

            // radbtnOverwrite
            this.radbtnOverwrite.AutoHeight = true;
            this.radbtnOverwrite.Checked = true;
            this.radbtnOverwrite.Location = new Point(243, 72);
            this.radbtnOverwrite.MetroColor = Color.Empty;
            this.radbtnOverwrite.Name = "radbtnOverwrite";
            this.radbtnOverwrite.Size = new Size(93, 22);
            this.radbtnOverwrite.Style = RadioButtonAdvStyle.Metro;
            this.radbtnOverwrite.TabIndex = 13;
            this.radbtnOverwrite.Text = "Overwrite";
            this.radbtnOverwrite.ThemesEnabled = false;

            // radbtnAppend
            this.radbtnAppend.AutoHeight = true;
            this.radbtnAppend.Location = new Point(82, 72);
            this.radbtnAppend.MetroColor = Color.Empty;
            this.radbtnAppend.Name = "radbtnAppend";
            this.radbtnAppend.Size = new Size(81, 22);
            this.radbtnAppend.Style = RadioButtonAdvStyle.Metro;
            this.radbtnAppend.TabIndex = 12;
            this.radbtnAppend.TabStop = false;
            this.radbtnAppend.Text = "Append";
            this.radbtnAppend.ThemesEnabled = false;

            // btnSelectDestination
            this.btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106);
            this.btnSelectDestination.ForeColor = Color.White;
            this.btnSelectDestination.Location = new Point(12, 40);
            this.btnSelectDestination.Name = "btnSelectDestination";
            this.btnSelectDestination.Size = new Size(118, 26);
            this.btnSelectDestination.TabIndex = 10;
            this.btnSelectDestination.Text = "Select Destination";
            this.btnSelectDestination.Click += new EventHandler(this.BtnSelectDestination_Click);

            // txtFileLocation
            this.txtFileLocation.Location = new Point(153, 41);
            this.txtFileLocation.Name = "txtFileLocation";
            this.txtFileLocation.ReadOnly = true;
            this.txtFileLocation.Size = new Size(238, 25);
            this.txtFileLocation.TabIndex = 11;
            this.txtFileLocation.MouseEnter += new EventHandler(this.TxtFileLocation_MouseHover);

            // panel1
            this.panel1.BackColor = SystemColors.Control;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnLogging);
            this.panel1.Controls.Add(this.radbtnOverwrite);
            this.panel1.Controls.Add(this.txtFileLocation);
            this.panel1.Controls.Add(this.radbtnAppend);
            this.panel1.Controls.Add(this.btnSelectDestination);
            this.panel1.Location = new Point(0, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(420, 155);
            this.panel1.TabIndex = 15;

            // btnLogging
            this.btnLogging.BackColor = Color.FromArgb(0, 59, 106);
            this.btnLogging.ForeColor = Color.White;
            this.btnLogging.Location = new Point(127, 111);
            this.btnLogging.Name = "btnLogging";
            this.btnLogging.Size = new Size(118, 26);
            this.btnLogging.TabIndex = 14;
            this.btnLogging.Text = "Enable Logging";
            this.btnLogging.Click += new EventHandler(this.btnLogging_Click);

            // flowLayoutPanel1
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.panDataexport);
            this.flowLayoutPanel1.Controls.Add(this.panDataExportContents);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(431, 501);
            this.flowLayoutPanel1.TabIndex = 16;

            // panDataexport
            this.panDataexport.Controls.Add(this.panel1);
            this.panDataexport.Location = new Point(3, 3);
            this.panDataexport.Name = "panDataexport";
            this.panDataexport.Size = new Size(421, 165);
            this.panDataexport.TabIndex = 16;

            // panDataExportContents
            this.panDataExportContents.Location = new Point(3, 174);
            this.panDataExportContents.Name = "panDataExportContents";
            this.panDataExportContents.Size = new Size(421, 265);
            this.panDataExportContents.TabIndex = 17;

            // DataExport
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.White;
            this.ClientSize = new Size(431, 501);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DataExport";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Data Export";
            ((ISupportInitialize)this.radbtnOverwrite).EndInit();
            ((ISupportInitialize)this.radbtnAppend).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panDataexport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shows the full selected path on hover; created in the constructor and released in
        /// Dispose.
        /// </summary>
        private ToolTip datalogToolTip;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Invoke checkbox check enable
        /// </summary>
        public delegate void checkEnableStatus();

        /// <summary>
        /// Check box status event
        /// </summary>
        public event checkEnableStatus EventCheckBoxCheckEnable;

        /// <summary>
        /// Prepare for Data logging
        /// </summary>
        public void PrepareDatalog()
        {
            // Acts only while logging is off, a path is chosen and Overwrite is selected; in every
            // other case the call does nothing.
            if ((this.btnLogging.Text == "Enable Logging") && (this.txtFileLocation.Text != string.Empty) && (this.radbtnOverwrite.Checked == true))
            {
                this._isFileHandler1InUse = true;
                this.CloseDatalogFile();
                // With fileWriteMode not set to Append, FileCreate opens the file with
                // FileMode.Create, so any existing content is truncated.
                this.FileCreate();
                
        // Rollover numbering restarts at 1 but _fileList is kept. In overwrite mode,
        // ProcessFileCreate can therefore reuse names already listed, such as data1.csv, and
        // truncate them.
        this._lineCount = 0;
                this._fileNameCount = 1;
                this._overWriteFileIndex = 0;
                this._previousFileName = "NIL";               
            }
           
        }

        /// <summary>
        /// Creation of sensor log file based on default file naming conventions.
        /// </summary>
        /// <param name="header"> Header information.</param>
        /// <param name="data">Data.</param>
        /// <param name="isHeaderExportNeeded">to check header export</param>
        /// <param name="sensorTimeAvailable">check for handling datetemp for SDParameterPlot</param>
        /// <returns> The isDataExport.</returns> 
        public bool DodataExport(string[] header, string[] data, bool isHeaderExportNeeded=false, bool sensorTimeAvailable=false)
        {
            // Returns whether logging has succeeded. isDataLogEnabled stays true after a good
            // write even when a later call writes nothing because logging is off.
            try
            {
                // Rows are written only after logging was enabled and a writer is open; otherwise
                // the call is a no-op.
                if (this.isDataExportNeeded && this.fileHandler != null)
                {
                    if (isHeaderExportNeeded)
                    {
                        // The header goes out before the row, so the header block sits directly
                        // above the first data line that follows it.
                        this.HeaderExport(header);
                    }
                    this.DataExportToFile(data,sensorTimeAvailable);
                    this.isDataLogEnabled = true;
                }
            }
            catch (Exception e)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on writing data into log file \n" + e.Message);
                MessageBox.Show("Error in data logging.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The writer is dropped before the click, so the disable path in btnLogging_Click
                // finds no writer to close.
                this.fileHandler = null;

                // Toggles the logging button; with logging on this runs the disable path and
                // restores the controls.
                this.btnLogging.PerformClick();
                this.isDataLogEnabled = false;
            }

            return this.isDataLogEnabled;
        }

        /// <summary>
        /// Closes dataexport
        /// </summary>
        public void CloseDatalog()
        {
            // Clicks the logging button, toggling its state, then closes whatever writer is still
            // open.
            this.btnLogging.PerformClick();
            this.CloseDatalogFile();
        }

        /// <summary>
        /// Select Destination button click.
        /// </summary>
        /// <param name="sender">The sender details.</param>
        /// <param name="e">Event arguments.</param>
        private void BtnSelectDestination_Click(object sender, EventArgs e)
        {
            this.saveFileDialog.Title = "Select a file for Data Export";
            this.saveFileDialog.DefaultExt = "csv";
            this.saveFileDialog.Filter = "Excel Comma Separated Values File(*.csv)|*.csv|Text files (*.txt)|*.txt";

            // Starts in the user's documents folder; RestoreDirectory puts the process working
            // directory back after the dialog closes.
            this.saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            this.saveFileDialog.RestoreDirectory = true;
            // Cancelling leaves the previously selected path unchanged.
            if (this.saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // EndsWith is case-sensitive here, so a name ending in ".CSV" is rejected.
            if ((this.saveFileDialog.FileName.EndsWith(".txt") == true) || (this.saveFileDialog.FileName.EndsWith(".csv") == true))
            {
                this.txtFileLocation.Text = this.saveFileDialog.FileName;
            }
            else
            {
                // Setting a TextBox's Text to null leaves it empty, so a later enable attempt
                // shows the "select a file" warning.
                this.txtFileLocation.Text = null;
                MessageBox.Show("Expected file format is .txt / .csv", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Check Enable DataLog checkbox checkedChanged
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void ChkEnableDatalog_CheckStateChanged(object sender, EventArgs e)
        {
            // Same enable and disable steps as btnLogging_Click, but without raising
            // EventCheckBoxCheckEnable or hiding the form.
            if (this.btnLogging.Text == "Enable Logging")
            {
                if (this.txtFileLocation.Text != string.Empty)
                {
                    if (this.radbtnAppend.Checked)
                    {
                        this.fileWriteMode = (byte)WriteMode.Append;
                    }
                    else
                    {
                        this.fileWriteMode = (byte)WriteMode.OverWrite;
                    }

                    this._selectedFileName = this.txtFileLocation.Text;
                    this._fileList.Clear();
                    this._fileList.Add(this._selectedFileName);
                    this._lineCount = 0;
                    this._fileNameCount = 1;
                    this._overWriteFileIndex = 0;
                    this._previousFileName = "NIL";
                    this._isFileHandler1InUse = true;

                    if (this.FileCreate() == true)
                    {
                        this.isDataExportNeeded = true;
                        this.btnSelectDestination.Enabled = false;
                        this.btnSelectDestination.BackColor = SystemColors.ControlDark;

                        this.btnSelectDestination.ForeColor = Color.White;
                        this.radbtnAppend.Enabled = false;
                        this.radbtnOverwrite.Enabled = false;
                        this.btnLogging.Text = "Disable Logging";
                    }
                }
                else
                {
                    MessageBox.Show("Please select a file for data logging.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.btnSelectDestination.PerformClick();
                    return;
                }
            }
            else
            {
                // Disable branch: stops writing, closes the file and unlocks the destination and
                // mode controls.
                this.isDataExportNeeded = false;
                this.CloseDatalogFile();
                this.btnSelectDestination.Enabled = true;
                this.btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106); ;
                this.btnSelectDestination.ForeColor = Color.White;

                this.radbtnAppend.Enabled = true;
                this.radbtnOverwrite.Enabled = true;
                this.btnLogging.Text = "Enable Logging";
            }
        }

        /// <summary>
        /// Creation of File thread function.
        /// </summary>
        /// <param name="obj">NIL</param>
        private void ProcessFileCreate(object obj)
        {
            // Runs on a thread-pool thread. It finds the next numbered file name, opens it into
            // whichever spare writer is free, and flips _isFileHandler1InUse to mark which spare
            // now holds it.
            bool isFileAvailable = false;
            string fileName = string.Empty;

            while (false == isFileAvailable)
            {
                // Rebuilds the separator between directory and name. For C:\logs\data.csv,
                // removing "C:\logs" leaves "\data.csv" and removing "data.csv" leaves "\".
                string relativePath = this._selectedFileName.Replace(Path.GetDirectoryName(this._selectedFileName), string.Empty);
                relativePath = relativePath.Replace(Path.GetFileName(this._selectedFileName), string.Empty);
                // Inserts the counter before the extension; with _fileNameCount 1,
                // C:\logs\data.csv gives C:\logs\data1.csv.
                fileName = Path.GetDirectoryName(this._selectedFileName) + relativePath + Path.GetFileNameWithoutExtension(this._selectedFileName) + this._fileNameCount.ToString() + Path.GetExtension(this._selectedFileName);

                // In overwrite mode a name already in _fileList is reused even though it exists,
                // and CreateFile's FileMode.Create truncates it.
                if ((this.fileWriteMode == (byte)WriteMode.OverWrite) && this._fileList.Contains(fileName))
                {
                    isFileAvailable = true;
                    this._fileNameCount++;
                    break;
                }

                // An existing file not in the list is skipped by raising the counter; data1.csv
                // existing leads to a try with data2.csv.
                if (File.Exists(fileName))
                {
                    this._fileNameCount++;
                }
                else
                {
                    isFileAvailable = true;
                    this._fileList.Add(fileName);
                    this._fileNameCount++;
                    break;
                }
            }

            // When true, the new writer goes into _fileHandler2 and the flag turns false;
            // ReinitialiseFileHandlers reads the flag the same way to pick the spare.
            if (this._isFileHandler1InUse)
            {
                this.CreateFile(fileName, ref this._fileHandler2);
                this._isFileHandler1InUse = false;
                return;
            }

            this.CreateFile(fileName, ref this._fileHandler1);
            this._isFileHandler1InUse = true;
        }

        /// <summary>
        /// This method Create file instance for 'file name'
        /// </summary>
        /// <param name="fileName">Output filename.</param>
        /// <param name="fileHandler">instance to store file Handler.</param>
        /// <returns>Returns true on successfule creation of instance.</returns>
        private bool CreateFile(string fileName, ref StreamWriter fileHandler)
        {
            // Opens fileName into the ref slot passed in, appending or truncating according to
            // fileWriteMode, and returns false if the open throws.
            try
            {
                if (this.fileWriteMode == (byte)WriteMode.Append)
                {
                    fileHandler = new StreamWriter(File.Open(fileName, FileMode.Append, FileAccess.Write, FileShare.Read));
                }
                else
                {
                    fileHandler = new StreamWriter(File.Open(fileName, FileMode.Create, FileAccess.Write, FileShare.Read));
                }

                // AutoFlush pushes every WriteLine to disk at once, so rows are not lost in a
                // buffer if the process stops.
                fileHandler.AutoFlush = true;
            }
            catch (Exception e)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on creating data log file \n" + e.Message);
                // this.fileHandler is the active-writer field, not the ref parameter of the same
                // name, so the failure drops the writer currently in use.
                this.fileHandler = null;
                this.btnLogging.PerformClick();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reinitialise fileHandlers.
        /// </summary>
        private void ReinitialiseFileHandlers()
        {
            // Runs at the cutoff: the full file is closed and the spare prepared by
            // ProcessFileCreate becomes the active writer.
            this.CloseDatalogFile();

            // False means ProcessFileCreate last filled _fileHandler2; true means it filled
            // _fileHandler1. The used slot is nulled after the swap.
            if (_isFileHandler1InUse == false)
            {
                this.fileHandler = this._fileHandler2;
                this._fileHandler2 = null;
            }
            else
            {
                this.fileHandler = this._fileHandler1;
                this._fileHandler1 = null;
            }

            if (this.fileWriteMode == (byte)WriteMode.OverWrite)
            {
                // Overwrite mode walks _fileList in order: the first rollover records
                // _fileList[0], the selected file, then index 1, and so on.
                this._previousFileName = (string)this._fileList[this._overWriteFileIndex];
                this._overWriteFileIndex++;
            }
            else
            {
                // In append mode the second-to-last entry is the file just closed; after the first
                // rollover, with [data.csv, data1.csv], that is data.csv.
                this._previousFileName = (string)this._fileList[this._fileList.Count - 2];
            }

            // The backing field is reset directly so the LineCount setter's thresholds are not
            // tested again for zero.
            this._lineCount = 0;
        }

        /// <summary>
        /// Close the Datalog.
        /// </summary>
        private void CloseDatalogFile()
        {
            // Safe to call repeatedly: it only closes and clears a writer that is present, and it
            // leaves the spare writers untouched.
            if (this.fileHandler != null)
            {
                this.fileHandler.Close();
                this.fileHandler = null;
            }
        }

        /// <summary>
        /// Check Enable DataLog checkbox ckecked.
        /// </summary>
        /// <returns> status of file creation.</returns> 
        private bool FileCreate()
        {
            // Opens the user's chosen file, not a numbered rollover file, after closing any active
            // writer.
            try
            {
                this.CloseDatalogFile();

                if (this.fileWriteMode == (byte)WriteMode.Append)
                {
                    this.fileHandler = new StreamWriter(File.Open(this.txtFileLocation.Text, FileMode.Append, FileAccess.Write, FileShare.Read));
                }
                else
                {
                    this.fileHandler = new StreamWriter(File.Open(this.txtFileLocation.Text, FileMode.Create, FileAccess.Write, FileShare.Read));
                }

                this.fileHandler.AutoFlush = true;
            }
            catch (Exception logFile)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on creating data log file \n" + logFile.Message);
                MessageBox.Show("Could not create the file for data logging. Please close the existing log file and try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.fileHandler = null;
                // The failure click is made only while logging is on, so a failed enable attempt
                // does not toggle logging back on.
                if (this.btnLogging.Text == "Disable Logging")
                {
                    this.btnLogging.PerformClick();
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// End the Datalog.
        /// </summary>
        public void EndDatalog()
        {
            // Closes the file only while logging is on in overwrite mode. The caption stays
            // "Disable Logging", so later DodataExport calls skip writing because the writer is
            // null.
            if (this.btnLogging.Text == "Disable Logging"  && this.radbtnOverwrite.Checked == true)
            {
                this.CloseDatalogFile();
            }
        }

        /// <summary>
        /// Defines data archiving method.
        /// </summary>
        /// <param name="data">Data to be exported into text file with respect to the column headings</param>
        private void DataExportToFile(string[] data, bool sensorTimeAvailable=false)
        {
            // Builds one row as timestamp, delimiter, then each field followed by a delimiter, and
            // writes it on a single line.
            string tosenddata = null;
            if (!sensorTimeAvailable) {
            // DateTime ticks are 100-nanosecond units, so multiplying by 100 gives local time in
            // nanoseconds since year 1. The timestamp column is left out when the caller supplies
            // its own time field.
            tosenddata = string.Format("{0}" + this.CharacterDelimiter, (decimal)DateTime.Now.Ticks * 100);
            }
            else
            {
                tosenddata = "";
            }
            string tempfortosend = string.Empty;
            // With delimiter "," and data ["1","2"] this builds "1,2,", and the row becomes
            // "T,1,2," before trimming.
            foreach (string tempdata1 in data)
            {
                tempfortosend += tempdata1 + this.CharacterDelimiter;
            }

            tosenddata += tempfortosend;
            // Only the first character of the delimiter is trimmed, so a multi-character
            // delimiter is not fully removed from the row end.
            char[] delimiter = this.CharacterDelimiter.ToCharArray();
            // TrimEnd removes every trailing copy of that character. "T,1,2," becomes "T,1,2",
            // while data ["1",""] gives "T,1,," and ends up as "T,1".
            this.fileHandler.WriteLine(tosenddata.TrimEnd(delimiter[0]));
            // Goes through the property setter, so this write can start background creation of the
            // next file or swap writers on this caller's thread.
            this.LineCount++;
        }

        /// <summary>
        /// Defines header information archiving method.
        /// </summary>
        /// <param name="data">Header Data : SensorName, units, Resolution etc. </param>
        private void HeaderExport(string[] data)
        {
            // Writes a blank separator line and three "#"-prefixed lines (version, sensor name,
            // local start time) ahead of the caller's header lines.
            this.fileHandler.WriteLine(" ");
            this.fileHandler.WriteLine("# Development Desktop v" + Utility.GetBuildVersion());
            this.fileHandler.WriteLine("# Data Export for Sensor : " + CBoard.SensorName);
            this.fileHandler.WriteLine("# Start: " + System.DateTime.Now.ToString());
            // Header lines are written as given, with no delimiter handling, and are not counted
            // in LineCount.
            foreach (string headerdata in data)
            {
                this.fileHandler.WriteLine(headerdata);
            }
        }

    }
}
