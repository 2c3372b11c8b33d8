using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DralaDor;
using VelviRex;
using BHY.Properties;

namespace BHY
{
    public partial class DebugInformation : Form
    {
        #region Main
        int _numberOfListItems = 0;
        CSensorBHY _objBHYSensor;
        StreamWriter _fileHandler;
        string _delimiter = ",";
        byte _fileWriteMode;

        /// <summary>
        /// Append is 1 and OverWrite is 2. The field starts at 0, and any value other than Append
        /// opens the file with FileMode.Create.
        /// </summary>
        enum WriteMode : byte { Append = 1, OverWrite };
        
        public DebugInformation(CSensorBHY objBHY, BHY bhy)
        {
             
            InitializeComponent();
            _objBHYSensor = objBHY;
        }

        #endregion // Main
        
        #region Events
        
        [DefaultValue(false)]       
        public bool CloseForm{ get; set; }     
        #endregion //Events
                
        ///<summary>
        ///Closes the file handler object.
        ///</summary>
        public void CloseDatalogFile()
        {
               // This can be called repeatedly. Setting the handler to null makes later writes
               // skip the file.
               if (_fileHandler != null)
                {
                    _fileHandler.Close();
                    _fileHandler = null;
                }
        }

        ///<summary>
        ///Decides whether to log the debug information or not. Assigns the boolean
        ///variables.
        ///</summary>
        public void PrepareDatalog()
        {
            LogHeaderDebugData = true; 
            // The file is reopened only when Overwrite is selected, which truncates it. The header
            // flag makes the next write start with a header.
            if (txtFilePath.Text != string.Empty && rdBtnOverwrite.Checked)
                FileCreate();    
        }

        public bool LogHeaderDebugData { get; set; }

        public bool ExportDebugData { get; set; }

        ///<summary>
        ///Makes a string of debug values by taking out 13 bytes from thedebug array and then 
        ///displays it in the debug information grid.
        ///</summary>
        ///<param name="debugInfo">
        ///An array of debug information.</param>
        ///<param name="timeStamp">
        ///An array of time stamp for the incoming debug values.</param>
        public void MakeStringWithDebugValues(byte[] debugInfo, double[] timeStamp)
        {
            StringBuilder strBuilder = new StringBuilder();

            try
            {
                // Records are read at offsets 0, 13, 26 and so on, and the count comes from
                // integer division, so a trailing partial record is ignored. For example, 40 bytes
                // with a record length of 13 give three records.
                for (int i = 0,j=0; i < debugInfo.Length/_objBHYSensor.StreamingManager.LengthOfDebugData;i++, j += 13)
                {
                    strBuilder.Clear();              
                    if (debugInfo != null && debugInfo.Length != 0)
                    {
                        byte[] tempDebugArry = debugInfo.Skip(j).Take(_objBHYSensor.StreamingManager.LengthOfDebugData).ToArray();
                        // The low six bits of the first byte give the payload length (0 to 63) and
                        // the payload starts at byte 1. A length of 0 yields an empty row.
                        int len = tempDebugArry[0] & 0x3F;
                        string delimiter = ",";
                        
                        // If the top two bits are zero, the payload is shown as characters.
                        // Otherwise each byte is shown as a decimal value followed by ", ".
                        if ((tempDebugArry[0] >> 6) == 0)
                        {
                            for (int k = 1; k <= len; k++)
                                strBuilder.Append((char)tempDebugArry[k]);
                        }
                        else
                        {
                            for (int k = 1; k <= len; k++)
                                strBuilder.Append(tempDebugArry[k]).Append(delimiter).Append(" ");
                        }

                        // Invoke blocks until the UI thread has added the row, so the builder is
                        // read before the next record clears it.
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                AddToDebugList(strBuilder, timeStamp[i]);
                            }));                         
                        }
                        else
                            AddToDebugList(strBuilder, timeStamp[i]); 

