/*
 * A window where the user picks which accelerometer, temperature and sensor-time values are
 * written to a delimited log file through the embedded objDataExport control, which holds the file
 * handle, path box, buttons and logging flags. btnLogging_Click opens the file, sets HeaderNeeded
 * and validates the checkbox choice through CheckBoxEnableStatus, ValidateAccelCheckBox and
 * VerifyDatalogFieldSelection. DataLog then writes one row per call from the live readings of the
 * BMA510 object passed to the constructor. The first call after enabling writes the header through
 * LogHeaderData. Header columns and row values are built by parallel methods, so their checkbox
 * tests and their order must be kept in step. Closing the form only hides it unless CloseForm is
 * set, so the selections stay in place while logging runs.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using VelviRex;
using RenviBex;

namespace BMA510
{
    /// <summary>
    /// Form to allow users to export sensor data readings into a file
    /// </summary>
    public class DataExport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Enumeration for file WriteMode type
        /// </summary>
        public enum WriteMode : byte
        {
            /// <summary>
            /// Append File Write mode
            /// </summary>
            Append = 1,

            /// <summary>
            /// Overwrite File Write mode
            /// </summary>
            OverWrite = 2
        }

        /// <summary>
        /// Sets a value indicating whether to hide the form once closed.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        #region Private Data Members

        /// <summary>
        ///Formatted to "0,0:F4" used for temperature values in data logging 
        /// </summary>
        string format = "{0,0:F4}";

        /// <summary>
        ///Formatted to "0,8:F4" where 8 is used for alignment in data logging 
        /// </summary>
        string format1 = "{0,8:F4}";

        /// <summary>
        ///Formatted to "0,8:F9" where 8 is used for alignment in data logging 
        /// </summary>
        string format2 = "{0,8:F9}";

        /// <summary>
        ///BMA510 class variable
        /// </summary>
        private BMA510 _objbma510;

        /// <summary>
        /// Indicates if the accelerometer selection is valid.
        /// </summary>
        bool _accelOK;


        /// <summary>
        /// Indicates if accelerometer outputs are to be logged.
        /// </summary>
        bool _accelFlag;

        /// <summary>
        /// Indicates Accelerometer field is selected.
        /// </summary>
        private bool _accelFieldSelected = true;

        /// <summary>
        /// Indicates Accelerometer unit is selected.
        /// </summary>
        private bool _accelUnitSelected = true;

        /// <summary>
        /// Indicates Accelerometer interrupt is selected.
        /// </summary>
        private bool _accIntSelected = true;

        /// <summary>
        /// Error String for Accelerometer
        /// </summary>
        private string _accelErrorString = string.Empty;

        /// <summary>
        /// Indicates formatting of data log file
        /// </summary>
        string _delimiter;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Defines gradient panel for temperature readings
        /// </summary>
        public Syncfusion.Windows.Forms.Tools.GradientPanel panTemp;

        /// <summary>
        /// Defines checkbox for displaying temperature values in Raw format
        /// </summary>
        public System.Windows.Forms.CheckBox chkTempRaw;

        /// <summary>
        /// Defines checkbox for displaying temperature values in degree celsius
        /// </summary>
        public System.Windows.Forms.CheckBox chkTempDegCelcius;

        /// <summary>
        ///Defines Panel for accelerometer setup
        /// </summary>
        public System.Windows.Forms.Panel panAccel;

        /// <summary>
        /// Master accelerometer checkbox; ChkAccel_CheckedChanged copies its state to every
        /// accelerometer option and to chkSensorTime.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAccel;

        /// <summary>
        /// Defines checkbox for displaying Accelerometer interrupt values.
        /// </summary>
        public System.Windows.Forms.CheckBox ChkAccelInterrupts;

        /// <summary>
        /// Defines checkbox for displaying Accelerometer in g.
        /// </summary>
        public System.Windows.Forms.CheckBox chkAccelerationG;

        /// <summary>
        /// Defines checkbox for displaying Accelerometer Y axis.
        /// </summary>
        public System.Windows.Forms.CheckBox chkAccelerationY;

        /// <summary>
        /// Defines checkbox for displaying LSB accelerometer readings.
        /// </summary>
        public System.Windows.Forms.CheckBox chkAccelerationLSB;

        /// <summary>
        /// Defines checkbox for displaying Accelerometer in meters/sec(2)
        /// </summary>
        public System.Windows.Forms.CheckBox chkAccelerationmps;

        /// <summary>
        /// Defines checkbox for displaying Accelerometer X axis.
        /// </summary>
        public System.Windows.Forms.CheckBox chkAccelerationX;

        /// <summary>
        /// Defines File Dialog box to allow user to select file.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Z-axis selection, tested together with the unit checkboxes in both the header and the
        /// row builders.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAccelerationZ;
        /// <summary>
        /// Adds a sensor_time_ns column, written last in the header and in each row.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSensorTime;
        #endregion

        /// <summary>
        /// Embedded export control created in InitializeComponent; it owns the file handle
        /// (filehandler), write mode, path box, destination and logging buttons, and the
        /// _dataLogEnabled and HeaderNeeded flags used throughout this form.
        /// </summary>
        public BAPDataExport objDataExport;

        /// <summary>
        ///Defines lable for additional form info
        /// </summary>
        private System.Windows.Forms.Label label1;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the DataExport Form
        /// </summary>
        public DataExport(BMA510 bma510)
        {
            // Must run first, because objDataExport and all checkboxes are created here and are
            // used by the lines below.
            InitializeComponent();

            _objbma510 = bma510;
            // Each of the three format strings gets the delimiter appended, so every value
            // formatted with them ends in the delimiter. For example, format1 turns 1.5 into "
            // 1.5000" (right-aligned to width 8, four decimals) followed by the delimiter.
            _delimiter = VelviRex.Utility.InitializeLogFileDelimiter();
            format += _delimiter;
            format1 += _delimiter;
            format2 += _delimiter;
            // Both flags start true so that, before the first validation, accelerometer values are
            // treated as selected and valid; ValidateAccelCheckBox recomputes them when logging is
            // enabled.
            _accelFlag = true;
            _accelOK = true;

            // Starts with an empty path, so the first Enable Logging click takes the no-file
            // branch of btnLogging_Click.
            objDataExport.txtFilePath.Text = null;
            // The logging button belongs to the embedded control, so its click handler is attached
            // here rather than in InitializeComponent.
            objDataExport.btnDataLogging.Click += new System.EventHandler(btnLogging_Click);
        }

        #endregion

        #region Log Data
        /// <summary>
        /// Fill the memory stream with the data values with selected format
        /// if Enable Datalogging button is clicked
        /// </summary>
        /// 

        public void DataLog()
        {
            // Any failure while writing turns logging off, so one error does not repeat on every
            // later sample.
            try
            {
                // Rows are written only while logging is enabled and a file is open. After the
                // catch below nulls filehandler, later calls do nothing until logging is enabled
                // again.
                if (objDataExport._dataLogEnabled && objDataExport.filehandler != null)
                {
                    // HeaderNeeded is set by btnLogging_Click when logging starts and cleared by
                    // LogHeaderData, so the header is written once per session, just before the
                    // first row.
                    if (objDataExport.HeaderNeeded)
                    {
                        LogHeaderData();
                    }

                    // The append order here (accelerometer, then temperature, then sensor time)
                    // matches the column order of LogHeaderData and must stay that way for values
                    // to line up with the header.
                    StringBuilder dataPack = new StringBuilder();
                    LogAccelData(ref dataPack);
                    LogTemperature(ref dataPack);
                    LogSensorTime(ref dataPack);
                    // When no selected value is ready (for example, AccelValidData is false while
                    // accelerometer outputs are selected), every builder appends nothing and no
                    // blank row is written.
                    if(dataPack.Length > 0)
                    {
                        objDataExport.filehandler.WriteLine(dataPack);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is traced and shown once, and then the file handle is dropped and the
                // enabled flag cleared. The logging button text is not changed here.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on writing data into log file \n" + ex.Message);
                MessageBox.Show("Error in data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                objDataExport.filehandler = null;
                objDataExport._dataLogEnabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Clear used resources before the form is destroyed
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Form closing event handler. closes the form.
        /// </summary>
        /// <param name="sender">Form object which invokes this event</param>
        /// <param name="e">Event Arguments</param>
        private void DataExport_FormClosing(
            object sender,
            System.Windows.Forms.FormClosingEventArgs e)
        {
            // Clears the owner's menu check state on every close attempt, including the close that
            // CheckBoxEnableStatus triggers after enabling logging.
            _objbma510.DataExportViewMenuItemCheckState = false;
            // Unless CloseForm is true, the close is cancelled and the form is only hidden, so
            // this instance keeps its checkbox state and its handler on the logging button.
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
        }


        /// <summary>
        ///Check the status of ChkAccel whether to disable/enable all 
        /// </summary>
        private void ChkAccel_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the master state to every accelerometer checkbox and to chkSensorTime. The
            // temperature checkboxes are not touched.
            bool _enabled = chkAccel.Checked;
            chkAccelerationX.Checked = _enabled;
            chkAccelerationY.Checked = _enabled;
            chkAccelerationZ.Checked = _enabled;
            chkAccelerationG.Checked = _enabled;
            chkAccelerationLSB.Checked = _enabled;
            chkAccelerationmps.Checked = _enabled;
            ChkAccelInterrupts.Checked = _enabled;
            chkSensorTime.Checked = _enabled;
        }


        #region File Format
        /// <summary>
        /// Logs header information on datalogging file
        /// </summary>
        private void LogHeaderData()
        {
            // The blank first line separates this header block from earlier content when the file
            // is opened in append mode.
            objDataExport.filehandler.WriteLine(string.Empty);
            objDataExport.filehandler.WriteLine("# Development Desktop v" + Utility.GetBuildVersion());
            objDataExport.filehandler.WriteLine("# Data Export for Sensor : " + _objbma510.SensorName);

            // With the custom rate option chosen, the ODR comes from the rate text box as a
            // double; otherwise the owner's AccelODR value is used. Range, mode and bandwidth are
            // written the same way in both cases.
            if (_objbma510.rdbtnAcccustom.Checked == true)
            {
                objDataExport.filehandler.WriteLine("# Accelerometer ODR: " + _objbma510.txtAccelSamplingRate.DoubleValue  + _delimiter +
                    "Range: " + _objbma510.AccelRange + _delimiter + "Mode: " + _objbma510.AccelPerformanceMode + _delimiter + "Bandwidth: " + _objbma510.AccelBW);
            }
            else
            {
                objDataExport.filehandler.WriteLine("# Accelerometer ODR: " + _objbma510.AccelODR + _delimiter +
                "Range: " + _objbma510.AccelRange + _delimiter + "Mode: " + _objbma510.AccelPerformanceMode + _delimiter + "Bandwidth: " + _objbma510.AccelBW);
            }


            objDataExport.filehandler.WriteLine("# Start: " + System.DateTime.Now.ToString());
            // The column line starts with "# " and lists names in the same order in which DataLog
            // appends values: accelerometer, temperature, then sensor time. Each name ends with
            // the delimiter, so the line also ends with one.
            StringBuilder _header = new StringBuilder();
            _header.Append("# ");
            LogAccelHeaderData(ref _header);
            LogTemperatureHeader(ref _header);
            if(chkSensorTime.Checked)
            {
                _header.Append("sensor_time_ns" + _delimiter);
            }
            objDataExport.filehandler.WriteLine(_header);
            // Cleared here so that the next DataLog call writes only data.
            objDataExport.HeaderNeeded = false;
        }

        /// <summary>
        /// Logs accelerometer header information on datalogging file
        /// </summary>
        private void LogAccelHeaderData(ref StringBuilder _header)
        {
            // Columns are grouped by unit (all m/s² axes, then all g axes, then MSB/LSB pairs per
            // axis), with axes in X, Y, Z order inside each group. For example, X and Z with only
            // g selected give "accelerometer_g_x" and "accelerometer_g_z".
            if (chkAccelerationmps.Checked)
            {
                if (chkAccelerationX.Checked)
                {
                    _header.Append("accelerometer_ms2_x" + _delimiter);
                }
                if (chkAccelerationY.Checked)
                {
                    _header.Append("accelerometer_ms2_y" + _delimiter);
                }
                if (chkAccelerationZ.Checked)
                {
                    _header.Append("accelerometer_ms2_z" + _delimiter);
                }
            }
            if (chkAccelerationG.Checked)
            {
                if (chkAccelerationX.Checked)
                {
                    _header.Append("accelerometer_g_x" + _delimiter);
                }
                if (chkAccelerationY.Checked)
                {
                    _header.Append("accelerometer_g_y" + _delimiter);
                }
                if (chkAccelerationZ.Checked)
                {
                    _header.Append("accelerometer_g_z" + _delimiter);
                }
            }
            // Each selected axis gets two columns, MSB before LSB, matching the append order in
            // LogLsbMsbValues.
            if (chkAccelerationLSB.Checked && chkAccelerationX.Checked)
            {
                _header.Append("accelerometer_msb_x" + _delimiter);
                _header.Append("accelerometer_lsb_x" + _delimiter);
            }
            if (chkAccelerationLSB.Checked && chkAccelerationY.Checked)
            {
                _header.Append("accelerometer_msb_y" + _delimiter);
                _header.Append("accelerometer_lsb_y" + _delimiter);
            }
            if (chkAccelerationLSB.Checked && chkAccelerationZ.Checked)
            {
                _header.Append("accelerometer_msb_z" + _delimiter);
                _header.Append("accelerometer_lsb_z" + _delimiter);
            }
            // The interrupt columns are listed in the same order in which LogBMA510InterruptsData
            // writes them. The sensor-name and interface tests must stay identical on both sides,
            // or the columns shift.
            if (ChkAccelInterrupts.Checked)
            {
                _header.Append("accelerometer_dataready" + _delimiter);
                _header.Append("fifo_watermark" +  _delimiter);
                _header.Append("fifo_full" + _delimiter);

                if (_objbma510.InterruptNames.Keys.Count > 0)
                {
                    // Header names are the dictionary values, enumerated by key.
                    // LogAccelFeatureData walks the same Keys, so the columns line up as long as
                    // the dictionary does not change between the header and the rows.
                    foreach (string _key in _objbma510.InterruptNames.Keys)
                    {
                        _header.Append(_objbma510.InterruptNames[_key] + _delimiter);
                    }
                }
                
                // The foc column is left out only when SensorName is exactly "BMA580".
                if(_objbma510.SensorName!="BMA580")
                {
                     _header.Append("foc" + _delimiter);
                }
               
                _header.Append("mcu_error"+ _delimiter);

                // The two hardware interrupt columns exist only when InterfaceType is exactly
                // "I2C".
                if (_objbma510.InterfaceType == "I2C")
                {
                    _header.Append("hardware_interrupt_1" + _delimiter);
                    _header.Append("hardware_interrupt_2" + _delimiter);
                }

            }
        }

        /// <summary>
        /// Adds the temperature column names in the order raw LSB, then °C, matching the order in
        /// LogTemperatureData.
        /// </summary>
        private void LogTemperatureHeader(ref StringBuilder _header)
        {
            if (chkTempRaw.Checked)
            {
                _header.Append("temperature_lsb" + _delimiter);
            }
            if (chkTempDegCelcius.Checked)
            {
                _header.Append("temperature_deg_celsius" + _delimiter);
            }
        }
        #endregion

        #region LogData

        /// <summary>
        /// Logs temperature data
        /// </summary>
        /// <param name="dataPack"> Data string encompassing all specified temperature readings </param>
        private void LogTemperature(ref StringBuilder dataPack)
        {
            // Forwards to LogTemperatureData; it is called after the accelerometer values and
            // before sensor time in DataLog.
            LogTemperatureData(ref dataPack);
        }
        /// <summary>
        /// Writes sensor time only together with valid accelerometer data, so a sample without
        /// accelerometer data has no time column.
        /// </summary>
        private void LogSensorTime(ref StringBuilder dataPack)
        {
            if(chkSensorTime.Checked && _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData)
            {
                // SensorTime is multiplied by 1,000,000,000 to match the sensor_time_ns header.
                // The result is turned into a string first, so format1 applies only its width-8
                // padding and the delimiter, not the F4 specifier.
                dataPack.Append(string.Format(format1,(_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.SensorTime*1000000000).ToString()));
            }
        }

        /// <summary>
        /// Logs temperature data
        /// </summary>
        /// <param name="dataPack"> Data string encompassing all specified temperature readings </param>
        private void LogTemperatureData(ref StringBuilder dataPack)
        {
            // When accelerometer outputs are selected (_accelFlag), temperature follows
            // AccelValidData so that it lands in the same row as the accelerometer values. When
            // they are not selected, temperature is written on every call.
            if (chkTempRaw.Checked)
            {
                if (_accelFlag && (_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData))
                {
                    // Hex with at least two digits: a raw value of 10 gives "A", padded to "0A",
                    // and is written as "0x0A" plus the delimiter.
                    dataPack.Append("0x" + _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.TemperatureRawBMA510.ToString("X").PadLeft(2, '0') + _delimiter);
                }
                else if (!_accelFlag)
                {
                    dataPack.Append("0x" + _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.TemperatureRawBMA510.ToString("X").PadLeft(2, '0') + _delimiter);
                }
            }
            // A °C reading of exactly 0 adds no value to the row, even though the header has the
            // column.
            if (chkTempDegCelcius.Checked  && _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.TemperaturedegCelcius != 0)
            {
                if (_accelFlag && (_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData))
                {
                    dataPack.Append(string.Format(format, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.TemperaturedegCelcius));
                }
                else if (!_accelFlag)
                {
                    dataPack.Append(string.Format(format, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.TemperaturedegCelcius));
                }
            }
        }


        /// <summary>
        /// Logs accelerometer data if accelerometer outputs are selected
        /// </summary>
        /// <param name="dataPack"> Data string encompassing all specified axis of accelerometer readings </param>
        private void LogAccelData(ref StringBuilder dataPack)
        {
            // _accelFlag is true when an axis and a unit are both selected or when interrupts are
            // selected (see ValidateAccelCheckBox). When it is false, no accelerometer or
            // interrupt value is appended.
            if (_accelFlag)
            {
                // Each unit group checks AccelValidData on its own, so on a sample without valid
                // data nothing from this method is appended.
                if (chkAccelerationmps.Checked && (_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData))
                {
                    if (chkAccelerationX.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.XInMs2));
                    }
                    if (chkAccelerationY.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.YInMs2));
                    }
                    if (chkAccelerationZ.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.ZInMs2));
                    }
                }
                if (chkAccelerationG.Checked && (_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData))
                {
                    if (chkAccelerationX.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.XInG));
                    }
                    if (chkAccelerationY.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.YInG));
                    }
                    if (chkAccelerationZ.Checked)
                    {
                        dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.ZInG));
                    }
                }
                // Called after the two unit groups so that the MSB/LSB columns follow the g
                // columns, as in the header.
                LogLsbMsbValues(ref dataPack);

                if (ChkAccelInterrupts.Checked)
                {
                    LogInterruptsData(ref dataPack);
                }
            }
        }

        /// <summary>
        /// Logs LSB and MSB data of each axis
        /// </summary>
        /// <param name="dataPack"> Data string encompassing all specified axis of data </param>
        private void LogLsbMsbValues(ref StringBuilder dataPack)
        {
            // Same axis order and MSB-before-LSB pairing as LogAccelHeaderData. Bytes are written
            // as two-digit hex, for example 0x07.
            if (chkAccelerationLSB.Checked   && _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData && chkAccelerationX.Checked)
            {
                dataPack.Append("0x" + _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.XMSB.ToString("X").PadLeft(2, '0') + _delimiter);
                dataPack.Append("0x" + _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.XLSB.ToString("X").PadLeft(2, '0') + _delimiter);
            }
            if (chkAccelerationLSB.Checked && _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData  && chkAccelerationY.Checked)
            {                                        
                dataPack.Append("0x" + _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.YMSB.ToString("X").PadLeft(2, '0') + _delimiter);
                dataPack.Append("0x" + _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.YLSB.ToString("X").PadLeft(2, '0') + _delimiter);
            }
            if (chkAccelerationLSB.Checked && _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData  && chkAccelerationZ.Checked)
            {
                dataPack.Append("0x" + _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.ZMSB.ToString("X").PadLeft(2, '0') + _delimiter);
                dataPack.Append("0x" + _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.ZLSB.ToString("X").PadLeft(2, '0') + _delimiter);
            }
        }

        /// <summary>
        /// Logs only if Interrupt data is checked
        /// </summary>
        /// <param name="dataPack"> Data string encompassing all specified logging data </param>
        private void LogInterruptsData(ref StringBuilder dataPack)
        {
            LogBMA510InterruptsData(ref dataPack);
        }

        /// <summary>
        /// Logs only if Interrupt data is checked
        /// </summary>
        /// <param name="dataPack"> Data string encompassing all specified data </param>
        private void LogBMA510InterruptsData(ref StringBuilder dataPack)
        {
            // Every interrupt column depends on AccelValidData, so interrupt values are written
            // only on samples that carry accelerometer data.
            if (_objbma510.SensorObject.ObjBmiAsic.StreamingAsic.Accel.AccelValidData)
            {
                // These status values go through format1, so each is written as a fixed-point
                // number with four decimals, right-aligned to width 8.
                dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.AccelDRDY));
                dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FifoWM));
                dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FifoFull));
                // A feature column is written for each InterruptNames key, in the same enumeration
                // order used for the header names.
                if (_objbma510.InterruptNames.Keys.Count != 0)
                {
                    LogAccelFeatureData(dataPack);
                }
                if (_objbma510.SensorName != "BMA580")
                {
                    dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.FOC));
                }
                dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.MCU_err));
                if (_objbma510.InterfaceType == "I2C")
                {
                    dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.HardwareInterrupt1));
                    dataPack.Append(string.Format(format1, _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.HardwareInterrupt2)); 
                }
            }
        }

        /// <summary>
        /// Writes one value per InterruptNames key by matching the key text "Int A" to "Int H" to
        /// the matching status property. Any other key writes 0, so the column count still matches
        /// the header.
        /// </summary>
        private void LogAccelFeatureData(StringBuilder dataPack)
        {
            byte _accelFeatureIntValue = 0;
            foreach (string _key in _objbma510.InterruptNames.Keys)
            {
                // Reset on each key so that an unmatched key cannot carry over the previous key's
                // value.
                _accelFeatureIntValue = 0;
                switch (_key)
                {
                    case "Int A":
                        _accelFeatureIntValue = _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusA;
                        break;
                    case "Int B":
                        _accelFeatureIntValue = _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusB;
                        break;
                    case "Int C":
                        _accelFeatureIntValue = _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusC;
                        break;
                    case "Int D":
                        _accelFeatureIntValue = _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusD;
                        break;
                    case "Int E":
                        _accelFeatureIntValue = _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusE;
                        break;
                    case "Int F":
                        _accelFeatureIntValue = _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusF;
                        break;
                    case "Int G":
                        _accelFeatureIntValue = _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusG;
                        break;
                    case "Int H":
                        _accelFeatureIntValue = _objbma510.SensorObject.ObjBmiAsic.StreamingAsic.InterruptStatusH;
                        break;
                }
                // The byte goes through format1, so a status of 3 is written as "  3.0000"
                // followed by the delimiter.
                dataPack.Append(string.Format(format1, _accelFeatureIntValue));
            }

        }

        #endregion

        /// <summary>
        /// Enables checkbox status accordingly
        /// </summary>
        private void CheckBoxEnableStatus()
        {
            // Refreshes the selection flags and the error text from the current checkboxes before
            // they are tested below.
            ValidateAccelCheckBox();
            // Case with no axis and no unit selected: logging is allowed only if interrupts or a
            // temperature option is checked. Sensor time alone is not enough.
            if ((!_accelFieldSelected) && (!_accelUnitSelected))
            {
                if (ChkAccelInterrupts.Checked || chkTempDegCelcius.Checked || chkTempRaw.Checked)
                {
                    objDataExport._dataLogEnabled = true;
                    objDataExport.btnDataLogging.Text = "Disable Logging";
                    // Close is cancelled by DataExport_FormClosing unless CloseForm is set, so
                    // this hides the selection window once logging starts.
                    Close();
                }
                else
                {
                    MessageBox.Show("Please select at least one data for logging.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    objDataExport._dataLogEnabled = false;
                }
            }
            else if (_accelOK)
            {
                objDataExport._dataLogEnabled = true;
                objDataExport.btnDataLogging.Text = "Disable Logging";
                Close();
            }
            else
            {
                // Builds a warning from the error text set by VerifyDatalogFieldSelection. Logging
                // stays disabled, while the file opened by btnLogging_Click remains open.
                StringBuilder InfoString = new StringBuilder("Please select the following:\n");
                if (!string.IsNullOrEmpty(_accelErrorString))
                {
                    InfoString.Append("Accelerometer: " + _accelErrorString + "\n");
                }

                MessageBox.Show(InfoString.ToString(), "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                objDataExport._dataLogEnabled = false;
            }
        }

        /// <summary>
        ///Validate if Accelerometer is selected properly or not
        /// </summary>
        private void ValidateAccelCheckBox()
        {
            // Sets the flags read by CheckBoxEnableStatus and the log writers. Example: only X and
            // Interrupts checked gives field true, unit false, _accelFlag true (through
            // interrupts), _accelOK false, with the error "At least one unit for data logging."
            _accelFieldSelected = chkAccelerationX.Checked || chkAccelerationY.Checked || chkAccelerationZ.Checked;
            _accelUnitSelected = chkAccelerationmps.Checked || chkAccelerationG.Checked || chkAccelerationLSB.Checked;
            _accIntSelected = ChkAccelInterrupts.Checked;
            _accelErrorString = string.Empty;
            _accelFlag = (_accelFieldSelected && _accelUnitSelected) || this._accIntSelected;
            _accelOK = VerifyDatalogFieldSelection(_accelFieldSelected, _accelUnitSelected, ref _accelErrorString);
        }
        /// <summary>
        /// Verify whether field and unit option had been selected
        /// </summary>
        /// <param name="fieldSelection">Field selected option</param>
        /// <param name="unitSelection">Unit selected option</param>
        /// <param name="type">Error message code</param>
        /// <returns>Returns whether user selection is valid</returns>
        bool VerifyDatalogFieldSelection(bool fieldSelection, bool unitSelection, ref string type)
        {
            // Valid when both an axis and a unit are chosen, or when neither is; the latter case
            // is handled separately by CheckBoxEnableStatus. Exactly one of the two fails and sets
            // the message passed back through type.
            if ((!fieldSelection) && (unitSelection))
            {
                type = "At least one axis for data logging.";
                return false;
            }
            if ((fieldSelection) && (!unitSelection))
            {
                type = "At least one unit for data logging.";
                return false;
            }
            return true;
        }

        #region datalogging file/CSV File related operations

        /// <summary>
        /// Event to handle Logging Button Click
        /// </summary>
        /// <param name="sender">Form object which raises the event</param>
        /// <param name="e">Event arguments</param>
        private void btnLogging_Click(object sender, EventArgs e)
        {
            // The button text is the only state used to tell enable from disable, so the text
            // values set in this class and in CheckBoxEnableStatus must match these literals
            // exactly.
            if (objDataExport.btnDataLogging.Text == "Enable Logging")
            {
                if (objDataExport.txtFilePath.Text != string.Empty)
                {
                    objDataExport._dataLogEnabled = false;

                    // The numbers follow the WriteMode values: Append is 1 and OverWrite is 2.
                    if (objDataExport.radbtnAppend.Checked)
                    {
                        objDataExport.filewritemode = 1;
                    }
                    else
                    {
                        objDataExport.filewritemode = 2;
                    }
                    // If the file cannot be created, the method stops here and logging stays off.
                    if (!objDataExport.FileCreate())
                    {
                        return;
                    }
                    // Set before validation so that the first DataLog after a successful enable
                    // writes the header.
                    objDataExport.HeaderNeeded = true;
                    // Validation decides whether _dataLogEnabled becomes true. On failure a
                    // warning is shown, and the file opened above stays open.
                    CheckBoxEnableStatus();

                    // While logging runs, the destination, path and write-mode controls are locked
                    // so that the file cannot change mid-session.
                    if (objDataExport._dataLogEnabled)
                    {
                        objDataExport.btnSelectDestination.Enabled = false;
                        objDataExport.btnSelectDestination.BackColor = SystemColors.ControlDark;
                        objDataExport.btnSelectDestination.ForeColor = Color.White;
                        objDataExport.txtFilePath.Enabled = false;
                        objDataExport.radbtnAppend.Enabled = false;
                        objDataExport.radbtnOverwrite.Enabled = false;
                    }
                }

                else
                {
                    // With no path chosen, the user is warned and a click on the destination
                    // button is triggered, so they can choose a file straight away.
                    MessageBox.Show("Please select a file for data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    objDataExport._dataLogEnabled = false;
                    objDataExport.btnSelectDestination.PerformClick();
                }
            }
            else if (objDataExport.btnDataLogging.Text == "Disable Logging")
            {
                // The enabled flag is cleared before the file is closed, so a DataLog call
                // arriving afterwards skips writing.
                objDataExport._dataLogEnabled = false;
                objDataExport.HeaderNeeded = false;
                objDataExport.CloseDatalogFile();
                objDataExport.btnSelectDestination.Enabled = true;
                objDataExport.btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106);
                objDataExport.btnSelectDestination.ForeColor = Color.White;
                objDataExport.txtFilePath.Enabled = true;
                objDataExport.radbtnAppend.Enabled = true;
                objDataExport.radbtnOverwrite.Enabled = true;
                // Restoring this text lets the next click take the enable branch again.
                objDataExport.btnDataLogging.Text = "Enable Logging";
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            this.panTemp = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.chkTempRaw = new System.Windows.Forms.CheckBox();
            this.chkTempDegCelcius = new System.Windows.Forms.CheckBox();
            this.panAccel = new System.Windows.Forms.Panel();
            this.chkSensorTime = new System.Windows.Forms.CheckBox();
            this.chkAccelerationZ = new System.Windows.Forms.CheckBox();
            this.chkAccel = new System.Windows.Forms.CheckBox();
            this.ChkAccelInterrupts = new System.Windows.Forms.CheckBox();
            this.chkAccelerationG = new System.Windows.Forms.CheckBox();
            this.chkAccelerationY = new System.Windows.Forms.CheckBox();
            this.chkAccelerationLSB = new System.Windows.Forms.CheckBox();
            this.chkAccelerationmps = new System.Windows.Forms.CheckBox();
            this.chkAccelerationX = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.objDataExport = new RenviBex.BAPDataExport();
            ((System.ComponentModel.ISupportInitialize)(this.panTemp)).BeginInit();
            this.panTemp.SuspendLayout();
            this.panAccel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTemp
            // 
            this.panTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panTemp.BorderColor = System.Drawing.Color.DarkGray;
            this.panTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTemp.Controls.Add(this.chkTempRaw);
            this.panTemp.Controls.Add(this.chkTempDegCelcius);
            this.panTemp.Location = new System.Drawing.Point(7, 12);
            this.panTemp.Name = "panTemp";
            this.panTemp.Size = new System.Drawing.Size(335, 45);
            this.panTemp.TabIndex = 819;
            // 
            // chkTempRaw
            // 
            this.chkTempRaw.AutoSize = true;
            this.chkTempRaw.Checked = true;
            this.chkTempRaw.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTempRaw.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTempRaw.Location = new System.Drawing.Point(12, 12);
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
            this.chkTempDegCelcius.Location = new System.Drawing.Point(127, 12);
            this.chkTempDegCelcius.Name = "chkTempDegCelcius";
            this.chkTempDegCelcius.Size = new System.Drawing.Size(96, 21);
            this.chkTempDegCelcius.TabIndex = 802;
            this.chkTempDegCelcius.Text = "Temp - °C";
            this.chkTempDegCelcius.UseVisualStyleBackColor = true;
            // 
            // panAccel
            // 
            this.panAccel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panAccel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAccel.Controls.Add(this.chkSensorTime);
            this.panAccel.Controls.Add(this.chkAccelerationZ);
            this.panAccel.Controls.Add(this.chkAccel);
            this.panAccel.Controls.Add(this.ChkAccelInterrupts);
            this.panAccel.Controls.Add(this.chkAccelerationG);
            this.panAccel.Controls.Add(this.chkAccelerationY);
            this.panAccel.Controls.Add(this.chkAccelerationLSB);
            this.panAccel.Controls.Add(this.chkAccelerationmps);
            this.panAccel.Controls.Add(this.chkAccelerationX);
            this.panAccel.Location = new System.Drawing.Point(7, 63);
            this.panAccel.Name = "panAccel";
            this.panAccel.Size = new System.Drawing.Size(335, 154);
            this.panAccel.TabIndex = 816;
            // 
            // chkSensorTime
            // 
            this.chkSensorTime.AutoSize = true;
            this.chkSensorTime.Checked = true;
            this.chkSensorTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSensorTime.Location = new System.Drawing.Point(126, 120);
            this.chkSensorTime.Name = "chkSensorTime";
            this.chkSensorTime.Size = new System.Drawing.Size(113, 21);
            this.chkSensorTime.TabIndex = 802;
            this.chkSensorTime.Text = "Sensor Time";
            this.chkSensorTime.UseVisualStyleBackColor = true;
            // 
            // chkAccelerationZ
            // 
            this.chkAccelerationZ.AutoSize = true;
            this.chkAccelerationZ.Checked = true;
            this.chkAccelerationZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationZ.Location = new System.Drawing.Point(221, 44);
            this.chkAccelerationZ.Name = "chkAccelerationZ";
            this.chkAccelerationZ.Size = new System.Drawing.Size(38, 21);
            this.chkAccelerationZ.TabIndex = 801;
            this.chkAccelerationZ.Text = "Z";
            this.chkAccelerationZ.UseVisualStyleBackColor = true;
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
            this.chkAccelerationY.Location = new System.Drawing.Point(127, 44);
            this.chkAccelerationY.Name = "chkAccelerationY";
            this.chkAccelerationY.Size = new System.Drawing.Size(39, 21);
            this.chkAccelerationY.TabIndex = 128;
            this.chkAccelerationY.Text = "Y";
            // 
            // chkAccelerationLSB
            // 
            this.chkAccelerationLSB.AutoSize = true;
            this.chkAccelerationLSB.Checked = true;
            this.chkAccelerationLSB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationLSB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationLSB.Location = new System.Drawing.Point(221, 81);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 230);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(308, 17);
            this.label1.TabIndex = 824;
            this.label1.Text = "* If LSB Enabled, It will log LSB and MSB Data";
            // 
            // objDataExport
            // 
            this.objDataExport.HeaderNeeded = false;
            this.objDataExport.Location = new System.Drawing.Point(7, 254);
            this.objDataExport.LogFilePath = null;
            this.objDataExport.Name = "objDataExport";
            this.objDataExport.Size = new System.Drawing.Size(335, 162);
            this.objDataExport.TabIndex = 823;
            // 
            // DataExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(368, 396);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.objDataExport);
            this.Controls.Add(this.panTemp);
            this.Controls.Add(this.panAccel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DataExport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataExport_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panTemp)).EndInit();
            this.panTemp.ResumeLayout(false);
            this.panTemp.PerformLayout();
            this.panAccel.ResumeLayout(false);
            this.panAccel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
