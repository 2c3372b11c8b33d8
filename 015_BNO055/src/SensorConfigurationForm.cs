/*
 * A Windows Forms dialog for viewing and editing the sensor's configuration registers. Its combo
 * boxes and numeric boxes are data-bound to the ObjCAAMN944MMP2Shadow and ObjCAAMN944MMP1Shadow
 * objects, so editing a control updates the shadow copy immediately. The Write button copies
 * shadow bytes out to the device, and the Read button reads the same registers back. A static
 * BNO055.UpdateControlsInConfigurationForms event enables or locks the dialog as the board enters
 * or leaves config mode. Closing only hides the form unless CloseForm is set; in that case the
 * bindings are cleared and the form unsubscribes from that static event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GarmeZo;
using DralaDor;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;

namespace BNO055
{
    public partial class SensorConfiguration : Form
    {
        /// <summary>
        /// Sensor wrapper passed to the constructor; every register read and write and every bound
        /// shadow object is reached through its ObjBnoAsic.
        /// </summary>
        private CSAMN166 _objSensor;

        /// <summary>
        /// When false, closing the window only hides it. The owner must set this to true before the
        /// close can really dispose the form.
        /// </summary>
        [DefaultValue(false)] public bool CloseForm { get; set; }

        /// <summary>
        /// The steps run in a fixed order. Controls must exist before they are bound. Once the form
        /// subscribes to the static event, it stays referenced by that event until ClearDataBinding
        /// removes the handler. The final UpdateControls call sets the starting enabled state from
        /// isConfigMode.
        /// </summary>
        public SensorConfiguration(CSAMN166 obj, bool isConfigMode)
        {
            InitializeComponent();
            _objSensor = obj;
            DoDataBinding();
            BNO055.UpdateControlsInConfigurationForms += UpdateControls;
            FormClosing += SensorConfiguration_FormClosing;
            UpdateControls(isConfigMode);
        }

        /// <summary>
        /// Raised on every close attempt with View.SensorConfiguration and false, whether the form
        /// is then hidden or disposed.
        /// </summary>
        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;
        /// <summary>
        /// Raised at the end of a Write click, after the unit-selection byte has been sent.
        /// </summary>
        public event UnitUpdated UnitUpdatedEvent;

        public delegate void UpdateToolstripDelgate(BNO055.View dialog, bool state);

        public delegate void UnitUpdated();

        /// <summary>The items of the bandwidth and output rate lists, in their order.</summary>
        private enum AccelBandwidth : byte { Hz7_81, Hz15_63, Hz31_25, Hz62_5, Hz125, Hz250, Hz500, Hz1000 }

        /// <summary>
        /// The order must match the items of cmbDataOutputRate, because SelectedIndex is compared
        /// against these values.
        /// </summary>
        private enum MagDataOutputRate : byte { Hz2, Hz6, Hz8, Hz10, Hz15, Hz20, Hz25, Hz30 }

        /// <summary>
        /// Enum values are list positions, not sorted by frequency. Hz64 and Hz32 sit at indexes 6
        /// and 7, after Hz12.
        /// </summary>
        private enum GyroBandwidth : byte { Hz523, Hz230, Hz116, Hz47, Hz23, Hz12, Hz64, Hz32 }

        /// <summary>
        /// Derived in CmbAccelBandwidth_SelectedIndexChanged. It is 0 until a selection change sets
        /// it.
        /// </summary>
        public double AccelSamplingRate { get; set; }

        /// <summary>
        /// Derived in CmbDataOutputRate_SelectedIndexChanged and equal to the selected output rate
        /// in Hz.
        /// </summary>
        public double MagSamplingRate { get; set; }

        /// <summary>
        /// Derived in CmbGyroBandwidth_SelectedIndexChanged from the gyroscope bandwidth list
        /// position.
        /// </summary>
        public double GyroSamplingRate { get; set; }

        /// <summary>
        ///     Reads the sensor configuration registers and sets the unit selections
        /// </summary>
        public void Initialize()
        {
            // Seven bytes are read from page 1, starting at the register given by IxdalinPageID.
            // These are the same registers that the Read button refreshes.
            _objSensor.ObjBnoAsic.ReadBytes((byte) BNO055.Page._001, (byte) BNO055.PageIDAP1.IxdalinPageID, 7, 1);
            // The live ObjCAAMN944MMP1 value is used, not the shadow. Zero selects index 0 and any
            // nonzero value selects index 1. The combo is bound with OnPropertyChanged, so this
            // selection is also pushed into the shadow's AccelUnit.
            if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.AccelUnit == 0)
                cmbAccelerometerUnitSelection.SelectedIndex = 0;
            else
                cmbAccelerometerUnitSelection.SelectedIndex = 1;
            // Same 0 versus nonzero mapping as the accelerometer unit, applied to GyroUnit and
            // cmbGyroscopeUnits.
            if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.GyroUnit == 0)
                cmbGyroscopeUnits.SelectedIndex = 0;
            else
                cmbGyroscopeUnits.SelectedIndex = 1;
        }

        /// <summary>
        ///     Enable read\write button
        /// </summary>
        /// <param name="allow">Enable state</param>
        public void AllowReadWrite(bool allow)
        {
            // Both branches set the same Enabled value and a white foreground. Only the back
            // colour differs: ControlDark when disabled, RGB(0, 59, 106) when enabled.
            if (!allow)
            {
                btnSensorConfigurationRead.Enabled = allow;
                btnSensorConfigurationRead.BackColor = SystemColors.ControlDark;
                btnSensorConfigurationRead.ForeColor = Color.White;
                btnSensorConfigurationWrite.Enabled = allow;
                btnSensorConfigurationWrite.BackColor = SystemColors.ControlDark;
                btnSensorConfigurationWrite.ForeColor = Color.White;
            }
            else
            {
                btnSensorConfigurationRead.Enabled = allow;
                btnSensorConfigurationRead.BackColor = Color.FromArgb(0, 59, 106);
                btnSensorConfigurationRead.ForeColor = Color.White;
                btnSensorConfigurationWrite.Enabled = allow;
                btnSensorConfigurationWrite.BackColor = Color.FromArgb(0, 59, 106);
                btnSensorConfigurationWrite.ForeColor = Color.White;
            }
        }

        /// <summary>
        ///     Change the form UI accordingly current board configuration mode
        /// </summary>
        /// <param name="sleepModeSet">true if board is set to config mode</param>
        public void UpdateControls(bool sleepModeSet)
        {
            // Outside config mode, the whole settings tab and both buttons are locked. The form is
            // made 28 pixels taller, at 470 instead of 442, while the two-line notice is shown.
            if (!sleepModeSet)
            {
                tabConSensorSettings.Enabled = false;
                AllowReadWrite(false);
                Size = new Size(352, 470);
                lblMessage.Text = "Sensor configuration registers could be accessed \nonly when the operation mode is config mode.";
            }
            else
            {
                // In config mode, everything is unlocked again and the notice text is emptied.
                tabConSensorSettings.Enabled = true;
                AllowReadWrite(true);
                Size = new Size(352, 442);
                lblMessage.Text = string.Empty;
            }
        }

        /// <summary>
        ///     Form closing event to hide the form or clear data binding
        /// </summary>
        private void SensorConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The listener is told the view is off before the Cancel decision, so a hidden form
            // and a closed form report the same state.
            if (UpdateToolStripMenuEvent != null) UpdateToolStripMenuEvent(BNO055.View.SensorConfiguration, false);
            if (!CloseForm)
            {
                // Cancelling the close and hiding keeps the instance, its bindings and its event
                // subscription alive, so the same form can be shown again later.
                e.Cancel = true;
                Hide();
            }
            else
            {
                // Only a real close removes the bindings and the static handler.
                ClearDataBinding();
            }
        }

        #region Form UI Control's Event Handler
        /// <summary>
        ///     Perform data binding between control and shadow register
        /// </summary>
        private void DoDataBinding()
        {
            // Each binding uses formatting disabled and DataSourceUpdateMode.OnPropertyChanged. A
            // selection is therefore written into the shadow property as soon as it changes,
            // without waiting for validation or focus loss. Combo boxes bind SelectedIndex, so
            // each list's item order must follow the shadow property's numeric values.
            cmbAccelBandwidth.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "AccelBandwidth", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            cmbAccelRange.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "AccelRange", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            cmbAccelPowerMode.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "AccelPowerMode", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            numAccelerometerSleepMode.DataBindings.Add("Value", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "AccelSleepMode", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            numAccelerometerSleepDuration.DataBindings.Add("Value", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "AccelSleepDuration", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            // The two unit selectors bind to ObjCAAMN944MMP1Shadow. Every other control here binds
            // to ObjCAAMN944MMP2Shadow.
            cmbAccelerometerUnitSelection.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow, 
                "AccelUnit", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);

            // cmbDataOutputRate's SelectedIndex holds the MagDataOutputRate value. The same index
            // also drives MagSamplingRate through its SelectedIndexChanged handler.
            cmbDataOutputRate.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "MagDataOutputRate", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            cmbMagPowerMode.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "MagPowerMode", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            cmbMagOperationMode.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "MagOperationMode", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            numMagnetometerSleepMode.DataBindings.Add("Value", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "MagSleepMode", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            numMagnetometerSleepDuration.DataBindings.Add("Value", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "MagSleepDuration", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);

            cmbGyroRange.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "GyroRange", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            // This SelectedIndex is both the shadow GyroBandwidth value and the GyroBandwidth list
            // position used by the sampling-rate handler.
            cmbGyroBandwidth.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "GyroBandwidth", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            cmbGyroPowerMode.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "GyroPowerMode", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            cmbGyroAutoSleepDuration.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "GyroAutoSleepDuration", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            cmbGyroSleepDuration.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, 
                "GyroSleepDuration", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
            cmbGyroscopeUnits.DataBindings.Add("SelectedIndex", 
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow, 
                "GyroUnit", 
                false, 
                DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Clears the fifteen bindings listed here and then detaches UpdateControls from the static
        /// event. It is called only from the closing handler when CloseForm is true.
        /// </summary>
        private void ClearDataBinding()
        {
            cmbAccelBandwidth.DataBindings.Clear();
            cmbAccelRange.DataBindings.Clear();
            cmbAccelPowerMode.DataBindings.Clear();
            numAccelerometerSleepMode.DataBindings.Clear();
            numAccelerometerSleepDuration.DataBindings.Clear();
            cmbDataOutputRate.DataBindings.Clear();
            cmbMagPowerMode.DataBindings.Clear();
            cmbMagOperationMode.DataBindings.Clear();
            numMagnetometerSleepMode.DataBindings.Clear();
            numMagnetometerSleepDuration.DataBindings.Clear();
            cmbGyroRange.DataBindings.Clear();
            cmbGyroBandwidth.DataBindings.Clear();
            cmbGyroPowerMode.DataBindings.Clear();
            cmbGyroAutoSleepDuration.DataBindings.Clear();
            cmbGyroSleepDuration.DataBindings.Clear();
            // Without this removal, the static event would keep calling UpdateControls on a closed
            // form.
            BNO055.UpdateControlsInConfigurationForms -= UpdateControls;
        }

        /// <summary>
        ///     Writes button event handler
        /// </summary>
        private void BtnSensorConfigurationWrite_Click(object sender, EventArgs e)
        {
            // The write happens in two steps: a seven-byte block on page 1, then one
            // unit-selection byte on page 0. Both calls use EWriteRespone.WriteRead.
            var regValue = new byte[7];
            // Shadow bytes 8 to 14 go out as one block of seven registers on page 1, starting at
            // ACC_Config (0x08). The offset and length must stay in step with the seven-byte
            // read in BtnSensorConfigurationRead_Click.
            Buffer.BlockCopy(_objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow.MemoryMap, 8, regValue, 0, 7);
            _objSensor.ObjBnoAsic.WriteBytes((byte) BNO055.Page._001, (byte) BNO055.PageIDAP1.IxdalinPageID, regValue,
                                             EWriteRespone.WriteRead, (byte) BNO055.Page._001);

            // Shadow byte 59 of ObjCAAMN944MMP1Shadow holds the unit selection bound through
            // AccelUnit and GyroUnit. It is written alone to UnitSelection on page 0.
            regValue = new byte[1];
            Buffer.BlockCopy(_objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.MemoryMap, 59, regValue, 0, 1);
            _objSensor.ObjBnoAsic.WriteBytes((byte) BNO055.Page._000, (byte) BNO055.APIDRegisters.UnitSelection, regValue,
                                            EWriteRespone.WriteRead, (byte) BNO055.Page._001);
            // Blocks the calling thread, which here is the UI thread, for about 200 ms before
            // listeners are told the units changed.
            Thread.CurrentThread.Join(200);
            if (UnitUpdatedEvent != null) UnitUpdatedEvent();
        }

        /// <summary>
        ///     Reads button event handler
        /// </summary>
        private void BtnSensorConfigurationRead_Click(object sender, EventArgs e)
        {
            // Reads the same two ranges the Write button sends: seven bytes on page 1 and one byte
            // at UnitSelection on page 0.
            _objSensor.ObjBnoAsic.ReadBytes((byte) BNO055.Page._001, (byte) BNO055.PageIDAP1.IxdalinPageID, 7, 1);
            _objSensor.ObjBnoAsic.ReadBytes((byte) BNO055.Page._000, (byte) BNO055.APIDRegisters.UnitSelection, 1, 1);
        }

        /// <summary>
        ///     Accelerometer bandwidth selected index changed event handler
        /// </summary>
        private void CmbAccelBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 becomes 255 under the default unchecked cast. It then matches
            // no case, so the previous rate is kept.
            var index = (byte) cmbAccelBandwidth.SelectedIndex;
            switch (index)
            {
                // Each accelerometer sampling rate is twice the selected bandwidth. For example,
                // index 3 (Hz62_5) gives 125 and index 7 (Hz1000) gives 2000.
                case (byte) AccelBandwidth.Hz7_81:
                    AccelSamplingRate = 15.6;
                    break;
                case (byte) AccelBandwidth.Hz15_63:
                    AccelSamplingRate = 31.2;
                    break;
                case (byte) AccelBandwidth.Hz31_25:
                    AccelSamplingRate = 62.5;
                    break;
                case (byte) AccelBandwidth.Hz62_5:
                    AccelSamplingRate = 125;
                    break;
                case (byte) AccelBandwidth.Hz125:
                    AccelSamplingRate = 250;
                    break;
                case (byte) AccelBandwidth.Hz250:
                    AccelSamplingRate = 500;
                    break;
                case (byte) AccelBandwidth.Hz500:
                    AccelSamplingRate = 1000;
                    break;
                case (byte) AccelBandwidth.Hz1000:
                    AccelSamplingRate = 2000;
                    break;
            }
        }

        /// <summary>
        ///     Magnetometer data output rate selected index changed event handler
        /// </summary>
        private void CmbDataOutputRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same cast as the accelerometer handler: an index outside 0 to 7 leaves
            // MagSamplingRate unchanged.
            var index = (byte) cmbDataOutputRate.SelectedIndex;
            switch (index)
            {
                // The rate equals the output frequency in the enum name. For example, index 4
                // (Hz15) gives 15.
                case (byte) MagDataOutputRate.Hz2:
                    MagSamplingRate = 2;
                    break;
                case (byte) MagDataOutputRate.Hz6:
                    MagSamplingRate = 6;
                    break;
                case (byte) MagDataOutputRate.Hz8:
                    MagSamplingRate = 8;
                    break;
                case (byte) MagDataOutputRate.Hz10:
                    MagSamplingRate = 10;
                    break;
                case (byte) MagDataOutputRate.Hz15:
                    MagSamplingRate = 15;
                    break;
                case (byte) MagDataOutputRate.Hz20:
                    MagSamplingRate = 20;
                    break;
                case (byte) MagDataOutputRate.Hz25:
                    MagSamplingRate = 25;
                    break;
                case (byte) MagDataOutputRate.Hz30:
                    MagSamplingRate = 30;
                    break;
            }
        }

        /// <summary>
        ///     Gyroscope bandwidth selected index changed event handler
        /// </summary>
        private void CmbGyroBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index outside 0 to 7 matches no case and leaves GyroSamplingRate as it was.
            var index = (byte) cmbGyroBandwidth.SelectedIndex;
            switch (index)
            {
                // The gyroscope rate is not a fixed multiple of the bandwidth. Indexes 0 and 1
                // both give 2000, index 3 (Hz47) gives 400, and index 6 (Hz64) gives 200.
                case (byte) GyroBandwidth.Hz523:
                    GyroSamplingRate = 2000;
                    break;
                case (byte) GyroBandwidth.Hz230:
                    GyroSamplingRate = 2000;
                    break;
                case (byte) GyroBandwidth.Hz116:
                    GyroSamplingRate = 1000;
                    break;
                case (byte) GyroBandwidth.Hz47:
                    GyroSamplingRate = 400;
                    break;
                case (byte) GyroBandwidth.Hz23:
                    GyroSamplingRate = 200;
                    break;
                case (byte) GyroBandwidth.Hz12:
                    GyroSamplingRate = 100;
                    break;
                // The last two list positions, Hz64 and Hz32, give 200 and 100. These are the same
                // rates as Hz23 and Hz12.
                case (byte) GyroBandwidth.Hz64:
                    GyroSamplingRate = 200;
                    break;
                case (byte) GyroBandwidth.Hz32:
                    GyroSamplingRate = 100;
                    break;
            }
        }
        #endregion Form UI Control's Event Handler
    }
}