                        if (_fileHandler != null && this.ExportDebugData)
                        {
                            // The header is written once, before the first row after logging is
                            // enabled or prepared.
                            if (LogHeaderDebugData)
                            {
                                LogHeaderForDebugData();
                                LogHeaderDebugData = false;
                            }

                            LogDebugData(strBuilder, timeStamp[i]);
                        }
                    }
                }

                // The sensor's buffers are cleared only after the whole batch succeeds, so the
                // same batch is not shown twice.
                _objBHYSensor.StreamingManager.DebugInformation.Clear();
                _objBHYSensor.StreamingManager.DebugDataTime.Clear();
                _objBHYSensor.StreamingManager.IsDebugInfoAvailable = false;
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception while logging debug data to file. \n" + ex.Message);
                // After any exception, file export stops until a file is opened again, and the
                // sensor's buffers are left as they were.
                try
                {
                    _fileHandler?.Close();
                }
                catch (Exception closeEx)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception while closing data log file. \n" + closeEx.Message);
                }
                _fileHandler = null;
            }
        }

        private void AddToDebugList(StringBuilder debugInfo, double timeStamp)
        {
            // The list always ends with one blank row, which starts as the designer's single item.
            // That row is filled here, then a new blank row is appended for the next call.
            listViewDebugInformation.Items[_numberOfListItems].SubItems[0].Text = timeStamp.ToString();
            listViewDebugInformation.Items[_numberOfListItems].SubItems[1].Text = debugInfo.ToString();
            _numberOfListItems++;
            listViewDebugInformation.Items.Insert(_numberOfListItems, new ListViewItem());
            // Extra subitems are added so that SubItems[1] exists when this row is filled.
            listViewDebugInformation.Items[_numberOfListItems].SubItems.Insert(1, new ListViewItem.ListViewSubItem());
            listViewDebugInformation.Items[_numberOfListItems].SubItems.Insert(2, new ListViewItem.ListViewSubItem());
            listViewDebugInformation.EnsureVisible(listViewDebugInformation.Items.Count - 1);
        }

        private void DebugInformation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless CloseForm is set, closing only hides the window, so the list and any open log
            // file are kept.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void chkEnableLog_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableLog.Checked)
            {
                if (txtFilePath.Text != string.Empty)
                {
                    // Set the user option.
                    if (rdBtnAppend.Checked)
                        _fileWriteMode = (byte)WriteMode.Append;
                    else
                        _fileWriteMode = (byte)WriteMode.OverWrite;

                    // Create the file.
                    if (FileCreate() == false)
                        return;
                    // Export starts only once the file has opened.
                    ExportDebugData = true;
                    LogHeaderDebugData = true;
                    EnableControls(false);
                }
                else
                {
                    MessageBox.Show("Please select the file location!", "Development Desktop",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Unchecking re-enters this handler, which closes any file and re-enables the
                    // controls.
                    chkEnableLog.Checked = false;
                }
            }
            else
            {
                ExportDebugData = false;
                LogHeaderDebugData = false;
                EnableControls(true);

                //Close the datalog file.
                CloseDatalogFile();
            }
        }

        /// <summary>
        /// Saves the data collected into a text/csv file.
        /// </summary>
        /// <param name="sender">
        /// The sender of the event.
        /// </param>
        /// <param name="e">
        /// The arguments of this event.
        /// </param>
        private void btnSaveDebugModeData_Click(object sender, EventArgs e)
        {
            saveFileDialogDataExport.Title = "Select a file for Data Export";
            saveFileDialogDataExport.DefaultExt = "csv";
            saveFileDialogDataExport.Filter = "Excel Comma Separated Values File(*.csv)|*.csv|" +
                                              "Text files (*.txt)|*.txt";

            saveFileDialogDataExport.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            saveFileDialogDataExport.RestoreDirectory = true;

            if (saveFileDialogDataExport.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialogDataExport.FileName.EndsWith(".txt")
                    || saveFileDialogDataExport.FileName.EndsWith(".csv"))
                {
                    txtFilePath.Text = saveFileDialogDataExport.FileName;
                }
                else
                {
                    // An empty path makes a later attempt to enable the log show the location
                    // prompt.
                    txtFilePath.Text = null;
                    MessageBox.Show("Expected file format is .txt / .csv", "Development Desktop",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        ///<summary>
        /// Creates the FileStream and StreamWriter objects to be used for the log file.
        ///</summary>
        private bool FileCreate()
        {
            try
            {
                // Close the file if it is open.
                CloseDatalogFile();

                // based on the user option the appropriate file is opened.
                if (_fileWriteMode == (byte)WriteMode.Append)                    
                    _fileHandler = new StreamWriter(File.Open(txtFilePath.Text, FileMode.Append, FileAccess.Write, FileShare.Read));                
                else                       
                    _fileHandler = new StreamWriter(File.Open(txtFilePath.Text, FileMode.Create, FileAccess.Write, FileShare.Read));
                
                // Enable auto-flush for the StreamWriter object, to make sure
                // the data is flushed to the file on every call to WriteLine.
                
                _fileHandler.AutoFlush = true;
            }
            catch (Exception e)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on creating data log file \n" + e.Message);
                MessageBox.Show("Could not create data log file. \n" + e.Message + "\nDisabled data logging.",
                                "Error in data logging",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                _fileHandler = null;
                this.Enabled = true;
                return false;
            }

            return true;
        }
        
        ///<summary>
        ///Logs debug information to a specified location which is given by the user.
        ///</summary>
        ///<param name="builder">
        ///String which contains the debug information which needs to be logged.</param>
        ///<param name="timeStamp">
        ///double which gives the time stamp value against which the logging is done.</param>
        private void LogDebugData(StringBuilder builder, double timeStamp)
        {
            // Byte rows already contain commas, so a row for bytes 1 and 2 at 0.5 is "0.5,1, 2, ".
            _fileHandler.WriteLine(timeStamp.ToString() + _delimiter + builder?.ToString());
        }

        /// <summary>
        /// Enables the file operation controls.
        /// </summary>
        /// <param name="value">
        /// True to enable / false to disable.
        /// </param>
        public void EnableControls(bool value)
        {
            rdBtnAppend.Enabled = value;
            rdBtnOverwrite.Enabled = value;
            btnSaveDebugModeData.Enabled = value;

            if (!value)
            {
                // This gives the button a disabled look while logging. The other branch restores
                // the designer colours.
                btnSaveDebugModeData.BackColor = SystemColors.ControlDark;
                btnSaveDebugModeData.ForeColor = Color.White;
            }
            else
            {
                btnSaveDebugModeData.BackColor = Color.FromArgb(0, 59, 106);
                btnSaveDebugModeData.ForeColor = Color.White;
            }
        }

        ///<summary>
        ///Logs header for debug information.
        ///</summary>
        public void LogHeaderForDebugData()
        {
            _fileHandler.Write("TimeStamp" + _delimiter + "Debug values \n");
        }
    }
}
