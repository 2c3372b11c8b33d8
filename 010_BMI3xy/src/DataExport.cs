/*
 * Hosts a Windows Forms dialog where the user picks accelerometer, gyroscope, temperature and
 * sensor-time columns and a .csv or .txt target, then turns each sample passed to DataLog into one
 * delimited text row. Enabling logging opens the file through FileCreate, checks the checkbox
 * selection and locks the controls. The start button's text doubles as the on/off state. The first
 * DataLog call after enabling, or after PrepareDatalog, writes comment lines and a column header
 * built from the same checkboxes and in the same order as the row writers, so header and rows line
 * up. When a sample lacks one sensor's data, or its Index differs from RateODR.Rate, empty cells
 * stand in for the missing sensor's columns so later columns stay aligned. Closing the window only
 * hides it unless CloseForm is set, so the open file and logging state remain.
 */
namespace BMI3xy
{
    using global::BMI3xy.Model;
    using VelviRex;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Represents the data export user control.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public class DataExport : Form
    {
        /// <summary>
        /// The enable logging title
        /// </summary>
        private const string StartLoggingTitle = "Enable Logging";

        /// <summary>
        /// The disable logging title
        /// </summary>
        private const string StopLoggingTitle = "Disable Logging";

        /// <summary>
        /// Defines the sensor
        /// </summary>
        private BMI3xy _bmi3XY;

        /// <summary>
        /// The hexadecimal format
        /// </summary>
        private string hexFormat;

        /// <summary>
        /// The file handler
        /// </summary>
        private System.IO.StreamWriter _filehandler;

        /// <summary>
        /// The writing mode
        /// </summary>
        private byte _filewritemode;

        /// <summary>
        /// The is export needed
        /// </summary>
        private bool _isDataExportNeeded;

        /// <summary>
        /// The file dialog title
        /// </summary>
        private const string _fileDialogTitle = "Select a file for Data Export";

        /// <summary>
        /// The CSV format
        /// </summary>
        private const string _csvFormat = "csv";

        /// <summary>
        /// The file dialog filter
        /// </summary>
        private const string _fileDialogFilter = "Excel Comma Separated Values File(*.csv)|*.csv| Text files (*.txt)|*.txt";

        /// <summary>
        /// The data log content
        /// </summary>
        private DataLogContent _dataLogContent;

        /// <summary>
        /// Enumerates the write mode for the data export.
        /// </summary>
        public enum WriteMode : byte
        {
            /// <summary>
            /// appending data to the file
            /// </summary>
            Append = 1,

            /// <summary>
            /// Over writing data to the file
            /// </summary>
            OverWrite = 2,
        };

        /// <summary>
        /// Gets or sets a value indicating whether this instance is accel flag.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is accel flag; otherwise, <c>false</c>.
        /// </value>
        public bool AccelFlag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is gyro flag.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is gyro flag; otherwise, <c>false</c>.
        /// </value>
        public bool GyroFlag { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is data exported.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is data exported; otherwise, <c>false</c>.
        /// </value>
        public bool IsDataExportNeeded => _isDataExportNeeded;

        /// <summary>
        /// Gets or sets the header needed.
        /// </summary>
        /// <value>
        /// The header needed.
        /// </value>
        public bool HeaderNeeded { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [close form] is needed.
        /// </summary>
        /// <value>
        /// <c>true</c> if dataexport form is closed otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        /// <summary>
        /// The accel field selected
        /// </summary>
        private bool _accelFieldSelected = true;

        /// <summary>
        /// The accel unit selected
        /// </summary>
        private bool _accelUnitSelected = true;

        /// <summary>
        /// The acc int selected
        /// </summary>
        private bool _accIntSelected = true;

        /// <summary>
        /// The accel error string
        /// </summary>
        private string _accelErrorString = string.Empty;

        /// <summary>
        /// The accel ok
        /// </summary>
        private bool _accelOK = false;

        /// <summary>
        /// The gyroscope field selected
        /// </summary>
        private bool _gyroFieldSelected = true;

        /// <summary>
        /// The gyroscope unit selected
        /// </summary>
        private bool _gyroUnitSelected = true;

        /// <summary>
        /// The gyroscope error string
        /// </summary>
        private string _gyroErrorString = string.Empty;

        /// <summary>
        /// The gyroscope ok
        /// </summary>
        private bool _gyroOK = false;

        /// <summary>
        /// The format
        /// </summary>
        private string format = "{0,0:F4}";

        /// <summary>
        /// The format1
        /// </summary>
        private string format1 = "{0,8:F4}";

        /// <summary>
        /// The delimiter
        /// </summary>
        private string _delimiter = ",";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataExport"/> class.
        /// </summary>
        /// <param name="bmi3XY">The sensor instance.</param>
        public DataExport(BMI3xy bmi3XY)
        {
            // InitializeComponent has to run before anything touches the controls. Its defaults
            // check every data box and select Overwrite, which is the selection InitializeUI marks
            // as valid.
            this.InitializeComponent();
            // The sensor object supplies the settings printed in the header, the RateODR values
            // DataLog compares against, and the menu check state cleared on close.
            this._bmi3XY = bmi3XY;
            // Runs exactly once, after the controls exist. A second call would append the
            // delimiter to each format string a second time.
            this.InitializeUI();
        }

        /// <summary>
        /// Initializes the UI.
        /// </summary>
        private void InitializeUI()
        {
            // Replaces the "," field default. The same delimiter ends every cell and every header
            // column and separates the header's settings fields.
            this._delimiter = Utility.InitializeLogFileDelimiter();
            this.hexFormat = "{0,2:X2}";
            // Each cell format now ends with the delimiter, so formatting a value also writes its
            // separator. With a comma delimiter, format1 turns the string "9.81" into "    9.81,"
            // (right-aligned to width 8), and format turns an empty string into a bare ",".
            this.format += this._delimiter;
            this.format1 += this._delimiter;
            // With a comma delimiter, hexFormat turns (uint)0x3 into "03,". The accelerometer and
            // gyroscope writers prefix "0x", giving "0x03,". The temperature writer adds no
            // prefix.
            this.hexFormat += this._delimiter;
            // All selections start as valid, matching the designer defaults where every box is
            // checked. ValidateAccelCheckBox and ValidateGyroCheckBox recompute these four values
            // each time logging is enabled.
            this.AccelFlag = true;
            this._accelOK = true;
            this.GyroFlag = true;
            this._gyroOK = true;
        }

        /// <summary>
        /// new file will overwrite the existing file
        /// </summary>
        /// <returns> true if success </returns>
        private bool FileCreate()
        {
            try
            {
                // Any writer still open is closed first, so the form never holds more than one
                // writer and the same path can be opened again.
                this.CloseDatalogFile();

                // If File already exists: OK to overwrite ?
                if (this._filewritemode == (byte)WriteMode.Append) // Mode is APPEND
                {
                    // FileMode.Append creates the file if it is missing and writes at its end, so
                    // a new header block follows earlier runs. FileShare.Read lets other programs
                    // open the file for reading while rows are being written.
                    this._filehandler = new System.IO.StreamWriter(
                                                System.IO.File.Open(this.txtFilePath.Text,
                                                                    System.IO.FileMode.Append,
                                                                    System.IO.FileAccess.Write,
                                                                    System.IO.FileShare.Read));
                }
                else // Mode is CREATE, existing files should be overwritten
                {
                    // Any mode value other than Append lands here, including the initial 0 before
                    // logging was ever enabled. FileMode.Create truncates an existing file.
                    this._filehandler = new System.IO.StreamWriter(
                                                System.IO.File.Open(this.txtFilePath.Text,
                                                                    System.IO.FileMode.Create,
                                                                    System.IO.FileAccess.Write,
                                                                    System.IO.FileShare.Read));
                }

                // With AutoFlush, every WriteLine reaches the file at once. Other readers
                // therefore see rows as they are logged, without waiting for CloseDatalogFile.
                this._filehandler.AutoFlush = true;
            }
            catch (Exception e)
            {
                // Any failure to open lands here, such as a bad path, a missing permission or a
                // file held by another program without read sharing. The message is traced before
                // the user is told.
                BSTTraceLog.WriteLineIf(
                    BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,
                    "Exception on creating data log file \n" + e.Message);

                MessageBox.Show("File for data logging was not created.Please try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A null writer makes DataLog and LogHeaderData write nothing.
                this._filehandler = null;
                // False makes BtnStartLogging_Click return with logging still off. PrepareDatalog
                // ignores the result.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates the file.
        /// Used when memory freeze checkbox is checked
        /// </summary>
        public void PrepareDatalog()
        {
            // Set even when the file is not recreated, so the next DataLog call writes a fresh
            // header block into whatever file is open.
            this.HeaderNeeded = true;
            // Recreates the file only in overwrite mode and only when a path exists. FileCreate
            // takes its mode from _filewritemode, which is set when logging is enabled, not from
            // the radio button directly.
            if (this.txtFilePath.Text.Length != 0 && rdbtnOverWrite.Checked)
            {
                // The result is ignored. After a failure the writer stays null, and rows are
                // skipped until FileCreate succeeds again.
                this.FileCreate();
            }
        }

        /// <summary>
        /// Ends the datalog.
        /// Used when memory freeze checkbox is unchecked
        /// </summary>
        public void EndDatalog()
        {
            // In append mode the writer stays open and rows keep going to the same file. In
            // overwrite mode the file is closed, and DataLog writes nothing until PrepareDatalog
            // reopens it, even though _isDataExportNeeded stays set.
            if (rdbtnOverWrite.Checked)
            {
                this.CloseDatalogFile();
            }
        }

        /// <summary>
        /// Closes the datalog file.
        /// </summary>
        public void CloseDatalogFile()
        {
            // The null check makes repeated calls harmless. FileCreate, the stop path and the
            // rollback after failed validation all call this.
            if (this._filehandler != null)
            {
                // Close the file stream and the file...
                this._filehandler.Close();
                // DataLog tests this reference before writing, so clearing it is what stops rows.
                this._filehandler = null;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkAccel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ChkAccel_CheckedChanged(object sender, EventArgs e)
        {
            // The master accelerometer box copies its state to all seven accelerometer sub-boxes.
            // Changing a sub-box does not change the master. DataLog also reads the master box to
            // decide whether off-rate samples are skipped.
            bool accel_status = chkAccel.Checked;
            chkAccelerationX.Checked = accel_status;
            chkAccelerationY.Checked = accel_status;
            chkAccelerationZ.Checked = accel_status;
            chkAccelerationG.Checked = accel_status;
            chkAccelerationLSB.Checked = accel_status;
            chkAccelerationmps.Checked = accel_status;
            ChkAccelInterrupts.Checked = accel_status;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkGyro control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ChkGyro_CheckedChanged(object sender, EventArgs e)
        {
            // The master gyroscope box copies its state to all five gyroscope sub-boxes. DataLog
            // reads it when deciding whether an off-rate sample in the GyroAccel branch gives a
            // row at all.
            bool gyro_status = chkGyro.Checked;
            chkGyroDataExportRateX.Checked = gyro_status;
            chkGyroDataExportRateY.Checked = gyro_status;
            chkGyroDataExportRateZ.Checked = gyro_status;
            chkGyroDataExportRawValue.Checked = gyro_status;
            chkGyroDataExportRatedps.Checked = gyro_status;
        }

        /// <summary>
        /// Logs the header data.
        /// </summary>
        private void LogHeaderData()
        {
            // Create Header
            if (this._filehandler != null)
            {
                // The blank first line separates this block from earlier content when appending,
                // or from the previous block after PrepareDatalog.
                this._filehandler.WriteLine(string.Empty);
                // Metadata lines start with "#", which sets them apart from the data rows.
                this._filehandler.WriteLine("# Development Desktop v" + Utility.GetBuildVersion());
                this._filehandler.WriteLine("# Data Export for Sensor : " + this._bmi3XY.SensorName);

                // Add interface type data in the header file
                this._filehandler.WriteLine("# Interface data : Primary");

                // Add all the other header info
                this._filehandler.WriteLine("# Accelerometer Bandwidth: " + this._bmi3XY.AccelBW + this._delimiter + "ODR: " + this._bmi3XY.AccelODR + this._delimiter + "Range: " + this._bmi3XY.AccelRange + this._delimiter + "Mode: " + this._bmi3XY.AccelMode + this._delimiter + "Avg. number of samples: " + this._bmi3XY.AvgSamples);
                // Settings fields are separated by the delimiter, so in a spreadsheet each field
                // lands in its own cell.
                this._filehandler.WriteLine("# Gyroscope Bandwidth: " + this._bmi3XY.GyroBW + this._delimiter + "ODR: " + this._bmi3XY.GyroODR + this._delimiter + "Range: " + this._bmi3XY.GyroRange + this._delimiter + "Mode: " + this._bmi3XY.GyroMode + this._delimiter + "Avg. number of samples: " + this._bmi3XY.GyroAvgSamples);
                // Local time when the header is written, which is when the first sample of this
                // run arrives.
                this._filehandler.WriteLine("# Start: " + System.DateTime.Now.ToString());

                // Add header for all the information.
                StringBuilder header = new StringBuilder();
                // The column line also starts with "# ", so the first column name shares its cell
                // with that prefix.
                header.Append("# ");

                // The order of these calls must match DataLog: accelerometer, gyroscope,
                // temperature, then sensor time. Each helper lists its columns in the same order
                // as the matching row writer, or header and rows drift apart.
                this.LogAccelHeaderData(ref header);
                this.LogGyroHeaderData(ref header);

                // Temperature columns depend only on their own checkboxes, as in
                // LogTemperatureData.
                this.LogTemperatureHeader(ref header);

                // Add in header if Sensor time checkbox checked.
                if (this.chkSensorTime.Checked)
                {
                    // Sensor time is the last column, as LogSensorTimeData is the last row writer
                    // DataLog calls.
                    header.Append("sensor_time_ns" + this._delimiter);
                }

                // WriteLine receives the StringBuilder and writes its text. The line ends with the
                // last column's own delimiter.
                this._filehandler.WriteLine(header);

                // Header information are appended. No need.
                this.HeaderNeeded = false;
            }
        }

        /// <summary>
        /// Logs the header data.
        /// </summary>
        /// <param name="header">The header.</param>
        private void LogAccelHeaderData(ref StringBuilder header)
        {
            // Create Header for Accel Data
            if (this.chkAccelerationmps.Checked)
            {
                // One m/s² column per checked axis. For example, X and Z checked gives
                // "accelerometer_ms2_x,accelerometer_ms2_z," with a comma delimiter.
                if (this.chkAccelerationX.Checked)
                {
                    header.Append("accelerometer_ms2_x" + this._delimiter);
                }

                if (this.chkAccelerationY.Checked)
                {
                    header.Append("accelerometer_ms2_y" + this._delimiter);
                }

                if (this.chkAccelerationZ.Checked)
                {
                    header.Append("accelerometer_ms2_z" + this._delimiter);
                }
            }

            // The g columns follow the m/s² columns, one per checked axis, matching LogAccelGData.
            if (this.chkAccelerationG.Checked)
            {
                if (this.chkAccelerationX.Checked)
                {
                    header.Append("accelerometer_g_x" + this._delimiter);
                }

                if (this.chkAccelerationY.Checked)
                {
                    header.Append("accelerometer_g_y" + this._delimiter);
                }

                if (this.chkAccelerationZ.Checked)
                {
                    header.Append("accelerometer_g_z" + this._delimiter);
                }
            }

            // Raw data uses two columns per axis, MSB before LSB, the order the LogAccelMSBLSB
            // writers emit.
            if (this.chkAccelerationX.Checked && this.chkAccelerationLSB.Checked)
            {
                header.Append("accelerometer_msb_x" + this._delimiter);
                header.Append("accelerometer_lsb_x" + this._delimiter);
            }

            if (this.chkAccelerationY.Checked && this.chkAccelerationLSB.Checked)
            {
                header.Append("accelerometer_msb_y" + this._delimiter);
                header.Append("accelerometer_lsb_y" + this._delimiter);
            }

            if (this.chkAccelerationZ.Checked && this.chkAccelerationLSB.Checked)
            {
                header.Append("accelerometer_msb_z" + this._delimiter);
                header.Append("accelerometer_lsb_z" + this._delimiter);
            }

            // Eleven interrupt columns. Their order must match the eleven values in
            // LogFeatureInterruptsData, and their count must match the eleven blanks in
            // LogAccelEmptyData.
            if (this.ChkAccelInterrupts.Checked)
            {
                header.Append("no_motion" + this._delimiter);
                header.Append("any_motion" + this._delimiter);
                header.Append("flat" + this._delimiter);
                header.Append("orientation" + this._delimiter);
                header.Append("step_counter" + this._delimiter);
                header.Append("step_detector" + this._delimiter);
                header.Append("sig_motion" + this._delimiter);
                header.Append("tilt" + this._delimiter);
                header.Append("tap" + this._delimiter);
                header.Append("hardware_interrupt_1" + this._delimiter);
                header.Append("hardware_interrupt_2" + this._delimiter);
            }
        }

        /// <summary>
        /// Logs the header data.
        /// </summary>
        /// <param name="header">The header.</param>
        private void LogGyroHeaderData(ref StringBuilder header)
        {
            // Create Header for Gyro Data
            if (this.GyroFlag)
            {
                // Gyroscope columns appear only when GyroFlag is set, and ValidateGyroCheckBox
                // sets it only when both an axis and a unit are chosen. Raw columns come first,
                // then °/s, which is the reverse of the accelerometer order.
                if (this.chkGyroDataExportRateX.Checked && this.chkGyroDataExportRawValue.Checked)
                {
                    header.Append("gyroscope_msb_x" + this._delimiter);
                    header.Append("gyroscope_lsb_x" + this._delimiter);
                }

                if (this.chkGyroDataExportRateY.Checked && this.chkGyroDataExportRawValue.Checked)
                {
                    header.Append("gyroscope_msb_y" + this._delimiter);
                    header.Append("gyroscope_lsb_y" + this._delimiter);
                }

                if (this.chkGyroDataExportRateZ.Checked && this.chkGyroDataExportRawValue.Checked)
                {
                    header.Append("gyroscope_msb_z" + this._delimiter);
                    header.Append("gyroscope_lsb_z" + this._delimiter);
                }

                // One °/s column per checked axis, written after all raw columns, as in
                // LogGyroSensorData.
                if (this.chkGyroDataExportRatedps.Checked)
                {
                    if (this.chkGyroDataExportRateX.Checked)
                    {
                        header.Append("gyroscope_dps_x" + this._delimiter);
                    }

                    if (this.chkGyroDataExportRateY.Checked)
                    {
                        header.Append("gyroscope_dps_y" + this._delimiter);
                    }

                    if (this.chkGyroDataExportRateZ.Checked)
                    {
                        header.Append("gyroscope_dps_z" + this._delimiter);
                    }
                }
            }
        }

        /// <summary>
        /// Logs the temperature header.
        /// </summary>
        /// <param name="header">The header.</param>
        private void LogTemperatureHeader(ref StringBuilder header)
        {
            // Raw temperature takes two columns (MSB, LSB) and °C one. Temperature columns are
            // written regardless of the sensor selections.
            if (this.chkTempRaw.Checked)
            {
                header.Append("temperature_msb" + this._delimiter);
                header.Append("temperature_lsb" + this._delimiter);
            }

            if (this.chkTempDegCelcius.Checked)
            {
                header.Append("temperature_deg_celsius" + this._delimiter);
            }
        }

        /// <summary>
        /// Logs the gyroscope un equal sampling data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogGyroUnEqualSamplingData(ref StringBuilder dataPack)
        {
            // EMPTY VALUES FOR GYRO WHEN UNEQUAL RATE COMES
            if (this.chkGyroDataExportRateX.Checked)
            {
                // With an empty argument, format yields only the delimiter, so each checked axis
                // adds one blank cell. For example, X and Z checked gives ",," with a comma
                // delimiter.
                dataPack.Append(string.Format(this.format, string.Empty));
            }

            if (this.chkGyroDataExportRateY.Checked)
            {
                dataPack.Append(string.Format(this.format, string.Empty));
            }

            if (this.chkGyroDataExportRateZ.Checked)
            {
                dataPack.Append(string.Format(this.format, string.Empty));
            }
        }

        /// <summary>
        /// Logs the accelerometer un equal sampling data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogAccelUnEqualSamplingData(ref StringBuilder dataPack)
        {
            // EMPTY VALUES FOR ACCEL WHEN UNEQUAL RATE COMES
            if (this.chkAccelerationX.Checked)
            {
                // One blank cell per checked accelerometer axis, each just the delimiter.
                dataPack.Append(string.Format(this.format, string.Empty));
            }

            if (this.chkAccelerationY.Checked)
            {
                dataPack.Append(string.Format(this.format, string.Empty));
            }

            if (this.chkAccelerationZ.Checked)
            {
                dataPack.Append(string.Format(this.format, string.Empty));
            }
        }

        /// <summary>
        /// Logs the empty accel sensor data when Accel data not available.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogAccelEmptyData(ref StringBuilder dataPack)
        {
            // Blanks are written only when accelerometer output is enabled. Without them the row
            // would have fewer cells than the header.
            if (this.AccelFlag && this._dataLogContent != null)
            {
                // Four passes of one blank per checked axis. With all three axes checked that is
                // 12 cells, equal to the 3 m/s², 3 g and 6 raw columns in the header when all
                // those boxes are checked.
                this.LogAccelUnEqualSamplingData(ref dataPack);   // Accel Acceleration Data
                this.LogAccelUnEqualSamplingData(ref dataPack);   // Accel Raw Data
                this.LogAccelUnEqualSamplingData(ref dataPack);   // Accel Raw Data
                this.LogAccelUnEqualSamplingData(ref dataPack);   // Accel Raw Data

                // Interrupts
                dataPack.Append(string.Format(this.format, string.Empty));
                // Together with the cell above, eleven blanks stand in for the eleven interrupt
                // columns.
                dataPack.Append(string.Format(this.format, string.Empty));
                dataPack.Append(string.Format(this.format, string.Empty));
                dataPack.Append(string.Format(this.format, string.Empty));
                dataPack.Append(string.Format(this.format, string.Empty));
                dataPack.Append(string.Format(this.format, string.Empty));
                dataPack.Append(string.Format(this.format, string.Empty));
                dataPack.Append(string.Format(this.format, string.Empty));
                dataPack.Append(string.Format(this.format, string.Empty));
                dataPack.Append(string.Format(this.format, string.Empty));
                dataPack.Append(string.Format(this.format, string.Empty));
            }
        }

        /// <summary>
        /// Logs the empty gyro sensor data when gyro data not available.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogGyroEmptyData(ref StringBuilder dataPack)
        {
            // Gyroscope blanks are written only when GyroFlag is set, as the gyroscope header
            // columns are.
            if (this.GyroFlag)
            {
                // Two passes give two blanks per checked axis, for the MSB and LSB cells. With all
                // axes checked that is 6, the number of raw columns.
                this.LogGyroUnEqualSamplingData(ref dataPack);              // Gyro Acceleration Data
                this.LogGyroUnEqualSamplingData(ref dataPack);              // Gyro Raw Data
                // °/s blanks are added only when that unit is selected, one per checked axis, as
                // in the header.
                if (this.chkGyroDataExportRatedps.Checked)
                {
                    // EMPTY VALUES FOR GYRO in "Rate Data" WHEN UNEQUAL RATE COMES

                    if (this.chkGyroDataExportRateX.Checked)
                    {
                        dataPack.Append(string.Format(this.format, string.Empty));
                    }

                    if (this.chkGyroDataExportRateY.Checked)
                    {
                        dataPack.Append(string.Format(this.format, string.Empty));
                    }

                    if (this.chkGyroDataExportRateZ.Checked)
                    {
                        dataPack.Append(string.Format(this.format, string.Empty));
                    }
                }
            }
        }

        /// <summary>
        /// Enable or Disable the data export controls.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        private void EnableDataExportControls(bool value)
        {
            // A value of true means idle: panels, mode radios and the file button can be used. A
            // value of false means logging: they are locked, so the checkboxes, and with them the
            // header columns, stay fixed while rows are written.
            this.panAccel.Enabled = value;
            this.panGyro.Enabled = value;
            this.panTemp.Enabled = value;
            this.rdbtnAppend.Enabled = value;
            this.rdbtnOverWrite.Enabled = value;
            this.btnFileSaveDialog.Enabled = value;

            // The button text set here is the only on/off state BtnStartLogging_Click reads.
            if (!value)
            {
                // Gives the file button a darker look while the controls are locked.
                this.btnFileSaveDialog.BackColor = System.Drawing.SystemColors.ControlDark;
                this.btnFileSaveDialog.ForeColor = System.Drawing.Color.White;
                this.btnStartLogging.Text = DataExport.StopLoggingTitle;
            }
            else
            {
                // Restores the blue set for the file button in InitializeComponent.
                this.btnFileSaveDialog.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
                this.btnFileSaveDialog.ForeColor = System.Drawing.Color.White;
                this.btnStartLogging.Text = DataExport.StartLoggingTitle;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnStartLogging control.
        /// 1. enables the data export controls if options selected is "Enabled Logging". 
        /// 2. disable the data export controls if options selected is "Disable Logging".
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnStartLogging_Click(object sender, EventArgs e)
        {
            // Button text equal to Enable Logging means logging is currently off, so this click
            // tries to start it.
            if (this.btnStartLogging.Text == DataExport.StartLoggingTitle)
            {
                // Check for valid filename before proceeding
                if (this.txtFilePath.Text.Length != 0)
                {
                    // Turns the radio selection into the mode FileCreate reads. PrepareDatalog
                    // later reuses this stored value.
                    if (this.rdbtnAppend.Checked)
                    {
                        this._filewritemode = (byte)WriteMode.Append;
                    }
                    else
                    {
                        this._filewritemode = (byte)WriteMode.OverWrite;
                    }

                    // FileCreate has already shown its own error. Returning leaves the flags unset
                    // and the controls idle.
                    if (!this.FileCreate())
                    {
                        return;
                    }

                    // Flags are set before validation, because a successful validation returns
                    // without touching them.
                    this._isDataExportNeeded = true;
                    this.HeaderNeeded = true;
                    // Validation switches the button to Disable Logging only when the selection is
                    // usable. Otherwise it shows a warning and leaves the text alone.
                    this.ValidateCheckboxEnabledStatusForLogging();
                    // ValidateCheckboxEnabledStatusForLogging returns nothing, so re-reading the
                    // button text is how this method learns the outcome.
                    if (this.btnStartLogging.Text == DataExport.StartLoggingTitle)
                    {
                        // Validation left the controls idle, so logging is switched off again.
                        this._isDataExportNeeded = false;
                        this.HeaderNeeded = false;
                        // In overwrite mode FileCreate has already truncated the file, so a
                        // refused start still leaves it empty on disk.
                        this.CloseDatalogFile();
                    }
                }
                else
                {
                    // With no path chosen, the user is warned and the file dialog opens. Logging
                    // does not start from this click; the button must be pressed again.
                    MessageBox.Show("Please select a file for data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.btnFileSaveDialog.PerformClick();
                }
            }
            else
            {
                // DataLog checks _isDataExportNeeded first, so clearing it stops rows at once. The
                // file is closed afterwards.
                this._isDataExportNeeded = false;
                this.HeaderNeeded = false;
                // Unlocks the controls and puts the button text back to Enable Logging.
                this.EnableDataExportControls(true);
                this.CloseDatalogFile();
            }
        }

        /// <summary>
        /// validates the checkbox enabled status for logging.
        /// if the above check box either of them are enabled then only enable the data export controls.
        /// </summary>
        private void ValidateCheckboxEnabledStatusForLogging()
        {
            // Both validators run first. They refresh the selection fields, AccelFlag, GyroFlag
            // and the error strings read below.
            this.ValidateAccelCheckBox();
            this.ValidateGyroCheckBox();

            // disable data export controls when selecting accel and gyro data fields.
            if (!this._accelFieldSelected && !this._accelUnitSelected && !this._gyroUnitSelected && !this._gyroFieldSelected)
            {
                // Without accel and gyro data, logging is still possible when interrupts, temperature or sensor time are selected.
                if ((this.ChkAccelInterrupts.Checked || this.chkTempDegCelcius.Checked || this.chkTempRaw.Checked) || this.chkSensorTime.Checked)
                {
                    // Locking the controls flips the button text, and the caller reads that as
                    // success.
                    this.EnableDataExportControls(false);
                }
                else
                {
                    // Nothing at all is selected, so there would be no columns to write.
                    MessageBox.Show("Please select at least one data for logging.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Keeps the button on Enable Logging, so the caller rolls back the flags and
                    // closes the file.
                    this.EnableDataExportControls(true);
                }
            }
            else
            {
                // Reached when something is selected for either sensor. A half selection on either
                // side, an axis without a unit or a unit without an axis, blocks logging.
                if (!this._accelOK || !this._gyroOK)
                {
                    // For example, with only X checked and no accelerometer unit, the message is
                    // "Please select the following:", a line break, then "Accelerometer: At least
                    // one unit for data logging.".
                    StringBuilder response = new StringBuilder();
                    response.Append("Please select the following:");
                    response.Append("\n");

                    if (this._accelErrorString.Length > 0)
                    {
                        response.Append("Accelerometer: ");
                        response.Append(this._accelErrorString);
                        response.Append("\n");
                    }

                    if (this._gyroErrorString.Length > 0)
                    {
                        response.Append("Gyroscope: ");
                        response.Append(this._gyroErrorString);
                        response.Append("\n");
                    }

                    MessageBox.Show(response.ToString(), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Returns without locking. The button text stays on Enable Logging, so the
                    // caller rolls back.
                    return;
                }

                // Every chosen sensor has both an axis and a unit, so logging starts.
                this.EnableDataExportControls(false);
            }
        }

        /// <summary>
        /// Validates the acceleration unit and acceleration fields and sets the flag.
        /// if axis and unit enabled then TRUE or else FALSE.
        /// </summary>
        private void ValidateAccelCheckBox()
        {
            // True when at least one of X, Y or Z is checked.
            this._accelFieldSelected = this.chkAccelerationX.Checked || this.chkAccelerationY.Checked || this.chkAccelerationZ.Checked;
            // True when at least one of m/s², g or raw is checked.
            this._accelUnitSelected = this.chkAccelerationmps.Checked || this.chkAccelerationG.Checked || this.chkAccelerationLSB.Checked;
            this._accIntSelected = this.ChkAccelInterrupts.Checked;
            // Cleared first because VerifyDatalogFieldSelection writes the string only when it
            // fails.
            this._accelErrorString = string.Empty;
            // Interrupts alone are enough for accelerometer output. With no axis or unit but
            // Interrupts checked, AccelFlag is true and the row writers still emit the eleven
            // interrupt cells.
            this.AccelFlag = (this._accelFieldSelected && this._accelUnitSelected) || this._accIntSelected;
            // False only for a half selection, which blocks logging in
            // ValidateCheckboxEnabledStatusForLogging.
            this._accelOK = VerifyDatalogFieldSelection(this._accelFieldSelected, this._accelUnitSelected, ref this._accelErrorString);
        }

        /// <summary>
        /// Validates the gyroscope unit and gyroscope fields and sets the flag.
        /// if axis and unit enabled then TRUE or else FALSE.
        /// </summary>
        private void ValidateGyroCheckBox()
        {
            // True when at least one gyroscope rate axis is checked.
            this._gyroFieldSelected = this.chkGyroDataExportRateX.Checked || this.chkGyroDataExportRateY.Checked || this.chkGyroDataExportRateZ.Checked;
            // True when °/s or raw is checked.
            this._gyroUnitSelected = this.chkGyroDataExportRatedps.Checked || this.chkGyroDataExportRawValue.Checked;
            // Cleared first because VerifyDatalogFieldSelection writes the string only when it
            // fails.
            this._gyroErrorString = string.Empty;
            // Unlike the accelerometer, the gyroscope has no interrupt option, so GyroFlag needs
            // both an axis and a unit.
            this.GyroFlag = this._gyroFieldSelected && this._gyroUnitSelected;
            // False only for a half selection, which blocks logging in
            // ValidateCheckboxEnabledStatusForLogging.
            this._gyroOK = VerifyDatalogFieldSelection(this._gyroFieldSelected, this._gyroUnitSelected, ref this._gyroErrorString);
        }

        /// <summary>
        /// Verifies the datalog field selection.
        /// </summary>
        /// <param name="fieldSelection">if set to <c>true</c> [field selection].</param>
        /// <param name="unitSelection">if set to <c>true</c> [unit selection].</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        private static bool VerifyDatalogFieldSelection(bool fieldSelection, bool unitSelection, ref string type)
        {
            // Only a half selection fails. Both false (sensor unused) and both true pass and leave
            // type as the caller set it. For example, (false, true) sets the axis message and
            // returns false.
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

            // Both false or both true ends here, and type keeps the value the caller gave it.
            return true;
        }

        /// <summary>
        /// Handles the OnFormClosing event of the FrmDataExport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void DataExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The menu check state is cleared on every close attempt, including ones that only
            // hide the form.
            this._bmi3XY.DataExportMenuItemCheckState = false;
            // With CloseForm false, the close is cancelled and the form hidden. The instance, the
            // open writer and the logging flags remain, and DataLog keeps writing because it never
            // checks visibility.
            if (CloseForm == false)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Handles the Click event of the FileSaveDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnFileSaveDialog_Click(object sender, EventArgs e)
        {
            // Title, default extension and a filter for csv and txt. With DefaultExt set, the
            // dialog adds ".csv" when the user types a name without an extension.
            this.saveFileDialog1.Title = DataExport._fileDialogTitle;
            this.saveFileDialog1.DefaultExt = DataExport._csvFormat;
            this.saveFileDialog1.Filter = DataExport._fileDialogFilter;
            // Personal maps to the user's Documents folder.
            string folderpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            this.saveFileDialog1.InitialDirectory = folderpath;
            // RestoreDirectory puts the process working directory back after the dialog closes.
            this.saveFileDialog1.RestoreDirectory = true;

            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // An empty name skips the extension check and leaves an empty path below, which
                // the start button treats as no path.
                if (!string.IsNullOrEmpty(this.saveFileDialog1.FileName))
                {
                    // The extension is the last dot-separated piece, lowercased. "run.1.CSV" gives
                    // "csv" and passes. "run.dat" gives "dat" and is rejected.
                    string[] fileInfo = this.saveFileDialog1.FileName.Split('.');
                    string fileFormat = fileInfo.LastOrDefault()?.ToLower();
                    if (fileFormat != DataExport._csvFormat && fileFormat != "txt")
                    {
                        MessageBox.Show("Please select a file with extension .csv or .txt for data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Clearing the path makes the start button ask for a file again.
                        this.txtFilePath.Text = string.Empty;
                        return;
                    }
                }
                // The read-only text box is the only path source FileCreate and PrepareDatalog
                // read.
                this.txtFilePath.Text = this.saveFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Method to log the data.
        /// </summary>
        /// <param name="dataContent">The data content.</param>
        public void DataLog(DataLogContent dataContent)
        {
            try
            {
                // Both the export flag and an open writer are required. The writer is null after a
                // failed open or a write error, and rows are then skipped silently.
                if (this._isDataExportNeeded && this._filehandler != null)
                {
                    // Write the header before logging the data.
                    if (this.HeaderNeeded)
                    {
                        // The header is written lazily with the first sample, using the sensor
                        // settings current at that moment.
                        this.LogHeaderData();
                    }

                    // Stored in a field because every row helper reads _dataLogContent rather than
                    // taking a parameter. It must be set before any of them runs.
                    this._dataLogContent = dataContent;

                    var dataPack = new StringBuilder();

                    // In the GyroAccel branch, gyroscope columns are always written, and
                    // accelerometer values appear only when the sample's Index equals
                    // RateODR.Rate.
                    if (this._bmi3XY.RateODR.Type == RateType.GyroAccel)
                    {
                        // Log data when accel rate index and gyro values are equal
                        if (dataContent.Index == this._bmi3XY.RateODR.Rate)
                        {
                            this.LogAccelSensorData(ref dataPack);
                        }
                        else
                        {
                            // With the gyroscope master box unchecked, an off-rate sample produces
                            // no line at all rather than a row of blanks.
                            if (!this.chkGyro.Checked)
                            {
                                return;
                            }

                            // Blanks take the accelerometer cells' places, so the gyroscope values
                            // still land under their own columns.
                            this.LogAccelEmptyData(ref dataPack);
                        }

                        // Log gyroscope data
                        this.LogGyroSensorData(ref dataPack);
                    }
                    else
                    {
                        // Log accelerometer data
                        this.LogAccelSensorData(ref dataPack);

                        // Log data when accel rate index and gyro values are equal
                        if (dataContent.Index == this._bmi3XY.RateODR.Rate)
                        {
                            // In this branch the roles are swapped: accelerometer columns are
                            // always written, and gyroscope values appear only when Index equals
                            // RateODR.Rate.
                            this.LogGyroSensorData(ref dataPack);
                        }
                        else
                        {
                            // With the accelerometer master box unchecked, an off-rate sample
                            // produces no line.
                            if (!this.chkAccel.Checked)
                            {
                                return;
                            }

                            // Blanks take the gyroscope cells' places, so the temperature and time
                            // columns stay aligned.
                            this.LogGyroEmptyData(ref dataPack);
                        }
                    }

                    // Temperature and sensor time follow the sensor cells, matching the header
                    // order.
                    this.LogTemperatureData(ref dataPack);
                    this.LogSensorTimeData(ref dataPack);

                    // A sample that produced no cells writes no line at all.
                    if (dataPack.Length > 0)
                    {
                        // Adds one more delimiter after the last cell's own. Because AutoFlush is
                        // on, the line reaches the file at once.
                        this._filehandler.WriteLine(dataPack + this._delimiter);
                    }
                }
            }
            catch (ObjectDisposedException ode)
            {
                // A disposed writer is only traced. There is no message box, and the writer
                // reference is kept.
                BSTTraceLog.WriteLineIf(
                BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,
                "Exception on writing data into log file - Dispose\n" + ode.Message);
            }
            catch (Exception e)
            {
                BSTTraceLog.WriteLineIf(
                BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,
                "Exception on writing data into log file \n" + e.Message);

                // Any other write failure shows an error and drops the writer. _isDataExportNeeded
                // stays true, but rows stop until FileCreate runs again through Enable Logging or
                // PrepareDatalog.
                MessageBox.Show("Error in data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this._filehandler = null;
            }
        }

        /// <summary>
        /// Logs the accel sensor data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogAccelSensorData(ref StringBuilder dataPack)
        {
            // The order of these blocks matches LogAccelHeaderData: m/s², g, raw X/Y/Z, then
            // interrupts.
            if (this.AccelFlag && this._dataLogContent != null)
            {
                if (this.chkAccelerationmps.Checked)
                {
                    this.LogAccelData(ref dataPack);
                }

                if (this.chkAccelerationG.Checked)
                {
                    this.LogAccelGData(ref dataPack);
                }

                // Each checked axis adds an MSB cell and then an LSB cell.
                if (this.chkAccelerationLSB.Checked)
                {
                    // Accel Raw Data
                    this.LogAccelMSBLSBXData(ref dataPack);

                    // Accel Raw Data
                    this.LogAccelMSBLSBYData(ref dataPack);

                    // Accel Raw Data
                    this.LogAccelMSBLSBZData(ref dataPack);
                }

                // The eleven interrupt cells come last among the accelerometer cells.
                if (this.ChkAccelInterrupts.Checked)
                {
                    this.LogFeatureInterruptsData(ref dataPack);
                }
            }
        }

        /// <summary>
        /// Logs the accelerometer data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogAccelData(ref StringBuilder dataPack)
        {
            // There are three outcomes: values when the sample has accelerometer data, blanks when
            // it is a gyroscope sample and gyroscope output is on, otherwise nothing.
            if (this._dataLogContent.IsAccelDataAvailable)
            {
                if (this.chkAccelerationX.Checked)
                {
                    // The value is converted to a string and right-aligned to width 8 before the
                    // delimiter.
                    dataPack.Append(string.Format(this.format1, this._dataLogContent.AccelXMs2.ToString()));
                }

                if (this.chkAccelerationY.Checked)
                {
                    dataPack.Append(string.Format(this.format1, this._dataLogContent.AccelYMs2.ToString()));
                }

                if (this.chkAccelerationZ.Checked)
                {
                    dataPack.Append(string.Format(this.format1, this._dataLogContent.AccelZMs2.ToString()));
                }
            }
            else if (this.GyroFlag && this._dataLogContent.IsGyroDataAvailable)
            {
                // A gyroscope-only sample gets one blank per checked axis in the m/s² columns.
                this.LogAccelUnEqualSamplingData(ref dataPack);
            }
        }

        /// <summary>
        /// Logs the accelerometer g data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogAccelGData(ref StringBuilder dataPack)
        {
            // Same three outcomes as LogAccelData, for the g columns.
            if (this._dataLogContent.IsAccelDataAvailable)
            {
                if (this.chkAccelerationX.Checked)
                {
                    // The value is converted to a string and right-aligned to width 8 before the
                    // delimiter.
                    dataPack.Append(string.Format(this.format1, this._dataLogContent.AccelXInG.ToString()));
                }

                if (this.chkAccelerationY.Checked)
                {
                    dataPack.Append(string.Format(this.format1, this._dataLogContent.AccelYInG.ToString()));
                }

                if (this.chkAccelerationZ.Checked)
                {
                    dataPack.Append(string.Format(this.format1, this._dataLogContent.AccelZInG.ToString()));
                }
            }
            else if (this.GyroFlag && this._dataLogContent.IsGyroDataAvailable)
            {
                // A gyroscope-only sample gets one blank per checked axis in the g columns.
                this.LogAccelUnEqualSamplingData(ref dataPack);
            }
        }

        /// <summary>
        /// Logs the accel MSB LSB X data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogAccelMSBLSBXData(ref StringBuilder dataPack)
        {
            if (this.chkAccelerationX.Checked)
            {
                // Writes two hex cells when the sample has accelerometer data. MSB 0x3 and LSB
                // 0xA7 give "0x03,0xA7," with a comma delimiter. Without accelerometer data
                // nothing is written for this axis.
                if (this._dataLogContent.IsAccelDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.AccelMsbX).ToString());
                }

                if (this._dataLogContent.IsAccelDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.AccelLsbX).ToString());
                }
            }
        }

        /// <summary>
        /// Logs the accel MSB LSB Y data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogAccelMSBLSBYData(ref StringBuilder dataPack)
        {
            // Same MSB-then-LSB pair as the X axis, for Y.
            if (this.chkAccelerationY.Checked)
            {
                if (this._dataLogContent.IsAccelDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.AccelMsbY).ToString());
                }

                if (this._dataLogContent.IsAccelDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.AccelLsbY).ToString());
                }
            }
        }

        /// <summary>
        /// Logs the accel MSB LSB Z data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogAccelMSBLSBZData(ref StringBuilder dataPack)
        {
            // Same MSB-then-LSB pair as the X axis, for Z.
            if (this.chkAccelerationZ.Checked)
            {
                if (this._dataLogContent.IsAccelDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.AccelMsbZ).ToString());
                }

                if (this._dataLogContent.IsAccelDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.AccelLsbZ).ToString());
                }
            }
        }

        /// <summary>
        /// Logs the feature interrupts data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogFeatureInterruptsData(ref StringBuilder dataPack)
        {
            // Interrupt values are written when the m/s² box is also checked or the sample carries
            // accelerometer data. Otherwise, when a gyroscope sample fills the row, 11 empty cells
            // are written, the same count as the interrupt header columns.
            if (this.chkAccelerationmps.Checked || this._dataLogContent.IsAccelDataAvailable)
            {
                // Each of the eleven values is converted to a string and padded to width 8, in the
                // order of the interrupt header columns.
                dataPack.Append(string.Format(this.format1, this._dataLogContent.Bmi3IntStatusNoMotion.ToString()));
                dataPack.Append(string.Format(this.format1, this._dataLogContent.Bmi3IntStatusAnyMotion.ToString()));
                dataPack.Append(string.Format(this.format1, this._dataLogContent.Bmi3IntStatusFlat.ToString()));
                dataPack.Append(string.Format(this.format1, this._dataLogContent.Bmi3IntStatusOrientation.ToString()));
                dataPack.Append(string.Format(this.format1, this._dataLogContent.Bmi3IntStatusStepCounter.ToString()));
                dataPack.Append(string.Format(this.format1, this._dataLogContent.Bmi3IntStatusStepDetector.ToString()));
                dataPack.Append(string.Format(this.format1, this._dataLogContent.Bmi3IntStatusSigMotion.ToString()));
                dataPack.Append(string.Format(this.format1, this._dataLogContent.Bmi3IntStatusTilt.ToString()));
                dataPack.Append(string.Format(this.format1, this._dataLogContent.Bmi3IntStatusTap.ToString()));
                dataPack.Append(string.Format(this.format1, this._dataLogContent.HardwareInterrupt1.ToString()));
                dataPack.Append(string.Format(this.format1, this._dataLogContent.HardwareInterrupt2.ToString()));
            }
            else
            {
                // Blanks appear only for a gyroscope sample while gyroscope output is on.
                // Otherwise nothing is written for the interrupts.
                if (this.GyroFlag && this._dataLogContent.IsGyroDataAvailable)
                {
                    dataPack.Append(string.Format(this.format, string.Empty));
                    dataPack.Append(string.Format(this.format, string.Empty));
                    dataPack.Append(string.Format(this.format, string.Empty));
                    dataPack.Append(string.Format(this.format, string.Empty));
                    dataPack.Append(string.Format(this.format, string.Empty));
                    dataPack.Append(string.Format(this.format, string.Empty));
                    dataPack.Append(string.Format(this.format, string.Empty));
                    dataPack.Append(string.Format(this.format, string.Empty));
                    dataPack.Append(string.Format(this.format, string.Empty));
                    // These last two use format1, so each is eight spaces wide plus the delimiter
                    // rather than an empty cell.
                    dataPack.Append(string.Format(this.format1, string.Empty));
                    dataPack.Append(string.Format(this.format1, string.Empty));
                }
            }
        }

        /// <summary>
        /// Logs the gyroscope sensor data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogGyroSensorData(ref StringBuilder dataPack)
        {
            // The gyroscope block is skipped entirely unless both an axis and a unit were
            // selected.
            if (this.GyroFlag)
            {
                if (this.chkGyroDataExportRateX.Checked)
                {
                    // Raw MSB and LSB cells for each checked axis come first, matching
                    // LogGyroHeaderData.
                    this.chkGyroDataExportX(ref dataPack);
                }

                if (this.chkGyroDataExportRateY.Checked)
                {
                    this.chkGyroDataExportY(ref dataPack);
                }

                if (this.chkGyroDataExportRateZ.Checked)
                {
                    this.chkGyroDataExportZ(ref dataPack);
                }

                // Rate in °/s
                if (this.chkGyroDataExportRatedps.Checked)
                {
                    // °/s values are passed to format directly and written whether or not the
                    // sample carries gyroscope data, unlike the raw cells.
                    if (this.chkGyroDataExportRateX.Checked)
                    {
                        dataPack.Append(string.Format(this.format, this._dataLogContent.GyroXDps).ToString());
                    }
                    else
                    {
                        // Appending string.Empty adds nothing, so an unchecked axis gets no cell,
                        // just as the header gives it no column.
                        dataPack.Append(string.Empty);
                    }

                    if (this.chkGyroDataExportRateY.Checked)
                    {
                        dataPack.Append(string.Format(this.format, this._dataLogContent.GyroYDps).ToString());
                    }
                    else
                    {
                        dataPack.Append(string.Empty);
                    }

                    if (this.chkGyroDataExportRateZ.Checked)
                    {
                        dataPack.Append(string.Format(this.format, this._dataLogContent.GyroZDps).ToString());
                    }
                    else
                    {
                        dataPack.Append(string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the gyro data for Y axis and append into the data pack.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void chkGyroDataExportY(ref StringBuilder dataPack)
        {
            // Raw cells are written only when the raw box is checked.
            if (this.chkGyroDataExportRawValue.Checked)
            {
                // Writes two hex cells, for example "0x03,0xA7," for MSB 0x3 and LSB 0xA7.
                if (this._dataLogContent.IsGyroDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.GyroMsbY).ToString());
                }
                else
                {
                    // For an accelerometer-only sample with accelerometer output on, a blank holds
                    // the MSB cell's place. With neither sensor's data present, nothing is
                    // written.
                    if (this.AccelFlag && this._dataLogContent.IsAccelDataAvailable)
                    {
                        dataPack.Append(string.Format(this.format, string.Empty));
                    }
                }

                if (this._dataLogContent.IsGyroDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.GyroLsbY).ToString());
                }
                else
                {
                    // A blank holds the LSB cell's place in the same case as the MSB cell.
                    if (this.AccelFlag && this._dataLogContent.IsAccelDataAvailable)
                    {
                        dataPack.Append(string.Format(this.format, string.Empty));
                    }
                }
            }
        }

        /// <summary>
        /// Exports the gyro data for Z axis and append into the data pack.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void chkGyroDataExportZ(ref StringBuilder dataPack)
        {
            // Same rules as the Y axis, for Z.
            if (this.chkGyroDataExportRawValue.Checked)
            {
                if (this._dataLogContent.IsGyroDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.GyroMsbZ).ToString());
                }
                else
                {
                    if (this.AccelFlag && this._dataLogContent.IsAccelDataAvailable)
                    {
                        dataPack.Append(string.Format(this.format, string.Empty));
                    }
                }

                if (this._dataLogContent.IsGyroDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.GyroLsbZ).ToString());
                }
                else
                {
                    if (this.AccelFlag && this._dataLogContent.IsAccelDataAvailable)
                    {
                        dataPack.Append(string.Format(this.format, string.Empty));
                    }
                }
            }
        }

        /// <summary>
        /// Exports the gyro data for X axis and append into the data pack.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void chkGyroDataExportX(ref StringBuilder dataPack)
        {
            // Same rules as the Y axis, for X. LogGyroSensorData calls this first.
            if (this.chkGyroDataExportRawValue.Checked)
            {
                if (this._dataLogContent.IsGyroDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.GyroMsbX).ToString());
                }
                else
                {
                    if (this.AccelFlag && this._dataLogContent.IsAccelDataAvailable)
                    {
                        dataPack.Append(string.Format(this.format, string.Empty));
                    }
                }

                if (this._dataLogContent.IsGyroDataAvailable)
                {
                    dataPack.Append("0x" + string.Format(this.hexFormat, (uint)this._dataLogContent.GyroLsbX).ToString());
                }
                else
                {
                    if (this.AccelFlag && this._dataLogContent.IsAccelDataAvailable)
                    {
                        dataPack.Append(string.Format(this.format, string.Empty));
                    }
                }
            }
        }

