/*
 * A user control for choosing a .txt or .csv destination and managing the StreamWriter that log
 * data is written to. The save dialog sets both the path box and LogFilePath. FileCreate opens
 * that path in append or create mode, chosen by filewritemode. PrepareDatalog and EndDatalog open
 * and close the file, but only while the Overwrite option is checked. The writer, the mode byte
 * and the enabled flag are public fields, so outside code reads and sets them directly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VelviRex;

namespace RenviBex
{
    public partial class BAPDataExport : UserControl
    {
        /// <summary>
        /// Null whenever no file is open; CloseDatalogFile and a failed FileCreate reset it.
        /// </summary>
        public StreamWriter filehandler;
        public byte filewritemode;
        public bool _dataLogEnabled;

        public BAPDataExport()
        {
            InitializeComponent();
            txtFilePath.Text = null;
        }
        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }
        public bool HeaderNeeded { get; set; }
        public string LogFilePath { get; set; }

        public bool FileCreate()
        {
            try
            {
                CloseDatalogFile();
                // Only Append (1) appends; any other value, such as 0 or 2, truncates the file.
                if(filewritemode == (byte)WriteMode.Append)
                {
                    // FileShare.Read lets other programs read the log while it is being written.
                    filehandler = new StreamWriter(File.Open(LogFilePath, FileMode.Append, FileAccess.Write, FileShare.Read));
                }
                else
                {
                    filehandler = new StreamWriter(File.Open(LogFilePath, FileMode.Create, FileAccess.Write, FileShare.Read));
                }
                // Each write reaches the file at once, without an explicit Flush.
                filehandler.AutoFlush = true;
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on creating data log file \n" + ex.Message);
                MessageBox.Show("Log file creation failed. Please ensure that the file is not being used by another application.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                filehandler = null;
                // A failed open also switches logging off, so callers see it disabled.
                _dataLogEnabled = false;
                return false;
            }
            return true;
        }
        public void PrepareDatalog()
        {
            if (_dataLogEnabled)
            {
                // The header flag is set even when no path is chosen or Append is selected.
                HeaderNeeded = true;
                if (txtFilePath.Text != string.Empty)
                {
                    if (radbtnOverwrite.Checked == true)
                        FileCreate();
                }
            }
        }
        public void EndDatalog()
        {
            // The button caption serves as the logging state.
            if (btnDataLogging.Text == "Disable Logging")
            {
                if (radbtnOverwrite.Checked == true)
                    CloseDatalogFile();
            }
        }
        public void CloseDatalogFile()
        {
            // Close the file handler
            if (filehandler != null)
            {
                filehandler.Close();
                filehandler = null;
            }
        }
        public enum WriteMode : byte
        {
            Append = 1,
            OverWrite = 2,
        }


        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Title = "Select a file for Data Export";
            saveFileDialog1.DefaultExt = "csv";
            saveFileDialog1.Filter = "Excel Comma Separated Values File(*.csv)|*.csv|Text files (*.txt)|*.txt";
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // EndsWith is case-sensitive here, so a name like "DATA.CSV" is rejected.
                if ((saveFileDialog1.FileName.EndsWith(".txt") || (saveFileDialog1.FileName.EndsWith(".csv"))) == true)
                {
                    txtFilePath.Text = saveFileDialog1.FileName;
                    LogFilePath = saveFileDialog1.FileName;
                }
                else
                {
                    txtFilePath.Text = null;
                    LogFilePath = null;
                    MessageBox.Show("Expected file format is .txt / .csv", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
