/*
 * Builds delimited text log rows from the sensor readings held by the CSAMN166 object and writes
 * them through the file handler of the embedded BAPDataExport control. The user picks which
 * columns go into the file: fusion outputs, sensor axes, calibration status, temperature and
 * interrupts. A host stores the mode strings with Initialize and calls
 * SetControlsBasedOnOperationMode, which records the numeric mode and enables or disables checkbox
 * panels; each LogData call then writes at most one row. The logging button toggles state by its
 * text: starting opens the file, requests a header and locks the selection controls, and the next
 * LogData writes a header whose column order matches the order values are appended. Closing the
 * form only hides it unless CloseForm is set, so the instance and its logging state persist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using LorveZo;
using DralaDor;
using RenviBex;
using VelviRex;
using GradientPanel = Syncfusion.Windows.Forms.Tools.GradientPanel;

namespace BNO055
{
    /// <summary>
    /// Header and row builders read the same checkboxes in the same order, so a column added to one
    /// must be added to the other at the same position or every later column shifts.
    /// </summary>
    public class DataExport : Form
    {
        /// <summary>
        /// Signature for telling a host which view's tool strip entry to update and to what state.
        /// </summary>
        public delegate void UpdateToolstripDelgate(BNO055.View dialog, bool state);

        /// <summary>
        /// Raised from FormClosing with false for the DataExport view; it may have no subscribers,
        /// hence the null-conditional call.
        /// </summary>
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        #region Private Fields

        /// <summary>
        /// Per-sample flags set in LogData: a sensor counts as valid when at least one of its three
        /// axis values is nonzero, so a reading of exactly (0, 0, 0) counts as no data.
        /// </summary>
        private bool _validAccelData;
        private bool _validMagData;
        private bool _validGyroData;
        /// <summary>
        /// Numeric code of the last mode passed to SetControlsBasedOnOperationMode; it stays 0
        /// until that call, and 0 matches none of the mode lists tested in LogOperationMode and
        /// LogTempInterrupts.
        /// </summary>
        private int _operationMode;
        /// <summary>
        /// Column separator read once from Utility when the form is built; every value and header
        /// name is followed by it, so rows end with a trailing delimiter.
        /// </summary>
        private string _characterDelimiter;
        /// <summary>
        /// Format for the interrupt column, with the delimiter already appended.
        /// </summary>
        private string _hexformat;
        private CSAMN166 _bnoSensor;
        /// <summary>
        /// Rebuilt from scratch on each LogHeader call.
        /// </summary>
        private StringBuilder _header;

        /// <summary>
        /// Right-aligns in 12 characters with four decimals, e.g. 1.5 becomes six spaces then
        /// 1.5000. No culture is passed, so the decimal separator follows the current culture. A
        /// string argument ignores the F4 part and is only padded, so string.Empty yields 12
        /// spaces.
        /// </summary>
        private string _datalogFormat = "{0,12:F4}";
        /// <summary>
        /// Reusable row buffer; LogData clears it after each written row.
        /// </summary>
        private StringBuilder _dataLog = new StringBuilder();
        /// <summary>
        /// Mirror the three sensor master checkboxes; they change only through the master
        /// CheckedChanged handlers, so they can stay true while individual axes are unchecked.
        /// </summary>
        private bool _magDataLog = false;
        private bool _gyroDataLog = false;
        private bool _accelDataLog = false;

        /// <summary>
        /// Compared by exact text against OperationMode: index 0 is config, 1 is sensor, 2 is
        /// fusion. Any other OperationMode string skips every mode-specific branch, so no
        /// accelerometer, magnetometer or gyroscope values are logged.
        /// </summary>
        private List<string> _preferredOpModes = new List<string>() { "Config Mode", "Sensor Mode", "Fusion Mode" };
        /// <summary>
        /// These maps turn unit codes read from ObjCAAMN944MMP1 into header suffixes; a code
        /// missing from a map throws KeyNotFoundException at lookup.
        /// </summary>
        private Dictionary<int, string> _dictAccelUnit = new Dictionary<int, string>() { { 0, "ms2" }, { 1, "g" } };
        private Dictionary<int, string> _dictMagUnit = new Dictionary<int, string>() { { 0, "uT" } };
        private Dictionary<int, string> _dictGyroUnit = new Dictionary<int, string>() { { 0, "dps" }, { 1, "rps" } };
        private Dictionary<int, string> _dictEulerUnit = new Dictionary<int, string>() { { 0, "degree" }, { 1, "radian" } };
        private Dictionary<int, string> _dictLinearAccelUnit = new Dictionary<int, string>() { { 0, "ms2" } };
        private Dictionary<int, string> _dictGravityUnit = new Dictionary<int, string>() { { 0, "ms2" } };
        private Dictionary<int, string> _dictTempUnit = new Dictionary<int, string>() { { 0, "deg_celsius" }, { 1, "deg_farhenhiet" } };

        private CheckBox chkQuaternion;
        private CheckBox chkLinearAccel;
        private CheckBox chkGravityVector;
        private CheckBox chkEuler;
        /// <summary>
        /// Per-axis selections; each group is driven by its master checkbox and in turn updates the
        /// master through the Accel, Mag and Gyro CheckChanged handlers.
        /// </summary>
        public CheckBox chkAccelerometerY;
        public CheckBox chkAccelerometerZ;
        public CheckBox chkAccelerometerX;
        public CheckBox chkMagneticFieldY;
        public CheckBox chkMagneticFieldZ;
        public CheckBox chkMagneticFieldX;
        public CheckBox chkGyroDataExportRateX;
        public CheckBox chkGyroDataExportRateY;
        public CheckBox chkGyroDataExportRateZ;
        /// <summary>
        /// Holds the temperature and interrupt checkboxes; disabled while logging and re-enabled by
        /// SetControlsBasedOnFusionMode only when logging is stopped.
        /// </summary>
        private GradientPanel panInterrupts;
        private CheckBox chkInterrupts;
        private CheckBox chkTemperature;
        /// <summary>
        /// Outer panel holding the fusion, calibration and three sensor panels; disabling it during
        /// logging freezes the whole selection.
        /// </summary>
        private GradientPanel winPanDataLog;
        /// <summary>
        /// Sensor panels contain both the master and the axis checkboxes, so disabling a panel
        /// disables all four.
        /// </summary>
        private GradientPanel panAccelerometerDataLog;
        private CheckBox chkAccelerometer;
        private GradientPanel panGyroscopeDataLog;
        private CheckBox chkGyroscope;
        private GradientPanel panMagnetometerDataLog;
        private CheckBox chkMagnetometer;
        private SaveFileDialog saveFileDialogDataExport;
        private CheckBox chkCalibrationStatus;
        /// <summary>
        /// Embedded control that owns the logging button, the destination and write-mode controls,
        /// the enabled and header flags and the file handler used for all writes.
        /// </summary>
        private BAPDataExport objDataExport;

        private IContainer components = null;

        #endregion Private Fields

        #region Public Constructor

        /// <summary>
        /// InitializeComponent must run first because it creates objDataExport and every checkbox
        /// the later lines touch.
        /// </summary>
        public DataExport(CSAMN166 objBnoSensor)
        {
            InitializeComponent();

            _characterDelimiter = Utility.InitializeLogFileDelimiter();
            // The hex format is joined with the delimiter here so interrupt values need no
            // separate separator.
            _hexformat = Utility.HexDataFormat + _characterDelimiter;

            // Subscribed here rather than in the designer code; the handler turns a close into a
            // hide.
            this.FormClosing += DataExport_FormClosing;

            _bnoSensor = objBnoSensor;

            // The click handler is wired here, after the control exists.
            objDataExport.btnDataLogging.Click += btnLogging_Click;
            // The toggle reads its state from this text.
            objDataExport.btnDataLogging.Text = "Start Logging";
        }

        #endregion Public Constructor

        #region Public Properties

        /// <summary>
        /// Passes straight through to the embedded control's flag; true makes the next LogData
        /// write a header block.
        /// </summary>
        public bool HeaderExportedRequired
        {
            get { return objDataExport.HeaderNeeded; }
            set { objDataExport.HeaderNeeded = value; }
        }

        /// <summary>
        /// Written verbatim into the header block.
        /// </summary>
        public string PowerMode { get; set; }

        /// <summary>
        /// Compared against _preferredOpModes to pick the config, sensor or fusion logging paths,
        /// so it must match one of those strings exactly.
        /// </summary>
        public string OperationMode { get; set; }

        /// <summary>
        /// Appended after OperationMode in the header for every mode except config.
        /// </summary>
        public string OperationModeType { get; set; }

        public string TemperatureSource { get; set; }

        /// <summary>
        /// When false, closing the window only hides it; the attribute affects designer defaults
        /// only, and the auto-property starts false as any bool does.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Only stores the four strings; call it before logging starts, since LogHeader reads them
        /// when the header is written and LogData reads OperationMode on every row.
        /// </summary>
        public void Initialize(string powerMode, string operationMode, string operationModeType, string temperatureSource)
        {
            PowerMode = powerMode;
            OperationMode = operationMode;
            OperationModeType = operationModeType;
            TemperatureSource = temperatureSource;
        }

        /// <summary>
        /// Writes at most one row per call, and nothing while logging is off.
        /// </summary>
        public void LogData()
        {
            if (objDataExport._dataLogEnabled)
            {
                // The header is emitted on the first row after logging starts, using the checkbox
                // and unit state of that moment.
                if (objDataExport.HeaderNeeded)
                {
                    LogHeader();
                }

                var streaming = _bnoSensor.ObjBnoAsic.ObjCAAMN944Streaming;

                // Validity is worked out once per row before the builders run, because the
                // sensor-mode builders and LogTempInterrupts all read these flags. Example: accel
                // (0, 0, 0.02) is valid, accel (0, 0, 0) is not.
                _validAccelData = streaming.Accel.XValue != 0d || streaming.Accel.YValue != 0d || streaming.Accel.ZValue != 0d;
                _validMagData = streaming.Mag.XValue != 0d || streaming.Mag.YValue != 0d || streaming.Mag.ZValue != 0d;
                _validGyroData = streaming.Gyro.XValue != 0d || streaming.Gyro.YValue != 0d || streaming.Gyro.ZValue != 0d;

                // Append order must match the column order LogHeader writes: fusion, calibration,
                // accelerometer, magnetometer, gyroscope, then temperature and interrupts. Each
                // builder appends a value followed by the delimiter.
                LogfusionData(ref _dataLog);
                LogCalibrationData(ref _dataLog);
                LogAccelData(ref _dataLog);
                LogMagData(ref _dataLog);
                LogGyroData(ref _dataLog);
                LogTempInterrupts(ref _dataLog);

                // In sensor mode every builder can skip its columns, leaving an empty buffer; such
                // samples produce no line at all rather than a timestamp-only line.
                if (_dataLog.Length > 0)
                {
                    // Row prefix is TimeSpan's default text, e.g. 14:03:07.1234567, then the
                    // delimiter and the buffered values.
                    objDataExport.filehandler.WriteLine(DateTime.Now.TimeOfDay.ToString() + _characterDelimiter + _dataLog.ToString());
                    _dataLog.Clear();
                }
            }
        }

        /// <summary>
        /// Stores the numeric mode for the sensor-mode checks, then shows only the panels that mode
        /// can feed. Modes ordered below ImuPlus are treated as non-fusion, the rest as fusion.
        /// </summary>
        public void SetControlsBasedOnOperationMode(BNO055.OperationMode operationMode)
        {
            _operationMode = (byte)operationMode;

            // Unchecking a master checkbox also unchecks its three axes through its CheckedChanged
            // handler, so a disabled panel leaves no stale columns selected.
            if (operationMode < BNO055.OperationMode.ImuPlus)
            {
                // Cases not listed here change no sensor panel, leaving the previous state.
                switch (operationMode)
                {
                    case BNO055.OperationMode.AccOnly:
                        panAccelerometerDataLog.Enabled = true;
                        chkMagnetometer.Checked = false;
                        panMagnetometerDataLog.Enabled = false;
                        chkGyroscope.Checked = false;
                        panGyroscopeDataLog.Enabled = false;
                        break;
                    case BNO055.OperationMode.MagOnly:
                        chkAccelerometer.Checked = false;
                        panAccelerometerDataLog.Enabled = false;
                        panMagnetometerDataLog.Enabled = true;
                        chkGyroscope.Checked = false;
                        panGyroscopeDataLog.Enabled = false;
                        break;
                    case BNO055.OperationMode.GyroOnly:
                        chkAccelerometer.Checked = false;
                        panAccelerometerDataLog.Enabled = false;
                        chkMagnetometer.Checked = false;
                        panMagnetometerDataLog.Enabled = false;
                        panGyroscopeDataLog.Enabled = true;
                        break;
                    case BNO055.OperationMode.AccMag:
                        panAccelerometerDataLog.Enabled = true;
                        panMagnetometerDataLog.Enabled = true;
                        chkGyroscope.Checked = false;
                        panGyroscopeDataLog.Enabled = false;
                        break;
                    case BNO055.OperationMode.AccGyro:
                        panAccelerometerDataLog.Enabled = true;
                        chkMagnetometer.Checked = false;
                        panMagnetometerDataLog.Enabled = false;
                        panGyroscopeDataLog.Enabled = true;
                        break;
                    case BNO055.OperationMode.MagGyro:
                        chkAccelerometer.Checked = false;
                        panAccelerometerDataLog.Enabled = false;
                        panMagnetometerDataLog.Enabled = true;
                        panGyroscopeDataLog.Enabled = true;
                        break;
                    case BNO055.OperationMode.AMG:
                        panAccelerometerDataLog.Enabled = true;
                        panMagnetometerDataLog.Enabled = true;
                        panGyroscopeDataLog.Enabled = true;
                        break;
                }

                // Fusion outputs and calibration status are both disabled and unchecked, so they
                // vanish from the header and rows in non-fusion modes.
                chkEuler.Enabled = false;
                chkQuaternion.Enabled = false;
                chkLinearAccel.Enabled = false;
                chkGravityVector.Enabled = false;
                chkEuler.Checked = false;
                chkQuaternion.Checked = false;
                chkLinearAccel.Checked = false;
                chkGravityVector.Checked = false;
                chkCalibrationStatus.Checked = false;
                chkCalibrationStatus.Enabled = false;
            }
            else
            {
                // Enables everything first, then the switch narrows it for the two fusion modes
                // that lack a sensor; other fusion modes keep all three panels.
                SetControlsBasedOnFusionMode();

                switch (operationMode)
                {
                    case BNO055.OperationMode.ImuPlus:
                        chkMagnetometer.Checked = false;
                        panMagnetometerDataLog.Enabled = false;
                        break;
                    case BNO055.OperationMode.Compass:
                        chkGyroscope.Checked = false;
                        panGyroscopeDataLog.Enabled = false;
                        break;
                }
            }

            // If the mode change left nothing selected while logging, the logging button is
            // clicked in code, which runs the stop branch of btnLogging_Click and closes the file.
            // The direct assignment keeps logging off even if the simulated click does not reach
            // the handler.
            if (objDataExport.btnDataLogging.Text == "Stop Logging" && !CheckMinimumSelected())
            {
                objDataExport.btnDataLogging.PerformClick();
                objDataExport._dataLogEnabled = false;
            }
        }

        /// <summary>
        /// Config mode gets the full fusion-mode enabling, with no sensor panel restricted.
        /// </summary>
        public void SetControlsForConfigMode()
        {
            SetControlsBasedOnFusionMode();
        }

        #endregion Public Methods

        #region Private Event Handler

        /// <summary>
        /// Runs on every close request, including the one btnLogging_Click issues after starting a
        /// log.
        /// </summary>
        private void DataExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // update toolstrip
            // unless the form is really to be closed, the close is cancelled
            // and the form is only hidden from the display
            UpdateToolStripMenuEvent?.Invoke(BNO055.View.DataExport, false);

            // Cancelling keeps the instance alive, so the logging state in objDataExport persists
            // while the window is hidden.
            if (CloseForm == false)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Copies the master state to the flag and the three axes. Each axis assignment that
        /// changes a value raises Accel_CheckChanged, which returns early while the axes are mixed,
        /// so this sequence is not undone midway.
        /// </summary>
        private void ChkAccelerometer_CheckedChanged(object sender, EventArgs e)
        {
            _accelDataLog = chkAccelerometer.Checked;
            chkAccelerometerX.Checked = chkAccelerometer.Checked;
            chkAccelerometerY.Checked = chkAccelerometer.Checked;
            chkAccelerometerZ.Checked = chkAccelerometer.Checked;
        }

        /// <summary>
        /// Updates the master only when all three axes agree. Trace: master checked, user unchecks
        /// X, then Y, then Z; the first two leave a mixed set and return, the third finds none
        /// checked and unchecks the master, whose handler sets all axes false (already false, so no
        /// further events).
        /// </summary>
        private void Accel_CheckChanged(object sender, EventArgs e)
        {
            bool allChecked = chkAccelerometerX.Checked && chkAccelerometerY.Checked && chkAccelerometerZ.Checked;
            bool noneChecked = !chkAccelerometerX.Checked && !chkAccelerometerY.Checked && !chkAccelerometerZ.Checked;

            if (!allChecked && !noneChecked)
            {
                return;
            }

            // Setting CheckState still raises CheckedChanged on the master when the value changes,
            // which rewrites the flag and the axes.
            if (chkAccelerometer.Checked != allChecked)
            {
                chkAccelerometer.CheckState = allChecked ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Same pattern as the accelerometer group: the master writes the flag and the axes.
        /// </summary>
        private void ChkMagnetometer_CheckedChanged(object sender, EventArgs e)
        {
            _magDataLog = chkMagnetometer.Checked;
            chkMagneticFieldX.Checked = chkMagnetometer.Checked;
            chkMagneticFieldY.Checked = chkMagnetometer.Checked;
            chkMagneticFieldZ.Checked = chkMagnetometer.Checked;
        }

        /// <summary>
        /// Mixed selections leave the master as it is; only all-checked or none-checked move it.
        /// </summary>
        private void Mag_CheckChanged(object sender, EventArgs e)
        {
            bool allChecked = chkMagneticFieldX.Checked && chkMagneticFieldY.Checked && chkMagneticFieldZ.Checked;
            bool noneChecked = !chkMagneticFieldX.Checked && !chkMagneticFieldY.Checked && !chkMagneticFieldZ.Checked;

            if (!allChecked && !noneChecked)
            {
                return;
            }

            if (chkMagnetometer.Checked != allChecked)
            {
                chkMagnetometer.CheckState = allChecked ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Same pattern for the gyroscope group.
        /// </summary>
        private void ChkGyroscope_CheckedChanged(object sender, EventArgs e)
        {
            _gyroDataLog = chkGyroscope.Checked;
            chkGyroDataExportRateX.Checked = chkGyroscope.Checked;
            chkGyroDataExportRateY.Checked = chkGyroscope.Checked;
            chkGyroDataExportRateZ.Checked = chkGyroscope.Checked;
        }

        /// <summary>
        /// Mirrors Accel_CheckChanged for the gyroscope axes.
        /// </summary>
        private void Gyro_CheckChanged(object sender, EventArgs e)
        {
            bool allChecked = chkGyroDataExportRateX.Checked && chkGyroDataExportRateY.Checked && chkGyroDataExportRateZ.Checked;
            bool noneChecked = !chkGyroDataExportRateX.Checked && !chkGyroDataExportRateY.Checked && !chkGyroDataExportRateZ.Checked;

            if (!allChecked && !noneChecked)
            {
                return;
            }

            if (chkGyroscope.Checked != allChecked)
            {
                chkGyroscope.CheckState = allChecked ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        #endregion Private Event Handler

        #region Private Method

        /// <summary>
        /// Enables every fusion output and sensor panel. The interrupts panel is re-enabled only
        /// when logging is stopped, because EnableDataExportControls(false) disabled it for the
        /// running log.
        /// </summary>
        private void SetControlsBasedOnFusionMode()
        {
            chkEuler.Enabled = true;
            chkQuaternion.Enabled = true;
            chkLinearAccel.Enabled = true;
            chkGravityVector.Enabled = true;
            panAccelerometerDataLog.Enabled = true;
            panMagnetometerDataLog.Enabled = true;
            panGyroscopeDataLog.Enabled = true;

            if (objDataExport.btnDataLogging.Text == "Start Logging")
            {
                panInterrupts.Enabled = true;
            }

            chkCalibrationStatus.Enabled = true;
        }

        /// <summary>
        /// Converts a code from 0 to 7 into display text for the header; any other code gives an
        /// empty string, leaving the value blank after its label.
        /// </summary>
        private string AccelBandwidth(byte accelBandwidth)
        {
            switch (accelBandwidth)
            {
                case 0: return "7.81 Hz";
                case 1: return "15.63 Hz";
                case 2: return "31.25 Hz";
                case 3: return "62.5 Hz";
                case 4: return "125 Hz";
                case 5: return "250 Hz";
                case 6: return "500 Hz";
                case 7: return "1000 Hz";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Codes 0 to 3 only; anything else yields an empty string.
        /// </summary>
        private string AccelRange(byte accelRange)
        {
            switch (accelRange)
            {
                case 0: return "2g";
                case 1: return "4g";
                case 2: return "8g";
                case 3: return "16g";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Same lookup shape as AccelBandwidth, codes 0 to 7.
        /// </summary>
        private string MagDataOutputRate(byte magOutputrate)
        {
            switch (magOutputrate)
            {
                case 0: return "2 Hz";
                case 1: return "6 Hz";
                case 2: return "8 Hz";
                case 3: return "10 Hz";
                case 4: return "15 Hz";
                case 5: return "20 Hz";
                case 6: return "25 Hz";
                case 7: return "30 Hz";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Each text names both a bandwidth and a rate and is copied verbatim into the header.
        /// </summary>
        private string GyroBandwidth(byte gyroBandwidth)
        {
            switch (gyroBandwidth)
            {
                case 0: return "523Hz fs -> 2KHz";
                case 1: return "230Hz fs -> 2KHz";
                case 2: return "116Hz fs -> 1KHz";
                case 3: return "47Hz fs -> 400Hz";
                case 4: return "23Hz fs -> 200Hz";
                case 5: return "12Hz fs -> 100Hz";
                case 6: return "64Hz fs -> 200Hz";
                case 7: return "32Hz fs -> 100Hz";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Codes 0 to 4; higher codes yield an empty string.
        /// </summary>
        private string GyroRange(byte gyroRange)
        {
            switch (gyroRange)
            {
                case 0: return "2000 dps";
                case 1: return "1000 dps";
                case 2: return "500 dps";
                case 3: return "250 dps";
                case 4: return "125 dps";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Called with false when logging starts and true when it stops; it locks write mode,
        /// destination and every column selection, so the header written at start keeps matching
        /// the rows.
        /// </summary>
        private void EnableDataExportControls(bool value)
        {
            objDataExport.radbtnAppend.Enabled = value;
            objDataExport.radbtnOverwrite.Enabled = value;
            objDataExport.btnSelectDestination.Enabled = value;
            winPanDataLog.Enabled = value;
            panInterrupts.Enabled = value;

            // The destination button is recolored as well as disabled; white text is kept in both
            // states.
            if (!value)
            {
                objDataExport.btnSelectDestination.BackColor = SystemColors.ControlDark;
                objDataExport.btnSelectDestination.ForeColor = Color.White;
            }
            else
            {
                objDataExport.btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106);
                objDataExport.btnSelectDestination.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// The header is populated based on the check box selections made by the users of the tool.
        /// Each info is seprated form other with the configured delimiter
        /// </summary>
        private void LogHeader()
        {
            // Both checks prevent writing before FileCreate has succeeded; otherwise the call does
            // nothing and HeaderNeeded stays true, so LogData retries on the next row.
            if (objDataExport._dataLogEnabled && objDataExport.filehandler != null)
            {
                // A blank line first separates this block from earlier content, which matters in
                // append mode.
                objDataExport.filehandler.WriteLine(string.Empty);
                objDataExport.filehandler.WriteLine("# Development Desktop");
                objDataExport.filehandler.WriteLine("# Data Export for Sensor : " + CBoard.SensorName);
                objDataExport.filehandler.WriteLine("# Power Mode: " + PowerMode);

                // Config mode has no mode type, so the suffix is left off.
                if (OperationMode == _preferredOpModes[0])
                {
                    objDataExport.filehandler.WriteLine("# Operation Mode: " + OperationMode);
                }
                else
                {
                    objDataExport.filehandler.WriteLine("# Operation Mode: " + OperationMode + " - " + OperationModeType);
                }

                objDataExport.filehandler.WriteLine("# Temperature Source: " + TemperatureSource);

                // Adds sensor settings lines, but only in sensor mode.
                LogOperationMode();

                objDataExport.filehandler.WriteLine("# Start: " + DateTime.Now.ToString());

                // Column header line: a leading #, the time column, then one name per selected
                // column in the same order LogData appends values.
                _header = new StringBuilder();

                _header.Append("# ");
                _header.Append("system_time_hhmmss.0 " + _characterDelimiter);

                var mmp1 = _bnoSensor.ObjBnoAsic.ObjCAAMN944MMP1;

                // Units come from ObjCAAMN944MMP1 at the moment the header is written.
                if (chkEuler.Checked)
                {
                    string eulerUnit = _dictEulerUnit[(int)mmp1.EulerUnit];
                    _header.Append("heading_" + eulerUnit + _characterDelimiter);
                    _header.Append("roll_" + eulerUnit + _characterDelimiter);
                    _header.Append("pitch_" + eulerUnit + _characterDelimiter);
                }

                if (chkQuaternion.Checked)
                {
                    _header.Append("quaternion_w" + _characterDelimiter);
                    _header.Append("quaternion_x" + _characterDelimiter);
                    _header.Append("quaternion_y" + _characterDelimiter);
                    _header.Append("quaternion_z" + _characterDelimiter);
                }

                if (chkLinearAccel.Checked)
                {
                    _header.Append("linear_acceleration_x" + _dictLinearAccelUnit[0] + _characterDelimiter);
                    _header.Append("linear_acceleration_y" + _dictLinearAccelUnit[0] + _characterDelimiter);
                    _header.Append("linear_acceleration_z" + _dictLinearAccelUnit[0] + _characterDelimiter);
                }

                if (chkGravityVector.Checked)
                {
                    _header.Append("gravity_vector_x" + _dictGravityUnit[0] + _characterDelimiter);
                    _header.Append("gravity_vector_y" + _dictGravityUnit[0] + _characterDelimiter);
                    _header.Append("gravity_vector_z" + _dictGravityUnit[0] + _characterDelimiter);
                }

                if (chkCalibrationStatus.Checked)
                {
                    _header.Append("accelerometer_calibration_status" + _characterDelimiter);
                    _header.Append("magnetometer_calibration_status" + _characterDelimiter);
                    _header.Append("gyroscope_calibration_status" + _characterDelimiter);
                    _header.Append("system_calibration_status" + _characterDelimiter);
                }

                AppendAccelData();
                AppendMagData();
                AppendGyroData();

                // Temperature and interrupt are the last two columns, matching LogTempInterrupts
                // running last in LogData.
                if (chkTemperature.Checked)
                {
                    _header.Append("Temperature in " + _dictTempUnit[(int)mmp1.TempUnit] + _characterDelimiter);
                }

                if (chkInterrupts.Checked)
                {
                    _header.Append("Interrupt status - Hex ");
                }

                objDataExport.filehandler.WriteLine(_header);

                // Cleared only after a full header, so the block is written once per logging
                // start.
                objDataExport.HeaderNeeded = false;
            }
        }

        /// <summary>
        /// Writes one settings line per sensor that the stored mode code uses, reading
        /// ObjCAAMN944MMP2. Codes 1, 4, 5 and 7 select the accelerometer line, 2, 4, 6 and 7 the
        /// magnetometer line, 3, 5, 6 and 7 the gyroscope line; code 7 writes all three and code 0
        /// none.
        /// </summary>
        private void LogOperationMode()
        {
            try
            {
                if (OperationMode == _preferredOpModes[1])
                {
                    var mmp2 = _bnoSensor.ObjBnoAsic.ObjCAAMN944MMP2;

                    if (_operationMode == 1 || _operationMode == 4 || _operationMode == 5 || _operationMode == 7)
                    {
                        objDataExport.filehandler.WriteLine("# Accelerometer Bandwidth: " + AccelBandwidth(mmp2.AccelBandwidth) + _characterDelimiter + " Range: " + AccelRange(mmp2.AccelRange));
                    }

                    if (_operationMode == 2 || _operationMode == 4 || _operationMode == 6 || _operationMode == 7)
                    {
                        objDataExport.filehandler.WriteLine("# Magnetometer Data Output Rate: " + MagDataOutputRate(mmp2.MagDataOutputRate));
                    }

                    if (_operationMode == 3 || _operationMode == 5 || _operationMode == 6 || _operationMode == 7)
                    {
                        objDataExport.filehandler.WriteLine("# Gyroscope Bandwidth: " + GyroBandwidth(mmp2.GyroBandwidth) + _characterDelimiter + " Range: " + GyroRange(mmp2.GyroRange));
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here are traced and swallowed so the rest of the header still gets
                // written.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on log operation mode \n" + ex.Message);
            }
        }

        /// <summary>
        /// Each selected axis gets a column named from the current accelerometer unit, e.g. unit
        /// code 1 gives accelerometer_g_x. A failed lookup is traced, and any names appended before
        /// it remain.
        /// </summary>
        private void AppendAccelData()
        {
            try
            {
                if (chkAccelerometerX.Checked)
                {
                    _header.Append("accelerometer_" + _dictAccelUnit[(int)_bnoSensor.ObjBnoAsic.ObjCAAMN944MMP1.AccelUnit] + "_x" + _characterDelimiter);
                }
                if (chkAccelerometerY.Checked)
                {
                    _header.Append("accelerometer_" + _dictAccelUnit[(int)_bnoSensor.ObjBnoAsic.ObjCAAMN944MMP1.AccelUnit] + "_y" + _characterDelimiter);
                }
                if (chkAccelerometerZ.Checked)
                {
                    _header.Append("accelerometer_" + _dictAccelUnit[(int)_bnoSensor.ObjBnoAsic.ObjCAAMN944MMP1.AccelUnit] + "_z" + _characterDelimiter);
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on Append Accel Data \n" + ex.Message);
            }
        }

        /// <summary>
        /// Magnetometer names always use the single unit entry, e.g. magnetometer_uT_y.
        /// </summary>
        private void AppendMagData()
        {
            try
            {
                if (chkMagneticFieldX.Checked)
                {
                    _header.Append("magnetometer_" + _dictMagUnit[0] + "_x" + _characterDelimiter);
                }
                if (chkMagneticFieldY.Checked)
                {
                    _header.Append("magnetometer_" + _dictMagUnit[0] + "_y" + _characterDelimiter);
                }
                if (chkMagneticFieldZ.Checked)
                {
                    _header.Append("magnetometer_" + _dictMagUnit[0] + "_z" + _characterDelimiter);
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on Append Mag Data \n" + ex.Message);
            }
        }

        /// <summary>
        /// Gyroscope names follow the unit code, e.g. code 0 gives gyroscope_dps_z.
        /// </summary>
        private void AppendGyroData()
        {
            try
            {
                if (chkGyroDataExportRateX.Checked)
                {
                    _header.Append("gyroscope_" + _dictGyroUnit[(int)_bnoSensor.ObjBnoAsic.ObjCAAMN944MMP1.GyroUnit] + "_x" + _characterDelimiter);
                }
                if (chkGyroDataExportRateY.Checked)
                {
                    _header.Append("gyroscope_" + _dictGyroUnit[(int)_bnoSensor.ObjBnoAsic.ObjCAAMN944MMP1.GyroUnit] + "_y" + _characterDelimiter);
                }
                if (chkGyroDataExportRateZ.Checked)
                {
                    _header.Append("gyroscope_" + _dictGyroUnit[(int)_bnoSensor.ObjBnoAsic.ObjCAAMN944MMP1.GyroUnit] + "_z" + _characterDelimiter);
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on Append Gyro Data \n" + ex.Message);
            }
        }

        /// <summary>
        /// Fusion columns are written whenever checked, regardless of mode or validity; non-fusion
        /// modes uncheck them in SetControlsBasedOnOperationMode.
        /// </summary>
        private void LogfusionData(ref StringBuilder dataLog)
        {
            var fusion = _bnoSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion;
            string format = _datalogFormat + _characterDelimiter;

            if (chkEuler.Checked)
            {
                dataLog.Append(string.Format(format, fusion.HeadingValue));
                dataLog.Append(string.Format(format, fusion.RollValue));
                dataLog.Append(string.Format(format, fusion.PitchValue));
            }

            if (chkQuaternion.Checked)
            {
                dataLog.Append(string.Format(format, fusion.QuaternionWValue));
                dataLog.Append(string.Format(format, fusion.QuaternionXValue));
                dataLog.Append(string.Format(format, fusion.QuaternionYValue));
                dataLog.Append(string.Format(format, fusion.QuaternionZValue));
            }

            if (chkLinearAccel.Checked)
            {
                dataLog.Append(string.Format(format, fusion.LinearAccelXValue));
                dataLog.Append(string.Format(format, fusion.LinearAccelYValue));
                dataLog.Append(string.Format(format, fusion.LinearAccelZValue));
            }

            if (chkGravityVector.Checked)
            {
                dataLog.Append(string.Format(format, fusion.GravityVectorXValue));
                dataLog.Append(string.Format(format, fusion.GravityVectorYValue));
                dataLog.Append(string.Format(format, fusion.GravityVectorZValue));
            }
        }

        /// <summary>
        /// Routes on the OperationMode text: sensor mode filters by validity, fusion mode writes
        /// raw values, any other mode writes nothing for this sensor.
        /// </summary>
        private void LogAccelData(ref StringBuilder dataLog)
        {
            if (OperationMode == _preferredOpModes[1])
            {
                SensorModeAccelDataLog(dataLog);
            }
            else if (OperationMode == _preferredOpModes[2])
            {
                FusionModeAccelDataLog(dataLog);
            }
        }

        /// <summary>
        /// One value per checked axis, with no zero check.
        /// </summary>
        private void FusionModeAccelDataLog(StringBuilder dataLog)
        {
            var accel = _bnoSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel;
            string format = _datalogFormat + _characterDelimiter;

            if (chkAccelerometerX.Checked)
            {
                dataLog.Append(string.Format(format, accel.XValue));
            }
            if (chkAccelerometerY.Checked)
            {
                dataLog.Append(string.Format(format, accel.YValue));
            }
            if (chkAccelerometerZ.Checked)
            {
                dataLog.Append(string.Format(format, accel.ZValue));
            }
        }

        /// <summary>
        /// When this sensor's sample is all zero, blank placeholders are written only if another
        /// master-selected sensor has valid data, so the row keeps its column positions; if nothing
        /// else is valid, the columns are skipped and the row may end up empty.
        /// </summary>
        private void SensorModeAccelDataLog(StringBuilder dataLog)
        {
            var accel = _bnoSensor.ObjBnoAsic.ObjCAAMN944Streaming.Accel;
            string format = _datalogFormat + _characterDelimiter;
            // Uses the master-checkbox flags, not the axis checkboxes, to judge whether other
            // columns are present.
            bool otherDataLogged = (_magDataLog && _validMagData) || (_gyroDataLog && _validGyroData);

            if (chkAccelerometerX.Checked)
            {
                if (_validAccelData)
                {
                    dataLog.Append(string.Format(format, accel.XValue));
                }
                else if (otherDataLogged)
                {
                    // Formatting string.Empty with the shared format yields 12 spaces plus the
                    // delimiter, an empty column of the same width. Example: accel (0, 0, 0) with
                    // the gyroscope master checked and gyro (0.1, 0, 0) gives blank X, Y and Z
                    // columns here; with the gyro also all zero, nothing is appended.
                    dataLog.Append(string.Format(format, string.Empty));
                }
            }
            if (chkAccelerometerY.Checked)
            {
                if (_validAccelData)
                {
                    dataLog.Append(string.Format(format, accel.YValue));
                }
                else if (otherDataLogged)
                {
                    dataLog.Append(string.Format(format, string.Empty));
                }
            }
            if (chkAccelerometerZ.Checked)
            {
                if (_validAccelData)
                {
                    dataLog.Append(string.Format(format, accel.ZValue));
                }
                else if (otherDataLogged)
                {
                    dataLog.Append(string.Format(format, string.Empty));
                }
            }
        }

        /// <summary>
        /// Same routing as LogAccelData.
        /// </summary>
        private void LogMagData(ref StringBuilder dataLog)
        {
            if (OperationMode == _preferredOpModes[1])
            {
                SensorModeMagDataLog(dataLog);
            }
            else if (OperationMode == _preferredOpModes[2])
            {
                FusionModeMagDataLog(dataLog);
            }
        }

        /// <summary>
        /// Magnetometer values for every checked axis, unfiltered.
        /// </summary>
        private void FusionModeMagDataLog(StringBuilder dataLog)
        {
            var mag = _bnoSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag;
            string format = _datalogFormat + _characterDelimiter;

            if (chkMagneticFieldX.Checked)
            {
                dataLog.Append(string.Format(format, mag.XValue));
            }
            if (chkMagneticFieldY.Checked)
            {
                dataLog.Append(string.Format(format, mag.YValue));
            }
            if (chkMagneticFieldZ.Checked)
            {
                dataLog.Append(string.Format(format, mag.ZValue));
            }
        }

        /// <summary>
        /// Sensor-mode magnetometer columns, padded or skipped by the same rule as
        /// SensorModeAccelDataLog.
        /// </summary>
        private void SensorModeMagDataLog(StringBuilder dataLog)
        {
            var mag = _bnoSensor.ObjBnoAsic.ObjCAAMN944Streaming.Mag;
            string format = _datalogFormat + _characterDelimiter;
            // The other sensors here are the accelerometer and the gyroscope.
            bool otherDataLogged = (_accelDataLog && _validAccelData) || (_gyroDataLog && _validGyroData);

            if (chkMagneticFieldX.Checked)
            {
                if (_validMagData)
                {
                    dataLog.Append(string.Format(format, mag.XValue));
                }
                else if (otherDataLogged)
                {
                    dataLog.Append(string.Format(format, string.Empty));
                }
            }
            if (chkMagneticFieldY.Checked)
            {
                if (_validMagData)
                {
                    dataLog.Append(string.Format(format, mag.YValue));
                }
                else if (otherDataLogged)
                {
                    dataLog.Append(string.Format(format, string.Empty));
                }
            }
            if (chkMagneticFieldZ.Checked)
            {
                if (_validMagData)
                {
                    dataLog.Append(string.Format(format, mag.ZValue));
                }
                else if (otherDataLogged)
                {
                    dataLog.Append(string.Format(format, string.Empty));
                }
            }
        }

        /// <summary>
        /// Same routing for the gyroscope.
        /// </summary>
        private void LogGyroData(ref StringBuilder dataLog)
        {
            if (OperationMode == _preferredOpModes[1])
            {
                SensorModeGyroDataLog(dataLog);
            }
            else if (OperationMode == _preferredOpModes[2])
            {
                FusionModeGyroDataLog(dataLog);
            }
        }

        /// <summary>
        /// Unfiltered gyroscope values.
        /// </summary>
        private void FusionModeGyroDataLog(StringBuilder dataLog)
        {
            var gyro = _bnoSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro;
            string format = _datalogFormat + _characterDelimiter;

            if (chkGyroDataExportRateX.Checked)
            {
                dataLog.Append(string.Format(format, gyro.XValue));
            }
            if (chkGyroDataExportRateY.Checked)
            {
                dataLog.Append(string.Format(format, gyro.YValue));
            }
            if (chkGyroDataExportRateZ.Checked)
            {
                dataLog.Append(string.Format(format, gyro.ZValue));
            }
        }

        /// <summary>
        /// Sensor-mode gyroscope columns under the shared padding rule.
        /// </summary>
        private void SensorModeGyroDataLog(StringBuilder dataLog)
        {
            var gyro = _bnoSensor.ObjBnoAsic.ObjCAAMN944Streaming.Gyro;
            string format = _datalogFormat + _characterDelimiter;
            bool otherDataLogged = (_accelDataLog && _validAccelData) || (_magDataLog && _validMagData);

            if (chkGyroDataExportRateX.Checked)
            {
                if (_validGyroData)
                {
                    dataLog.Append(string.Format(format, gyro.XValue));
                }
                else if (otherDataLogged)
                {
                    dataLog.Append(string.Format(format, string.Empty));
                }
            }
            if (chkGyroDataExportRateY.Checked)
            {
                if (_validGyroData)
                {
                    dataLog.Append(string.Format(format, gyro.YValue));
                }
                else if (otherDataLogged)
                {
                    dataLog.Append(string.Format(format, string.Empty));
                }
            }
            if (chkGyroDataExportRateZ.Checked)
            {
                if (_validGyroData)
                {
                    dataLog.Append(string.Format(format, gyro.ZValue));
                }
                else if (otherDataLogged)
                {
                    dataLog.Append(string.Format(format, string.Empty));
                }
            }
        }

        /// <summary>
        /// In sensor mode the temperature and interrupt columns are written only when a sensor used
        /// by the stored mode code has valid data, so rows with no sensor data stay empty; in every
        /// other mode they are always written. Unlike the axis builders, no blank placeholder is
        /// written when they are skipped.
        /// </summary>
        private void LogTempInterrupts(ref StringBuilder dataLog)
        {
            var streaming = _bnoSensor.ObjBnoAsic.ObjCAAMN944Streaming;

            if (chkTemperature.Checked)
            {
                if (OperationMode == _preferredOpModes[1])
                {
                    // Example: code 5 with accel all zero and gyro (0, 0.3, 0) passes through the
                    // gyroscope term; code 0 never passes.
                    bool sensorDataValid =
                        ((_operationMode == 1 || _operationMode == 4 || _operationMode == 5 || _operationMode == 7) && _validAccelData)
                        || ((_operationMode == 2 || _operationMode == 4 || _operationMode == 6 || _operationMode == 7) && _validMagData)
                        || ((_operationMode == 3 || _operationMode == 5 || _operationMode == 6 || _operationMode == 7) && _validGyroData);

                    if (sensorDataValid)
                    {
                        dataLog.Append(string.Format(_datalogFormat + _characterDelimiter, streaming.Temperature));
                    }
                }
                else
                {
                    dataLog.Append(string.Format(_datalogFormat + _characterDelimiter, streaming.Temperature));
                }
            }

            if (chkInterrupts.Checked)
            {
                if (OperationMode == _preferredOpModes[1])
                {
                    bool sensorDataValid =
                        ((_operationMode == 1 || _operationMode == 4 || _operationMode == 5 || _operationMode == 7) && _validAccelData)
                        || ((_operationMode == 2 || _operationMode == 4 || _operationMode == 6 || _operationMode == 7) && _validMagData)
                        || ((_operationMode == 3 || _operationMode == 5 || _operationMode == 6 || _operationMode == 7) && _validGyroData);

                    if (sensorDataValid)
                    {
                        // The interrupt value goes through the hex format built in the
                        // constructor.
                        dataLog.Append(string.Format(_hexformat, streaming.Interrupt));
                    }
                }
                else
                {
                    dataLog.Append(string.Format(_hexformat, streaming.Interrupt));
                }
            }
        }

        /// <summary>
        /// Four status columns in the header's order: accelerometer, magnetometer, gyroscope,
        /// system.
        /// </summary>
        private void LogCalibrationData(ref StringBuilder dataLog)
        {
            if (chkCalibrationStatus.Checked)
            {
                var streaming = _bnoSensor.ObjBnoAsic.ObjCAAMN944Streaming;
                string format = _datalogFormat + _characterDelimiter;

                dataLog.Append(string.Format(format, streaming.AccelCalibrationStatus));
                dataLog.Append(string.Format(format, streaming.MagCalibrationStatus));
                dataLog.Append(string.Format(format, streaming.GyroCalibrationStatus));
                dataLog.Append(string.Format(format, streaming.SystemCalibrationStatus));
            }
        }

        /// <summary>
        /// True when any column checkbox is set; master checkboxes are left out since they only
        /// mirror their axes.
        /// </summary>
        private bool CheckMinimumSelected()
        {
            return chkEuler.Checked || chkQuaternion.Checked || chkLinearAccel.Checked || chkGravityVector.Checked
                || chkCalibrationStatus.Checked
                || chkAccelerometerX.Checked || chkAccelerometerY.Checked || chkAccelerometerZ.Checked
                || chkMagneticFieldX.Checked || chkMagneticFieldY.Checked || chkMagneticFieldZ.Checked
                || chkGyroDataExportRateX.Checked || chkGyroDataExportRateY.Checked || chkGyroDataExportRateZ.Checked
                || chkTemperature.Checked || chkInterrupts.Checked;
        }

        /// <summary>
        /// Toggles logging using the button text as the state. Start needs a file path and a
        /// successful FileCreate; stop closes the file and restores the controls.
        /// </summary>
        private void btnLogging_Click(object sender, EventArgs e)
        {
            if (objDataExport.btnDataLogging.Text == "Start Logging")
            {
                if (objDataExport.txtFilePath.Text != string.Empty)
                {
                    // The write mode is chosen before FileCreate runs.
                    if (objDataExport.radbtnAppend.Checked)
                    {
                        objDataExport.filewritemode = (int)WriteMode.Append;
                    }
                    else
                    {
                        objDataExport.filewritemode = (int)WriteMode.OverWrite;
                    }

                    // On failure nothing else changes, so the button still reads Start Logging and
                    // logging stays off.
                    if (!objDataExport.FileCreate())
                    {
                        return;
                    }

                    objDataExport._dataLogEnabled = true;
                    // Requests a header for the first row; LogData writes it.
                    objDataExport.HeaderNeeded = true;
                    EnableDataExportControls(false);
                    objDataExport.btnDataLogging.Text = "Stop Logging";
                    // Close triggers DataExport_FormClosing, which hides the window unless
                    // CloseForm is set.
                    this.Close();
                }
                else
                {
                    // Provide message box and wait for user to select filepath
                    MessageBox.Show("Please select a file for data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // Disable datalog before selecting a destination file
                    objDataExport._dataLogEnabled = false;
                    // Opens the destination picker through its own click handler; logging is not
                    // started, so the user must press the button again.
                    objDataExport.btnSelectDestination.PerformClick();
                }
            }
            else
            {
                // Flags are cleared before the file is closed, so a LogData call after this writes
                // nothing.
                objDataExport._dataLogEnabled = false;
                objDataExport.HeaderNeeded = false;
                EnableDataExportControls(true);
                objDataExport.CloseDatalogFile();
                objDataExport.btnDataLogging.Text = "Start Logging";
            }
        }

        #endregion Private Method

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes designer components and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the panels and checkboxes, nests each sensor's master and axis
        /// checkboxes in one panel, wires the CheckedChanged handlers, checks Temperature and
        /// Interrupts by default and places objDataExport below the selection panels.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataExport));
            this.chkAccelerometerY = new CheckBox();
            this.chkAccelerometerX = new CheckBox();
            this.chkAccelerometerZ = new CheckBox();
            this.chkMagneticFieldY = new CheckBox();
            this.chkMagneticFieldX = new CheckBox();
            this.chkMagneticFieldZ = new CheckBox();
            this.chkGyroDataExportRateZ = new CheckBox();
            this.chkGyroDataExportRateX = new CheckBox();
            this.chkGyroDataExportRateY = new CheckBox();
            this.chkQuaternion = new CheckBox();
            this.chkLinearAccel = new CheckBox();
            this.chkGravityVector = new CheckBox();
            this.chkEuler = new CheckBox();
            this.panInterrupts = new GradientPanel();
            this.chkTemperature = new CheckBox();
            this.chkInterrupts = new CheckBox();
            this.winPanDataLog = new GradientPanel();
            this.chkCalibrationStatus = new CheckBox();
            this.panGyroscopeDataLog = new GradientPanel();
            this.chkGyroscope = new CheckBox();
            this.panMagnetometerDataLog = new GradientPanel();
            this.chkMagnetometer = new CheckBox();
            this.panAccelerometerDataLog = new GradientPanel();
            this.chkAccelerometer = new CheckBox();
            this.saveFileDialogDataExport = new SaveFileDialog();
            this.objDataExport = new BAPDataExport();
            ((ISupportInitialize)this.panInterrupts).BeginInit();
            this.panInterrupts.SuspendLayout();
            ((ISupportInitialize)this.winPanDataLog).BeginInit();
            this.winPanDataLog.SuspendLayout();
            ((ISupportInitialize)this.panGyroscopeDataLog).BeginInit();
            this.panGyroscopeDataLog.SuspendLayout();
            ((ISupportInitialize)this.panMagnetometerDataLog).BeginInit();
            this.panMagnetometerDataLog.SuspendLayout();
            ((ISupportInitialize)this.panAccelerometerDataLog).BeginInit();
            this.panAccelerometerDataLog.SuspendLayout();
            this.SuspendLayout();
            //
            // chkAccelerometerY
            //
            this.chkAccelerometerY.AutoSize = true;
            this.chkAccelerometerY.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkAccelerometerY.Location = new Point(123, 35);
            this.chkAccelerometerY.Name = "chkAccelerometerY";
            this.chkAccelerometerY.Size = new Size(43, 21);
            this.chkAccelerometerY.TabIndex = 127;
            this.chkAccelerometerY.Text = " Y";
            this.chkAccelerometerY.CheckedChanged += new EventHandler(this.Accel_CheckChanged);
            //
            // chkAccelerometerX
            //
            this.chkAccelerometerX.AutoSize = true;
            this.chkAccelerometerX.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkAccelerometerX.Location = new Point(4, 36);
            this.chkAccelerometerX.Name = "chkAccelerometerX";
            this.chkAccelerometerX.Size = new Size(43, 21);
            this.chkAccelerometerX.TabIndex = 146;
            this.chkAccelerometerX.Text = " X";
            this.chkAccelerometerX.TextAlign = ContentAlignment.TopLeft;
            this.chkAccelerometerX.CheckedChanged += new EventHandler(this.Accel_CheckChanged);
            //
            // chkAccelerometerZ
            //
            this.chkAccelerometerZ.AutoSize = true;
            this.chkAccelerometerZ.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkAccelerometerZ.Location = new Point(269, 35);
            this.chkAccelerometerZ.Name = "chkAccelerometerZ";
            this.chkAccelerometerZ.Size = new Size(42, 21);
            this.chkAccelerometerZ.TabIndex = 128;
            this.chkAccelerometerZ.Text = " Z";
            this.chkAccelerometerZ.CheckedChanged += new EventHandler(this.Accel_CheckChanged);
            //
            // chkMagneticFieldY
            //
            this.chkMagneticFieldY.AutoSize = true;
            this.chkMagneticFieldY.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMagneticFieldY.Location = new Point(123, 35);
            this.chkMagneticFieldY.Name = "chkMagneticFieldY";
            this.chkMagneticFieldY.Size = new Size(43, 21);
            this.chkMagneticFieldY.TabIndex = 127;
            this.chkMagneticFieldY.Text = " Y";
            this.chkMagneticFieldY.CheckedChanged += new EventHandler(this.Mag_CheckChanged);
            //
            // chkMagneticFieldX
            //
            this.chkMagneticFieldX.AutoSize = true;
            this.chkMagneticFieldX.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMagneticFieldX.Location = new Point(4, 35);
            this.chkMagneticFieldX.Name = "chkMagneticFieldX";
            this.chkMagneticFieldX.Size = new Size(43, 21);
            this.chkMagneticFieldX.TabIndex = 146;
            this.chkMagneticFieldX.Text = " X";
            this.chkMagneticFieldX.CheckedChanged += new EventHandler(this.Mag_CheckChanged);
            //
            // chkMagneticFieldZ
            //
            this.chkMagneticFieldZ.AutoSize = true;
            this.chkMagneticFieldZ.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkMagneticFieldZ.Location = new Point(269, 35);
            this.chkMagneticFieldZ.Name = "chkMagneticFieldZ";
            this.chkMagneticFieldZ.Size = new Size(42, 21);
            this.chkMagneticFieldZ.TabIndex = 128;
            this.chkMagneticFieldZ.Text = " Z";
            this.chkMagneticFieldZ.CheckedChanged += new EventHandler(this.Mag_CheckChanged);
            //
            // chkGyroDataExportRateZ
            //
            this.chkGyroDataExportRateZ.Anchor = AnchorStyles.Left;
            this.chkGyroDataExportRateZ.AutoSize = true;
            this.chkGyroDataExportRateZ.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkGyroDataExportRateZ.Location = new Point(269, 34);
            this.chkGyroDataExportRateZ.Name = "chkGyroDataExportRateZ";
            this.chkGyroDataExportRateZ.Size = new Size(73, 21);
            this.chkGyroDataExportRateZ.TabIndex = 67;
            this.chkGyroDataExportRateZ.Text = "Rate Z";
            this.chkGyroDataExportRateZ.UseVisualStyleBackColor = true;
            this.chkGyroDataExportRateZ.CheckedChanged += new EventHandler(this.Gyro_CheckChanged);
            //
            // chkGyroDataExportRateX
            //
            this.chkGyroDataExportRateX.Anchor = AnchorStyles.Left;
            this.chkGyroDataExportRateX.AutoSize = true;
            this.chkGyroDataExportRateX.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkGyroDataExportRateX.Location = new Point(4, 34);
            this.chkGyroDataExportRateX.Name = "chkGyroDataExportRateX";
            this.chkGyroDataExportRateX.Size = new Size(74, 21);
            this.chkGyroDataExportRateX.TabIndex = 65;
            this.chkGyroDataExportRateX.Text = "Rate X";
            this.chkGyroDataExportRateX.UseVisualStyleBackColor = true;
            this.chkGyroDataExportRateX.CheckedChanged += new EventHandler(this.Gyro_CheckChanged);
            //
            // chkGyroDataExportRateY
            //
            this.chkGyroDataExportRateY.Anchor = AnchorStyles.Left;
            this.chkGyroDataExportRateY.AutoSize = true;
            this.chkGyroDataExportRateY.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkGyroDataExportRateY.Location = new Point(123, 34);
            this.chkGyroDataExportRateY.Name = "chkGyroDataExportRateY";
            this.chkGyroDataExportRateY.Size = new Size(74, 21);
            this.chkGyroDataExportRateY.TabIndex = 66;
            this.chkGyroDataExportRateY.Text = "Rate Y";
            this.chkGyroDataExportRateY.UseVisualStyleBackColor = true;
            this.chkGyroDataExportRateY.CheckedChanged += new EventHandler(this.Gyro_CheckChanged);
            //
            // chkQuaternion
            //
            this.chkQuaternion.AutoSize = true;
            this.chkQuaternion.Location = new Point(123, 8);
            this.chkQuaternion.Name = "chkQuaternion";
            this.chkQuaternion.Size = new Size(102, 21);
            this.chkQuaternion.TabIndex = 4;
            this.chkQuaternion.Text = "Quaternion";
            this.chkQuaternion.UseVisualStyleBackColor = true;
            //
            // chkLinearAccel
            //
            this.chkLinearAccel.AutoSize = true;
            this.chkLinearAccel.Location = new Point(269, 8);
            this.chkLinearAccel.Name = "chkLinearAccel";
            this.chkLinearAccel.Size = new Size(109, 21);
            this.chkLinearAccel.TabIndex = 3;
            this.chkLinearAccel.Text = "Linear Accel";
            this.chkLinearAccel.UseVisualStyleBackColor = true;
            //
            // chkGravityVector
            //
            this.chkGravityVector.AutoSize = true;
            this.chkGravityVector.Location = new Point(6, 40);
            this.chkGravityVector.Name = "chkGravityVector";
            this.chkGravityVector.Size = new Size(124, 21);
            this.chkGravityVector.TabIndex = 2;
            this.chkGravityVector.Text = "Gravity Vector ";
            this.chkGravityVector.UseVisualStyleBackColor = true;
            //
            // chkEuler
            //
            this.chkEuler.AutoSize = true;
            this.chkEuler.Location = new Point(6, 8);
            this.chkEuler.Name = "chkEuler";
            this.chkEuler.Size = new Size(68, 21);
            this.chkEuler.TabIndex = 1;
            this.chkEuler.Text = "Euler ";
            this.chkEuler.UseVisualStyleBackColor = true;
            //
            // panInterrupts
            //
            this.panInterrupts.BackColor = Color.FromArgb(241, 241, 241);
            this.panInterrupts.BorderColor = Color.DarkGray;
            this.panInterrupts.BorderStyle = BorderStyle.FixedSingle;
            this.panInterrupts.Controls.Add(this.chkTemperature);
            this.panInterrupts.Controls.Add(this.chkInterrupts);
            this.panInterrupts.Location = new Point(6, 301);
            this.panInterrupts.Name = "panInterrupts";
            this.panInterrupts.Size = new Size(362, 32);
            this.panInterrupts.TabIndex = 7;
            //
            // chkTemperature
            //
            this.chkTemperature.AutoSize = true;
            this.chkTemperature.Checked = true;
            this.chkTemperature.CheckState = CheckState.Checked;
            this.chkTemperature.Location = new Point(125, 6);
            this.chkTemperature.Name = "chkTemperature";
            this.chkTemperature.Size = new Size(112, 21);
            this.chkTemperature.TabIndex = 2;
            this.chkTemperature.Text = "Temperature";
            this.chkTemperature.UseVisualStyleBackColor = true;
            //
            // chkInterrupts
            //
            this.chkInterrupts.AutoSize = true;
            this.chkInterrupts.Checked = true;
            this.chkInterrupts.CheckState = CheckState.Checked;
            this.chkInterrupts.Location = new Point(6, 6);
            this.chkInterrupts.Name = "chkInterrupts";
            this.chkInterrupts.Size = new Size(91, 21);
            this.chkInterrupts.TabIndex = 2;
            this.chkInterrupts.Text = "Interrupts";
            this.chkInterrupts.UseVisualStyleBackColor = true;
            //
            // winPanDataLog
            //
            this.winPanDataLog.BackColor = Color.FromArgb(241, 241, 241);
            this.winPanDataLog.BorderColor = Color.DarkGray;
            this.winPanDataLog.BorderStyle = BorderStyle.FixedSingle;
            this.winPanDataLog.Controls.Add(this.chkCalibrationStatus);
            this.winPanDataLog.Controls.Add(this.panGyroscopeDataLog);
            this.winPanDataLog.Controls.Add(this.panMagnetometerDataLog);
            this.winPanDataLog.Controls.Add(this.panAccelerometerDataLog);
            this.winPanDataLog.Controls.Add(this.chkEuler);
            this.winPanDataLog.Controls.Add(this.chkGravityVector);
            this.winPanDataLog.Controls.Add(this.chkLinearAccel);
            this.winPanDataLog.Controls.Add(this.chkQuaternion);
            this.winPanDataLog.Location = new Point(6, 12);
            this.winPanDataLog.Name = "winPanDataLog";
            this.winPanDataLog.Size = new Size(362, 273);
            this.winPanDataLog.TabIndex = 0;
            //
            // chkCalibrationStatus
            //
            this.chkCalibrationStatus.AutoSize = true;
            this.chkCalibrationStatus.Location = new Point(123, 40);
            this.chkCalibrationStatus.Name = "chkCalibrationStatus";
            this.chkCalibrationStatus.Size = new Size(143, 21);
            this.chkCalibrationStatus.TabIndex = 8;
            this.chkCalibrationStatus.Text = "Calibration status";
            this.chkCalibrationStatus.UseVisualStyleBackColor = true;
            //
            // panGyroscopeDataLog
            //
            this.panGyroscopeDataLog.BorderColor = Color.DarkGray;
            this.panGyroscopeDataLog.BorderStyle = BorderStyle.FixedSingle;
            this.panGyroscopeDataLog.Controls.Add(this.chkGyroDataExportRateZ);
            this.panGyroscopeDataLog.Controls.Add(this.chkGyroscope);
            this.panGyroscopeDataLog.Controls.Add(this.chkGyroDataExportRateX);
            this.panGyroscopeDataLog.Controls.Add(this.chkGyroDataExportRateY);
            this.panGyroscopeDataLog.Location = new Point(1, 205);
            this.panGyroscopeDataLog.Name = "panGyroscopeDataLog";
            this.panGyroscopeDataLog.Size = new Size(349, 55);
            this.panGyroscopeDataLog.TabIndex = 7;
            //
            // chkGyroscope
            //
            this.chkGyroscope.AutoSize = true;
            this.chkGyroscope.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkGyroscope.Location = new Point(4, 4);
            this.chkGyroscope.Name = "chkGyroscope";
            this.chkGyroscope.Size = new Size(107, 22);
            this.chkGyroscope.TabIndex = 147;
            this.chkGyroscope.Text = "Gyroscope";
            this.chkGyroscope.UseVisualStyleBackColor = true;
            this.chkGyroscope.CheckedChanged += new EventHandler(this.ChkGyroscope_CheckedChanged);
            //
            // panMagnetometerDataLog
            //
            this.panMagnetometerDataLog.BorderColor = Color.DarkGray;
            this.panMagnetometerDataLog.BorderStyle = BorderStyle.FixedSingle;
            this.panMagnetometerDataLog.Controls.Add(this.chkMagnetometer);
            this.panMagnetometerDataLog.Controls.Add(this.chkMagneticFieldY);
            this.panMagnetometerDataLog.Controls.Add(this.chkMagneticFieldX);
            this.panMagnetometerDataLog.Controls.Add(this.chkMagneticFieldZ);
            this.panMagnetometerDataLog.Location = new Point(1, 138);
            this.panMagnetometerDataLog.Name = "panMagnetometerDataLog";
            this.panMagnetometerDataLog.Size = new Size(349, 55);
            this.panMagnetometerDataLog.TabIndex = 6;
            //
            // chkMagnetometer
            //
            this.chkMagnetometer.AutoSize = true;
            this.chkMagnetometer.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkMagnetometer.Location = new Point(4, 4);
            this.chkMagnetometer.Name = "chkMagnetometer";
            this.chkMagnetometer.Size = new Size(133, 22);
            this.chkMagnetometer.TabIndex = 147;
            this.chkMagnetometer.Text = "Magnetometer";
            this.chkMagnetometer.UseVisualStyleBackColor = true;
            this.chkMagnetometer.CheckedChanged += new EventHandler(this.ChkMagnetometer_CheckedChanged);
            //
            // panAccelerometerDataLog
            //
            this.panAccelerometerDataLog.BorderColor = Color.DarkGray;
            this.panAccelerometerDataLog.BorderStyle = BorderStyle.FixedSingle;
            this.panAccelerometerDataLog.Controls.Add(this.chkAccelerometer);
            this.panAccelerometerDataLog.Controls.Add(this.chkAccelerometerX);
            this.panAccelerometerDataLog.Controls.Add(this.chkAccelerometerZ);
            this.panAccelerometerDataLog.Controls.Add(this.chkAccelerometerY);
            this.panAccelerometerDataLog.Location = new Point(1, 72);
            this.panAccelerometerDataLog.Name = "panAccelerometerDataLog";
            this.panAccelerometerDataLog.Size = new Size(349, 55);
            this.panAccelerometerDataLog.TabIndex = 5;
            //
            // chkAccelerometer
            //
            this.chkAccelerometer.AutoSize = true;
            this.chkAccelerometer.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkAccelerometer.Location = new Point(4, 4);
            this.chkAccelerometer.Name = "chkAccelerometer";
            this.chkAccelerometer.Size = new Size(133, 22);
            this.chkAccelerometer.TabIndex = 147;
            this.chkAccelerometer.Text = "Accelerometer";
            this.chkAccelerometer.UseVisualStyleBackColor = true;
            this.chkAccelerometer.CheckedChanged += new EventHandler(this.ChkAccelerometer_CheckedChanged);
            //
            // saveFileDialogDataExport
            //
            this.saveFileDialogDataExport.OverwritePrompt = false;
            //
            // objDataExport
            //
            this.objDataExport.HeaderNeeded = false;
            this.objDataExport.Location = new Point(6, 351);
            this.objDataExport.LogFilePath = null;
            this.objDataExport.Name = "objDataExport";
            this.objDataExport.Size = new Size(356, 121);
            this.objDataExport.TabIndex = 8;
            //
            // DataExport
            //
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(374, 480);
            this.Controls.Add(this.objDataExport);
            this.Controls.Add(this.panInterrupts);
            this.Controls.Add(this.winPanDataLog);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "DataExport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Data Export";
            ((ISupportInitialize)this.panInterrupts).EndInit();
            this.panInterrupts.ResumeLayout(false);
            this.panInterrupts.PerformLayout();
            ((ISupportInitialize)this.winPanDataLog).EndInit();
            this.winPanDataLog.ResumeLayout(false);
            this.winPanDataLog.PerformLayout();
            ((ISupportInitialize)this.panGyroscopeDataLog).EndInit();
            this.panGyroscopeDataLog.ResumeLayout(false);
            this.panGyroscopeDataLog.PerformLayout();
            ((ISupportInitialize)this.panMagnetometerDataLog).EndInit();
            this.panMagnetometerDataLog.ResumeLayout(false);
            this.panMagnetometerDataLog.PerformLayout();
            ((ISupportInitialize)this.panAccelerometerDataLog).EndInit();
            this.panAccelerometerDataLog.ResumeLayout(false);
            this.panAccelerometerDataLog.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Values are cast to int and stored in objDataExport.filewritemode before FileCreate.
        /// </summary>
        private enum WriteMode : byte
        {
            Append = 1,
            OverWrite = 2,
        }
    }
}