        /// <summary>
        /// Logs the temperature data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogTemperatureData(ref StringBuilder dataPack)
        {
            // Written when the sample carries data for an enabled sensor, or when neither sensor
            // is enabled. For example, AccelFlag true, GyroFlag false and a gyroscope-only sample
            // gives false, false and false, so no temperature cells are written.
            if (this.chkTempRaw.Checked && (((this.GyroFlag && this._dataLogContent.IsGyroDataAvailable) || (this.AccelFlag && this._dataLogContent.IsAccelDataAvailable)) || !this.AccelFlag && !this.GyroFlag))
            {
                // Raw temperature bytes get no "0x" prefix. An MSB of 1 is written as "01,".
                dataPack.Append(string.Format(this.hexFormat, (int)this._dataLogContent.TemperatureMSB));
                dataPack.Append(string.Format(this.hexFormat, (int)this._dataLogContent.TemperatureLSB));
            }

            if (this.chkTempDegCelcius.Checked && (((this.GyroFlag && this._dataLogContent.IsGyroDataAvailable) || (this.AccelFlag && this._dataLogContent.IsAccelDataAvailable)) || !this.AccelFlag && !this.GyroFlag))
            {
                // The °C value uses the same condition as the raw cells, so both appear or are
                // skipped together.
                dataPack.Append(string.Format(this.format, this._dataLogContent.TemperatureDegreeCelcius));
            }
        }

