/*
 * Builds a panel of check boxes that chooses which accelerometer, gyroscope, temperature,
 * interrupt and activity (peak-to-peak and variance) values are logged, and copies each box into a
 * public bool property that callers read. Each group has a bold master box whose handler pushes
 * its state onto the group's boxes, while the child handlers recompute the master. When a master
 * must change without overwriting a partial selection, its handler is detached first. The activity
 * master sits above the peak-to-peak and variance masters in the same way. Before logging, callers
 * run CheckBoxEnableStatus, which validates the selection, shows a message box on error and locks
 * the panels on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenviBex
{
    public class DataExportControlsAccelGyroInterrupts : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Result of VerifyDatalogFieldSelection for the accelerometer: false only when some axis
        /// but no unit, or some unit but no axis, is checked.
        /// </summary>
        private bool _accelOK;
        /// <summary>
        /// True only when at least one accelerometer axis and at least one unit are checked; this,
        /// not _accelOK, decides the master box in the partial-selection case.
        /// </summary>
        private bool _accelFlag;
        /// <summary>
        /// Gyroscope counterpart of _accelFlag: some rate axis and some unit are both checked.
        /// </summary>
        private bool _gyroFlag;
        /// <summary>
        /// Gyroscope counterpart of _accelOK, set by ValidateGyroCheckBoxes.
        /// </summary>
        private bool _gyroOK;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panTemp;
        public System.Windows.Forms.CheckBox chkTempRaw;
        public System.Windows.Forms.CheckBox ChkAccelInterrupts;
        public System.Windows.Forms.CheckBox chkTempDegCelcius;
        private System.Windows.Forms.Panel panGyro;
        public System.Windows.Forms.CheckBox chkGyroDataExportRawValue;
        private System.Windows.Forms.CheckBox chkGyro;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateZ;
        public System.Windows.Forms.CheckBox chkGyroDataExportRatedps;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateY;
        public System.Windows.Forms.CheckBox chkGyroDataExportRateX;
        public System.Windows.Forms.Panel panAccel;
        private System.Windows.Forms.CheckBox chkAccel;
        public System.Windows.Forms.CheckBox chkAccelerationG;
        public System.Windows.Forms.CheckBox chkAccelerationY;
        public System.Windows.Forms.CheckBox chkAccelerationZ;
        public System.Windows.Forms.CheckBox chkAccelerationLSB;
        public System.Windows.Forms.CheckBox chkAccelerationmps;
        public System.Windows.Forms.CheckBox chkAccelerationX;
        public System.Windows.Forms.Panel panPP;
        private System.Windows.Forms.CheckBox chkPeaktoPeak;
        public System.Windows.Forms.CheckBox chkPPX;
        public System.Windows.Forms.CheckBox chkPPZ;
        public System.Windows.Forms.CheckBox chkPPY;
        public System.Windows.Forms.Panel panVariance;
        private System.Windows.Forms.CheckBox ChkVariance;
        public System.Windows.Forms.CheckBox chkVZ;
        public System.Windows.Forms.CheckBox chkVY;
        public System.Windows.Forms.CheckBox chkVX;
        public System.Windows.Forms.Panel panActvityData;
        private System.Windows.Forms.CheckBox chkDataActitvity;
        /// <summary>
        /// Cached outcome of the last ValidateAccelCheckBox call; CheckBoxEnableStatus revalidates
        /// before reading it, so the initial true is only a placeholder until then.
        /// </summary>
        private bool _accelFieldSelected = true;
        private bool _accelUnitSelected = true;
        /// <summary>
        /// Holds the last accelerometer error text, cleared on every validation, so an empty value
        /// means the last check passed.
        /// </summary>
        private string _accelErrorString = string.Empty;
        private bool _gyroFieldSelected = true;
        private bool _gyroUnitSelected = true;
        /// <summary>
        /// Gyroscope error text, cleared and refilled by each ValidateGyroCheckBoxes call.
        /// </summary>
        private string _gyroTypeErrorString = string.Empty;

        public DataExportControlsAccelGyroInterrupts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every backing flag starts true to match the designer, which sets each box's Checked to
        /// true before attaching its CheckedChanged handler, so no handler runs at load to sync
        /// them.
        /// </summary>
        private bool _accelXEnabled = true;

        public bool AccelXEnabled
        {
            get { return _accelXEnabled; }
            set { _accelXEnabled = value; }
        }

        private bool _accelYEnabled = true;

        public bool AccelYEnabled
        {
            get { return _accelYEnabled; }
            set { _accelYEnabled = value; }
        }

        private bool _accelZEnabled = true;

        public bool AccelZEnabled
        {
            get { return _accelZEnabled; }
            set { _accelZEnabled = value; }
        }

        /// <summary>
        /// The gyroscope axis flags are exposed through GyroDataExportRateX, Y and Z further down.
        /// </summary>
        private bool _gyroXEnabled = true;
        
        private bool _gyroYEnabled = true;

        private bool _gyroZEnabled = true;

        private bool _accelmpsEnabled = true;

        public bool Accelerationmps
        {
            get { return _accelmpsEnabled; }
            set { _accelmpsEnabled = value; }
        }

        private bool _accelgEnabled = true;

        public bool AccelerationG
        {
            get { return _accelgEnabled; }
            set { _accelgEnabled = value; }
        }

        private bool _accellsbEnabled = true;

        public bool AccelerationLSB
        {
            get { return _accellsbEnabled; }
            set { _accellsbEnabled = value; }
        }

        private bool _gyroRawEnabled = true;

        public bool GyroDataExportRawValue
        {
            get { return _gyroRawEnabled; }
            set { _gyroRawEnabled = value; }
        }

        private bool _gyrodpsEnabled = true;

        public bool GyroDataExportRatedps
        {
            get { return _gyrodpsEnabled; }
            set { _gyrodpsEnabled = value; }
        }

        /// <summary>
        /// Exposed through the TempRaw property.
        /// </summary>
        private bool _tempRawEnabled = true;

        public bool GyroDataExportRateX
        {
            get { return _gyroXEnabled; }
            set { _gyroXEnabled = value; }
        }

        public bool GyroDataExportRateY
        {
            get { return _gyroYEnabled; }
            set { _gyroYEnabled = value; }
        }

        public bool GyroDataExportRateZ
        {
            get { return _gyroZEnabled; }
            set { _gyroZEnabled = value; }
        }

        private bool _tempDegreeEnabled = true;

        public bool TempDegCelcius
        {
            get { return _tempDegreeEnabled; }
            set { _tempDegreeEnabled = value; }
        }

        public bool TempRaw
        {
            get { return _tempRawEnabled; }
            set { _tempRawEnabled = value; }
        }

        private bool _interruptsEnabled = true;

        public bool AccelInterrupts
        {
            get { return _interruptsEnabled; }
            set { _interruptsEnabled = value; }
        } 

        private bool _peaktopeakXEnabled = true;

        public bool AccelPeaktoPeakX
        {
            get { return _peaktopeakXEnabled; }
            set { _peaktopeakXEnabled = value; }
        }

        private bool _varianceXEnabled = true;

        public bool AccelXVariance
        {
            get { return _varianceXEnabled; }
            set { _varianceXEnabled = value; }
        }

        private bool _peaktopeakYEnabled = true;

        public bool AccelPeaktoPeakY
        {
            get { return _peaktopeakYEnabled; }
            set { _peaktopeakYEnabled = value; }
        }

        private bool _varianceYEnabled = true;

        public bool AccelYVariance
        {
            get { return _varianceYEnabled; }
            set { _varianceYEnabled = value; }
        }

        private bool _peaktopeakZEnabled = true;

        public bool AccelPeaktoPeakZ
        {
            get { return _peaktopeakZEnabled; }
            set { _peaktopeakZEnabled = value; }
        }

        private bool _varianceZEnabled = true;

        public bool AccelZVariance
        {
            get { return _varianceZEnabled; }
            set { _varianceZEnabled = value; }
        }

        /// <summary>
        /// Also read by ChkVariance_CheckedChanged, so the activity master reflects both groups.
        /// </summary>
        private bool _peaktopeakEnabled = true;

        public bool PeaktoPeakEnabled
        {
            get { return _peaktopeakEnabled; }
            set { _peaktopeakEnabled = value; }
        }

        /// <summary>
        /// Also read by ChkPPActivity_CheckedChanged, for the same reason as PeaktoPeakEnabled.
        /// </summary>
        private bool _varianceEnabled = true;

        public bool VarianceEnabled
        {
            get { return _varianceEnabled; }
            set { _varianceEnabled = value; }
        }

        /// <summary>
        /// Enables or disables all six panels at once; the peak-to-peak and variance panels sit
        /// inside the activity panel, so they are also affected through their parent.
        /// </summary>
        public void EnableDataExportControls(bool value)
        {
            panAccel.Enabled = value;
            panGyro.Enabled = value;
            panTemp.Enabled = value;
            panPP.Enabled = value;
            panVariance.Enabled = value;
            panActvityData.Enabled = value;
        }
        /// <summary>
        /// Setting chkDataActitvity fires its handler only if the value changes, and that handler
        /// sets both activity masters, so variance follows only on a change; peak-to-peak and its
        /// axes are then set directly regardless.
        /// </summary>
        public void LogActivityData(bool enable)
        {
            panVariance.Enabled = enable;
            panActvityData.Enabled = enable;
            panPP.Enabled = enable;
            chkDataActitvity.Checked = enable;
            chkPeaktoPeak.Checked = enable;
            chkPPX.Checked = enable;
            chkPPY.Checked = enable;
            chkPPZ.Checked = enable;
        }

        /// <summary>
        /// Returns true when logging may start and disables the panels; otherwise it shows a
        /// message and returns false. Validation runs first so the cached flags and error strings
        /// reflect the boxes as they are now.
        /// </summary>
        public bool CheckBoxEnableStatus()
        {
            bool result = false;
            bool status = false;
            ValidateAccelCheckBox();
            ValidateGyroCheckBoxes();
            // No accelerometer or gyroscope box is checked at all; logging is still allowed if any
            // interrupt, temperature or activity box is checked, else it is refused here.
            if (!_accelFieldSelected && !_accelUnitSelected && !_gyroUnitSelected && !_gyroFieldSelected)
            {
                if (ChkAccelInterrupts.Checked || chkTempDegCelcius.Checked || chkTempRaw.Checked || chkPeaktoPeak.Checked || ChkVariance.Checked)
                {
                    result = true;
                    EnableDataExportControls(false);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please select at least one data for logging.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    status = true;
                    result = false;
                    EnableDataExportControls(true);
                    return result;
                }
            }
            // A group with nothing checked also passes, since VerifyDatalogFieldSelection(false,
            // false) returns true; so the all-empty case above reaches here with result true.
            if (_accelOK && _gyroOK)
            {
                result = true;
                status = false;
            }
            else
            {
                // Example: accelerometer X checked with no unit, and the gyroscope fully set,
                // gives "Please select the following:\nAccelerometer: At least one unit for data
                // logging.\n".
                System.String message = "Please select the following:\n";
                if (!_accelErrorString.Equals(string.Empty))
                {
                    message += "Accelerometer: " + _accelErrorString + "\n";
                }
                if (!_gyroTypeErrorString.Equals(string.Empty))
                {
                    message += "Gyroscope: " + _gyroTypeErrorString + "\n";
                }

                System.Windows.Forms.MessageBox.Show(message.ToString(),
            "Development Desktop", MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
                status = true;
            }
            // On success the panels are locked so the selection cannot change after it was
            // validated.
            if (status)
            {
                result = false;
            }
            else
            {
                EnableDataExportControls(false);
            }
            return result;
        }

        /// <summary>
        /// Uses non-short-circuit | to OR the boxes: an axis choice is any of Rate X/Y/Z, and a
        /// unit choice is LSB or °/s.
        /// </summary>
        private void ValidateGyroCheckBoxes()
        {
            _gyroFieldSelected = chkGyroDataExportRateX.Checked |
                chkGyroDataExportRateY.Checked |
                    chkGyroDataExportRateZ.Checked;

            _gyroUnitSelected = chkGyroDataExportRawValue.Checked |
                chkGyroDataExportRatedps.Checked;

            // Cleared before the check so the message builder in CheckBoxEnableStatus sees only
            // this run's error.
            _gyroTypeErrorString = string.Empty;

            _gyroFlag = _gyroFieldSelected && _gyroUnitSelected;

            _gyroOK = VerifyDatalogFieldSelection(_gyroFieldSelected,
                _gyroUnitSelected, ref _gyroTypeErrorString);
        }

        /// <summary>
        /// Same pattern as ValidateGyroCheckBoxes, with three units (m/s2, g, LSB) instead of two.
        /// </summary>
        private void ValidateAccelCheckBox()
        {
            _accelFieldSelected = chkAccelerationX.Checked |
                chkAccelerationY.Checked |
                    chkAccelerationZ.Checked;

            _accelUnitSelected = chkAccelerationmps.Checked |
                chkAccelerationG.Checked | chkAccelerationLSB.Checked;

            _accelErrorString = string.Empty;

            _accelFlag = _accelFieldSelected && _accelUnitSelected;

            _accelOK = VerifyDatalogFieldSelection(_accelFieldSelected,
                _accelUnitSelected, ref _accelErrorString);
        }

        /// <summary>
        /// Fails on a half-made selection: (false, true) writes the axis message, (true, false)
        /// writes the unit message. (false, false) and (true, true) both return true and leave type
        /// untouched.
        /// </summary>
        private bool VerifyDatalogFieldSelection(bool fieldSelection,bool unitSelection, ref string type)
        {
            if (fieldSelection == false)
            {
                if (unitSelection)
                {
                    type = string.Format("At least one axis for data logging.");
                    return false;
                }
            }
            if (fieldSelection && !unitSelection)
            {
                type = string.Format("At least one unit for data logging.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs after any peak-to-peak axis box changes and sets the master to match: off when no
        /// axis is checked, on when all three are.
        /// </summary>
        private void CheckPPCombinationStatus()
        {
            if (!chkPPX.Checked && !chkPPY.Checked && !chkPPZ.Checked)
            {
                // If this changes the master, its handler runs, clears PeaktoPeakEnabled and may
                // uncheck the activity master when variance is off too.
                chkPeaktoPeak.Checked = false;
                chkPeaktoPeak.ForeColor = Color.FromArgb(128, 130, 133);
            }
            else if (chkPPX.Checked && chkPPY.Checked && chkPPZ.Checked)
            {
                chkPeaktoPeak.Checked = true;
                chkPeaktoPeak.ForeColor = Color.Black;
            }
            else
            {
                // Partial selection, for example X only: the master's handler is detached so
                // checking the master does not force Y and Z on. PeaktoPeakEnabled is set by hand
                // because the handler is skipped.
                chkPeaktoPeak.CheckedChanged -= ChkPPActivity_CheckedChanged;
                chkPeaktoPeak.Checked = true;
                PeaktoPeakEnabled = true;
                chkPeaktoPeak.ForeColor = Color.Black;
                chkPeaktoPeak.CheckedChanged += ChkPPActivity_CheckedChanged;

                // The activity master is rechecked with its handler detached, so it does not
                // switch the variance group on as well.
                chkDataActitvity.CheckedChanged -= ChkDataActitvity_CheckedChanged;
                chkDataActitvity.Checked = true;
                chkDataActitvity.ForeColor = Color.Black;
                chkDataActitvity.CheckedChanged += ChkDataActitvity_CheckedChanged;
            }
            // The axis properties are copied last, so they hold in all three branches.
            AccelPeaktoPeakX = chkPPX.Checked;
            AccelPeaktoPeakY = chkPPY.Checked;
            AccelPeaktoPeakZ = chkPPZ.Checked;

        }
        /// <summary>
        /// Mirror of CheckPPCombinationStatus for the variance axis boxes and the variance master.
        /// </summary>
        private void CheckVarianceCombinationStatus()
        {
            if (!chkVX.Checked && !chkVY.Checked && !chkVZ.Checked)
            {
                ChkVariance.Checked = false;
                ChkVariance.ForeColor = Color.FromArgb(128, 130, 133);
            }
            else if (chkVX.Checked && chkVY.Checked && chkVZ.Checked)
            {
                ChkVariance.Checked = true;
                ChkVariance.ForeColor = Color.Black;
            }
            else
            {
                // Detached so a partial axis selection survives; VarianceEnabled is set by hand
                // because the handler is skipped.
                ChkVariance.CheckedChanged -= ChkVariance_CheckedChanged;
                ChkVariance.Checked = true;
                VarianceEnabled = true;
                ChkVariance.ForeColor = Color.Black;
                ChkVariance.CheckedChanged += ChkVariance_CheckedChanged;

                chkDataActitvity.CheckedChanged -= ChkDataActitvity_CheckedChanged;
                chkDataActitvity.Checked = true;
                chkDataActitvity.ForeColor = Color.Black;
                chkDataActitvity.CheckedChanged += ChkDataActitvity_CheckedChanged;
            }
            AccelXVariance = chkVX.Checked;
            AccelYVariance = chkVY.Checked;
            AccelZVariance = chkVZ.Checked;
        }

        /// <summary>
        /// Shared handler for all five gyroscope child boxes; it copies them into the properties
        /// first, then recomputes the Gyroscope master.
        /// </summary>
        private void CheckGyroscopeCheckBoxStatus(object sender,EventArgs e)
        {
            GyroDataExportRawValue = chkGyroDataExportRawValue.Checked;
            GyroDataExportRatedps = chkGyroDataExportRatedps.Checked;
            GyroDataExportRateX = chkGyroDataExportRateX.Checked;
            GyroDataExportRateY = chkGyroDataExportRateY.Checked;
            GyroDataExportRateZ = chkGyroDataExportRateZ.Checked;
            if (!chkGyroDataExportRateX.Checked && !chkGyroDataExportRateY.Checked && 
                !chkGyroDataExportRateZ.Checked && !chkGyroDataExportRawValue.Checked &&
                !chkGyroDataExportRatedps.Checked)
            {
                // If this changes the master, ChkGyro_CheckedChanged runs and writes false to the
                // children, which are already false. Validation then refreshes the gyroscope
                // flags.
                chkGyro.Checked = false;
                chkGyro.ForeColor = Color.FromArgb(128, 130, 133);
                ValidateGyroCheckBoxes();
            }
            
            else if (chkGyroDataExportRateX.Checked && chkGyroDataExportRateY.Checked && 
                chkGyroDataExportRateZ.Checked && chkGyroDataExportRawValue.Checked &&
                chkGyroDataExportRatedps.Checked)
            {
                chkGyro.Checked = true;
                chkGyro.ForeColor = Color.Black;
                
            }
            else
            {
                // Mixed state: the master's handler is detached so setting it does not overwrite
                // the children. The master ends up checked only when some axis and some unit are
                // both selected, for example Rate X with LSB.
                chkGyro.CheckedChanged -= ChkGyro_CheckedChanged;
                ValidateGyroCheckBoxes();
                if (_gyroFlag)
                {
                    chkGyro.Checked = true;
                    chkGyro.ForeColor = Color.Black;
                }
                else
                {
                    chkGyro.Checked = false;
                    chkGyro.ForeColor = Color.FromArgb(128, 130, 133);
                }
                chkGyro.CheckedChanged += ChkGyro_CheckedChanged;
            }                
        }

        /// <summary>
        /// Pushes the master state onto all six accelerometer boxes. Each change fires
        /// CheckAccelerometerCheckStatus, which may set the master again while the children are
        /// updated one by one.
        /// </summary>
        private void ChkAccel_CheckedChanged(object sender, EventArgs e)
        {
            bool check = chkAccel.Checked;
            chkAccelerationX.Checked = check;
            chkAccelerationY.Checked = check;
            chkAccelerationZ.Checked = check;
            chkAccelerationG.Checked = check;
            chkAccelerationLSB.Checked = check;
            chkAccelerationmps.Checked = check;
        }

        /// <summary>
        /// Shared handler for the six accelerometer boxes. The all-off and all-on tests also
        /// include the Interrupts box, so with Interrupts unchecked even a full accelerometer
        /// selection takes the mixed branch.
        /// </summary>
        private void CheckAccelerometerCheckStatus(object sender,EventArgs e)
        {
            if (!chkAccelerationX.Checked && !chkAccelerationY.Checked && !chkAccelerationZ.Checked 
                && !chkAccelerationG.Checked && !chkAccelerationLSB.Checked && !chkAccelerationmps.Checked && !ChkAccelInterrupts.Checked)
            {
                chkAccel.Checked = false;
                chkAccel.ForeColor = Color.FromArgb(128, 130, 133);
                ValidateAccelCheckBox();
            }
            
            else if (chkAccelerationX.Checked && chkAccelerationY.Checked && chkAccelerationZ.Checked 
                && chkAccelerationG.Checked && chkAccelerationLSB.Checked && chkAccelerationmps.Checked && ChkAccelInterrupts.Checked)
            {
                chkAccel.Checked = true;
                chkAccel.ForeColor = Color.Black;
            }
            else
            {
                // Same detach, validate and set pattern as the gyroscope mixed branch, driven by
                // _accelFlag.
                chkAccel.CheckedChanged -= ChkAccel_CheckedChanged;
                ValidateAccelCheckBox();
                if (_accelFlag)
                {
                    chkAccel.Checked = true;
                    chkAccel.ForeColor = Color.Black;
                }
                else
                {
                    chkAccel.Checked = false;
                    chkAccel.ForeColor = Color.FromArgb(128, 130, 133);
                }
                chkAccel.CheckedChanged += ChkAccel_CheckedChanged;
            }
            // The properties are copied after the master is settled, from whatever the boxes hold
            // by then.
            AccelXEnabled = chkAccelerationX.Checked;
            AccelYEnabled = chkAccelerationY.Checked;
            AccelZEnabled = chkAccelerationZ.Checked;
            Accelerationmps = chkAccelerationmps.Checked;
            AccelerationG = chkAccelerationG.Checked;
            AccelerationLSB = chkAccelerationLSB.Checked;
        }

        /// <summary>
        /// Sets all five gyroscope boxes to the master state. Each child change also runs
        /// CheckGyroscopeCheckBoxStatus, which sets the properties again.
        /// </summary>
        private void ChkGyro_CheckedChanged(object sender, EventArgs e)
        {
            bool check = chkGyro.Checked;
            chkGyroDataExportRateX.Checked = check;
            chkGyroDataExportRateY.Checked = check;
            chkGyroDataExportRateZ.Checked = check;
            chkGyroDataExportRawValue.Checked = check;
            chkGyroDataExportRatedps.Checked = check;

            GyroDataExportRawValue = chkGyroDataExportRawValue.Checked;
            GyroDataExportRatedps = chkGyroDataExportRatedps.Checked;
            GyroDataExportRateX = chkGyroDataExportRateX.Checked;
            GyroDataExportRateY = chkGyroDataExportRateX.Checked;
            GyroDataExportRateZ = chkGyroDataExportRateX.Checked; 
        }

        /// <summary>
        /// The interrupts and temperature boxes have no master; each handler only copies its box
        /// into its property.
        /// </summary>
        private void ChkAccelInterrupts_CheckedChanged(object sender,EventArgs e)
        {
            AccelInterrupts=ChkAccelInterrupts.Checked;
        }

        private void ChkTempRaw_CheckedChanged(object sender,EventArgs e)
        {
            TempRaw=chkTempRaw.Checked;
        }

        private void ChkTempDegCelcius_CheckedChanged(object sender,EventArgs e)
        {
            TempDegCelcius=chkTempDegCelcius.Checked;
        }

        /// <summary>
        /// Pushes the peak-to-peak master onto its axes. It then syncs the activity master:
        /// unchecked when both groups are off, and rechecked silently when either is on.
        /// </summary>
        private void ChkPPActivity_CheckedChanged(object sender, EventArgs e)
        {
            PeaktoPeakEnabled = chkPeaktoPeak.Checked;
            chkPPX.Checked = PeaktoPeakEnabled;
            chkPPY.Checked = PeaktoPeakEnabled;
            chkPPZ.Checked = PeaktoPeakEnabled;
            if (VarianceEnabled == false && PeaktoPeakEnabled == false)
            {
                chkDataActitvity.Checked = false;
                chkDataActitvity.ForeColor = Color.FromArgb(128, 130, 133);
            }
            if (VarianceEnabled == true || PeaktoPeakEnabled == true)
            {
                if (chkDataActitvity.Checked == false)
                {
                    // Detached so rechecking activity does not also switch variance on. Example:
                    // with activity off, checking Peak to Peak leaves variance off.
                    chkDataActitvity.CheckedChanged -= ChkDataActitvity_CheckedChanged;
                    chkDataActitvity.Checked = true;
                    chkDataActitvity.ForeColor = Color.Black;
                    chkDataActitvity.CheckedChanged += ChkDataActitvity_CheckedChanged;
                }
            }
        }
        /// <summary>
        /// Variance counterpart of ChkPPActivity_CheckedChanged, using the same rules for the
        /// activity master.
        /// </summary>
        private void ChkVariance_CheckedChanged(object sender, EventArgs e)
        {
            VarianceEnabled = ChkVariance.Checked;
            chkVX.Checked = VarianceEnabled;
            chkVY.Checked = VarianceEnabled;
            chkVZ.Checked = VarianceEnabled;
            if (VarianceEnabled == false && PeaktoPeakEnabled==false)
            {
                chkDataActitvity.Checked = false;
                chkDataActitvity.ForeColor = Color.FromArgb(128, 130, 133);
            }
            if (VarianceEnabled == true || PeaktoPeakEnabled == true)
            {
                if (chkDataActitvity.Checked == false)
                {
                    chkDataActitvity.CheckedChanged -= ChkDataActitvity_CheckedChanged;
                    chkDataActitvity.Checked = true;
                    chkDataActitvity.ForeColor = Color.Black;
                    chkDataActitvity.CheckedChanged += ChkDataActitvity_CheckedChanged;
                }
            }
        }

        

        /// <summary>
        /// Each axis handler here and below just reruns the combination check for its group.
        /// </summary>
        private void ChkPPX_CheckedChanged(object sender, EventArgs e)
        {
            CheckPPCombinationStatus();
        }

        private void ChkPPY_CheckedChanged(object sender, EventArgs e)
        {
            CheckPPCombinationStatus();
        }

        private void ChkPPZ_CheckedChanged(object sender, EventArgs e)
        {
            CheckPPCombinationStatus();
        }

        private void ChkVX_CheckedChanged(object sender, EventArgs e)
        {
            CheckVarianceCombinationStatus();
        }

        private void ChkVY_CheckedChanged(object sender, EventArgs e)
        {
            CheckVarianceCombinationStatus();
        }

        private void ChkVZ_CheckedChanged(object sender, EventArgs e)
        {
            CheckVarianceCombinationStatus();
        }

        /// <summary>
        /// Top-level switch for activity data. Setting both masters runs their handlers when they
        /// change, which in turn set every peak-to-peak and variance axis.
        /// </summary>
        private void ChkDataActitvity_CheckedChanged(object sender, EventArgs e)
        {
            PeaktoPeakEnabled = chkDataActitvity.Checked;
            VarianceEnabled = chkDataActitvity.Checked;
            chkPeaktoPeak.Checked = chkDataActitvity.Checked;
            ChkVariance.Checked = chkDataActitvity.Checked;            
        }
        /// <summary>
        /// Disposes the designer component container when there is one, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the four panels and their boxes with every box checked, nesting the peak-to-peak
        /// and variance panels inside the activity panel. It attaches each CheckedChanged handler
        /// after setting Checked, so none fires during construction. Layout is suspended while the
        /// controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.panTemp = new System.Windows.Forms.Panel();
            this.chkTempRaw = new System.Windows.Forms.CheckBox();
            this.ChkAccelInterrupts = new System.Windows.Forms.CheckBox();
            this.chkTempDegCelcius = new System.Windows.Forms.CheckBox();
            this.panGyro = new System.Windows.Forms.Panel();
            this.chkGyroDataExportRawValue = new System.Windows.Forms.CheckBox();
            this.chkGyro = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRateZ = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRatedps = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRateY = new System.Windows.Forms.CheckBox();
            this.chkGyroDataExportRateX = new System.Windows.Forms.CheckBox();
            this.panAccel = new System.Windows.Forms.Panel();
            this.chkAccel = new System.Windows.Forms.CheckBox();
            this.chkAccelerationG = new System.Windows.Forms.CheckBox();
            this.chkAccelerationY = new System.Windows.Forms.CheckBox();
            this.chkAccelerationZ = new System.Windows.Forms.CheckBox();
            this.chkAccelerationLSB = new System.Windows.Forms.CheckBox();
            this.chkAccelerationmps = new System.Windows.Forms.CheckBox();
            this.chkAccelerationX = new System.Windows.Forms.CheckBox();
            this.panPP = new System.Windows.Forms.Panel();
            this.chkPeaktoPeak = new System.Windows.Forms.CheckBox();
            this.chkPPZ = new System.Windows.Forms.CheckBox();
            this.chkPPY = new System.Windows.Forms.CheckBox();
            this.chkPPX = new System.Windows.Forms.CheckBox();
            this.panVariance = new System.Windows.Forms.Panel();
            this.ChkVariance = new System.Windows.Forms.CheckBox();
            this.chkVZ = new System.Windows.Forms.CheckBox();
            this.chkVY = new System.Windows.Forms.CheckBox();
            this.chkVX = new System.Windows.Forms.CheckBox();
            this.panActvityData = new System.Windows.Forms.Panel();
            this.chkDataActitvity = new System.Windows.Forms.CheckBox();
            this.panTemp.SuspendLayout();
            this.panGyro.SuspendLayout();
            this.panAccel.SuspendLayout();
            this.panPP.SuspendLayout();
            this.panVariance.SuspendLayout();
            this.panActvityData.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTemp
            // 
            this.panTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTemp.Controls.Add(this.chkTempRaw);
            this.panTemp.Controls.Add(this.ChkAccelInterrupts);
            this.panTemp.Controls.Add(this.chkTempDegCelcius);
            this.panTemp.Location = new System.Drawing.Point(0, 0);
            this.panTemp.Name = "panTemp";
            this.panTemp.Size = new System.Drawing.Size(420, 45);
            this.panTemp.TabIndex = 819;
            // 
            // chkTempRaw
            // 
            this.chkTempRaw.AutoSize = true;
            this.chkTempRaw.Checked = true;
            this.chkTempRaw.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTempRaw.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTempRaw.Location = new System.Drawing.Point(152, 11);
            this.chkTempRaw.Name = "chkTempRaw";
            this.chkTempRaw.Size = new System.Drawing.Size(92, 19);
            this.chkTempRaw.TabIndex = 801;
            this.chkTempRaw.Text = "Temp - Raw";
            this.chkTempRaw.UseVisualStyleBackColor = true;
            this.chkTempRaw.CheckedChanged += new System.EventHandler(ChkTempRaw_CheckedChanged);
            // 
            // ChkAccelInterrupts
            // 
            this.ChkAccelInterrupts.AutoSize = true;
            this.ChkAccelInterrupts.Checked = true;
            this.ChkAccelInterrupts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkAccelInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAccelInterrupts.Location = new System.Drawing.Point(12, 11);
            this.ChkAccelInterrupts.Name = "ChkAccelInterrupts";
            this.ChkAccelInterrupts.Size = new System.Drawing.Size(78, 19);
            this.ChkAccelInterrupts.TabIndex = 800;
            this.ChkAccelInterrupts.Text = "Interrupts";
            this.ChkAccelInterrupts.UseVisualStyleBackColor = true;
            this.ChkAccelInterrupts.CheckedChanged += new System.EventHandler(ChkAccelInterrupts_CheckedChanged);
            // 
            // chkTempDegCelcius
            // 
            this.chkTempDegCelcius.AutoSize = true;
            this.chkTempDegCelcius.Checked = true;
            this.chkTempDegCelcius.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTempDegCelcius.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTempDegCelcius.Location = new System.Drawing.Point(300, 11);
            this.chkTempDegCelcius.Name = "chkTempDegCelcius";
            this.chkTempDegCelcius.Size = new System.Drawing.Size(81, 19);
            this.chkTempDegCelcius.TabIndex = 802;
            this.chkTempDegCelcius.Text = "Temp - °C";
            this.chkTempDegCelcius.UseVisualStyleBackColor = true;
            this.chkTempDegCelcius.CheckedChanged += new System.EventHandler(ChkTempDegCelcius_CheckedChanged);
            // 
            // panGyro
            // 
            this.panGyro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panGyro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGyro.Controls.Add(this.chkGyroDataExportRawValue);
            this.panGyro.Controls.Add(this.chkGyro);
            this.panGyro.Controls.Add(this.chkGyroDataExportRateZ);
            this.panGyro.Controls.Add(this.chkGyroDataExportRatedps);
            this.panGyro.Controls.Add(this.chkGyroDataExportRateY);
            this.panGyro.Controls.Add(this.chkGyroDataExportRateX);
            this.panGyro.Location = new System.Drawing.Point(0, 192);
            this.panGyro.Name = "panGyro";
            this.panGyro.Size = new System.Drawing.Size(420, 104);
            this.panGyro.TabIndex = 821;
            // 
            // chkGyroDataExportRawValue
            // 
            this.chkGyroDataExportRawValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRawValue.AutoSize = true;
            this.chkGyroDataExportRawValue.Checked = true;
            this.chkGyroDataExportRawValue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRawValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRawValue.Location = new System.Drawing.Point(152, 76);
            this.chkGyroDataExportRawValue.Name = "chkGyroDataExportRawValue";
            this.chkGyroDataExportRawValue.Size = new System.Drawing.Size(84, 19);
            this.chkGyroDataExportRawValue.TabIndex = 68;
            this.chkGyroDataExportRawValue.Text = "LSB";
            this.chkGyroDataExportRawValue.UseVisualStyleBackColor = true;
            this.chkGyroDataExportRawValue.CheckedChanged += new System.EventHandler(CheckGyroscopeCheckBoxStatus);
            // 
            // chkGyro
            // 
            this.chkGyro.AutoSize = true;
            this.chkGyro.BackColor = System.Drawing.Color.Transparent;
            this.chkGyro.Checked = true;
            this.chkGyro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyro.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyro.ForeColor = System.Drawing.Color.Black;
            this.chkGyro.Location = new System.Drawing.Point(12, 8);
            this.chkGyro.Name = "chkGyro";
            this.chkGyro.Size = new System.Drawing.Size(87, 19);
            this.chkGyro.TabIndex = 799;
            this.chkGyro.Text = "Gyroscope";
            this.chkGyro.UseVisualStyleBackColor = false;
            this.chkGyro.CheckedChanged += new System.EventHandler(ChkGyro_CheckedChanged);
            // 
            // chkGyroDataExportRateZ
            // 
            this.chkGyroDataExportRateZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateZ.AutoSize = true;
            this.chkGyroDataExportRateZ.Checked = true;
            this.chkGyroDataExportRateZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRateZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateZ.Location = new System.Drawing.Point(300, 41);
            this.chkGyroDataExportRateZ.Name = "chkGyroDataExportRateZ";
            this.chkGyroDataExportRateZ.Size = new System.Drawing.Size(62, 19);
            this.chkGyroDataExportRateZ.TabIndex = 67;
            this.chkGyroDataExportRateZ.Text = "Rate Z";
            this.chkGyroDataExportRateZ.UseVisualStyleBackColor = true;
            this.chkGyroDataExportRateZ.CheckedChanged += new System.EventHandler(CheckGyroscopeCheckBoxStatus);
            // 
            // chkGyroDataExportRatedps
            // 
            this.chkGyroDataExportRatedps.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRatedps.AutoSize = true;
            this.chkGyroDataExportRatedps.Checked = true;
            this.chkGyroDataExportRatedps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRatedps.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRatedps.Location = new System.Drawing.Point(12, 76);
            this.chkGyroDataExportRatedps.Name = "chkGyroDataExportRatedps";
            this.chkGyroDataExportRatedps.Size = new System.Drawing.Size(83, 19);
            this.chkGyroDataExportRatedps.TabIndex = 69;
            this.chkGyroDataExportRatedps.Text = "Rate in °/s";
            this.chkGyroDataExportRatedps.UseVisualStyleBackColor = true;       
            this.chkGyroDataExportRatedps.CheckedChanged += new System.EventHandler(CheckGyroscopeCheckBoxStatus);
            // 
            // chkGyroDataExportRateY
            // 
            this.chkGyroDataExportRateY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateY.AutoSize = true;
            this.chkGyroDataExportRateY.Checked = true;
            this.chkGyroDataExportRateY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRateY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateY.Location = new System.Drawing.Point(152, 41);
            this.chkGyroDataExportRateY.Name = "chkGyroDataExportRateY";
            this.chkGyroDataExportRateY.Size = new System.Drawing.Size(62, 19);
            this.chkGyroDataExportRateY.TabIndex = 66;
            this.chkGyroDataExportRateY.Text = "Rate Y";
            this.chkGyroDataExportRateY.UseVisualStyleBackColor = true;
            this.chkGyroDataExportRateY.CheckedChanged += new System.EventHandler(CheckGyroscopeCheckBoxStatus);
            // 
            // chkGyroDataExportRateX
            // 
            this.chkGyroDataExportRateX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGyroDataExportRateX.AutoSize = true;
            this.chkGyroDataExportRateX.Checked = true;
            this.chkGyroDataExportRateX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGyroDataExportRateX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroDataExportRateX.Location = new System.Drawing.Point(12, 41);
            this.chkGyroDataExportRateX.Name = "chkGyroDataExportRateX";
            this.chkGyroDataExportRateX.Size = new System.Drawing.Size(62, 19);
            this.chkGyroDataExportRateX.TabIndex = 65;
            this.chkGyroDataExportRateX.Text = "Rate X";
            this.chkGyroDataExportRateX.UseVisualStyleBackColor = true;
            this.chkGyroDataExportRateX.CheckedChanged += new System.EventHandler(CheckGyroscopeCheckBoxStatus);
            // 
            // panAccel
            // 
            this.panAccel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panAccel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAccel.Controls.Add(this.chkAccel);
            this.panAccel.Controls.Add(this.chkAccelerationG);
            this.panAccel.Controls.Add(this.chkAccelerationY);
            this.panAccel.Controls.Add(this.chkAccelerationZ);
            this.panAccel.Controls.Add(this.chkAccelerationLSB);
            this.panAccel.Controls.Add(this.chkAccelerationmps);
            this.panAccel.Controls.Add(this.chkAccelerationX);
            this.panAccel.Location = new System.Drawing.Point(0, 57);
            this.panAccel.Name = "panAccel";
            this.panAccel.Size = new System.Drawing.Size(420, 123);
            this.panAccel.TabIndex = 820;
            // 
            // chkAccel
            // 
            this.chkAccel.AutoSize = true;
            this.chkAccel.BackColor = System.Drawing.Color.Transparent;
            this.chkAccel.Checked = true;
            this.chkAccel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccel.Location = new System.Drawing.Point(12, 12);
            this.chkAccel.Name = "chkAccel";
            this.chkAccel.Size = new System.Drawing.Size(111, 19);
            this.chkAccel.TabIndex = 798;
            this.chkAccel.Text = "Accelerometer";
            this.chkAccel.UseVisualStyleBackColor = false;
            this.chkAccel.CheckedChanged += new System.EventHandler(ChkAccel_CheckedChanged);
            // 
            // chkAccelerationG
            // 
            this.chkAccelerationG.AutoSize = true;
            this.chkAccelerationG.Checked = true;
            this.chkAccelerationG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationG.Location = new System.Drawing.Point(152, 88);
            this.chkAccelerationG.Name = "chkAccelerationG";
            this.chkAccelerationG.Size = new System.Drawing.Size(33, 19);
            this.chkAccelerationG.TabIndex = 799;
            this.chkAccelerationG.Text = "g";
            this.chkAccelerationG.CheckedChanged += new System.EventHandler(CheckAccelerometerCheckStatus);
            // 
            // chkAccelerationY
            // 
            this.chkAccelerationY.AutoSize = true;
            this.chkAccelerationY.Checked = true;
            this.chkAccelerationY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationY.Location = new System.Drawing.Point(152, 50);
            this.chkAccelerationY.Name = "chkAccelerationY";
            this.chkAccelerationY.Size = new System.Drawing.Size(36, 19);
            this.chkAccelerationY.TabIndex = 127;
            this.chkAccelerationY.Text = " Y";
            this.chkAccelerationY.CheckedChanged += new System.EventHandler(CheckAccelerometerCheckStatus);
            // 
            // chkAccelerationZ
            // 
            this.chkAccelerationZ.AutoSize = true;
            this.chkAccelerationZ.Checked = true;
            this.chkAccelerationZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationZ.Location = new System.Drawing.Point(300, 50);
            this.chkAccelerationZ.Name = "chkAccelerationZ";
            this.chkAccelerationZ.Size = new System.Drawing.Size(36, 19);
            this.chkAccelerationZ.TabIndex = 128;
            this.chkAccelerationZ.Text = " Z";
            this.chkAccelerationZ.CheckedChanged += new System.EventHandler(CheckAccelerometerCheckStatus);
            // 
            // chkAccelerationLSB
            // 
            this.chkAccelerationLSB.AutoSize = true;
            this.chkAccelerationLSB.Checked = true;
            this.chkAccelerationLSB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationLSB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationLSB.Location = new System.Drawing.Point(300, 88);
            this.chkAccelerationLSB.Name = "chkAccelerationLSB";
            this.chkAccelerationLSB.Size = new System.Drawing.Size(49, 19);
            this.chkAccelerationLSB.TabIndex = 129;
            this.chkAccelerationLSB.Text = "LSB";
            this.chkAccelerationLSB.CheckedChanged += new System.EventHandler(CheckAccelerometerCheckStatus);
            // 
            // chkAccelerationmps
            // 
            this.chkAccelerationmps.AutoSize = true;
            this.chkAccelerationmps.Checked = true;
            this.chkAccelerationmps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationmps.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationmps.Location = new System.Drawing.Point(12, 88);
            this.chkAccelerationmps.Name = "chkAccelerationmps";
            this.chkAccelerationmps.Size = new System.Drawing.Size(57, 19);
            this.chkAccelerationmps.TabIndex = 147;
            this.chkAccelerationmps.Text = " m/s2";
            this.chkAccelerationmps.CheckedChanged += new System.EventHandler(CheckAccelerometerCheckStatus);
            // 
            // chkAccelerationX
            // 
            this.chkAccelerationX.AutoSize = true;
            this.chkAccelerationX.Checked = true;
            this.chkAccelerationX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccelerationX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccelerationX.Location = new System.Drawing.Point(12, 51);
            this.chkAccelerationX.Name = "chkAccelerationX";
            this.chkAccelerationX.Size = new System.Drawing.Size(36, 17);
            this.chkAccelerationX.TabIndex = 146;
            this.chkAccelerationX.Text = " X";
            this.chkAccelerationX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkAccelerationX.CheckedChanged += new System.EventHandler(CheckAccelerometerCheckStatus);
            // 
            // panPP
            // 
            this.panPP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panPP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPP.Controls.Add(this.chkPeaktoPeak);
            this.panPP.Controls.Add(this.chkPPZ);
            this.panPP.Controls.Add(this.chkPPY);
            this.panPP.Controls.Add(this.chkPPX);
            this.panPP.Location = new System.Drawing.Point(3, 35);
            this.panPP.Name = "panPP";
            this.panPP.Size = new System.Drawing.Size(410, 74);
            this.panPP.TabIndex = 820;
            // 
            // chkPeaktoPeak
            // 
            this.chkPeaktoPeak.AutoSize = true;
            this.chkPeaktoPeak.BackColor = System.Drawing.Color.Transparent;
            this.chkPeaktoPeak.Checked = true;
            this.chkPeaktoPeak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPeaktoPeak.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPeaktoPeak.Location = new System.Drawing.Point(12, 7);
            this.chkPeaktoPeak.Name = "chkPeaktoPeak";
            this.chkPeaktoPeak.Size = new System.Drawing.Size(101, 19);
            this.chkPeaktoPeak.TabIndex = 798;
            this.chkPeaktoPeak.Text = "Peak to Peak";
            this.chkPeaktoPeak.UseVisualStyleBackColor = false;
            this.chkPeaktoPeak.CheckedChanged += new System.EventHandler(ChkPPActivity_CheckedChanged);
            // 
            // chkPPZ
            // 
            this.chkPPZ.AutoSize = true;
            this.chkPPZ.Checked = true;
            this.chkPPZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPPZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPPZ.Location = new System.Drawing.Point(300, 46);
            this.chkPPZ.Name = "chkPPZ";
            this.chkPPZ.Size = new System.Drawing.Size(33, 17);
            this.chkPPZ.TabIndex = 146;
            this.chkPPZ.Text = "Z";
            this.chkPPZ.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkPPZ.CheckedChanged += new System.EventHandler(ChkPPZ_CheckedChanged);
            // 
            // chkPPY
            // 
            this.chkPPY.AutoSize = true;
            this.chkPPY.Checked = true;
            this.chkPPY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPPY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPPY.Location = new System.Drawing.Point(152, 46);
            this.chkPPY.Name = "chkPPY";
            this.chkPPY.Size = new System.Drawing.Size(33, 17);
            this.chkPPY.TabIndex = 146;
            this.chkPPY.Text = "Y";
            this.chkPPY.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkPPY.CheckedChanged += new System.EventHandler(ChkPPY_CheckedChanged);
            // 
            // chkPPX
            // 
            this.chkPPX.AutoSize = true;
            this.chkPPX.Checked = true;
            this.chkPPX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPPX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPPX.Location = new System.Drawing.Point(12, 46);
            this.chkPPX.Name = "chkPPX";
            this.chkPPX.Size = new System.Drawing.Size(33, 17);
            this.chkPPX.TabIndex = 146;
            this.chkPPX.Text = "X";
            this.chkPPX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkPPX.CheckedChanged += new System.EventHandler(ChkPPX_CheckedChanged);
            // 
            // panVariance
            // 
            this.panVariance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panVariance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panVariance.Controls.Add(this.ChkVariance);
            this.panVariance.Controls.Add(this.chkVZ);
            this.panVariance.Controls.Add(this.chkVY);
            this.panVariance.Controls.Add(this.chkVX);
            this.panVariance.Location = new System.Drawing.Point(3, 117);
            this.panVariance.Name = "panVariance";
            this.panVariance.Size = new System.Drawing.Size(410, 74);
            this.panVariance.TabIndex = 820;
            // 
            // ChkVariance
            // 
            this.ChkVariance.AutoSize = true;
            this.ChkVariance.BackColor = System.Drawing.Color.Transparent;
            this.ChkVariance.Checked = true;
            this.ChkVariance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkVariance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkVariance.Location = new System.Drawing.Point(12, 8);
            this.ChkVariance.Name = "ChkVariance";
            this.ChkVariance.Size = new System.Drawing.Size(76, 19);
            this.ChkVariance.TabIndex = 798;
            this.ChkVariance.Text = "Variance";
            this.ChkVariance.UseVisualStyleBackColor = false;
            this.ChkVariance.CheckedChanged += new System.EventHandler(ChkVariance_CheckedChanged);
            // 
            // chkVZ
            // 
            this.chkVZ.AutoSize = true;
            this.chkVZ.Checked = true;
            this.chkVZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVZ.Location = new System.Drawing.Point(300, 46);
            this.chkVZ.Name = "chkVZ";
            this.chkVZ.Size = new System.Drawing.Size(33, 17);
            this.chkVZ.TabIndex = 146;
            this.chkVZ.Text = "Z";
            this.chkVZ.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkVZ.CheckedChanged += new System.EventHandler(ChkVZ_CheckedChanged);
            // 
            // chkVY
            // 
            this.chkVY.AutoSize = true;
            this.chkVY.Checked = true;
            this.chkVY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVY.Location = new System.Drawing.Point(152, 46);
            this.chkVY.Name = "chkVY";
            this.chkVY.Size = new System.Drawing.Size(33, 17);
            this.chkVY.TabIndex = 146;
            this.chkVY.Text = "Y";
            this.chkVY.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkVY.CheckedChanged += new System.EventHandler(ChkVY_CheckedChanged);
            // 
            // chkVX
            // 
            this.chkVX.AutoSize = true;
            this.chkVX.Checked = true;
            this.chkVX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVX.Location = new System.Drawing.Point(12, 46);
            this.chkVX.Name = "chkVX";
            this.chkVX.Size = new System.Drawing.Size(33, 17);
            this.chkVX.TabIndex = 146;
            this.chkVX.Text = "X";
            this.chkVX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkVX.CheckedChanged += new System.EventHandler(ChkVX_CheckedChanged);
            // 
            // panActvityData
            // 
            this.panActvityData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panActvityData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panActvityData.Controls.Add(this.panPP);
            this.panActvityData.Controls.Add(this.chkDataActitvity);
            this.panActvityData.Controls.Add(this.panVariance);
            this.panActvityData.Location = new System.Drawing.Point(0, 312);
            this.panActvityData.Name = "panActvityData";
            this.panActvityData.Size = new System.Drawing.Size(418, 203);
            this.panActvityData.TabIndex = 822;
            // 
            // chkDataActitvity
            // 
            this.chkDataActitvity.AutoSize = true;
            this.chkDataActitvity.BackColor = System.Drawing.Color.Transparent;
            this.chkDataActitvity.Checked = true;
            this.chkDataActitvity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDataActitvity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataActitvity.ForeColor = System.Drawing.Color.Black;
            this.chkDataActitvity.Location = new System.Drawing.Point(16, 3);
            this.chkDataActitvity.Name = "chkDataActitvity";
            this.chkDataActitvity.Size = new System.Drawing.Size(96, 19);
            this.chkDataActitvity.TabIndex = 799;
            this.chkDataActitvity.Text = "Activity Data";
            this.chkDataActitvity.UseVisualStyleBackColor = false;
            this.chkDataActitvity.CheckedChanged += new System.EventHandler(ChkDataActitvity_CheckedChanged);
            // 
            // DataExportControlsAccelGyroInterrupts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panActvityData);
            this.Controls.Add(this.panTemp);
            this.Controls.Add(this.panGyro);
            this.Controls.Add(this.panAccel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DataExportControlsAccelGyroInterrupts";
            this.Size = new System.Drawing.Size(421, 530);
            this.panTemp.ResumeLayout(false);
            this.panTemp.PerformLayout();
            this.panGyro.ResumeLayout(false);
            this.panGyro.PerformLayout();
            this.panAccel.ResumeLayout(false);
            this.panAccel.PerformLayout();
            this.panPP.ResumeLayout(false);
            this.panPP.PerformLayout();
            this.panVariance.ResumeLayout(false);
            this.panVariance.PerformLayout();
            this.panActvityData.ResumeLayout(false);
            this.panActvityData.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
