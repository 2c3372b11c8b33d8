/*
 * Turns menu clicks and combo-box choices into register writes on one of two sensor objects, takes
 * single readings outside streaming, and fills the combo boxes with their item lists.
 * BMP380Enabled selects which sensor object a path uses, and bTransmit or Transmit decides whether
 * a choice is written to the register map or only changes the UI. The handlers cast the selected
 * item to DictionaryEntry and read its Value, so DictionaryItems must run before any of them. Any
 * settings change made while streaming calls CheckForHeaderExport, which sets
 * isHeaderExportNeeded; CallDataExport writes a header and clears that flag.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using PrilaVo;
using BSTMVDLLInterface;
using DralaDor;
using BaseMasterView;
using LorveZo;
using GarmeZo;
using RenviBex;
using VelviRex;
using Syncfusion.Windows.Forms.Tools;

namespace BMP380
{
    public partial class BMP380 : BaseSensorView, IMVDLLPlugin
    {
        #region Variables
        // These fields repeated the ones in BMP380.cs (built there); Host stands in BMP380.PlottersAndUnits.cs.
        #endregion

        #region Connect functions
        private void PressureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark is flipped first and its new state is then passed to the docking
            // manager, so the menu tick and the panel's visibility stay in step; the two handlers
            // below follow the same pattern.
            pressureToolStripMenuItem.Checked = !pressureToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panPlotter1, pressureToolStripMenuItem.Checked);
        }

        private void TemperatureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            temperatureToolStripMenuItem.Checked = !temperatureToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panPlotter2, temperatureToolStripMenuItem.Checked);
        }

        private void GeneralSettingsStripMenuItem_Click(object sender, EventArgs e)
        {
            generalSettingsToolStripMenuItem.Checked = !generalSettingsToolStripMenuItem.Checked;
            dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Puts the active sensor into forced mode (the value 1 on the BMP380 object, the
        /// FORCED_MODE enum on the BAP284 object) and then takes one reading at once through
        /// GetonePressureSample.
        /// </summary>
        private void BtnForceMeasurement_Click(object sender, EventArgs e)
        {
            if (BMP380Enabled)
            {
                SensorBMP380Object.ObjBAP380.BAP380MMP.mode = 1;
            }
            else
            {
                SensorObject.ObjBAP284.BAP284MMP.mode = BMP284MMP.SensorMode.FORCED_MODE;
            }
            GetonePressureSample();
        }

        /// <summary>
        /// Set to true at the start of BMP380SensorMode and back to false at its end, so it is true
        /// only while a BMP380 power-mode change is being applied.
        /// </summary>
        public bool PowermodeCheck { get; set; } = false;
        public bool TempenableCheck { get; set; } = false;
        public bool PressureEnableCheck { get; set; } = false;
        public bool FIFOStreamingStarted { get; set; } = false;
        #endregion

        #region Custom functions
        /// <summary>
        /// If streaming is running, it is stopped first, and it is not restarted afterwards. The
        /// reset is then issued on the active sensor object, and the binary register view and the
        /// calibration registers are read again so that the display shows the sensor's state after
        /// the reset.
        /// </summary>
        private void ResetSensor()
        {
            if (blStartButtonClicked)
            {
                Cursor = Cursors.WaitCursor;
                // Thread.CurrentThread.Join(300) can never see the current thread finish, so it
                // blocks for the full 300 ms. Together with the Sleep, stopping the stream is
                // wrapped in about 600 ms of blocking on the calling thread, with the wait cursor
                // shown.
                System.Threading.Thread.Sleep(300);
                HandleStreamingData(false);
                System.Threading.Thread.CurrentThread.Join(300);
                Cursor = Cursors.Default;
            }
            if (BMP380Enabled)
            {
                SensorBMP380Object.ObjBAP380.BAP380MMP.cmd = 0xb6;
                SensorBMP380Object.ObjBAP380.Read(0x7E);
            }
            else
            {
                SensorObject.ObjBAP284.BAP284MMP.reset = true;
            }
            // Reads the register view and the calibration data again only after the reset request,
            // so both reflect the sensor as it is after the reset.
            ReadBinaryViewdata(true);
            ReadCalibrationRegisters();
        }
        /// <summary>
        /// Applies the oversampling preset. Values 0 to 4 each set one preset flag on the BAP284
        /// object (only when bTransmit is true) and lock the two per-channel combos. Any other
        /// value, such as 5 ("Custom"), unlocks them instead. If streaming is running, it is
        /// stopped and started again. The default sampling rate is then recalculated, and a new
        /// export header is requested.
        /// </summary>
        private void Oversamplingsettings()
        {
            // An item must be selected here. With SelectedIndex at -1 the Items indexer throws,
            // because this method, unlike PressureOSS and filterSettings, has no early return.
            DictionaryEntry entry = (DictionaryEntry)cmbOverSamplingSettings.Items[cmbOverSamplingSettings.SelectedIndex];
            // Value holds a numeric string such as "3", which Convert.ToByte turns into 3. A
            // non-numeric string would throw a FormatException.
            byte overSamplingSettingsType = Convert.ToByte(entry.Value);
            if (overSamplingSettingsType == 0)
            {
                if (bTransmit)
                {
                    SensorObject.ObjBAP284.BAP284MMP.UltraLowPower = true;
                }
                SetOverSamplingPressureandTemperatureSettings(false);
            }
            else if (overSamplingSettingsType == 1)
            {
                if (bTransmit)
                {
                    SensorObject.ObjBAP284.BAP284MMP.LowPower = true;
                }
                SetOverSamplingPressureandTemperatureSettings(false);
            }
            else if (overSamplingSettingsType == 2)
            {
                if (bTransmit)
                {
                    SensorObject.ObjBAP284.BAP284MMP.StandardResolution = true;
                }
                SetOverSamplingPressureandTemperatureSettings(false);
            }
            else if (overSamplingSettingsType == 3)
            {
                if (bTransmit)
                {
                    SensorObject.ObjBAP284.BAP284MMP.HighResolution = true;
                }
                SetOverSamplingPressureandTemperatureSettings(false);
            }
            else if (overSamplingSettingsType == 4)
            {
                if (bTransmit)
                {
                    SensorObject.ObjBAP284.BAP284MMP.UltraHighResolution = true;
                }
                SetOverSamplingPressureandTemperatureSettings(false);
            }
            else
            {
                // Only the "Custom" entry reaches this branch. For example, Value "5" enables
                // cmbOversamplingPressure and cmbOverSamplingTemperature so that each channel can
                // be set on its own.
                SetOverSamplingPressureandTemperatureSettings(true);
            }
            // Streaming is restarted rather than left stopped, so a running session keeps going
            // once the new preset is in place. The stop and the start are separated by the same
            // pauses of about 600 ms used in ResetSensor.
            if (blStartButtonClicked)
            {
                Cursor = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(300);
                HandleStreamingData(false);
                System.Threading.Thread.CurrentThread.Join(300);
                HandleStreamingData(true);
                Cursor = Cursors.Default;
            }
            UpdateDefaultSamplingRate();
            CheckForHeaderExport();
        }
        private void SetOverSamplingPressureandTemperatureSettings(bool isEnable)
        {
            cmbOversamplingPressure.Enabled = isEnable;
            cmbOverSamplingTemperature.Enabled = isEnable;
        }
        /// <summary>
        /// Copies the selected temperature oversampling Value straight into osrs_temperature when
        /// bTransmit is true. For example, "OS x 4" has Value "3", so osrs_temperature becomes 3. A
        /// Value outside 0 to 5 writes nothing, but an export header is still requested.
        /// </summary>
        private void TemperatureOSS()
        {
            DictionaryEntry entry = (DictionaryEntry)cmbOverSamplingTemperature.Items[cmbOverSamplingTemperature.SelectedIndex];
            switch (Convert.ToByte(entry.Value))
            {
                case 0:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_temperature = 0;
                    }
                    break;
                case 1:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_temperature = 1;
                    }
                    break;
                case 2:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_temperature = 2;
                    }
                    break;
                case 3:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_temperature = 3;
                    }
                    break;
                case 4:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_temperature = 4;
                    }
                    break;
                case 5:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_temperature = 5;
                    }
                    break;
            }
            CheckForHeaderExport();
        }
        /// <summary>
        /// Works like TemperatureOSS for pressure, writing osrs_pressure. If nothing is selected,
        /// it returns before CheckForHeaderExport, so no header export is requested.
        /// </summary>
        private void PressureOSS()
        {
            if (cmbOversamplingPressure.SelectedIndex == -1)
            {
                return;
            }
            DictionaryEntry entry = (DictionaryEntry)cmbOversamplingPressure.Items[cmbOversamplingPressure.SelectedIndex];
            switch (Convert.ToByte(entry.Value))
            {
                case 0:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_pressure = 0;
                    }
                    break;
                case 1:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_pressure = 1;
                    }
                    break;
                case 2:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_pressure = 2;
                    }
                    break;
                case 3:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_pressure = 3;
                    }
                    break;
                case 4:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_pressure = 4;
                    }
                    break;
                case 5:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.osrs_pressure = 5;
                    }
                    break;
            }
            CheckForHeaderExport();
        }
        /// <summary>
        /// Maps the IIR filter choice to filter 0 to 4. For example, the entry shown as "8" has
        /// Value "3", so filter becomes 3. If nothing is selected, it returns early without
        /// requesting a header export.
        /// </summary>
        private void filterSettings()
        {
            if (cmbIIRFilterSetting.SelectedIndex == -1)
            {
                return;
            }
            DictionaryEntry entry = (DictionaryEntry)cmbIIRFilterSetting.Items[cmbIIRFilterSetting.SelectedIndex];
            switch (Convert.ToByte(entry.Value))
            {
                case 0:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.filter = 0;
                    }
                    break;
                case 1:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.filter = 1;
                    }
                    break;
                case 2:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.filter = 2;
                    }
                    break;
                case 3:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.filter = 3;
                    }
                    break;
                case 4:
                    if (bTransmit)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.filter = 4;
                    }
                    break;
            }
            CheckForHeaderExport();
        }
        /// <summary>
        /// Waits 500 ms, reads from the BMP380 object, and passes the buffer to the stream manager.
        /// An 8-byte buffer goes with the argument 0x1, and any other length goes with 0x7. Unlike
        /// GetonePressureSample, it does not set FirstRead before the 0x7 call, does not refresh
        /// the general settings and does not set isOneSampleReceived.
        /// </summary>
        private void GetOneSampleForPlotterSettingsUpdate()
        {
            System.Threading.Thread.CurrentThread.Join(500);
            var buffer = SensorBMP380Object.ObjBAP380.ReadBytes(0x03, 0x07, EWriteMode.NormalMode);
            if (buffer.Length == 8)
            {
                SensorBMP380Object.StreamManager.AssignStreamingData(buffer, false, 0x1, false, _bmp390);
            }
            else
            {
                SensorBMP380Object.StreamManager.AssignStreamingData(buffer, false, 0x7, false, _bmp390);
            }
            UpdateCurrentValues();
            SensorBMP380Object.ObjBAP380.PressureStreaming.FirstRead = false;
        }
        /// <summary>
        /// Takes one reading from whichever sensor is active. On the BMP380 path, the buffer length
        /// chooses between the arguments 0x1 and 0x7 for AssignStreamingData. On the BAP284 path, 8
        /// bytes are read from 0xF7 and always passed with 0x7. Both paths then refresh the current
        /// values and the general settings and set isOneSampleReceived.
        /// </summary>
        private void GetonePressureSample()
        {
            if (BMP380Enabled)
            {
                var buffer = SensorBMP380Object.ObjBAP380.ReadBytes(0x03, 0x07, EWriteMode.NormalMode);
                if (buffer.Length == 8)
                {
                    SensorBMP380Object.StreamManager.AssignStreamingData(buffer, false, 0x1, false, _bmp390);
                }
                else
                {
                    // FirstRead is true only during this one AssignStreamingData call. It is
                    // cleared again after the if/else, which runs for both branches.
                    SensorBMP380Object.ObjBAP380.PressureStreaming.FirstRead = true;
                    SensorBMP380Object.StreamManager.AssignStreamingData(buffer, false, 0x7, false, _bmp390);
                }
            }
            else
            {
                var buffer = SensorObject.ObjBAP284.ReadBytes(0xF7, 8, EWriteMode.NormalMode);
                SensorObject.StreamManager.AssignStreamingData(buffer, false, 0x7);
            }
            UpdateCurrentValues();
            UpdateGeneralSettings();
            SensorBMP380Object.ObjBAP380.PressureStreaming.FirstRead = false;
            isOneSampleReceived = true;
        }
        /// <summary>
        /// Selects the first oversampling preset, waits 300 ms, and takes one BAP284 reading. It
        /// then marks that a sample has been received, so SensorMode runs this only once, and
        /// finally resets both per-channel oversampling combos to their first entry.
        /// </summary>
        private void GetonePressureSampleOnFormLoad()
        {
            cmbOverSamplingSettings.SelectedIndex = 0;

            System.Threading.Thread.CurrentThread.Join(300);
            var buffer = SensorObject.ObjBAP284.ReadBytes(0xF7, 8, EWriteMode.NormalMode);
            SensorObject.StreamManager.AssignStreamingData(buffer, false, 0x7);
            UpdateCurrentValues();
            UpdateGeneralSettings();
            isOneSampleReceived = true;
            cmbOverSamplingTemperature.SelectedIndex = 0;
            cmbOversamplingPressure.SelectedIndex = 0;
        }
        /// <summary>
        /// Saves the oversampling combo indexes, the two enable checkboxes and the ODR index. When
        /// settingsEnabled is true, it forces osrs_p and osrs_t to 1 and enables both channels
        /// before reading. Afterwards the saved values are written back, with each combo index used
        /// directly as the register value (pressure index 3 gives osrs_p 3), and subdiv_pow is also
        /// written from the ODR index. When settingsEnabled is false, no register is touched.
        /// </summary>
        private void GetoneBMP380PressureSampleOnFormLoad(bool settingsEnabled = true)
        {
            int prevSelIndexPressureOSR = cmbOversamplingPressure.SelectedIndex;
            int prevSelIndexTempOSR = cmbOverSamplingTemperature.SelectedIndex;
            bool prevTempOSREnabled = chkTemperatureEnable.Checked;
            bool prevPressureOSREnabled = ChkPressureEnable.Checked;
            byte prevselectedODRIndex = (byte)cmbODR.SelectedIndex;
            if (settingsEnabled)
            {
                SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_p = 1;
                SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_t = 1;
                SensorBMP380Object.ObjBAP380.BAP380MMP.press_en = true;
                SensorBMP380Object.ObjBAP380.BAP380MMP.temp_en = true;
            }
            var buffer = SensorBMP380Object.ObjBAP380.ReadBytes(0x03, 0x07, EWriteMode.NormalMode);
            if (buffer.Length == 8)
            {
                SensorBMP380Object.StreamManager.AssignStreamingData(buffer, false, 0x1, false, _bmp390);
            }
            else
            {
                SensorBMP380Object.ObjBAP380.PressureStreaming.FirstRead = true;
                SensorBMP380Object.StreamManager.AssignStreamingData(buffer, false, 0x7, false, _bmp390);
            }
            UpdateCurrentValues();
            UpdateGeneralSettings();
            SensorBMP380Object.ObjBAP380.PressureStreaming.FirstRead = false;
            isOneSampleReceived = true;
            if (settingsEnabled)
            {
                SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_p = (byte)prevSelIndexPressureOSR;
                SensorBMP380Object.ObjBAP380.BAP380MMP.osrs_t = (byte)prevSelIndexTempOSR;
                SensorBMP380Object.ObjBAP380.BAP380MMP.press_en = prevPressureOSREnabled;
                SensorBMP380Object.ObjBAP380.BAP380MMP.temp_en = prevTempOSREnabled;
                SensorBMP380Object.ObjBAP380.BAP380MMP.subdiv_pow = prevselectedODRIndex;
            }
        }
        /// <summary>
        /// Handles the power mode for the BAP284 path, with Values 0, 1 and 2 standing for Normal,
        /// Sleep and Forced. Each branch writes the mode only when Transmit is true, but always
        /// updates the UI. Normal enables streaming and the unit combos. Sleep stops streaming and
        /// disables both. Forced stops streaming but enables the force-measurement button.
        /// </summary>
        private void SensorMode()
        {
            DictionaryEntry entry = (DictionaryEntry)cmbPowerMode.Items[cmbPowerMode.SelectedIndex];
            byte ch = Convert.ToByte(entry.Value);

            if (ch == 0) //'Normal Mode
            {
                if (Transmit)
                {
                    SensorObject.ObjBAP284.BAP284MMP.mode = BMP284MMP.SensorMode.NORMAL_MODE;
                }
                // The first switch to Normal takes an initial reading and redraws and resets both
                // plotters. Because that reading sets isOneSampleReceived, later switches to
                // Normal skip this block.
                if (!isOneSampleReceived)
                {
                    GetonePressureSampleOnFormLoad();
                    UpdatePressurePlotter();
                    UpdateTemperaturePlotter();
                    TemperaturePlotterReset();
                    PressurePlotterReset();
                }
                cmbStandbyTime.Enabled = true;
                ControlUnitComboBox(true);
                btnForceMeasurement.Enabled = false;
                // The code marks a disabled button with SystemColors.ControlDark and an enabled
                // one with RGB(0, 59, 106). DisableStartStreaming follows the same convention for
                // the export button.
                btnForceMeasurement.BackColor = SystemColors.ControlDark;
                Host.EnableStartStreamingButton(true);
            }
            else if (ch == 1) //'Sleep Mode
            {
                DisableStartStreaming();
                if (Transmit)
                {
                    SensorObject.ObjBAP284.BAP284MMP.mode = BMP284MMP.SensorMode.SLEEP_MODE;
                }
                cmbStandbyTime.Enabled = false;
                btnForceMeasurement.Enabled = false;
                btnForceMeasurement.BackColor = SystemColors.ControlDark;
                ControlUnitComboBox(false);
            }
            else if (ch == 2) //'Forced Mode
            {
                if (Transmit)
                {
                    SensorObject.ObjBAP284.BAP284MMP.mode = BMP284MMP.SensorMode.FORCED_MODE;
                }
                cmbStandbyTime.Enabled = false;
                DisableStartStreaming();
                btnForceMeasurement.Enabled = true;
                btnForceMeasurement.BackColor = Color.FromArgb(0, 59, 106);
                ControlUnitComboBox(true);
            }
            CheckForHeaderExport();
        }
        /// <summary>
        /// Handles the power mode for the BMP380 path. Unlike SensorMode, it compares the display
        /// Key text ("Normal", "Sleep", "Force") rather than the Value, so renaming those entries
        /// in DictionaryItems would leave no branch matching. AllowIndexToUpdateAgain and
        /// PowermodeCheck are raised for the duration of the call and lowered at the end. Normal
        /// writes mode 3 and clears _resetDone. Sleep writes 0 and disables the related controls.
        /// Force writes 1 and sets _resetDone.
        /// </summary>
        private void BMP380SensorMode()
        {
            DictionaryEntry entry = (DictionaryEntry)cmbPowerMode.Items[cmbPowerMode.SelectedIndex];
            SensorBMP380Object.ObjBAP380.BAP380MMP.AllowIndexToUpdateAgain = true;
            PowermodeCheck = true;

            if (entry.Key.ToString() == "Normal") //'Normal Mode
            {
                if (Transmit)
                {
                    _resetDone = false;
                    SensorBMP380Object.ObjBAP380.BAP380MMP.mode = 3;
                }
            }
            else if (entry.Key.ToString() == "Sleep") //'Sleep
            {
                Host.EnableStartStreamingButton(false);
                if (Transmit)
                {
                    SensorBMP380Object.ObjBAP380.BAP380MMP.mode = 0;
                }
                cmbStandbyTime.Enabled = false;
                btnForceMeasurement.Enabled = false;
                btnForceMeasurement.BackColor = SystemColors.ControlDark;
                ControlUnitComboBox(false);
                cmbIIRFilterSetting.Enabled = false;
            }
            else if (entry.Key.ToString() == "Force") //'Forced
            {
                if (Transmit)
                {
                    SensorBMP380Object.ObjBAP380.BAP380MMP.mode = 1;
                }
                cmbStandbyTime.Enabled = false;
                Host.EnableStartStreamingButton(false);
                btnForceMeasurement.Enabled = true;
                btnForceMeasurement.BackColor = Color.FromArgb(0, 59, 106);
                ControlUnitComboBox(true);
                cmbIIRFilterSetting.Enabled = false;
                _resetDone = true;
            }
            CheckForHeaderExport();
            SensorBMP380Object.ObjBAP380.BAP380MMP.AllowIndexToUpdateAgain = false;
            PowermodeCheck = false;
        }
        /// <summary>
        /// Requests a header only while streaming is running. This method never clears the flag;
        /// CallDataExport clears it after a header has been exported.
        /// </summary>
        private void CheckForHeaderExport()
        {
            if (blStartButtonClicked)
            {
                isHeaderExportNeeded = true;
            }
        }
        /// <summary>
        /// When a header is pending, the header and the data are exported together. If that export
        /// fails, the flag stays true, so the next call tries the header again; if it succeeds, the
        /// flag is cleared. Otherwise only the data is exported, with a null header and the flag
        /// set to false.
        /// </summary>
        private void CallDataExport()
        {
            if (isHeaderExportNeeded)
            {
                if (!_objDataexport.DodataExport(GetHeaderforDataexport(), GetDataforDataexport(), isHeaderExportNeeded))
                {
                    isHeaderExportNeeded = true;
                    return;
                }
                isHeaderExportNeeded = false;
            }
            else
            {
                _objDataexport.DodataExport(null, GetDataforDataexport(), isHeaderExportNeeded);
            }
        }
        /// <summary>
        /// Enables or disables the four unit combos (sea level, absolute pressure, altitude,
        /// temperature) together.
        /// </summary>
        private void ControlUnitComboBox(bool enable)
        {
            cmbSeaLevelPressure.Enabled = enable;
            cmbAbsolutePressure.Enabled = enable;
            cmbAbsoluteAltitude.Enabled = enable;
            cmbAbsoluteTemperature.Enabled = enable;
        }
        /// <summary>
        /// Stops streaming if it is running. With the default false the Start button is disabled,
        /// and passing true enables it. If a FIFO object exists and its streaming has started, the
        /// same argument is passed to its DisableButton and the export-registers button is enabled;
        /// otherwise that button is disabled. Exceptions are written to the trace log and not
        /// rethrown.
        /// </summary>
        public void DisableStartStreaming(bool isDisabled = false)
        {
            try
            {
                if (blStartButtonClicked)
                {
                    StopStreaming();
                }
                if (!isDisabled)
                {
                    Host.EnableStartStreamingButton(false);
                }
                else
                {
                    Host.EnableStartStreamingButton(true);
                }

                if (_objFIFO != null)
                {
                    if (_objFIFO.FIFOStreamingStarted)
                    {
                        _objFIFO.DisableButton(isDisabled);
                        btnExportRegisters.Enabled = true;
                        btnExportRegisters.BackColor = Color.FromArgb(0, 59, 106);
                    }
                    else
                    {
                        btnExportRegisters.Enabled = false;
                        btnExportRegisters.BackColor = SystemColors.ControlDark;
                    }
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// Passes the same flag to EnableFIFORelatedButtons for both the soft-reset and the
        /// power-on-reset buttons.
        /// </summary>
        public void DisableResetButtons(bool disabled)
        {
            EnableFIFORelatedButtons(btnSoftreset, disabled);
            EnableFIFORelatedButtons(btnPOReset, disabled);
        }
        /// <summary>
        /// Fills each settings combo with DictionaryEntry items that show the Key and keep a
        /// numeric string as the Value. In every list the Value equals the item's index (for
        /// example, "OS x 16" is at index 5 with Value "5"). GetoneBMP380PressureSampleOnFormLoad
        /// relies on this when it writes combo indexes straight into registers.
        /// </summary>
        private void DictionaryItems()
        {
            cmbPowerMode.Items.Clear();
            cmbPowerMode.Items.AddRange(new object[] { new DictionaryEntry("Normal", "0"), new DictionaryEntry("Sleep", "1"), new DictionaryEntry("Force", "2") });
            cmbPowerMode.DisplayMember = "Key";
            cmbPowerMode.ValueMember = "Value";

            cmbOverSamplingSettings.Items.Clear();
            // The sixth entry, "Custom" with Value "5", is the only one that makes
            // Oversamplingsettings unlock the per-channel oversampling combos.
            cmbOverSamplingSettings.Items.AddRange(new object[] { new DictionaryEntry("Ultra low power", "0"), new DictionaryEntry("Low power", "1"), new DictionaryEntry("Standard resolution", "2"),
                                                                  new DictionaryEntry("High resolution", "3"), new DictionaryEntry("Ultra high resolution", "4"), new DictionaryEntry("Custom", "5") });
            cmbOverSamplingSettings.DisplayMember = "Key";
            cmbOverSamplingSettings.ValueMember = "Value";

            cmbOverSamplingTemperature.Items.Clear();
            cmbOverSamplingTemperature.Items.AddRange(new object[] { new DictionaryEntry("Skipped", "0"), new DictionaryEntry("OS x 1", "1"), new DictionaryEntry("OS x 2", "2"), new DictionaryEntry("OS x 4", "3"), new DictionaryEntry("OS x 8", "4"), new DictionaryEntry("OS x 16", "5") });
            cmbOverSamplingTemperature.DisplayMember = "Key";
            cmbOverSamplingTemperature.ValueMember = "Value";

            cmbOversamplingPressure.Items.Clear();
            cmbOversamplingPressure.Items.AddRange(new object[] { new DictionaryEntry("Skipped", "0"), new DictionaryEntry("OS x 1", "1"), new DictionaryEntry("OS x 2", "2"), new DictionaryEntry("OS x 4", "3"), new DictionaryEntry("OS x 8", "4"), new DictionaryEntry("OS x 16", "5") });
            cmbOversamplingPressure.DisplayMember = "Key";
            cmbOversamplingPressure.ValueMember = "Value";
            cmbIIRFilterSetting.Items.Clear();
            cmbIIRFilterSetting.Items.AddRange(new object[] { new DictionaryEntry("Off", "0"), new DictionaryEntry("2", "1"), new DictionaryEntry("4", "2"), new DictionaryEntry("8", "3"), new DictionaryEntry("16", "4") });
            cmbIIRFilterSetting.DisplayMember = "Key";
            cmbIIRFilterSetting.ValueMember = "Value";

            cmbStandbyTime.Items.Clear();
            cmbStandbyTime.Items.AddRange(new object[] { new DictionaryEntry("0.5 ms", "0"), new DictionaryEntry("62.5 ms", "1"), new DictionaryEntry("125 ms", "2"), new DictionaryEntry("250 ms", "3"), new DictionaryEntry("500 ms", "4"), new DictionaryEntry("1000 ms", "5"), new DictionaryEntry("2000 ms", "6"), new DictionaryEntry("4000 ms", "7") });
            cmbStandbyTime.DisplayMember = "Key";
            cmbStandbyTime.ValueMember = "Value";
        }
        #endregion
    }

}