        /// <summary>
        /// Logs the sensor time data.
        /// </summary>
        /// <param name="dataPack">The data pack.</param>
        private void LogSensorTimeData(ref StringBuilder dataPack)
        {
            // Sensor time is written only when its box is checked, as the last cell of the row.
            if (this.chkSensorTime.Checked)
            {
                // With accelerometer output on, time is written for accelerometer samples, and
                // also for gyroscope samples when GyroFlag is set too.
                if (this.AccelFlag)
                {
                    if (this._dataLogContent.IsAccelDataAvailable)
                    {
                        // The value is multiplied by 1000 before formatting, so a SensorTime of 2
                        // becomes 2000.
                        dataPack.Append(string.Format(this.format1, this._dataLogContent.SensorTime * 1000));
                    }
                    else if (this.GyroFlag && this._dataLogContent.IsGyroDataAvailable)
                    {
                        dataPack.Append(string.Format(this.format1, this._dataLogContent.SensorTime * 1000));
                    }
                }
                else
                {
                    // With accelerometer output off but gyroscope output on, time is written for
                    // any sample that carries either sensor's data.
                    if (this.GyroFlag)
                    {
                        if (this._dataLogContent.IsGyroDataAvailable)
                        {
                            dataPack.Append(string.Format(this.format1, this._dataLogContent.SensorTime * 1000));
                        }
                        else if (this._dataLogContent.IsAccelDataAvailable)
                        {
                            dataPack.Append(string.Format(this.format1, this._dataLogContent.SensorTime * 1000));
                        }
                    }
                    else
                    {
                        // With neither sensor enabled, every row gets a time cell.
                        dataPack.Append(string.Format(this.format1, this._dataLogContent.SensorTime * 1000));
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on explicit disposal, not from a
            // finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // The base Form disposes the child controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panFileLoc = new System.Windows.Forms.Panel();
            this.btnFileSaveDialog = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtFilePath = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panTemp = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.chkSensorTime = new System.Windows.Forms.CheckBox();
            this.chkTempRaw = new System.Windows.Forms.CheckBox();
            this.chkTempDegCelcius = new System.Windows.Forms.CheckBox();
            this.winpanFileMode = new System.Windows.Forms.Panel();
            this.rdbtnOverWrite = new System.Windows.Forms.RadioButton();
            this.rdbtnAppend = new System.Windows.Forms.RadioButton();
            this.panAccel = new System.Windows.Forms.Panel();
            this.chkAccel = new System.Windows.Forms.CheckBox();
            this.ChkAccelInterrupts = new System.Windows.Forms.CheckBox();
            this.chkAccelerationG = new System.Windows.Forms.CheckBox();
            this.chkAccelerationY = new System.Windows.Forms.CheckBox();
            this.chkAccelerationZ = new System.Windows.Forms.CheckBox();
            this.chkAccelerationLSB = new System.Windows.Forms.CheckBox();
            this.chkAccelerationmps = new System.Windows.Forms.CheckBox();
            this.chkAccelerationX = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panGyro = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.chkGyroDataExportRawValue = new System.Windows.Forms.CheckBox();
            this.chkGyro = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRatedps = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRateX = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRateY = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRateZ = new System.Windows.Forms.CheckBox();
            this.btnStartLogging = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panFileLoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panTemp)).BeginInit();
            this.panTemp.SuspendLayout();
            this.winpanFileMode.SuspendLayout();
            this.panAccel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGyro)).BeginInit();
            this.panGyro.SuspendLayout();
            this.SuspendLayout();
            // 
            // panFileLoc
            // 
            this.panFileLoc.Controls.Add(this.btnFileSaveDialog);
            this.panFileLoc.Controls.Add(this.txtFilePath);
            this.panFileLoc.Location = new System.Drawing.Point(8, 375);
            this.panFileLoc.Name = "panFileLoc";
            this.panFileLoc.Size = new System.Drawing.Size(335, 40);
            this.panFileLoc.TabIndex = 821;
            // 
            // btnFileSaveDialog
            // 
            this.btnFileSaveDialog.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnFileSaveDialog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnFileSaveDialog.BeforeTouchSize = new System.Drawing.Size(116, 25);
            this.btnFileSaveDialog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFileSaveDialog.ForeColor = System.Drawing.Color.White;
            this.btnFileSaveDialog.Location = new System.Drawing.Point(-1, 11);
            this.btnFileSaveDialog.Name = "btnFileSaveDialog";
            this.btnFileSaveDialog.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Default;
            this.btnFileSaveDialog.Size = new System.Drawing.Size(116, 25);
            this.btnFileSaveDialog.TabIndex = 811;
            this.btnFileSaveDialog.Text = "Select Destination";
            this.btnFileSaveDialog.ThemeName = "OfficeXP";
            this.btnFileSaveDialog.UseVisualStyle = false;
            this.btnFileSaveDialog.Click += new System.EventHandler(this.BtnFileSaveDialog_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.BeforeTouchSize = new System.Drawing.Size(204, 25);
            this.txtFilePath.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFilePath.Location = new System.Drawing.Point(128, 11);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(204, 25);
            this.txtFilePath.TabIndex = 810;
            // 
            // panTemp
            // 
            this.panTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panTemp.BorderColor = System.Drawing.Color.DarkGray;
            this.panTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTemp.Controls.Add(this.chkSensorTime);
            this.panTemp.Controls.Add(this.chkTempRaw);
            this.panTemp.Controls.Add(this.chkTempDegCelcius);
            this.panTemp.Location = new System.Drawing.Point(8, 12);
            this.panTemp.Name = "panTemp";
            this.panTemp.Size = new System.Drawing.Size(335, 45);
            this.panTemp.TabIndex = 819;
            // 
            // chkSensorTime
            // 
            this.chkSensorTime.AutoSize = true;
            this.chkSensorTime.Checked = true;
            this.chkSensorTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSensorTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSensorTime.Location = new System.Drawing.Point(9, 12);
            this.chkSensorTime.Name = "chkSensorTime";
            this.chkSensorTime.Size = new System.Drawing.Size(113, 21);
            this.chkSensorTime.TabIndex = 803;
            this.chkSensorTime.Text = "Sensor Time";
            this.chkSensorTime.UseVisualStyleBackColor = true;
            // 
            // chkTempRaw
            // 
            this.chkTempRaw.AutoSize = true;
            this.chkTempRaw.Checked = true;
            this.chkTempRaw.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTempRaw.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTempRaw.Location = new System.Drawing.Point(123, 12);
            this.chkTempRaw.Name = "chkTempRaw";
            this.chkTempRaw.Size = new System.Drawing.Size(107, 21);
            this.chkTempRaw.TabIndex = 801;
            this.chkTempRaw.Text = "Temp - LSB";
            this.chkTempRaw.UseVisualStyleBackColor = true;
            // 
            // chkTempDegCelcius
            // 
            this.chkTempDegCelcius.AutoSize = true;
            this.chkTempDegCelcius.Checked = true;
            this.chkTempDegCelcius.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTempDegCelcius.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTempDegCelcius.Location = new System.Drawing.Point(232, 12);
            this.chkTempDegCelcius.Name = "chkTempDegCelcius";
            this.chkTempDegCelcius.Size = new System.Drawing.Size(96, 21);
            this.chkTempDegCelcius.TabIndex = 802;
            this.chkTempDegCelcius.Text = "Temp - °C";
            this.chkTempDegCelcius.UseVisualStyleBackColor = true;
            // 
            // winpanFileMode
            // 
            this.winpanFileMode.Controls.Add(this.rdbtnOverWrite);
            this.winpanFileMode.Controls.Add(this.rdbtnAppend);
            this.winpanFileMode.Location = new System.Drawing.Point(21, 418);
            this.winpanFileMode.Name = "winpanFileMode";
            this.winpanFileMode.Size = new System.Drawing.Size(304, 40);
            this.winpanFileMode.TabIndex = 818;
            // 
            // rdbtnOverWrite
            // 
            this.rdbtnOverWrite.AutoSize = true;
            this.rdbtnOverWrite.Checked = true;
            this.rdbtnOverWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnOverWrite.Location = new System.Drawing.Point(168, 11);
            this.rdbtnOverWrite.Name = "rdbtnOverWrite";
            this.rdbtnOverWrite.Size = new System.Drawing.Size(92, 21);
            this.rdbtnOverWrite.TabIndex = 161;
            this.rdbtnOverWrite.TabStop = true;
            this.rdbtnOverWrite.Text = "Overwrite";
            this.rdbtnOverWrite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbtnOverWrite.UseVisualStyleBackColor = true;
            // 
            // rdbtnAppend
            // 
            this.rdbtnAppend.AutoSize = true;
            this.rdbtnAppend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbtnAppend.Location = new System.Drawing.Point(20, 11);
            this.rdbtnAppend.Name = "rdbtnAppend";
            this.rdbtnAppend.Size = new System.Drawing.Size(78, 21);
            this.rdbtnAppend.TabIndex = 160;
            this.rdbtnAppend.Text = "Append";
            this.rdbtnAppend.UseVisualStyleBackColor = true;
            // 
            // panAccel
            // 
            this.panAccel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panAccel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAccel.Controls.Add(this.chkAccel);
            this.panAccel.Controls.Add(this.ChkAccelInterrupts);
            this.panAccel.Controls.Add(this.chkAccelerationG);
            this.panAccel.Controls.Add(this.chkAccelerationY);
            this.panAccel.Controls.Add(this.chkAccelerationZ);
            this.panAccel.Controls.Add(this.chkAccelerationLSB);
            this.panAccel.Controls.Add(this.chkAccelerationmps);
            this.panAccel.Controls.Add(this.chkAccelerationX);
            this.panAccel.Location = new System.Drawing.Point(8, 67);
            this.panAccel.Name = "panAccel";
            this.panAccel.Size = new System.Drawing.Size(335, 154);
            this.panAccel.TabIndex = 816;
            // 
            // chkAccel
            // 
            this.chkAccel.AutoSize = true;
            this.chkAccel.BackColor = System.Drawing.Color.Transparent;
            this.chkAccel.Checked = true;
            this.chkAccel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccel.Location = new System.Drawing.Point(12, 5);
            this.chkAccel.Name = "chkAccel";
            this.chkAccel.Size = new System.Drawing.Size(133, 22);
            this.chkAccel.TabIndex = 798;
            this.chkAccel.Text = "Accelerometer";
            this.chkAccel.UseVisualStyleBackColor = false;
            this.chkAccel.CheckedChanged += new System.EventHandler(this.ChkAccel_CheckedChanged);
            // 
            // ChkAccelInterrupts
            // 
            this.ChkAccelInterrupts.AutoSize = true;
            this.ChkAccelInterrupts.Checked = true;
            this.ChkAccelInterrupts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkAccelInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAccelInterrupts.Location = new System.Drawing.Point(12, 120);
            this.ChkAccelInterrupts.Name = "ChkAccelInterrupts";
            this.ChkAccelInterrupts.Size = new System.Drawing.Size(91, 21);
            this.ChkAccelInterrupts.TabIndex = 800;
            this.ChkAccelInterrupts.Text = "Interrupts";
            this.ChkAccelInterrupts.UseVisualStyleBackColor = true;
            // 
            // chkAccelerationG
            // 
            this.chkAccelerationG.AutoSize = true;
            this.chkAccelerationG.Checked = true;
            this.chkAccelerationG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationG.Location = new System.Drawing.Point(126, 81);
            this.chkAccelerationG.Name = "chkAccelerationG";
            this.chkAccelerationG.Size = new System.Drawing.Size(38, 21);
            this.chkAccelerationG.TabIndex = 799;
            this.chkAccelerationG.Text = "g";
            // 
            // chkAccelerationY
            // 
            this.chkAccelerationY.AutoSize = true;
            this.chkAccelerationY.Checked = true;
            this.chkAccelerationY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationY.Location = new System.Drawing.Point(126, 43);
            this.chkAccelerationY.Name = "chkAccelerationY";
            this.chkAccelerationY.Size = new System.Drawing.Size(43, 21);
            this.chkAccelerationY.TabIndex = 127;
            this.chkAccelerationY.Text = " Y";
            // 
            // chkAccelerationZ
            // 
            this.chkAccelerationZ.AutoSize = true;
            this.chkAccelerationZ.Checked = true;
            this.chkAccelerationZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationZ.Location = new System.Drawing.Point(235, 43);
            this.chkAccelerationZ.Name = "chkAccelerationZ";
            this.chkAccelerationZ.Size = new System.Drawing.Size(42, 21);
            this.chkAccelerationZ.TabIndex = 128;
            this.chkAccelerationZ.Text = " Z";
            // 
            // chkAccelerationLSB
            // 
            this.chkAccelerationLSB.AutoSize = true;
            this.chkAccelerationLSB.Checked = true;
            this.chkAccelerationLSB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationLSB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationLSB.Location = new System.Drawing.Point(235, 81);
            this.chkAccelerationLSB.Name = "chkAccelerationLSB";
            this.chkAccelerationLSB.Size = new System.Drawing.Size(64, 21);
            this.chkAccelerationLSB.TabIndex = 129;
            this.chkAccelerationLSB.Text = "LSB*";
            // 
            // chkAccelerationmps
            // 
            this.chkAccelerationmps.AutoSize = true;
            this.chkAccelerationmps.Checked = true;
            this.chkAccelerationmps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationmps.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationmps.Location = new System.Drawing.Point(12, 81);
            this.chkAccelerationmps.Name = "chkAccelerationmps";
            this.chkAccelerationmps.Size = new System.Drawing.Size(67, 21);
            this.chkAccelerationmps.TabIndex = 147;
            this.chkAccelerationmps.Text = " m/s2";
            // 
            // chkAccelerationX
            // 
            this.chkAccelerationX.AutoSize = true;
            this.chkAccelerationX.Checked = true;
            this.chkAccelerationX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationX.Location = new System.Drawing.Point(12, 44);
            this.chkAccelerationX.Name = "chkAccelerationX";
            this.chkAccelerationX.Size = new System.Drawing.Size(43, 21);
            this.chkAccelerationX.TabIndex = 146;
            this.chkAccelerationX.Text = " X";
            this.chkAccelerationX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // panGyro
            // 
            this.panGyro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panGyro.BorderColor = System.Drawing.Color.DarkGray;
            this.panGyro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGyro.Controls.Add(this.chkGyroDataExportRawValue);
            this.panGyro.Controls.Add(this.chkGyro);
            this.panGyro.Controls.Add(this.chkGyroDataExportRatedps);
            this.panGyro.Controls.Add(this.chkGyroDataExportRateX);
            this.panGyro.Controls.Add(this.chkGyroDataExportRateY);
            this.panGyro.Controls.Add(this.chkGyroDataExportRateZ);
            this.panGyro.Location = new System.Drawing.Point(8, 235);
            this.panGyro.Name = "panGyro";
            this.panGyro.Size = new System.Drawing.Size(335, 108);
            this.panGyro.TabIndex = 822;
            // 
            // chkGyroDataExportRawValue
            // 
            this.chkGyroDataExportRawValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRawValue.AutoSize = true;
            this.chkGyroDataExportRawValue.Checked = true;
            this.chkGyroDataExportRawValue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRawValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRawValue.Location = new System.Drawing.Point(126, 73);
            this.chkGyroDataExportRawValue.Name = "chkGyroDataExportRawValue";
            this.chkGyroDataExportRawValue.Size = new System.Drawing.Size(64, 21);
            this.chkGyroDataExportRawValue.TabIndex = 68;
            this.chkGyroDataExportRawValue.Text = "LSB*";
            this.chkGyroDataExportRawValue.UseVisualStyleBackColor = true;
            // 
            // chkGyro
            // 
            this.chkGyro.AutoSize = true;
            this.chkGyro.BackColor = System.Drawing.Color.Transparent;
            this.chkGyro.Checked = true;
            this.chkGyro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyro.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyro.ForeColor = System.Drawing.Color.Black;
            this.chkGyro.Location = new System.Drawing.Point(12, 3);
            this.chkGyro.Name = "chkGyro";
            this.chkGyro.Size = new System.Drawing.Size(107, 22);
            this.chkGyro.TabIndex = 799;
            this.chkGyro.Text = "Gyroscope";
            this.chkGyro.UseVisualStyleBackColor = false;
            this.chkGyro.CheckedChanged += new System.EventHandler(this.ChkGyro_CheckedChanged);
            // 
            // chkGyroDataExportRatedps
            // 
            this.chkGyroDataExportRatedps.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRatedps.AutoSize = true;
            this.chkGyroDataExportRatedps.Checked = true;
            this.chkGyroDataExportRatedps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRatedps.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRatedps.Location = new System.Drawing.Point(12, 73);
            this.chkGyroDataExportRatedps.Name = "chkGyroDataExportRatedps";
            this.chkGyroDataExportRatedps.Size = new System.Drawing.Size(98, 21);
            this.chkGyroDataExportRatedps.TabIndex = 69;
            this.chkGyroDataExportRatedps.Text = "Rate in °/s";
            this.chkGyroDataExportRatedps.UseVisualStyleBackColor = true;
            // 
            // chkGyroDataExportRateX
            // 
            this.chkGyroDataExportRateX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateX.AutoSize = true;
            this.chkGyroDataExportRateX.Checked = true;
            this.chkGyroDataExportRateX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRateX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateX.Location = new System.Drawing.Point(12, 35);
            this.chkGyroDataExportRateX.Name = "chkGyroDataExportRateX";
            this.chkGyroDataExportRateX.Size = new System.Drawing.Size(74, 21);
            this.chkGyroDataExportRateX.TabIndex = 65;
            this.chkGyroDataExportRateX.Text = "Rate X";
            this.chkGyroDataExportRateX.UseVisualStyleBackColor = true;
            // 
            // chkGyroDataExportRateY
            // 
            this.chkGyroDataExportRateY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateY.AutoSize = true;
            this.chkGyroDataExportRateY.Checked = true;
            this.chkGyroDataExportRateY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRateY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateY.Location = new System.Drawing.Point(126, 35);
            this.chkGyroDataExportRateY.Name = "chkGyroDataExportRateY";
            this.chkGyroDataExportRateY.Size = new System.Drawing.Size(74, 21);
            this.chkGyroDataExportRateY.TabIndex = 66;
            this.chkGyroDataExportRateY.Text = "Rate Y";
            this.chkGyroDataExportRateY.UseVisualStyleBackColor = true;
            // 
            // chkGyroDataExportRateZ
            // 
            this.chkGyroDataExportRateZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateZ.AutoSize = true;
            this.chkGyroDataExportRateZ.Checked = true;
            this.chkGyroDataExportRateZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRateZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateZ.Location = new System.Drawing.Point(235, 35);
            this.chkGyroDataExportRateZ.Name = "chkGyroDataExportRateZ";
            this.chkGyroDataExportRateZ.Size = new System.Drawing.Size(73, 21);
            this.chkGyroDataExportRateZ.TabIndex = 67;
            this.chkGyroDataExportRateZ.Text = "Rate Z";
            this.chkGyroDataExportRateZ.UseVisualStyleBackColor = true;
            // 
            // btnStartLogging
            // 
            this.btnStartLogging.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnStartLogging.ForeColor = System.Drawing.Color.White;
            this.btnStartLogging.Location = new System.Drawing.Point(75, 464);
            this.btnStartLogging.Name = "btnStartLogging";
            this.btnStartLogging.Size = new System.Drawing.Size(180, 30);
            this.btnStartLogging.TabIndex = 823;
            this.btnStartLogging.Text = DataExport.StartLoggingTitle;
            this.btnStartLogging.UseVisualStyleBackColor = false;
            this.btnStartLogging.Click += new System.EventHandler(this.BtnStartLogging_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 350);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(308, 17);
            this.label1.TabIndex = 825;
            this.label1.Text = "* If LSB Enabled, It will log LSB and MSB Data";
            // 
            // DataExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(355, 507);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnStartLogging);
            this.Controls.Add(this.panGyro);
            this.Controls.Add(this.panFileLoc);
            this.Controls.Add(this.panTemp);
            this.Controls.Add(this.winpanFileMode);
            this.Controls.Add(this.panAccel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DataExport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataExport_FormClosing);
            this.panFileLoc.ResumeLayout(false);
            this.panFileLoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panTemp)).EndInit();
            this.panTemp.ResumeLayout(false);
            this.panTemp.PerformLayout();
            this.winpanFileMode.ResumeLayout(false);
            this.winpanFileMode.PerformLayout();
            this.panAccel.ResumeLayout(false);
            this.panAccel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panGyro)).EndInit();
            this.panGyro.ResumeLayout(false);
            this.panGyro.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel panFileLoc;
        private Syncfusion.Windows.Forms.ButtonAdv btnFileSaveDialog;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtFilePath;
        /// <summary>
        /// Controls declared public can be read and changed by other classes. DataLog and
        /// LogHeaderData read their Checked state on every call.
        /// </summary>
        public Syncfusion.Windows.Forms.Tools.GradientPanel panTemp;
        public System.Windows.Forms.CheckBox chkSensorTime;
        public System.Windows.Forms.CheckBox chkTempRaw;
        public System.Windows.Forms.CheckBox chkTempDegCelcius;
        private System.Windows.Forms.Panel winpanFileMode;
        private System.Windows.Forms.RadioButton rdbtnOverWrite;
        private System.Windows.Forms.RadioButton rdbtnAppend;
        public System.Windows.Forms.Panel panAccel;
        public System.Windows.Forms.CheckBox chkAccel;
        public System.Windows.Forms.CheckBox ChkAccelInterrupts;
        public System.Windows.Forms.CheckBox chkAccelerationG;
        public System.Windows.Forms.CheckBox chkAccelerationY;
        public System.Windows.Forms.CheckBox chkAccelerationZ;
        public System.Windows.Forms.CheckBox chkAccelerationLSB;
        public System.Windows.Forms.CheckBox chkAccelerationmps;
        public System.Windows.Forms.CheckBox chkAccelerationX;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        public Syncfusion.Windows.Forms.Tools.GradientPanel panGyro;
        public System.Windows.Forms.CheckBox chkGyroDataExportRawValue;
        public System.Windows.Forms.CheckBox chkGyro;
        public System.Windows.Forms.CheckBox chkGyroDataExportRatedps;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateX;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateY;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateZ;
        /// <summary>
        /// This button's Text is the logging on/off state compared in BtnStartLogging_Click.
        /// </summary>
        private System.Windows.Forms.Button btnStartLogging;
        private System.Windows.Forms.Label label1;
    }
}
