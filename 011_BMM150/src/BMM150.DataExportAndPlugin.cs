/*
 * Logs magnetometer readings to a CSV or text file, saves and reloads register settings files,
 * connects the view to its plugin host, sets up the sensor interface from the XML configuration
 * and lays out the docked panels. For logging, the user picks a destination and then ticks the
 * enable box, which opens the shared Filehandler writer and sets dataexportneeded and
 * headerexportneeded. Each DataExport call then writes a header block once per raised header flag,
 * followed by one row built in the shared _dataPack string by the raw, LSB and uT helpers. MagFlag
 * is set by CheckBoxEnableStatus and gates whether FrameMagData writes any values. Settings files
 * use one fixed layout: SaveSensorSettings writes it from the live register map, and
 * LoadSensorSettings reads it back line by line into the shadow map before SendLoadSettings pushes
 * it to the sensor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Threading;
using VelviRex;
using PrilaVo;
using GarmeZo;
using LorveZo;
using DralaDor;
using BaseMasterView;
using BSTMVDLLInterface;

namespace BMM150
{
    public partial class BMM150 : BaseSensorView, IMVDLLPlugin
    {

        /// <summary>
        /// Accepts only names that end in lowercase ".txt" or ".csv", because EndsWith here is
        /// case-sensitive, so "log.CSV" is rejected and the destination box is cleared.
        /// </summary>
        public void btnSelectDestination_Click(object sender, EventArgs e)
        {
            saveFileDialogDataExport.Title = "Select a file for Data Export";
            saveFileDialogDataExport.DefaultExt = "csv";
            saveFileDialogDataExport.Filter = "Excel Comma Separated Values File(*.csv)|*.csv|Text files (*.txt)|*.txt";
            // Starts the dialog in the user's Personal (Documents) folder, and RestoreDirectory
            // puts the process's current directory back after the dialog closes.
            saveFileDialogDataExport.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            saveFileDialogDataExport.RestoreDirectory = true;

            if (saveFileDialogDataExport.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialogDataExport.FileName.EndsWith(".txt") || saveFileDialogDataExport.FileName.EndsWith(".csv"))
                {
                    txtselectDestination.Text = saveFileDialogDataExport.FileName;
                }
                else
                {
                    // An empty destination makes chkEnableDataLog_CheckedChanged refuse to start
                    // logging until a valid file is chosen.
                    txtselectDestination.Text = null;
                    MessageBox.Show("Expected file format is .txt / .csv", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Close the stream writer
        /// </summary>
        private void CloseDatalogFile()
        {
            // Nulling the writer after closing lets this be called any number of times, and makes
            // DataExport skip writing while no file is open.
            if (Filehandler != null)
            {
                Filehandler.Close();
                Filehandler = null;
            }
        }

        /// <summary>
        /// To create/open a file for file path specified
        /// </summary>
        /// <returns></returns>
        public bool FileCreate()
        {
            // Any writer already held is closed first, so the same path is never opened twice by
            // this class. A filewritemode of 1 (WriteMode.Append) appends, and any other value
            // truncates or creates the file.
            try
            {
                CloseDatalogFile();
                if (filewritemode == 1)
                {
                    // FileShare.Read lets other programs open the log for reading while it is
                    // being written.
                    Filehandler = new StreamWriter(File.Open(txtselectDestination.Text, FileMode.Append, FileAccess.Write, FileShare.Read));
                }
                else
                {
                    Filehandler = new StreamWriter(File.Open(txtselectDestination.Text, FileMode.Create, FileAccess.Write, FileShare.Read));
                }
                // AutoFlush pushes each WriteLine to the file at once, so rows are on disk even if
                // the writer is never closed.
                Filehandler.AutoFlush = true;
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on creating data log file \n" + ex.Message);
                // On failure the writer is dropped and the enable box is unticked, which raises
                // its CheckedChanged event. With chkEnableDataLog_CheckedChanged as the handler,
                // its unticked branch clears the export flags and re-enables the export controls.
                MessageBox.Show("File for data logging was not created.Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Filehandler = null;
                chkEnableDataLog.Checked = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// prepare datalog , set the flags to true and create file for overwrite option
        /// </summary>
        private void PrepareDatalog()
        {
            // Raising the header flag makes the next DataExport call write a fresh header block.
            // In overwrite mode the file is also reopened through FileCreate, which truncates it;
            // in append mode the open writer is kept.
            if (chkEnableDataLog.Checked) //If logging is enabled
            {
                headerexportneeded = true;
                if (txtselectDestination.Text != "" && rdbtnOverWrite.Checked)
                {
                    FileCreate();
                }
            }
        }

        /// <summary>
        /// close the logging file for overwrite mode on disable of logging
        /// </summary>
        private void EndDatalog()
        {
            // Only overwrite mode closes the file here; in append mode the writer stays open.
            if (chkEnableDataLog.Checked && rdbtnOverWrite.Checked)
            {
                CloseDatalogFile();
            }
        }


        /// <summary>
        /// To create the datalog file and DataExport
        /// </summary>

        public void chkEnableDataLog_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box opens the file first and checks the field selection second, so a
            // failed open never reaches the field check.
            if (chkEnableDataLog.Checked)
            {
                if (txtselectDestination.Text != "")
                {
                    // The write mode is read from the radio buttons only at this moment.
                    // CheckBoxEnableStatus then disables winpanFileMode, so the mode cannot change
                    // while logging runs.
                    if (rdbtnAppend.Checked) // write options
                        filewritemode = (byte)WriteMode.Append;
                    else
                        filewritemode = (byte)WriteMode.OverWrite;
                    bool result = FileCreate();
                    if (result)
                    {
                        dataexportneeded = true;
                        headerexportneeded = true;
                    }
                    else
                    {
                        // FileCreate has already unticked the box on failure, so nothing more is
                        // done here.
                        return;
                    }
                    // If the field selection is incomplete, this unticks the box again, and the
                    // unticked branch resets dataexportneeded and closes the file opened just
                    // above.
                    CheckBoxEnableStatus();
                }
                else
                {
                    MessageBox.Show("Please select a file for data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Unticking raises CheckedChanged again, which runs the branch below.
                    chkEnableDataLog.Checked = false;
                }
            }
            else  // Uncheck the checkbox
            {
                ///Stop file export;
                dataexportneeded = false;
                // The flags are cleared before the file is closed, so DataExport finds
                // dataexportneeded false and never writes to a closed writer.
                headerexportneeded = false;
                EnableDataExportControls(true);
                CloseDatalogFile();
            }
        }


        /// <summary>
        /// Check states of the fields in data export panel
        /// </summary>
        public void CheckBoxEnableStatus()
        {
            // An axis counts as chosen when any of X, Y or Z is ticked, and a unit counts as
            // chosen when any of LSB, uT or raw is ticked.
            bool MagAxisValue = ((baM050DataExport1.chkMagneticFeildX.Checked) || (baM050DataExport1.chkMagneticFeildY.Checked) || (baM050DataExport1.chkMagneticFeildZ.Checked));
            bool MagUnitValue = (baM050DataExport1.chkMagLSB.Checked || baM050DataExport1.chkMaguT.Checked || baM050DataExport1.chkMagneticFeildRawValues.Checked);
            // Goes into VerifyDataLogFieldselection as the sensor name and comes back as the
            // warning text when the check fails. Example: with only X ticked, no unit and no
            // interrupt, it becomes "Please select atleast one unit of Magnetometer axis for data
            // logging.", the box is unticked and that text is shown.
            string type = "Magnetometer";
            // MagFlag is also read by FrameMagData on every row, so it must be set before logging
            // starts.
            MagFlag = VerifyDataLogFieldselection(MagAxisValue, MagUnitValue, baM050DataExport1.chkMagInterrupt.Checked, ref type);
            bool checkstate = false;
            string displaymsg = "";
            if (!MagFlag)
            {
                displaymsg = type;
                checkstate = true;
            }

            if (checkstate)
            {
                chkEnableDataLog.Checked = false; // uncheck the checkbox
                MessageBox.Show(displaymsg, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Locks the export panel while logging runs, so the columns cannot change after
                // the header has been written.
                EnableDataExportControls(false);
            }
        }

        /// <summary>
        /// Passing true re-enables the field panel, the file-mode panel and the destination button;
        /// passing false disables them. The button colours switch between a dark grey and a fixed
        /// blue to match.
        /// </summary>
        private void EnableDataExportControls(bool Value)
        {
            /// if value == true
            /// enables the controls,if logging not enabled and false other wise
            baM050DataExport1.winpanMagFeildDataLog.Enabled = Value;
            winpanFileMode.Enabled = Value;
            btnSelectDestination.Enabled = Value;
            if (!Value)
            {
                btnSelectDestination.BackColor = SystemColors.ControlDark;
                btnSelectDestination.ForeColor = Color.White;
            }
            else
            {
                btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106);
                btnSelectDestination.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Returns true when the selection is usable and false otherwise, rewriting type into a
        /// warning message only on false. Neither axis nor unit is accepted only when the interrupt
        /// is ticked (interrupt-only logging). Axis without unit, or unit without axis, is refused
        /// whatever the interrupt box says.
        /// </summary>
        public bool VerifyDataLogFieldselection(bool AxisSelection, bool UnitSelection, bool InterruptSelection, ref string type)
        {
            if ((AxisSelection == false) && (UnitSelection == false))
            {
                if (InterruptSelection)
                {
                    // Interrupt-only logging leaves MagFlag true, so FrameMagData writes no axis
                    // values but still writes the hall resistance and the interrupt columns.
                    return true;
                }
                type = string.Format("Please select atleast one axis and unit of {0} for data logging.\n", type); // this will pass on the field name
                return false;
            }
            if (AxisSelection == false)
            {
                type = string.Format("Please select atleast one axis of {0} for data logging.\n", type);
                return false;
            }
            if (UnitSelection == false)
            {
                type = string.Format("Please select atleast one unit of {0} axis for data logging.\n", type);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Data Export
        /// </summary>
        private void DataExport()
        {
            // Writes nothing unless logging is enabled and a writer is open. The header is framed
            // before the data row so the columns come first in the file.
            try
            {
                if (dataexportneeded)
                {
                    if (Filehandler != null)
                    {
                        FrameHeaderData();
                        FrameMagData();
                    }
                }
            }
            catch (Exception ex)
            {
                // FrameMagData rethrows its errors so they land here, where logging is switched
                // off. FrameHeaderData swallows its own errors and does not reach this block.
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on writing data into log file \n" + ex.Message);
                MessageBox.Show("Error in data logging! The selected file is in use.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Filehandler = null;
                chkEnableDataLog.Checked = false;
            }
        }

        /// <summary>
        /// The header columns must appear in the same order that FrameMagData appends values: time,
        /// raw, LSB, uT, hall resistance, then interrupt. Each name is followed by
        /// _characterDelimiter, so the line ends with a delimiter. Example: X and Z with uT gives
        /// "#
        /// system_time_hhmmss.0&lt;d&gt;magnetometer_uT_x&lt;d&gt;magnetometer_uT_z&lt;d&gt;magnetometer_hall_resistance&lt;d&gt;",
        /// where &lt;d&gt; is the delimiter.
        /// </summary>
        private void FrameHeaderData()
        {
            try
            {
                if (headerexportneeded)
                {
                    // Separates this header from any earlier session's rows when the file is
                    // opened in append mode.
                    Filehandler.WriteLine(" "); ///Skip a line
                    Filehandler.WriteLine("# Development Desktop");
                    Filehandler.WriteLine("# Data Export for Sensor : " + CBoard.SensorName);

                    Filehandler.WriteLine("# " + "Magnetometer Sensor Mode: " + cmbPowerMode.Text
                        + _characterDelimiter + " Data Output Rate: " + cmbDataOutputRate.Text
                        );

                    // DateTime.Now.ToString() uses the current culture, so the layout of this
                    // start stamp depends on the machine's regional settings.
                    Filehandler.WriteLine("# Start: " + DateTime.Now.ToString());

                    string dataheader;
                    dataheader = "# ";

                    dataheader += "system_time_hhmmss.0" + _characterDelimiter;

                    if (baM050DataExport1.chkMagneticFeildRawValues.Checked)
                    {
                        if (baM050DataExport1.chkMagneticFeildX.Checked)
                        {
                            dataheader += "magnetometer_raw_x" + _characterDelimiter;
                        }
                        if (baM050DataExport1.chkMagneticFeildY.Checked)
                        {
                            dataheader += "magnetometer_raw_y" + _characterDelimiter;
                        }
                        if (baM050DataExport1.chkMagneticFeildZ.Checked)
                        {
                            dataheader += "magnetometer_raw_z" + _characterDelimiter;
                        }
                    }
                    if (baM050DataExport1.chkMagLSB.Checked)
                    {
                        if (baM050DataExport1.chkMagneticFeildX.Checked)
                        {
                            dataheader += "magnetometer_lsb_x" + _characterDelimiter;
                        }
                        if (baM050DataExport1.chkMagneticFeildY.Checked)
                        {
                            dataheader += "magnetometer_lsb_y" + _characterDelimiter;
                        }
                        if (baM050DataExport1.chkMagneticFeildZ.Checked)
                        {
                            dataheader += "magnetometer_lsb_z" + _characterDelimiter;
                        }
                    }

                    if (baM050DataExport1.chkMaguT.Checked)
                    {
                        if (baM050DataExport1.chkMagneticFeildX.Checked)
                        {
                            dataheader += "magnetometer_uT_x" + _characterDelimiter;
                        }
                        if (baM050DataExport1.chkMagneticFeildY.Checked)
                        {
                            dataheader += "magnetometer_uT_y" + _characterDelimiter;
                        }
                        if (baM050DataExport1.chkMagneticFeildZ.Checked)
                        {
                            dataheader += "magnetometer_uT_z" + _characterDelimiter;

                        }
                    }

                   
                        // This column is always in the header. The matching value is written only
                        // when MagFlag is true and at least one of the X, Y or Z values is
                        // non-zero.
                        dataheader += "magnetometer_hall_resistance" + _characterDelimiter;
                   

                    if (baM050DataExport1.chkMagInterrupt.Checked)
                    {
                        dataheader += "magnetometer_interrupt_status_byte0_hex" + _characterDelimiter;
                    }

                    Filehandler.WriteLine(dataheader);

                    // The flag is cleared only after the whole header has been written; an
                    // exception skips this line, so the header is tried again on the next call.
                    headerexportneeded = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged here, so DataExport still goes on to write the data row.
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on Framing Header Data \n" + ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds _dataPack from empty on every call. If MagFlag is false, or X, Y and Z are all
        /// zero, the row holds only the timestamp and a delimiter.
        /// </summary>
        private void FrameMagData()
        {
            try
            {
                _dataPack = string.Empty;
                // Right-aligns each value in 12 characters with four decimals, then adds the
                // delimiter. Example: 12.5 becomes "     12.5000" (five spaces) followed by the
                // delimiter. The decimal separator comes from the current culture.
                _format = "{0,12:F4}" + _characterDelimiter;

                if (MagFlag)
                {

                    ExportRawValues(_format);

                    ExportLSBValues(_format);

                    ExportuTValues(_format);

                   
                        // A reading whose X, Y and Z values are all zero is treated as no sample,
                        // so its resistance is left out, just as the helpers above leave out their
                        // axis values.
                        if (objSensor.oCAAZL161.oCAAZL161STR.Xvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Yvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Zvalue != 0)
                        {
                            _dataPack += string.Format(_format, objSensor.oCAAZL161.oCAAZL161STR.ResistanceValue);
                        }
                    

                    if (baM050DataExport1.chkMagInterrupt.Checked)
                    {
                        if (objSensor.oCAAZL161.oCAAZL161STR.Xvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Yvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Zvalue != 0)
                        {
                            // The interrupt byte is formatted with _hexFormat instead of the
                            // numeric column format.
                            _dataPack += string.Format(_hexFormat, objSensor.oCAAZL161.oCAAZL161STR.Interrupt1);
                        }
                    }
                }

                // The time of day is put in front of the values. TimeSpan's default string form
                // gives, for example, "14:03:07.1234567", and drops the fraction when it is zero.
                _dataPack = DateTime.Now.TimeOfDay.ToString() + _characterDelimiter + _dataPack;
                Filehandler.WriteLine(_dataPack);
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on Framing Mag Data \n" + ex.Message);
                // Rethrowing hands the failure to DataExport, which turns logging off.
                throw;
            }
        }

        /// <summary>
        /// Appends the X, Y and Z values that are ticked when the raw unit is selected, using the
        /// same all-zero test that gates the other columns. A failure is only logged, so the row
        /// keeps whatever was appended before it.
        /// </summary>
        private void ExportRawValues(string format)
        {
            try
            {
                if (baM050DataExport1.chkMagneticFeildRawValues.Checked)
                {
                    if (objSensor.oCAAZL161.oCAAZL161STR.Xvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Yvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Zvalue != 0)
                    {
                        if (baM050DataExport1.chkMagneticFeildX.Checked)
                        {
                            _dataPack += string.Format(format, objSensor.oCAAZL161.oCAAZL161STR.Xvalue);
                        }
                        if (baM050DataExport1.chkMagneticFeildY.Checked)
                        {
                            _dataPack += string.Format(format, objSensor.oCAAZL161.oCAAZL161STR.Yvalue);
                        }
                        if (baM050DataExport1.chkMagneticFeildZ.Checked)
                        {
                            _dataPack += string.Format(format, objSensor.oCAAZL161.oCAAZL161STR.Zvalue);
                        }
                    }
                }
            }


            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on Export Raw Values \n" + ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as ExportRawValues, but writes the XLSBvalue, YLSBvalue and ZLSBvalue
        /// fields. The gate is still the raw X, Y and Z values being non-zero.
        /// </summary>
        private void ExportLSBValues(string format)
        {
            try
            {
                if (baM050DataExport1.chkMagLSB.Checked)
                {
                    if (objSensor.oCAAZL161.oCAAZL161STR.Xvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Yvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Zvalue != 0)
                    {
                        if (baM050DataExport1.chkMagneticFeildX.Checked)
                        {
                            _dataPack += string.Format(format, objSensor.oCAAZL161.oCAAZL161STR.XLSBvalue);
                        }
                        if (baM050DataExport1.chkMagneticFeildY.Checked)
                        {
                            _dataPack += string.Format(format, objSensor.oCAAZL161.oCAAZL161STR.YLSBvalue);
                        }
                        if (baM050DataExport1.chkMagneticFeildZ.Checked)
                        {
                            _dataPack += string.Format(format, objSensor.oCAAZL161.oCAAZL161STR.ZLSBvalue);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on Export LSB Values \n" + ex.Message);
            }
        }

        /// <summary>
        /// Same pattern for the XuTvalue, YuTvalue and ZuTvalue fields. Calling it after
        /// ExportLSBValues keeps the row in the header's column order.
        /// </summary>
        private void ExportuTValues(string format)
        {
            try
            {

                if (baM050DataExport1.chkMaguT.Checked)
                {
                    if (objSensor.oCAAZL161.oCAAZL161STR.Xvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Yvalue != 0 || objSensor.oCAAZL161.oCAAZL161STR.Zvalue != 0)
                    {
                        if (baM050DataExport1.chkMagneticFeildX.Checked)
                        {
                            _dataPack += string.Format(format, objSensor.oCAAZL161.oCAAZL161STR.XuTvalue);
                        }
                        if (baM050DataExport1.chkMagneticFeildY.Checked)
                        {
                            _dataPack += string.Format(format, objSensor.oCAAZL161.oCAAZL161STR.YuTvalue);
                        }
                        if (baM050DataExport1.chkMagneticFeildZ.Checked)
                        {
                            _dataPack += string.Format(format, objSensor.oCAAZL161.oCAAZL161STR.ZuTvalue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on export ut Values\n" + ex.Message);
            }
        }

        /// <summary>
        /// Method will be called by Master GUI, to diplay the selected Sensors User Interface
        /// </summary>
        /// <param name="xmlFileName"></param>
        public void ShowUI(string xmlFileName)
        {

            // The view stays hidden while InitUserInterface runs, and m_strXMLFileName is stored
            // before that call runs.
            this.Visible = false;
            m_strXMLFileName = xmlFileName;
            InitUserInterface();
            this.Show();
        }


        /// <summary>
        /// Each assignment registers this plugin with the newly assigned host. Assigning null
        /// throws at the Register call after the field has already been set.
        /// </summary>
        public IMVDLLPluginHost Host
        {
            get { return NextGenHost; }
            set
            {
                NextGenHost = value;
                NextGenHost.Register(this);
            }
        }

        /// <summary>
        /// Stops the background work before unhooking events and closing. It clears M_BRunBGWorker
        /// and count, cancels bgw if it supports cancellation and disposes it.
        /// </summary>
        void IMVDLLPlugin.DisposeAll()
        {
            System.Threading.Thread.CurrentThread.Join(500);
            _isDisposing = true;
            count = 0;
            M_BRunBGWorker = false;
            System.Threading.Thread.Sleep(10);
            if (bgw.WorkerSupportsCancellation)
            {
                bgw.CancelAsync();
            }
            bgw.Dispose();

            // Removing a new delegate instance works because delegates compare equal by target and
            // method. Unhooking these events stops them from calling into this form after it
            // closes.
            CAAZL161MMP.EvtMagASICProperty -= new CAAZL161MMP.MagAsicProperty(CAsicBAM050MemoryMap_EvtMagASICProperty);
            GarmeZo.Protocol.MemoryMapUpdate -= new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
            Protocol.Controlsupdate -= new GarmeZo.Protocol.ProtocolDecoder.UpdateControls(Protocol_Controlsupdate);

            this.Close();

        }


        /// <summary>
        /// Expects the layout that SaveSensorSettings writes. The first line must contain the
        /// sensor name, then come the date line, the "ExtendedMemoryMap &lt;bool&gt;" line, three
        /// heading lines and 64 register lines. A missing file makes the StreamReader constructor
        /// throw out of this method.
        /// </summary>
        void IMVDLLPlugin.LoadSensorSettings(string filename)
        {
            bExtMemoryMap = false;
            string path = filename;

            bForceMode = false;
            bSuspendmode = false;

            StreamReader rwfile = new StreamReader(path);
            string line = rwfile.ReadLine();
            if (line == null || !line.Contains(LorveZo.CBoard.SensorName))
            {
                rwfile.Close();
                MessageBox.Show("Please select a valid file to load data!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Skips the date-and-time line.
            line = rwfile.ReadLine();

            // Reads the ExtendedMemoryMap line.
            line = rwfile.ReadLine();


            // Word 1 of the "ExtendedMemoryMap <bool>" line is the flag. A missing line or one
            // with no space makes the split or the index throw, and the catch below reports that
            // as a bad file.
            try
            {
                string[] linesplitchar = line.Split(' ');
                bExtMemoryMap = Convert.ToBoolean(linesplitchar[1]);
            }
            catch (Exception)
            {
                rwfile.Close();
                MessageBox.Show("Register values stored are incorrect. Please load a valid file!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Skips "Magnetometer values", the blank line and the "Address   Data" heading.
            line = rwfile.ReadLine();
            line = rwfile.ReadLine();
            line = rwfile.ReadLine();

            // Board transmission is switched off and control updates are switched on while the
            // shadow map is being filled, so that each register is not sent one at a time. Both
            // flags are reset after the loop, and all three on a bad value; a file refused
            // before this point leaves them as they were.
            objSensor.oCAAZL161.oCAAZL161MMP.bTransmittoBoard = false;
            objSensor.oCAAZL161.oCAAZL161MMPShadow.bUpdateControl = true;
            bTransmit = false;
            int numericvalue;
            // Registers 0x40 through 127 (0x7F) are read in order, one line each, so the file must
            // hold exactly 64 register lines in the same order SaveSensorSettings writes them; a
            // short file makes ReadLine return null, and the catch below reports that line, or
            // one too short for Substring, as a bad value.
            for (int address = 0x40; address <= 127; address++)
            {
                line = rwfile.ReadLine();
                try
                {
                    // A saved line reads "0x40      0x1A": four characters of address and six
                    // spaces, so characters 10 to 13 hold the data. Convert.ToInt16 with base 16
                    // accepts the "0x" prefix, so "0x1A" becomes 26.
                    line = line.Substring(10, 4);

                    line = line.ToString();
                    numericvalue = Convert.ToInt16(line, 16);
                }
                catch (Exception)
                {
                    rwfile.Close();
                    objSensor.oCAAZL161.oCAAZL161MMPShadow.bUpdateControl = false;
                    objSensor.oCAAZL161.oCAAZL161MMP.bTransmittoBoard = bTransmit = true;
                    MessageBox.Show("Register values stored are incorrect.Please load a valid file!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Values go into the shadow map, not the live map, while bUpdateControl is raised.
                objSensor.oCAAZL161.oCAAZL161MMPShadow[(byte)address] = (byte)numericvalue;
                // Suspend is flagged when the saved 0x4B value has bit 0 set (for example 0x01)
                // while the live map's PowerControl is false.
                if ((byte)address == 0x4B && objSensor.oCAAZL161.oCAAZL161MMP.PowerControl == false && ((byte)numericvalue & 0x01) == 1) // for identifying the selected power mode
                {
                    bSuspendmode = true;
                }
                // Forced mode needs bit 1 set and bit 2 clear in the saved 0x4C value. Example:
                // 0x02 matches, while 0x06 and 0x04 do not.
                if ((byte)address == 0x4C && ((numericvalue & 0x06) != 0x06) && ((numericvalue & 0x02) == 0x02))
                {
                    bForceMode = true;
                } // for identifying the selected force mode by checking address of operation mode

            }
            // Board transmission is switched back on before the update flags are raised and before
            // SendLoadSettings writes to the sensor.
            objSensor.oCAAZL161.oCAAZL161MMPShadow.bUpdateControl = false;
            objSensor.oCAAZL161.oCAAZL161MMP.bTransmittoBoard = true;
            rwfile.Close();
            objSensor.oCAAZL161.oCAAZL161MMPShadow.ODRUpdate = true;
            objSensor.oCAAZL161.oCAAZL161MMPShadow.OperationalModeUpdate = true;
            objSensor.oCAAZL161.oCAAZL161MMPShadow.MODEUPDATE = true;
            SendLoadSettings();

        }

        /// <summary>
        /// Send loaded Settings in to the sensor
        /// </summary>
        private void SendLoadSettings()
        {
            // Enable the mode first
            if (bSuspendmode)
            {
                // 100 ms delay between successive commands
                System.Threading.Thread.Sleep(100);
                // for identifying the selected power control mode(normal or suspend)
                byte br = CAAZL161BMP.SetParamValue(objSensor.oCAAZL161.oCAAZL161MMPShadow[(byte)0x4B], CAAZL161BMP.PowerControlBit, Convert.ToByte(1));
                // The power-control bit is written first, before the register image, and the value
                // is read back after a 50 delay.
                objSensor.oCAAZL161.WriteDelayReadValue((byte)0x4B, br, 50);
            }

            if (bExtMemoryMap == true)
            {
                // Both branches send the same write. The extended-map branch also clears the
                // calculated and stored CRC boxes.
                objSensor.oCAAZL161.Write((byte)0x53, (byte)0xA8, (byte)0x01, (byte)0x00);
                baM050Trim1.txtCalculatedCRCBAM050.Text = "";
                baM050Trim1.txtStoredCRCBAM050.Text = "";
            }
            else
            {
                objSensor.oCAAZL161.Write((byte)0x53, (byte)0xA8, (byte)0x01, (byte)0x00);
            }
            System.Threading.Thread.Sleep(100);

            // Pushes the register image. It is preceded by a 100 ms pause and followed by a 200 ms
            // pause instead of a wait for the queue to clear.
            objSensor.oCAAZL161.WriteImage();
            //we will not wait here for queue to clear
            System.Threading.Thread.Sleep(200);

            if (bExtMemoryMap == true)
            {
                // The extended-map box is only ticked here. A false flag leaves the box as it was.
                baM050Trim1.cbEnableExtMMap.Checked = bExtMemoryMap;
            }
            if (bForceMode)
            {
                // 100 ms delay between successive commands
                System.Threading.Thread.Sleep(100);
                // for identifying the selected force mode
                byte bControlRegister = 0;
                // Forced mode is written last, after the image, by setting the OpMode parameter to
                // 1 on the shadow copy of 0x4C.
                bControlRegister = CAAZL161BMP.SetParamValue(objSensor.oCAAZL161.oCAAZL161MMPShadow[(byte)0x4C], CAAZL161BMP.OpMode, Convert.ToByte(1));
                objSensor.oCAAZL161.Write((byte)0x4C, bControlRegister);
            }
        }

        /// <summary>
        /// Writes the layout that LoadSensorSettings reads back, taking the register values from
        /// the live map (oCAAZL161MMP), not the shadow map. Any failure, including a bad path, is
        /// logged and shown instead of thrown.
        /// </summary>
        void IMVDLLPlugin.SaveSensorSettings(string filename)
        {
            try
            {
                string _sFilePath = "";
                _sFilePath = Path.GetFullPath(filename);
                // A name without an extension gets ".txt". Any extensionless file at the original
                // path is deleted first, and File.Delete does nothing if no file is there.
                if (!Path.HasExtension(_sFilePath))
                {
                    File.Delete(_sFilePath);
                    filename = Path.ChangeExtension(_sFilePath, ".txt");
                }
                StreamWriter rwfile = File.CreateText(filename);
                rwfile.WriteLine(LorveZo.CBoard.SensorName + " Development Desktop" + "-Memory Map Register values");
                rwfile.WriteLine("Date and time of file saved " + DateTime.Now.ToString());
                rwfile.WriteLine("ExtendedMemoryMap " + baM050Trim1.cbEnableExtMMap.Checked.ToString());
                rwfile.WriteLine("Magnetometer values");

                rwfile.WriteLine();
                rwfile.WriteLine("Address   Data");
                for (int address = 0x40; address <= 127; address++)
                {
                    // Invariant culture keeps the hex text the same on every machine. Example:
                    // address 0x4B holding 1 gives "0x4B      0x01", with six spaces, so the data
                    // starts at character 10 as the loader expects.
                    rwfile.WriteLine("0x" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", address) + "      0x" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", objSensor.oCAAZL161.oCAAZL161MMP[(byte)address]));
                }
                rwfile.WriteLine("END");
                rwfile.Close();
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on Save Sensor Settings \n" + ex.Message);
                MessageBox.Show("Unable to save the register values!\n" + ex.Message, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region IMVDLLPlugin Members


        public void ResizeViews()
        {
            ResizePanels();
        }

        #endregion

        #region IMVDLLPlugin Members


        public void CommunicationInterfaceChanged(byte CInterface)
        {
        }




        /// <summary>
        /// Returns the same fixed string whatever xmlFileName is passed.
        /// </summary>
        string IMVDLLPlugin.GetChipId(string xmlFileName)
        {
            return "0x0F";
        }

        #endregion

        #region IMVDLLPlugin Members

        public void ConfigSensorInterface()
        {
            // Each setting string is parsed as a decimal UInt16 and then narrowed to a byte before
            // the enum cast, so text that is not numeric throws a FormatException.
            XMLConfigData.CommunicationSetting SPIConfig = objMagSensorConfig.GetCommSettings();
            CInterfaceSelection.SPILength = (ESPILength)(byte)Convert.ToUInt16(SPIConfig.SPISettings.SelectedSPILength);
            CInterfaceSelection.SPISPEED = (ESPISpeed)(byte)Convert.ToUInt16(SPIConfig.SPISettings.SelectedSPICSpeed);
            CInterfaceSelection.SPIMODE = (ESPIMode)(byte)Convert.ToUInt16(SPIConfig.SPISettings.SelectedSPIMode);
            CInterfaceSelection.I2CSPEED = (EI2CSpeed)(byte)Convert.ToUInt16(SPIConfig.I2CSettings.SelectedI2CSpeed);
            ConfigureMagSensorInterface();
        }

        /// <summary>
        /// Configure SPI Sensor Configuration
        /// </summary>
        private void ConfigureMagSensorInterface()
        {
            // Only the first SPI configuration and its first chip-select entry are used, so an
            // empty list throws.
            XMLConfigData.AsicConfiguredData MagSensorConfigData = objMagSensorConfig.GetConfiguredMagData();

            objSensor.oCAAZL161.ChipSelect = PopulateChipSelect(MagSensorConfigData.SPIConfigList[0].ChipSelect[0].PinType, MagSensorConfigData.SPIConfigList[0].ChipSelect[0].MultiIOPinNo);
            objSensor.oCAAZL161.ProtocolSelect = (GarmeZo.MultioIOMASKS)(int)MagSensorConfigData.PSPin;
            if (MagSensorConfigData.SPIConfigList[0].ChipSelect[0].MultiIOPinstate) //Analog switch
                objSensor.oCAAZL161.AnalogSwitchState = GarmeZo.EONOFF.ON;
            else
                objSensor.oCAAZL161.AnalogSwitchState = GarmeZo.EONOFF.OFF;

            //I2C Details
            CAAZL161.DeviceAddress = Convert.ToUInt16(MagSensorConfigData.objI2CDetails.LoadAddress, 16);
        }

        /// <summary>
        /// A pin type containing "multi", in any case, has the pin number appended before parsing.
        /// For example, "multi" with pin 3 gives "multi3"; any other type is lowercased and parsed
        /// as it is. Enum.Parse is case-sensitive and throws ArgumentException for an unknown name.
        /// The result is carried across by its numeric byte value.
        /// </summary>
        private ESensorInterfaceCS PopulateChipSelect(string pintype, byte pinno)
        {
            EChipSelect chipselect;
            if (pintype.ToLower().Contains("multi"))
            {
                string pins;
                pins = pintype + Convert.ToString(pinno);
                chipselect = (EChipSelect)Enum.Parse(typeof(EChipSelect), pins);
            }
            else
            {
                chipselect = (EChipSelect)Enum.Parse(typeof(EChipSelect), pintype.ToLower());
            }
            return (ESensorInterfaceCS)Convert.ToByte(chipselect);
        }

        /// <summary>
        /// Chooses I2C when the configuration reports it as active and SPI otherwise. The chosen
        /// interface is recorded on objSensor before Initialise runs.
        /// </summary>
        private void InitialSensorCommunication()
        {
            SensorCommunicationSetup _communicationSetup;
            List<XMLConfigData.AsicConfiguredData> SensorConfigData = objMagSensorConfig.GetAsicConfiguredDataList();
            XMLConfigData.CommunicationSetting SPIConfig = objMagSensorConfig.GetCommSettings();

            ESensorInterface Sensorinterface;
            if (objMagSensorConfig.IsI2CActive())
            {
                string I2CSpeed = SPIConfig.I2CSettings.SelectedI2CSpeed;
                _communicationSetup = new I2CCommunicationSetup(SensorConfigData, I2CSpeed);
                Sensorinterface = ESensorInterface.I2C;
            }
            else
            {
                string SPISpeed = SPIConfig.SPISettings.SelectedSPICSpeed;
                string SPIMode = SPIConfig.SPISettings.SelectedSPIMode;
                string SPILength = SPIConfig.SPISettings.SelectedSPILength;
                _communicationSetup = new SPICommunicationSetup(SensorConfigData, SPISpeed, SPILength, SPIMode);
                Sensorinterface = ESensorInterface.SPI;
            }
            objSensor.SensorInterface = Sensorinterface;
            _communicationSetup.Initialise(false, false);
        }
        #endregion

        private void SetDefaultViewAlignment()
        {
            // The geometry must be calculated before SetDefaultView applies it.
            CalculateDefaultViewAlignment();
            SetDefaultView();
        }

        /// <summary>
        /// Each panel keeps its geometry in a CPanelSizeLocation stored in its Tag, created the
        /// first time it is needed. Geometry is recalculated when the view is not Resizing, or when
        /// the panel is still at its default place. Example: a 1000×700 client area with a
        /// DockTabHeight of 25 leaves 675 of height. General settings gets 335×540 at the right,
        /// the plotter 665×540, and interrupts 1000×135 at y 540.
        /// </summary>
        public override void CalculateDefaultViewAlignment()
        {
            Rectangle DesktopRectangle = this.ClientRectangle;
            #region General Setting Panel
            CPanelSizeLocation Size_and_Location = panGeneralSettings.Tag as CPanelSizeLocation;
            if (Size_and_Location == null)
            {
                Size_and_Location = new CPanelSizeLocation();
                panGeneralSettings.Tag = Size_and_Location;
            }
            if (!Resizing || Size_and_Location.DefaultPlace)
            {
                Size_and_Location.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Bottom;
                Size_and_Location.Size = new Size(335, (int)((DesktopRectangle.Height - dockingManager1.DockTabHeight) * 0.8));
                Size_and_Location.Location = this.PointToScreen(new Point(DesktopRectangle.Right - 335, DesktopRectangle.Top));
                Size_and_Location.DefaultPlace = true;
            }
            #endregion
            #region mag Plotter panel
            CPanelSizeLocation MagPlotter_Size_and_Location = panMagPlotter.Tag as CPanelSizeLocation;
            if (MagPlotter_Size_and_Location == null)
            {
                MagPlotter_Size_and_Location = new CPanelSizeLocation();
                panMagPlotter.Tag = MagPlotter_Size_and_Location;
            }
            if (!Resizing || MagPlotter_Size_and_Location.DefaultPlace)
            {
                MagPlotter_Size_and_Location.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Left;
                MagPlotter_Size_and_Location.Size = new Size(DesktopRectangle.Width - 335, (int)((DesktopRectangle.Height - dockingManager1.DockTabHeight) * 0.8));
                MagPlotter_Size_and_Location.Location = this.PointToScreen(new Point(DesktopRectangle.Left, DesktopRectangle.Top));

                // The plotter size is captured only once, the first time it is calculated, so
                // later resizes keep the scroll minimum from that first size.
                if (_magPlotterSize.Width == 0 && _magPlotterSize.Height == 0)
                {
                    _magPlotterSize = MagPlotter_Size_and_Location.Size;
                }
                // Set the Auto scrollminsize (Here the control size is substracted by 100 for WindowView resizing since the window view is resized by 50 based on the control size)
                this.panMagPlotter.AutoScrollMinSize = new Size((_magPlotterSize.Width - 100), (_magPlotterSize.Height - 100));

                MagPlotter_Size_and_Location.DefaultPlace = true;
            }
            #endregion


            #region Mag Interrupt Panel
            CPanelSizeLocation MagInterrupt_Size_and_Location = panMagInterrupts.Tag as CPanelSizeLocation;
            if (MagInterrupt_Size_and_Location == null)
            {
                MagInterrupt_Size_and_Location = new CPanelSizeLocation();
                panMagInterrupts.Tag = MagInterrupt_Size_and_Location;
            }
            if (!Resizing || MagInterrupt_Size_and_Location.DefaultPlace)
            {
                MagInterrupt_Size_and_Location.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Right;
                MagInterrupt_Size_and_Location.Size = new Size(DesktopRectangle.Width, (int)((DesktopRectangle.Height - dockingManager1.DockTabHeight) * 0.2));
                MagInterrupt_Size_and_Location.Location = this.PointToScreen(new Point(DesktopRectangle.Left, (int)((DesktopRectangle.Height - dockingManager1.DockTabHeight) * 0.8)));
                // Example: an interrupt panel of 1000×135 gets a scroll minimum of 900×75.
                this.panMagInterrupts.AutoScrollMinSize = new Size(MagInterrupt_Size_and_Location.Size.Width - 100, MagInterrupt_Size_and_Location.Size.Height - 60);
                MagInterrupt_Size_and_Location.DefaultPlace = true;
            }
            #endregion
        }


        protected override void UpdateViewDetails()
        {
            AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem, false, true, false);
            AddPanelDetails(panMagPlotter, magPlotterToolStripMenuItem, true, true, false);
            AddPanelDetails(panMagInterrupts, magInterruptsToolStripMenuItem, false, true, false);
            AddPanelDetails(panBinaryView, binaryViewToolStripMenuItem, true, false, false);
            AddPanelDetails(panRegisterAccess, registerAccessToolStripMenuItem, false, false, false);
            AddPanelDetails(panInterruptview, interruptViewToolStripMenuItem, true, false, false);
            AddPanelDetails(panTrimRegisters, trimRegistersToolStripMenuItem, false, false, false);
            AddPanelDetails(panDataExport, dataExportToolStripMenuItem, false, false, false);
            AddPanelDetails(panOffsetView, offsetViewToolStripMenuItem, false, false, false);
            AddPanelDetails(panSelfTestView, selfTestViewToolStripMenuItem, false, false, false);
        }

        #region MAGMODE enum
        /// <summary>
        /// Values run from 0 to 3 in declaration order.
        /// </summary>
        public enum MagMode
        {
            Normal = 0,
            Sleep,
            Suspend,
            ForceMeasurement
        }

        public enum MagnetometerUnits
        {
            LSB = 0,
            uT = 1,
            /// <summary>
            /// RAW takes the next value, 2.
            /// </summary>
            RAW
        }
        public enum WriteMode : byte
        {
            /// <summary>
            /// Append is 1, which matches the filewritemode == 1 test in FileCreate; OverWrite is
            /// 2.
            /// </summary>
            Append = 1,
            OverWrite
        }
        /// <summary>Whether the sensor takes part in streaming (the second general streaming setting).</summary>
        public enum ESensorStatus : byte
        {
            Absent = 0,
            Present = 1
        }
        #endregion

    }
}
