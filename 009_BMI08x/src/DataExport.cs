/*
 * Builds delimited log rows from the streaming accelerometer, gyroscope and temperature values
 * held by the BMI08x object, and lets the user choose columns through check boxes. DataLog is
 * called once per sample (its caller is outside this class). It writes a header the first time,
 * drops repeated samples, and then fills one StringBuilder in a fixed order: time, accelerometer,
 * gyroscope, temperature. That order must match the order LogHeaderData uses for column names. The
 * check-box handlers keep a set of private flags current, and these flags decide which groups are
 * logged. btnLogging_Click and CheckBoxEnableStatus open or close the log file and lock the
 * selection controls while logging runs.
 */
using LorveZo;
using VelviRex;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BMI08x
{
    public partial class DataExport : Form
    {
        #region "Private Data Members"

        /// <summary>
        /// Result of the last accelerometer validation: false only when an axis is chosen without a
        /// unit, or a unit without an axis.
        /// </summary>
        private bool _accelOK;
        private bool _gyroOK;

        /// <summary>
        /// When false, LogAccelData appends nothing at all, so every accelerometer column is left
        /// out of the row. Set by ValidateAccelCheckBox.
        /// </summary>
        private bool _accelFlag;

        /// <summary>
        /// When false, LogGyroData and LogGyroHeaderData skip the gyroscope entirely, and gyro data
        /// no longer counts when deciding whether time and temperature are written.
        /// </summary>
        private bool _gyroFlag;

        /// <summary>
        /// These start true so that CheckBoxEnableStatus does not treat the dialog as empty before
        /// the first validation recomputes them.
        /// </summary>
        private bool _accelFieldSelected = true;
        private bool _accelUnitSelected = true;
        private bool _accIntSelected = true;
        /// <summary>
        /// Filled by VerifyDatalogFieldSelection with the reason the accelerometer selection is
        /// incomplete, and shown in the error message box.
        /// </summary>
        private string _accelErrorString = string.Empty;

        private bool _gyroFieldSelected = true;
        private bool _gyroUnitSelected = true;
        private string _gyroErrorString = string.Empty;

        /// <summary>
        /// Holds the data format
        /// </summary>
        private string format = "{0,0:F4}";
        /// <summary>
        /// Right-aligned in 8 characters with four decimals, so 9.80665 becomes "  9.8067". When
        /// the argument is string.Empty, the numeric specifier does not apply and the result is
        /// eight spaces.
        /// </summary>
        private string format1 = "{0,8:F4}";
        /// <summary>
        /// Same 8-character width as format1 but with nine decimals.
        /// </summary>
        private string format2 = "{0,8:F9}";
        /// <summary>
        /// Built in the constructor from Utility.HexDataFormat plus the delimiter, and used for the
        /// raw MSB/LSB register bytes.
        /// </summary>
        private string hexFormat;        

        /// <summary>
        /// Data Delimiter
        /// </summary>
        private string _delimiter = string.Empty;
        /// <summary>
        /// Number of interrupt feature columns written into the header. It is reset and recounted
        /// in LogHeaderData and caps the matching data cells in LogAccelFeatureData and
        /// LogBMI08xInterruptsData.
        /// </summary>
        int _featureDataCount = 0;
        #endregion

        #region constructor
        /// <summary>
        /// constructor 
        /// </summary>
        public DataExport(BMI08x bmi088)
        {
            // The sensor object is stored before InitializeComponent runs, so Bmi088 is already
            // set when any designer-wired handler fires.
            Bmi088 = bmi088;
            InitializeComponent();

            // The master Accelerometer and Gyroscope boxes start unchecked, so their child boxes
            // start disabled. Ticking a master box enables them through ChkAccel_CheckedChanged or
            // ChkGyro_CheckedChanged.
            ChkAccelInterrupts.Enabled = false;
            chkAccelerationG.Enabled = false;
            chkAccelerationY.Enabled = false;
            chkAccelerationZ.Enabled = false;
            chkAccelerationLSB.Enabled = false;
            chkAccelerationmps.Enabled = false;
            chkAccelerationX.Enabled = false;

            chkTempRaw.Enabled = true;
            chkTempDegCelcius.Enabled = true;
            chkGyro.Enabled = true;
            chkTempRaw.Checked = true;
            chkTempDegCelcius.Checked = true;
            chkGyroDataExportLSB.Enabled = false;
            chkGyroDataExportRatedps.Enabled = false;
            chkGyroDataExportRateX.Enabled = false;
            chkGyroDataExportRateY.Enabled = false;
            chkGyroDataExportRateZ.Enabled = false;

            // The delimiter is appended to every format string. Each formatted value then carries
            // its own trailing separator, and an empty value still produces a cell.
            _delimiter = Utility.InitializeLogFileDelimiter();
            hexFormat = Utility.HexDataFormat + _delimiter;
            format = format + _delimiter;
            format1 = format1 + _delimiter;
            format2 = format2 + _delimiter;

            // Both groups start as active with a valid selection. The first real values come from
            // ValidateAccelCheckBox and ValidateGyroCheckBox when a box changes or logging starts.
            _accelFlag = true;

            _accelOK = true;
            // The logging button belongs to the embedded BAPDataExport control, so its click is
            // routed here by hand instead of through the designer.
            this.objDataExport.btnDataLogging.Click += btnLogging_Click;

            _gyroFlag = true;
            _gyroOK = true;

            // Moves the footer below the sensor panels and enlarges the window to fit. This
            // overrides the size and position set in InitializeComponent.
            pnlFooter.Location = new System.Drawing.Point(8, 453);
            this.ClientSize = new System.Drawing.Size(339, 587);
        }
        #endregion

        #region "Public Properties"
        /// <summary>
        /// Passes through to the embedded export control. It is set when a file is opened and
        /// cleared after LogHeaderData writes the header lines.
        /// </summary>
        public bool HeaderNeeded
        {
            get { return this.objDataExport.HeaderNeeded; }
            set { this.objDataExport.HeaderNeeded = value; }
        }
        /// <summary>
        /// Sensor state shared with the rest of the application. The streaming values, temperature,
        /// interrupt registers, feature map and the duplicate-tracking fields are all read or
        /// written through it.
        /// </summary>
        public BMI08x Bmi088 { get; set; }

        /// <summary>
        /// When false, closing the window only hides it (see DataExport_FormClosing), so the form
        /// and its selections survive for later use.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool CloseForm { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Datalogged will perform datalogging operation based on the selected type in the UI and then appends a delimiter to parse.
        /// </summary>
        public void DataLog()
        {
            // Any exception while building or writing a row stops logging completely. The catch
            // block drops the file handle and toggles the logging button back to its idle state.
            try
            {
                // Nothing is written unless logging was switched on and a file handle exists.
                if (this.objDataExport._dataLogEnabled && this.objDataExport.filehandler != null)
                {
                    //Logs header info
                    if (this.objDataExport.HeaderNeeded)
                    {
                        // The header is written once per file. LogHeaderData clears HeaderNeeded
                        // when it is done.
                        this.LogHeaderData();
                    }

                    // A sample counts as repeated when all three g values equal the ones stored
                    // from the last new sample. For example, if accel_x, accel_y and accel_z still
                    // hold 0.01, -0.02 and 1.00 and the stream reports the same three numbers,
                    // isDuplicateAccel becomes true and every accelerometer value cell in this row
                    // is left blank.
                    if (Bmi088.accel_x == Bmi088._accelStreamingData.XInG && Bmi088.accel_y == Bmi088._accelStreamingData.YInG && Bmi088.accel_z == Bmi088._accelStreamingData.ZInG)
                    {
                        Bmi088.isDuplicateAccel = true;
                    }
                    else
                    {
                        Bmi088.accel_x = Bmi088._accelStreamingData.XInG;
                        Bmi088.accel_y = Bmi088._accelStreamingData.YInG;
                        Bmi088.accel_z = Bmi088._accelStreamingData.ZInG;
                        Bmi088.isDuplicateAccel = false;
                    }

                    // Repeated gyro samples are detected the same way, using the three °/s values.
                    if (Bmi088.gyro_x == Bmi088._gyroStreamingData.XDPS && Bmi088.gyro_y == Bmi088._gyroStreamingData.YDPS && Bmi088.gyro_z == Bmi088._gyroStreamingData.ZDPS)
                    {
                        Bmi088.isDuplicateGyro = true;
                    }
                    else
                    {
                        Bmi088.gyro_x = Bmi088._gyroStreamingData.XDPS;
                        Bmi088.gyro_y = Bmi088._gyroStreamingData.YDPS;
                        Bmi088.gyro_z = Bmi088._gyroStreamingData.ZDPS;
                        Bmi088.isDuplicateGyro = false;
                    }

                    // The row is built by appending cells in the same order LogHeaderData appends
                    // column names. Changing the order of these four calls would shift data under
                    // the wrong headers.
                    StringBuilder _dataBuilder = new StringBuilder();

                    this.LogSensorTime(ref _dataBuilder);

                    this.LogAccelData(ref _dataBuilder);

                    this.LogGyroData(ref _dataBuilder);

                    this.LogTemperature(ref _dataBuilder);            

                    // A row made only of blank cells is not written. isCorrectData decides whether
                    // any cell holds real data.
                    if (_dataBuilder.Length > 0 && isCorrectData(_dataBuilder))
                    {
                        objDataExport.filehandler.WriteLine(_dataBuilder);
                    }
                }
            }
            catch (Exception ex)
            {
                // The log file handle is dropped before PerformClick. The click then takes the
                // "Disable Logging" branch of btnLogging_Click, which resets the button text,
                // unlocks the controls and closes the file.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on writing data into log file \n" + ex.Message);
                MessageBox.Show("Error in data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                objDataExport.filehandler = null;
                objDataExport._dataLogEnabled = false;
                objDataExport.btnDataLogging.PerformClick();
            }
        }
        #endregion

        /// <summary>
        /// Splits the row on each character of the delimiter and returns true as soon as a
        /// non-blank piece is found among all pieces except the last two. Because Contains("") is
        /// always true, only the non-blank test decides. For example, with a comma delimiter the
        /// row "1.0000,," splits into three pieces, only the first is checked, and the result is
        /// true.
        /// </summary>
        private bool isCorrectData(StringBuilder dataPack)
        {
            char[] dataChars = _delimiter.ToCharArray();
            string[] temp = dataPack.ToString().Split(dataChars);
            bool result = false;
            // The last two pieces are never checked. For a row that ends in a delimiter, one of
            // them is the empty piece after the final separator.
            for (int i = 0; i < temp.Length - 2; i++)
            {
                if (!string.IsNullOrEmpty(temp[i]
                    .ToString().Trim()) ||
                    !(temp[i].ToString().Trim().Contains("")))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        #region "Event Handlers"

        /// <summary>
        /// Checking or unchecking the master box sets every accelerometer child box, both Enabled
        /// and Checked, to the same state. Each child change then triggers
        /// CheckAccelerometerCheckStatus.
        /// </summary>
        private void ChkAccel_CheckedChanged(object sender, EventArgs e)
        {
            bool chkstate = chkAccel.Checked;
            chkAccelerationX.Enabled = chkstate;
            chkAccelerationX.Checked = chkstate;
            chkAccelerationY.Enabled = chkstate;
            chkAccelerationY.Checked = chkstate;
            chkAccelerationZ.Enabled = chkstate;
            chkAccelerationZ.Checked = chkstate;
            chkAccelerationG.Enabled = chkstate;
            chkAccelerationG.Checked = chkstate;
            chkAccelerationLSB.Enabled = chkstate;
            chkAccelerationLSB.Checked = chkstate;
            chkAccelerationmps.Enabled = chkstate;
            chkAccelerationmps.Checked = chkstate;
            ChkAccelInterrupts.Enabled = chkstate;
            ChkAccelInterrupts.Checked = chkstate;
        }

        /// <summary>
        /// Same cascade for the gyroscope children. Each child change triggers
        /// CheckGyroscopeCheckStatus.
        /// </summary>
        private void ChkGyro_CheckedChanged(object sender, EventArgs e)
        {
            bool chkstate = chkGyro.Checked;
            chkGyroDataExportRateX.Checked = chkstate;
            chkGyroDataExportRateX.Enabled = chkstate;
            chkGyroDataExportRateY.Checked = chkstate;
            chkGyroDataExportRateY.Enabled = chkstate;
            chkGyroDataExportRateZ.Checked = chkstate;
            chkGyroDataExportRateZ.Enabled = chkstate;
            chkGyroDataExportLSB.Checked = chkstate;
            chkGyroDataExportLSB.Enabled = chkstate;
            chkGyroDataExportRatedps.Checked = chkstate;
            chkGyroDataExportRatedps.Enabled = chkstate;
        }

        #endregion

        #region "Log Sensor Data"

        /// <summary>
        /// Adds Accelerometer data to the data packet
        /// </summary>
        /// <param name="dataPack">System.StringBuilder.</param>
        private void LogAccelData(ref StringBuilder dataPack)
        {
            // The sub-loggers run in a fixed order: m/s², g, raw X, raw Y, raw Z, interrupts. This
            // matches LogAccelHeaderData exactly.
            if (this._accelFlag)
            {
                this.LogAccelMps(ref dataPack);

                this.LogAccelG(ref dataPack);

                this.LogAccelX(ref dataPack);

                this.LogAccelY(ref dataPack);

                this.LogAccelZ(ref dataPack);
                
                this.LogInterruptsData(ref dataPack);
            }
        }

        /// <summary>
        /// Writes one cell per selected axis in m/s², or one blank cell per selected axis when the
        /// sample is invalid or repeated. This keeps the column count equal to the header.
        /// </summary>
        private void LogAccelMps(ref StringBuilder dataPack)
        {
            if (chkAccelerationmps.Checked)
            {
                if (this.Bmi088._accelStreamingData.AccelValidData && Bmi088.isDuplicateAccel == false)
                {
                    if (this.chkAccelerationX.Checked)
                    {
                        dataPack.Append(string.Format(format1, this.Bmi088._accelStreamingData.XInMs2));
                    }
                    if (this.chkAccelerationY.Checked)
                    {
                        dataPack.Append(string.Format(format1, this.Bmi088._accelStreamingData.YInMs2));
                    }
                    if (this.chkAccelerationZ.Checked)
                    {
                        dataPack.Append(string.Format(format1, this.Bmi088._accelStreamingData.ZInMs2));
                    }
                }
                else
                {
                    // Blank placeholders use format, which has width 0, so they add only the
                    // delimiter.
                    if (this.chkAccelerationX.Checked)
                    {
                        dataPack.Append(string.Format(format, string.Empty));
                    }
                    if (this.chkAccelerationY.Checked)
                    {
                        dataPack.Append(string.Format(format, string.Empty));
                    }
                    if (this.chkAccelerationZ.Checked)
                    {
                        dataPack.Append(string.Format(format, string.Empty));
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as LogAccelMps, using the values in g.
        /// </summary>
        private void LogAccelG(ref StringBuilder dataPack)
        {
            if (this.chkAccelerationG.Checked)
            {
                if (this.Bmi088._accelStreamingData.AccelValidData && Bmi088.isDuplicateAccel == false)
                {
                    if (this.chkAccelerationX.Checked)
                    {
                        dataPack.Append(string.Format(format1, this.Bmi088._accelStreamingData.XInG));
                    }
                    if (this.chkAccelerationY.Checked)
                    {
                        dataPack.Append(string.Format(format1, this.Bmi088._accelStreamingData.YInG));
                    }
                    if (this.chkAccelerationZ.Checked)
                    {
                        dataPack.Append(string.Format(format1, this.Bmi088._accelStreamingData.ZInG));
                    }
                }
                else
                {
                    if (this.chkAccelerationX.Checked)
                    {
                        dataPack.Append(string.Format(format, string.Empty));
                    }
                    if (this.chkAccelerationY.Checked)
                    {
                        dataPack.Append(string.Format(format, string.Empty));
                    }
                    if (this.chkAccelerationZ.Checked)
                    {
                        dataPack.Append(string.Format(format, string.Empty));
                    }
                }
            }
        }

        /// <summary>
        /// Writes two hex cells, MSB then LSB, for the X axis when raw output is selected. Each
        /// cell becomes a blank when the sample is invalid or repeated.
        /// </summary>
        private void LogAccelX(ref StringBuilder dataPack)
        {
            if (this.chkAccelerationLSB.Checked && chkAccelerationX.Checked)
            {
                if (this.Bmi088._accelStreamingData.AccelValidData && Bmi088.isDuplicateAccel == false)
                {
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._accelStreamingData.XMSB));
                }
                else
                {
                    dataPack.Append(string.Format(format, string.Empty));
                }

                // The LSB cell is decided separately from the MSB cell, so the pair always adds
                // two cells.
                if (this.Bmi088._accelStreamingData.AccelValidData && Bmi088.isDuplicateAccel == false)
                {
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._accelStreamingData.XLSB));
                }
                else
                {
                    dataPack.Append(string.Format(format, string.Empty));
                }
            }
        }

        /// <summary>
        /// Same two-cell MSB/LSB pattern for the Y axis.
        /// </summary>
        private void LogAccelY(ref StringBuilder dataPack)
        {
            if (this.chkAccelerationLSB.Checked && chkAccelerationY.Checked)
            {
                if (this.Bmi088._accelStreamingData.AccelValidData && Bmi088.isDuplicateAccel == false)
                {
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._accelStreamingData.YMSB));
                }
                else
                {
                    dataPack.Append(string.Format(format, string.Empty));
                }

                if (this.Bmi088._accelStreamingData.AccelValidData && Bmi088.isDuplicateAccel == false)
                {
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._accelStreamingData.YLSB));
                }
                else
                {
                    dataPack.Append(string.Format(format, string.Empty));
                }
            }
        }

        /// <summary>
        /// Same two-cell MSB/LSB pattern for the Z axis.
        /// </summary>
        private void LogAccelZ(ref StringBuilder dataPack)
        {
            if (this.chkAccelerationLSB.Checked && chkAccelerationZ.Checked)
            {
                if (this.Bmi088._accelStreamingData.AccelValidData && Bmi088.isDuplicateAccel == false)
                {
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._accelStreamingData.ZMSB));
                }
                else
                {
                    dataPack.Append(string.Format(format, string.Empty));
                }

                if (this.Bmi088._accelStreamingData.AccelValidData && Bmi088.isDuplicateAccel == false)
                {
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._accelStreamingData.ZLSB));
                }
                else
                {
                    dataPack.Append(string.Format(format, string.Empty));
                }
            }
        }

        /// <summary>
        /// Appends raw temperature as two hex cells and the °C value as one cell. Each is written
        /// only when its box is checked, the value is non-zero, and an active sensor group
        /// delivered a new valid sample. No placeholder cell is appended when these conditions
        /// fail.
        /// </summary>
        private void LogBMI08xTemperatureData(ref StringBuilder dataPack)
        {
            // A new sample from either the gyroscope or the accelerometer is enough. The group's
            // flag must also be set, so a disabled group cannot trigger a temperature cell.
            if (this.chkTempRaw.Checked && this.Bmi088.TemperatureRaw != 0 && (
                        (this._gyroFlag && this.Bmi088._gyroStreamingData.GyroValidData && Bmi088.isDuplicateGyro == false) ||
                        (this._accelFlag && this.Bmi088._accelStreamingData.AccelValidData &&Bmi088.isDuplicateAccel == false )))
            {
                dataPack.Append(string.Format(hexFormat, this.Bmi088.TemperatureMSB));
                dataPack.Append(string.Format(hexFormat, this.Bmi088.TemperatureLSB));
            }
            // Same test for the °C cell. A reading of exactly 0 °C fails the != 0 check and
            // produces no cell.
            if (this.chkTempDegCelcius.Checked && this.Bmi088.TemperaturedegCelcius != 0 && (
                (this._gyroFlag && this.Bmi088._gyroStreamingData.GyroValidData && Bmi088.isDuplicateGyro == false) ||
                (this._accelFlag && this.Bmi088._accelStreamingData.AccelValidData && Bmi088.isDuplicateAccel == false)))
            {
                dataPack.Append(string.Format(format, this.Bmi088.TemperaturedegCelcius));
            }
        }

        /// <summary>
        /// Adds one blank cell per selected gyro axis. LogGyroData uses it when the sample is
        /// invalid or repeated so that the °/s columns keep their place.
        /// </summary>
        private void LogGyroUnEqualSamplingData(ref StringBuilder dataPack)
        {
            if (this.chkGyroDataExportRateX.Checked)
            {
                dataPack.Append(string.Format(format, string.Empty));
            }
            if (this.chkGyroDataExportRateY.Checked)
            {
                dataPack.Append(string.Format(format, string.Empty));
            }
            if (this.chkGyroDataExportRateZ.Checked)
            {
                dataPack.Append(string.Format(format, string.Empty));
            }
        }

        /// <summary>
        /// Interrupt columns are only produced when their own box is checked.
        /// </summary>
        private void LogInterruptsData(ref StringBuilder dataPack)
        {
            if (this.ChkAccelInterrupts.Checked)
            {
                this.LogBMI08xInterruptsData(ref dataPack);
            }
        }

        /// <summary>
        /// With a new accelerometer sample, this writes the feature or status register cells
        /// followed by the two hardware interrupt cells. When only the gyroscope has valid data, it
        /// writes the same number of blanks instead. When neither is valid, it appends nothing.
        /// </summary>
        private void LogBMI08xInterruptsData(ref StringBuilder dataPack)
        {
            if (Bmi088._accelStreamingData.AccelValidData && Bmi088.isDuplicateAccel == false)
            {
                // A non-empty feature map switches the columns from the six fixed interrupt_status
                // registers to one column per mapped feature, matching the header choice in
                // LogAccelHeaderData.
                if (Bmi088.FeaturesAndIntMapping.Keys.Count > 0)
                {
                    LogAccelFeatureData(dataPack);
                }
                else
                {
                    dataPack.Append(string.Format(format1, this.Bmi088.InterruptStatusA));
                    dataPack.Append(string.Format(format1, this.Bmi088.InterruptStatusB));
                    dataPack.Append(string.Format(format1, this.Bmi088.InterruptStatusC));
                    dataPack.Append(string.Format(format1, this.Bmi088.InterruptStatusD));
                    dataPack.Append(string.Format(format1, this.Bmi088.InterruptStatusE));
                    dataPack.Append(string.Format(format1, this.Bmi088.InterruptStatusF));
                }
                // The two hardware interrupt cells follow in both layouts, matching the two
                // hardware_interrupt header columns.
                dataPack.Append(string.Format(format1, this.Bmi088.AccelHWInterrupt1));
                dataPack.Append(string.Format(format1, this.Bmi088.AccelHWInterrupt2));
            }
            else if(Bmi088._gyroStreamingData.GyroValidData)
            {
                // The blank padding mirrors the two layouts above: one blank per counted feature,
                // or six blanks for the status registers.
                if (Bmi088.FeaturesAndIntMapping.Keys.Count > 0)
                {
                    // Stops at _featureDataCount, so the number of blanks equals the number of
                    // feature columns written in the header and not the size of the map.
                    for (int i = 0; i < Bmi088.FeaturesAndIntMapping.Count; i++)
                    {
                        if (i == _featureDataCount)
                        {
                            break;
                        }
                        dataPack.Append(string.Format(format, string.Empty));
                    }
                }
                else
                {
                    dataPack.Append(string.Format(format, string.Empty));
                    dataPack.Append(string.Format(format, string.Empty));
                    dataPack.Append(string.Format(format, string.Empty));
                    dataPack.Append(string.Format(format, string.Empty));
                    dataPack.Append(string.Format(format, string.Empty));
                    dataPack.Append(string.Format(format, string.Empty));
                }
                // The hardware interrupt blanks use format1, so each is eight spaces rather than
                // empty.
                dataPack.Append(string.Format(format1, string.Empty));
                dataPack.Append(string.Format(format1, string.Empty));

            }
            
        }
        /// <summary>
        /// Writes one cell per feature key, in the map's enumeration order, up to _featureDataCount
        /// keys. Each "Bit n" key picks one of the six interrupt status registers.
        /// </summary>
        private void LogAccelFeatureData(StringBuilder dataPack)
        {
            // val is declared outside the loop. A key outside "Bit 0" to "Bit 5" therefore writes
            // whatever the previous key set, or 0 if it is the first key.
            byte val = 0;
            int count = 0;
            foreach (var key in Bmi088.FeaturesAndIntMapping.Keys)
            {
                // The check comes before count is incremented, so with _featureDataCount of 3
                // exactly the first three keys produce cells.
                if(count==_featureDataCount)
                {
                    break;
                }
                count++;
                switch(key)
                {
                    case "Bit 0":
                        {
                            val = Bmi088.InterruptStatusA;
                            break;
                        }
                    case "Bit 1":
                        {
                            val = Bmi088.InterruptStatusB;
                            break;
                        }
                    case "Bit 2":
                        {
                            val = Bmi088.InterruptStatusC;
                            break;
                        }
                    case "Bit 3":
                        {
                            val = Bmi088.InterruptStatusD;
                            break;
                        }
                    case "Bit 4":
                        {
                            val = Bmi088.InterruptStatusE;
                            break;
                        }
                    case "Bit 5":
                        {
                            val = Bmi088.InterruptStatusF;
                            break;
                        }
                    default:
                        break;
                }
                // The register byte is written as a number through format1, right-aligned in 8
                // characters.
                dataPack.Append(string.Format(format1, val));
            }
        }
        /// <summary>
        /// Kept as the single temperature entry point called from DataLog.
        /// </summary>
        private void LogTemperature(ref StringBuilder dataPack)
        {
            this.LogBMI08xTemperatureData(ref dataPack);
        }

        /// <summary>
        /// Writes a timestamp cell only when an active group has a new valid sample. Otherwise it
        /// writes one blank cell, so the first column is always present.
        /// </summary>
        private void LogSensorTime(ref StringBuilder dataPack)
        {
            if ((this._gyroFlag && this.Bmi088._gyroStreamingData.GyroValidData && Bmi088.isDuplicateGyro == false) ||
                (this._accelFlag && this.Bmi088._accelStreamingData.AccelValidData && Bmi088.isDuplicateAccel == false))
            {
                // Ticks count 100 ns steps, so multiplying by 100 gives nanoseconds, matching the
                // System_time_ns header. The multiplication is done in decimal because a tick
                // count near 6.4×10^17 times 100 would exceed the range of long.
                dataPack.Append( string.Format(format1, (decimal)DateTime.Now.Ticks * 100).ToString());
            }
            else
            {
                // A blank time cell together with blank data cells lets isCorrectData drop the
                // whole row.
                dataPack.Append(string.Format(format, string.Empty));
            }
        }

        /// <summary>
        /// Adds Gyroscope data to the data packet
        /// </summary>
        /// <param name="dataPack">System.StringBuilder</param>
        private void LogGyroData(ref StringBuilder dataPack)
        {
            // Raw MSB/LSB pairs for X, Y and Z come first, then the °/s values. This is the same
            // order LogGyroHeaderData uses.
            if (this._gyroFlag)
            {
                this.LogGyroX(ref dataPack);

                this.LogGyroY(ref dataPack);

                this.LogGyroZ(ref dataPack);

                // °/s values use format, with four decimals and no padding, unlike the
                // accelerometer values, which use format1.
                if (this.chkGyroDataExportRatedps.Checked)
                {
                    if (this.Bmi088._gyroStreamingData.GyroValidData && Bmi088.isDuplicateGyro==false)
                    {
                        if (this.chkGyroDataExportRateX.Checked)
                        {
                            dataPack.Append(string.Format(format, this.Bmi088._gyroStreamingData.XDPS));
                        }
                        if (this.chkGyroDataExportRateY.Checked)
                        {
                            dataPack.Append(string.Format(format, this.Bmi088._gyroStreamingData.YDPS));
                        }
                        if (this.chkGyroDataExportRateZ.Checked)
                        {
                            dataPack.Append(string.Format(format, this.Bmi088._gyroStreamingData.ZDPS));
                        }
                    }
                    else
                    {
                        // For an invalid or repeated sample, the °/s columns are filled with
                        // blanks so the following temperature cells stay aligned.
                        this.LogGyroUnEqualSamplingData(ref dataPack);
                    }
                }
            }
        }

        /// <summary>
        /// When X and LSB are selected, two cells are appended, MSB then LSB, as hex only for a new
        /// sample.
        /// </summary>
        private void LogGyroX(ref StringBuilder dataPack)
        {
            // When the sample is invalid or repeated, two blank cells take the place of MSB and
            // LSB, so the pair of header columns is still covered.
            if (this.chkGyroDataExportLSB.Checked && this.chkGyroDataExportRateX.Checked)
            {
                if (this.chkGyroDataExportLSB.Checked && this.Bmi088._gyroStreamingData.GyroValidData && Bmi088.isDuplicateGyro==false)
                {
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._gyroStreamingData.XMSB));
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._gyroStreamingData.XLSB));
                }
                else
                {
                    dataPack.Append(string.Format(format, string.Empty));
                    dataPack.Append(string.Format(format, string.Empty));
                }
            }
        }

        /// <summary>
        /// Same MSB/LSB pair, or two blanks, for the Y rate.
        /// </summary>
        private void LogGyroY(ref StringBuilder dataPack)
        {
            if (this.chkGyroDataExportLSB.Checked && this.chkGyroDataExportRateY.Checked)
            {
                if (this.chkGyroDataExportLSB.Checked && this.Bmi088._gyroStreamingData.GyroValidData && Bmi088.isDuplicateGyro==false)
                {
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._gyroStreamingData.YMSB));
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._gyroStreamingData.YLSB));
                }
                else
                {
                    dataPack.Append(string.Format(format, string.Empty));
                    dataPack.Append(string.Format(format, string.Empty));
                }
            }
        }

        /// <summary>
        /// Same MSB/LSB pair, or two blanks, for the Z rate.
        /// </summary>
        private void LogGyroZ(ref StringBuilder dataPack)
        {
            if (this.chkGyroDataExportLSB.Checked && this.chkGyroDataExportRateZ.Checked)
            {
                if (this.chkGyroDataExportLSB.Checked && this.Bmi088._gyroStreamingData.GyroValidData && Bmi088.isDuplicateGyro==false)
                {
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._gyroStreamingData.ZMSB));
                    dataPack.Append(string.Format(hexFormat, this.Bmi088._gyroStreamingData.ZLSB));
                }
                else
                {
                    dataPack.Append(string.Format(format, string.Empty));
                    dataPack.Append(string.Format(format, string.Empty));
                }
            }
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Called after every accelerometer or gyroscope box change, so Sensor Time is forced back
        /// to enabled and checked each time.
        /// </summary>
        private void SensorTimeCheckBoxEnableStatus()
        {
            this.chkSensorTime.Enabled = true;
            this.chkSensorTime.Checked = true;
        }

        /// <summary>
        /// Keeps the master Accelerometer box consistent with its children and recomputes the
        /// accelerometer flags. No children checked unchecks the master. All seven checked checks
        /// the master. Any mix leaves the master as it is.
        /// </summary>
        private void CheckAccelerometerCheckStatus(object sender, EventArgs e)
        {
            // Unchecking the master here runs ChkAccel_CheckedChanged. That handler sets children
            // that are already unchecked to unchecked and disables all of them.
            if ((chkAccelerationX.Checked || chkAccelerationY.Checked || chkAccelerationZ.Checked ||
                chkAccelerationG.Checked || chkAccelerationLSB.Checked || chkAccelerationmps.Checked || ChkAccelInterrupts.Checked) == false)
            {
                chkAccel.Checked = false;
                this.ValidateAccelCheckBox();
            }
            else if (chkAccelerationX.Checked && chkAccelerationY.Checked && chkAccelerationZ.Checked &&
                                        chkAccelerationG.Checked &&
                                        chkAccelerationLSB.Checked && chkAccelerationmps.Checked && ChkAccelInterrupts.Checked)
            {
                // In this branch the master's handler runs while the box is checked, and it sets
                // Checked on children that are already checked.
                chkAccel.Checked = true;
                chkAccel.ForeColor = Color.Black;
            }
            else
            {
                // The master's handler is detached while the flags are recomputed and then
                // attached again, so this partial-selection path never runs the cascade that would
                // check or uncheck every child.
                this.chkAccel.CheckedChanged -= new System.EventHandler(this.ChkAccel_CheckedChanged);
                this.ValidateAccelCheckBox();
                this.chkAccel.CheckedChanged += new System.EventHandler(this.ChkAccel_CheckedChanged);
            }
            this.SensorTimeCheckBoxEnableStatus();
        }

        /// <summary>
        /// Gyroscope counterpart of CheckAccelerometerCheckStatus, with five child boxes.
        /// </summary>
        private void CheckGyroscopeCheckStatus(object sender, EventArgs e)
        {
            if ((chkGyroDataExportRateX.Checked || chkGyroDataExportRateY.Checked || chkGyroDataExportRateZ.Checked ||
                chkGyroDataExportRatedps.Checked || chkGyroDataExportLSB.Checked ) == false)
            {
                chkGyro.Checked = false;
                this.ValidateGyroCheckBox();
            }
            else if ((chkGyroDataExportRateX.Checked && chkGyroDataExportRateY.Checked && chkGyroDataExportRateZ.Checked &&
                                        chkGyroDataExportRatedps.Checked &&
                                        chkGyroDataExportLSB.Checked))
            {
                chkGyro.Checked = true;
                chkGyro.ForeColor = Color.Black;
            }
            else
            {
                // Same detach-and-reattach around validation as in the accelerometer case.
                this.chkGyro.CheckedChanged -= new System.EventHandler(this.ChkGyro_CheckedChanged);
                this.ValidateGyroCheckBox();
                this.chkGyro.CheckedChanged += new System.EventHandler(this.ChkGyro_CheckedChanged);
            }
            this.SensorTimeCheckBoxEnableStatus();
        }

        /// <summary>
        /// Writes the "#" metadata lines and then one column-name line. It must run before the
        /// first data row, because it also recounts _featureDataCount, which the row builders use
        /// to size the interrupt cells.
        /// </summary>
        private void LogHeaderData()
        {
            // The count is reset because LogAccelHeaderData increments it once per feature column
            // as it builds the header.
            _featureDataCount = 0;
            objDataExport.filehandler.WriteLine(string.Empty);
            objDataExport.filehandler.WriteLine("# Development Desktop v" + Utility.GetBuildVersion());
            objDataExport.filehandler.WriteLine("# Data Export for Sensor : " + LorveZo.CBoard.SensorName);
            objDataExport.filehandler.WriteLine("# Interface data : Primary");
            objDataExport.filehandler.WriteLine("# ODR: " + Bmi088.AccelODR + _delimiter + "Range: " + Bmi088.AccelRange
                            + _delimiter + "Filter Performance mode: " + Bmi088.AccelPowerMode);
            string Gyroscoperange = "";
            // Keeps only the text before the first space of the range string and adds " dps". For
            // example, "1000 °/s" becomes "1000 dps".
            Gyroscoperange = Bmi088.GyroRange.Split(' ')[0]+" dps";
            objDataExport.filehandler.WriteLine("# Gyroscope Bandwidth: " + Bmi088.GyroBandwidth + _delimiter + "ODR: " + Bmi088.GyroBandwidth + _delimiter
                + "Range: " + Gyroscoperange + _delimiter + "Filter Performance mode: " + Bmi088.GyroPowerMode);
            objDataExport.filehandler.WriteLine("# Start: " + DateTime.Now.ToString());

            // Column names are added in the same order DataLog adds cells: time, accelerometer,
            // gyroscope, temperature.
            StringBuilder headerBuilder = new StringBuilder();

            // The time column is always present, matching LogSensorTime, which always appends
            // either a value or a blank.
            headerBuilder.Append("System_time_ns" + _delimiter);

            this.LogAccelHeaderData(ref headerBuilder);

            this.LogGyroHeaderData(ref headerBuilder);
            
            // Temperature columns depend only on the check boxes here, while
            // LogBMI08xTemperatureData also requires a new valid sample and a non-zero reading.
            if (this.chkTempRaw.Checked)
            {
                headerBuilder.Append("temperature_msb" + _delimiter);
                headerBuilder.Append("temperature_lsb" + _delimiter);
            }
            if (this.chkTempDegCelcius.Checked)
            {
                headerBuilder.Append("temperature_deg_celsius" + _delimiter);
            }

            this.objDataExport.filehandler?.WriteLine(headerBuilder);
            // Cleared so that DataLog writes the header only once per opened file.
            this.objDataExport.HeaderNeeded = false;
        }

        /// <summary>
        /// Adds accelerometer column names in the order m/s², g, raw X/Y/Z pairs, then interrupts.
        /// The data loggers must follow the same order.
        /// </summary>
        private void LogAccelHeaderData(ref StringBuilder _header)
        {
            if (this.chkAccelerationmps.Checked)
            {
                if (this.chkAccelerationX.Checked)
                {
                    _header.Append("accelerometer_ms2_x" + _delimiter);
                }
                if (this.chkAccelerationY.Checked)
                {
                    _header.Append("accelerometer_ms2_y" + _delimiter);
                }
                if (this.chkAccelerationZ.Checked)
                {
                    _header.Append("accelerometer_ms2_z" + _delimiter);
                }
            }

            if (this.chkAccelerationG.Checked)
            {
                if (this.chkAccelerationX.Checked)
                {
                    _header.Append("accelerometer_g_x" + _delimiter);
                }
                if (this.chkAccelerationY.Checked)
                {
                    _header.Append("accelerometer_g_y" + _delimiter);
                }
                if (this.chkAccelerationZ.Checked)
                {
                    _header.Append("accelerometer_g_z" + _delimiter);
                }
            }
            // Raw data takes two columns per axis, MSB then LSB. This is the pairing LogAccelX,
            // LogAccelY and LogAccelZ write.
            if (this.chkAccelerationLSB.Checked && this.chkAccelerationX.Checked)
            {
                _header.Append("accelerometer_msb_x" + _delimiter);
                _header.Append("accelerometer_lsb_x" + _delimiter);
            }
            if (this.chkAccelerationLSB.Checked && this.chkAccelerationY.Checked)
            {
                _header.Append("accelerometer_msb_y" + _delimiter);
                _header.Append("accelerometer_lsb_y" + _delimiter);
            }
            if (this.chkAccelerationLSB.Checked && this.chkAccelerationZ.Checked)
            {
                _header.Append("accelerometer_msb_z" + _delimiter);
                _header.Append("accelerometer_lsb_z" + _delimiter);
            }
            // With a feature map, column names come from the mapped feature names. Otherwise the
            // six fixed status register names are used.
            if (ChkAccelInterrupts.Checked)
            {
                if(Bmi088.FeaturesAndIntMapping.Keys.Count >0)
                {
                    foreach (var key in Bmi088.FeaturesAndIntMapping.Keys)
                    {
                        // Features whose name contains "error_int" in any letter case get no
                        // column.
                        if (!Bmi088.FeaturesAndIntMapping[key].ToLower().Contains("error_int"))
                        {
                            // Names are lower-cased and spaces become underscores. For example,
                            // "Any Motion" becomes "any_motion".
                            string feature = Bmi088.FeaturesAndIntMapping[key].ToLower();
                            feature = feature.Replace(" ", "_");
                            _header.Append(feature + _delimiter);
                            // Counts only the columns actually written. LogAccelFeatureData then
                            // writes this many cells.
                            _featureDataCount++;
                        }
                    }                   
                }
                else
                {
                    _header.Append("interrupt_status_a" + _delimiter);
                    _header.Append("interrupt_status_b" + _delimiter);
                    _header.Append("interrupt_status_c" + _delimiter);
                    _header.Append("interrupt_status_d" + _delimiter);
                    _header.Append("interrupt_status_e" + _delimiter);
                    _header.Append("interrupt_status_f" + _delimiter);
                }
                // The two hardware interrupt columns follow in both layouts.
                _header.Append("hardware_interrupt_1" + _delimiter);
                _header.Append("hardware_interrupt_2" + _delimiter);
            }
        }
        /// <summary>
        /// Gyro columns appear only while _gyroFlag is set, the same condition LogGyroData uses for
        /// its cells.
        /// </summary>
        private void LogGyroHeaderData(ref StringBuilder _header)
        {
            if (_gyroFlag)
            {
                if (this.chkGyroDataExportLSB.Checked && this.chkGyroDataExportRateX.Checked)
                {
                    _header.Append("gyroscope_msb_x" + _delimiter);
                    _header.Append("gyroscope_lsb_x" + _delimiter);
                }
                if (this.chkGyroDataExportLSB.Checked && this.chkGyroDataExportRateY.Checked)
                {
                    _header.Append("gyroscope_msb_y" + _delimiter);
                    _header.Append("gyroscope_lsb_y" + _delimiter);
                }
                if (this.chkGyroDataExportLSB.Checked && this.chkGyroDataExportRateZ.Checked)
                {
                    _header.Append("gyroscope_msb_z" + _delimiter);
                    _header.Append("gyroscope_lsb_z" + _delimiter);
                }
                if (this.chkGyroDataExportRatedps.Checked)
                {
                    if (this.chkGyroDataExportRateX.Checked)
                    {
                        _header.Append("gyroscope_dps_x" + _delimiter);
                    }
                    if (this.chkGyroDataExportRateY.Checked)
                    {
                        _header.Append("gyroscope_dps_y" + _delimiter);
                    }
                    if (this.chkGyroDataExportRateZ.Checked)
                    {
                        _header.Append("gyroscope_dps_z" + _delimiter);
                    }
                }
            }
        }

        /// <summary>
        /// Locks or unlocks the sensor selection panels and the file destination controls, so the
        /// column layout and the file cannot change while a log is running.
        /// </summary>
        private void EnableDataExportControls(bool value)
        {
            this.panAccel.Enabled = value;
            this.panGyro.Enabled = value;
            this.panTemp.Enabled = value;
            this.objDataExport.radbtnAppend.Enabled = value;
            this.objDataExport.radbtnOverwrite.Enabled = value;
            this.objDataExport.btnSelectDestination.Enabled = value;
            // A disabled button gets a dark grey background so its locked state is visible. The
            // enabled style is restored when logging stops.
            if(!value)
            {
                this.objDataExport.btnSelectDestination.BackColor = System.Drawing.SystemColors.ControlDark;
                this.objDataExport.btnSelectDestination.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                this.objDataExport.btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106);
                this.objDataExport.btnSelectDestination.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Final check when logging is switched on. It recomputes both sensor selections, then
        /// either starts logging and hides the form, or shows what is missing and leaves logging
        /// off.
        /// </summary>
        private void CheckBoxEnableStatus()
        {
            bool err = false;

            ValidateAccelCheckBox();
            ValidateGyroCheckBox();

            // When no axis and no unit is chosen for either sensor, logging can still start if
            // interrupts, temperature or sensor time alone is selected.
            if (!_accelFieldSelected
                                    && !_accelUnitSelected
                                    && !_gyroUnitSelected
                                    && !_gyroFieldSelected)
            {
                // Sensor Time is forced checked by SensorTimeCheckBoxEnableStatus after any sensor
                // box change, so in that case this branch starts logging.
                if (ChkAccelInterrupts.Checked
                            || chkTempDegCelcius.Checked
                            || chkTempRaw.Checked
                            || chkSensorTime.Checked
                            )
                {
                    objDataExport.btnDataLogging.Text = "Disable Logging";
                    this.objDataExport._dataLogEnabled = true;
                    this.EnableDataExportControls(false);
                }
                else
                {
                    MessageBox.Show("Please select at least one data for logging.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.objDataExport._dataLogEnabled = false;
                    this.EnableDataExportControls(true);
                }
                // This path returns without calling Close, so the form stays visible after
                // starting or refusing here.
                return;
            }
            else if (_accelOK && _gyroOK)
            {
                err = false;
            }
            else
            {
                // Each sensor adds a line only when its validation left a reason in its error
                // string.
                string error_string = "Please select the following:" + "\n";

                if (!string.IsNullOrEmpty(this._accelErrorString))
                {
                    error_string += "Accelerometer: " + _accelErrorString + "\n";
                }
                if (!string.IsNullOrEmpty(this._gyroErrorString))
                {
                    error_string += "Gyroscope: " + _gyroErrorString + "\n";
                }

                MessageBox.Show(error_string.ToString(), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                err = true;
            }

            // On error only the enable flag is cleared. The button text is not changed in this
            // branch.
            if (err)
            {
                this.objDataExport._dataLogEnabled = false;
            }
            else
            {
                objDataExport.btnDataLogging.Text = "Disable Logging";
                this.objDataExport._dataLogEnabled = true;
                this.EnableDataExportControls(false);
                // Close goes through DataExport_FormClosing, which hides the form instead of
                // closing it unless CloseForm is set.
                this.Close();
            }
        }

        /// <summary>
        /// Derives the accelerometer flags from the current boxes. At least one axis and one unit,
        /// or interrupts alone, makes the group active.
        /// </summary>
        private void ValidateAccelCheckBox()
        {
            _accelFieldSelected = chkAccelerationX.Checked || chkAccelerationY.Checked || chkAccelerationZ.Checked;

            _accelUnitSelected = chkAccelerationmps.Checked || chkAccelerationG.Checked || chkAccelerationLSB.Checked;

            _accIntSelected = ChkAccelInterrupts.Checked;

            _accelErrorString = string.Empty;

            // For example, Interrupts checked with no axis and no unit sets _accelFlag true, so
            // only the interrupt and hardware interrupt cells are logged for the accelerometer.
            _accelFlag = (_accelFieldSelected && _accelUnitSelected) || (_accIntSelected == true);
            
                // _accelOK is decided from axes and units only. The interrupts box does not affect
                // it.
                _accelOK = VerifyDatalogFieldSelection(_accelFieldSelected, _accelUnitSelected, ref _accelErrorString);
        }

        /// <summary>
        /// Gyro counterpart. Unlike the accelerometer, there is no interrupt option, so the group
        /// is active only with at least one axis and one unit.
        /// </summary>
        private void ValidateGyroCheckBox()
        {
            _gyroFieldSelected =  chkGyroDataExportRateX.Checked || chkGyroDataExportRateY.Checked || chkGyroDataExportRateZ.Checked;

            _gyroUnitSelected = chkGyroDataExportRatedps.Checked || chkGyroDataExportLSB.Checked;

            _gyroErrorString = string.Empty;

            _gyroFlag = _gyroFieldSelected && _gyroUnitSelected;
            
                _gyroOK = VerifyDatalogFieldSelection(_gyroFieldSelected, _gyroUnitSelected, ref _gyroErrorString);
        }

        /// <summary>
        /// Returns false, with a message in type, when exactly one of axis or unit is selected.
        /// Both selected, or neither, returns true and leaves type untouched.
        /// </summary>
        private bool VerifyDatalogFieldSelection(bool fieldSelection, bool unitSelection, ref string type)
        {
            // For example, m/s² checked with no axis: fieldSelection is false and unitSelection is
            // true, so the axis message is returned.
            if (!fieldSelection & unitSelection)
            {
                type = "At least one axis for data logging.";
                return false;
            }
            else if (fieldSelection && !unitSelection)
            {
                type = "At least one unit for data logging.";
                return false;
            }
            // Neither selected also counts as valid. CheckBoxEnableStatus handles the all-empty
            // case on its own.
            return true;
        }

        /// <summary>
        /// Always clears the sensor object's menu check state, even when the close is cancelled and
        /// the form is only hidden.
        /// </summary>
        private void DataExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            Bmi088.DataExportMenuItemCheckState = false;
            // Cancelling keeps the form instance and its selections alive for the next time it is
            // shown.
            if (!CloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        #endregion

        /// <summary>
        /// Starts or stops logging depending on the button's current text, which serves as the
        /// on/off state.
        /// </summary>
        private void btnLogging_Click(object sender, EventArgs e)
        {
            // "Enable Logging" is the idle state. Any other text is treated as a running log.
            if (objDataExport.btnDataLogging.Text == "Enable Logging")
            {
                if (objDataExport.txtFilePath.Text != string.Empty)
                {
                    // The radio choice is stored as the numeric WriteMode value: 1 for append, 2
                    // for overwrite.
                    if (objDataExport.radbtnAppend.Checked == true)
                    {
                        objDataExport.filewritemode = (Int32)WriteMode.Append;
                    }
                    else
                    {
                        objDataExport.filewritemode = (Int32)WriteMode.OverWrite;
                    }

                    // If the file cannot be created, logging stays off and the button text is
                    // unchanged.
                    if (!objDataExport.FileCreate())
                        return;
                    objDataExport._dataLogEnabled = true;
                    objDataExport.HeaderNeeded = true;
                    // CheckBoxEnableStatus can still clear _dataLogEnabled again if the selection
                    // is incomplete.
                    this.CheckBoxEnableStatus();
                }
                else
                {
                    // Without a path, the user is prompted and the destination picker is opened
                    // directly.
                    MessageBox.Show("Please select a file for data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    objDataExport._dataLogEnabled = false;
                    objDataExport.btnSelectDestination.PerformClick();
                }
            }
            else
            {
                // Stopping resets the state first and closes the file last. This is also the path
                // taken when DataLog calls PerformClick after a write error.
                objDataExport.btnDataLogging.Text = "Enable Logging";
                this.objDataExport._dataLogEnabled = false;
                objDataExport.HeaderNeeded = false;
                this.EnableDataExportControls(true);
                objDataExport.CloseDatalogFile();
            }
        }
        /// <summary>
        /// WriteMode
        /// </summary>
        public enum WriteMode : byte
        {
            /// <summary>
            /// Append Mode
            /// </summary>
            Append = 1,

            /// <summary>
            /// Overwrite Mode
            /// </summary>
            OverWrite = 2

        };
    }
}
