/*
 * Keeps the accelerometer and gyroscope settings controls in step with the sensor register
 * objects, in both directions. When the sensor objects raise property events, the handlers find
 * the combo entry whose numeric Value equals the reported code and select it. When the user
 * changes a control, the matching handler writes the code to the register object (only while
 * _transmit is true) and stores the entry's Key text in the string properties. It then
 * reconfigures the plotters and, while streaming (_start), stops and restarts the stream around a
 * 500 ms wait. PopulateCombobox must fill the combos before either direction can match entries.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Syncfusion.Windows.Forms.Tools;
using BaseMasterView;
using PrilaVo;
using VelviRex;
using PRILAVO;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using XMLConfigLib;
using System.Collections.Generic;
using Iocomp;
using System.Threading;

namespace BMI08x
{
    public partial class BMI08x : BaseSensorView, IMVDLLPlugin
    {
        #region [Public variables]
        /// <summary>
        /// Each of these holds the Key text of the selected combo entry, not the register code.
        /// GyroPowerMode and AccelPowerMode are compared with _normalValue and
        /// _accelPowerModeSuspendValue throughout this file. They must therefore keep exactly the
        /// display text PopulateCombobox uses.
        /// </summary>
        public string GyroRange { get; set; }
        public string GyroBandwidth { get; set; }
        public string GyroPowerMode { get; set; }
        public string AccelPowerMode { get; set; }
        public string AccelODR
        {
            get;
            set;
        }
        public string AccelRange
        {
            get;
            set;
        }
        /// <summary>
        /// HeaderExportNeeded is set by the power-mode handlers, and only while streaming. When
        /// InterruptStreamingEnabled is true, EnableControlsDuringStreaming returns without
        /// changing any control.
        /// </summary>
        public bool HeaderExportNeeded { get; set; }
        public bool InterruptStreamingEnabled { get; set; }
        #endregion
        #region [Event Handlers]

        /// <summary>
        /// Handles gyro register change events by property name. For BANDWIDTH, RANGESEL and
        /// POWERMODE, index is compared with each entry's Value converted to byte, and the first
        /// match is selected. If nothing matches, the current selection is kept, and any other name
        /// is ignored. Setting SelectedItem raises that combo's SelectedIndexChanged handler when
        /// the selection actually changes.
        /// </summary>
        private void CAsicBAG160MemoryMap_EvtGyroASICProperty(string prop, int index)
        {
            #region [Handling the Gyro Properties from Asic Object]
            if (prop == "BANDWIDTH")
            {
                foreach (DictionaryEntry comboitem in cmbGyroBandwidth.Items)
                {
                    if (Convert.ToByte(comboitem.Value) == index)
                    {
                        cmbGyroBandwidth.SelectedItem = comboitem;
                        break;
                    }
                }
                // Only after the firmware update form reports completion is the recommended ODR
                // recomputed. It reads the value back from the register object's BANDWIDTH, not
                // from the event index.
                if (_firmwareUpdateForm.IsFirmwareUpdateCompleted)
                    RecommendedODRlevelaForGyro(Convert.ToByte(ObjSensor.ObjGyro.oCAAZF271MMP.BANDWIDTH));

            }
            else if (prop == "RANGESEL")
            {
                foreach (DictionaryEntry comboitem in cmbGyroRange.Items)
                {
                    if (Convert.ToByte(comboitem.Value) == index)
                    {
                        cmbGyroRange.SelectedItem = comboitem;
                        break;
                    }
                }
            }
            else if (prop == "POWERMODE")
            {
                foreach (DictionaryEntry comboitem in cmbGyroPowerMode.Items)
                {
                    if (Convert.ToByte(comboitem.Value) == index)
                    {
                        cmbGyroPowerMode.SelectedItem = comboitem;
                        break;
                    }
                }
            }
            #endregion  
        }

        //BMI08x Accelerometer property update event
        private void CAALX31MMP_ASICPropertyUpdateEvent(CAALX31MMP.ResponseType response, byte index)
        {
            // Same matching scheme as the gyro handler, but chosen by response type. AccelEn
            // drives the checkbox directly instead of a combo, and any response type without a
            // case is ignored.
            switch (response)
            {
                case CAALX31MMP.ResponseType.AccelODR:
                    foreach (DictionaryEntry comboitem in cmbAccelODR.Items)
                    {
                        if (Convert.ToByte(comboitem.Value) == index)
                        {
                            cmbAccelODR.SelectedItem = comboitem;
                            break;
                        }
                    }
                    // The recommended ODR is recomputed from the register object's current
                    // AccelODR, and only when a sensor object exists.
                    if (ObjSensor != null)
                    {
                        RecommendedODRlevelaForAccel(ObjSensor.ObjAccel._bmy4xyMMP.AccelODR);
                    }

                    break;
                case CAALX31MMP.ResponseType.RangeAccel:
                    foreach (DictionaryEntry comboitem in cmbAccelRange.Items)
                    {
                        if (Convert.ToByte(comboitem.Value) == index)
                        {
                            cmbAccelRange.SelectedItem = comboitem;
                            break;
                        }
                    }
                    break;

                case CAALX31MMP.ResponseType.AccelEn:
                    // Any nonzero index checks the box. Changing Checked raises
                    // chkAccelEnable_CheckedChanged, which writes AccelEnable back only while
                    // _transmit is true.
                    chkAccelEnable.Checked = Convert.ToBoolean(index);
                    break;

                case CAALX31MMP.ResponseType.AccelPowerMode:

                    foreach (DictionaryEntry comboitem in cmbAccelPowerMode.Items)
                    {
                        if (Convert.ToByte(comboitem.Value) == index)
                        {
                            cmbAccelPowerMode.SelectedItem = comboitem;
                            break;
                        }
                    }

                    break;
            }
        }
        #endregion

        #region [Member Functions]

        /// <summary>
        /// Function to disable controls during streaming
        /// </summary>
        /// <param name="state"></param>
        private void EnableControlsDuringStreaming(bool state)
        {
            // While _start is true, the four radio buttons and both sampling-rate boxes all take
            // state. Otherwise, each sampling-rate box stays disabled under its Default radio.
            // Under Custom, it ends up enabled only when its current Enabled already equals state
            // and its power-mode text equals _normalValue.
            if (!InterruptStreamingEnabled)
            {
                if (_start)
                {
                    rdbtnAccelCustom.Enabled =
                    rdbtnGyroCustom.Enabled =
                    rdbtnAccelDefault.Enabled =
                    rdbtnGyroDefault.Enabled =
                    txtAccelSamplingRate.Enabled =
                    txtGyroSamplingRate.Enabled = state;
                }
                else
                {
                    rdbtnAccelCustom.Enabled =
                    rdbtnGyroCustom.Enabled =
                    rdbtnAccelDefault.Enabled =
                    rdbtnGyroDefault.Enabled = state;

                    if (rdbtnAccelDefault.Checked)
                    {
                        txtAccelSamplingRate.Enabled = false;
                    }
                    else
                    {
                        if (txtAccelSamplingRate.Enabled == state && AccelPowerMode == _normalValue)
                        {
                            txtAccelSamplingRate.Enabled = true;
                        }
                        else
                        {
                            txtAccelSamplingRate.Enabled = false;
                        }

                    }

                    if (rdbtnGyroDefault.Checked)
                    {
                        txtGyroSamplingRate.Enabled = false;
                    }
                    else
                    {
                        if (txtGyroSamplingRate.Enabled == state && GyroPowerMode == _normalValue)
                        {
                            txtGyroSamplingRate.Enabled = true;
                        }
                        else
                        {
                            txtGyroSamplingRate.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bandwidth and range always follow enable, but the sampling-rate box needs both enable
        /// and the Custom radio. The power-mode combo is left alone, so the user can still leave
        /// suspend mode.
        /// </summary>
        private void EnableGyroControls(bool enable)
        {
            cmbGyroBandwidth.Enabled = enable;
            cmbGyroRange.Enabled = enable;
            if (enable && rdbtnGyroCustom.Checked)
            {
                txtGyroSamplingRate.Enabled = true;
            }
            else
            {
                txtGyroSamplingRate.Enabled = false;
            }
        }

        /// <summary>
        /// Function to populate combobox with values
        /// </summary>
        private void PopulateCombobox()
        {
            // Each combo gets DictionaryEntry items whose Key is the shown text and whose Value is
            // the register code. Handlers read the code from Value, because list position and code
            // differ: suspend is listed first here but has code 3. Clearing first keeps repeated
            // calls from duplicating entries.
            cmbAccelPowerMode.Items.Clear();
            cmbAccelPowerMode.Items.AddRange(new object[]
            {
                new DictionaryEntry(_accelPowerModeSuspendValue, 3),
                new DictionaryEntry(_normalValue, 0)
            });
            cmbAccelPowerMode.DisplayMember = "Key";
            cmbAccelPowerMode.ValueMember = "Value";

            cmbAccelODR.Items.Clear();
            // ODR codes run from 5 to 12. CmbAccelODR_SelectedIndexChanged indexes
            // _odrSamplingRate by this code, so that table needs entries for 5 through 12. Two of
            // the labels come from the _gyroOdrI2C fields rather than literals.
            cmbAccelODR.Items.AddRange(new object[]
            {
                new DictionaryEntry("12.5Hz", 5),
                new DictionaryEntry("25Hz", 6),
                new DictionaryEntry("50Hz", 7),
                new DictionaryEntry("100Hz", 8),
                new DictionaryEntry(_gyroOdrI2CStandardModeMax, 9),
                new DictionaryEntry(_gyroOdrI2CFastModeMax, 10),
                new DictionaryEntry("800Hz", 11),
                new DictionaryEntry("1600Hz", 12)
            });
            cmbAccelODR.DisplayMember = "Key";
            cmbAccelODR.ValueMember = "Value";

            cmbGyroPowerMode.Items.Clear();
            // Codes 0, 3 and 2 are the cases CmbGyroPowerMode_SelectedIndexChanged switches on.
            // The suspend label reuses _accelPowerModeSuspendValue, so a single string comparison
            // covers gyro and accel suspend.
            cmbGyroPowerMode.Items.AddRange(new object[]
            {
                new DictionaryEntry(_normalValue, 0),
                new DictionaryEntry(_accelPowerModeSuspendValue, 3),
                new DictionaryEntry("Deep Suspend", 2)
            });
            cmbGyroPowerMode.DisplayMember = "Key";
            cmbGyroPowerMode.ValueMember = "Value";

            cmbGyroBandwidth.Items.Clear();
            // Bandwidth codes 0 to 7 are written as CAAZF271MMP.BW and index
            // _bandwidthAndSamplingRate, which supplies the default sampling rate for the selected
            // entry.
            cmbGyroBandwidth.Items.AddRange(new object[]
            {
                new DictionaryEntry("523Hz (ODR 2KHz)", 0),
                new DictionaryEntry("230Hz (ODR 2KHz)", 1),
                new DictionaryEntry("116Hz (ODR 1KHz)", 2),
                new DictionaryEntry("47Hz (ODR 400Hz)", 3),
                new DictionaryEntry("23Hz (ODR 200Hz)", 4),
                new DictionaryEntry("12Hz (ODR 100Hz)", 5),
                new DictionaryEntry("64Hz (ODR 200Hz)", 6),
                new DictionaryEntry("32Hz (ODR 100Hz)", 7),
            });
            cmbGyroBandwidth.DisplayMember = "Key";
            cmbGyroBandwidth.ValueMember = "Value";

            cmbGyroRange.Items.Clear();
            // Range codes 0 to 4 run from the widest range to the narrowest. The same code goes to
            // RANGESEL, _gyroStreamingData.Range and the gyro plotter's Range.
            cmbGyroRange.Items.AddRange(new object[]
            {
                new DictionaryEntry("2000 °/s", 0),
                new DictionaryEntry("1000 °/s", 1),
                new DictionaryEntry( "500 °/s", 2),
                new DictionaryEntry( "250 °/s", 3),
                new DictionaryEntry("125 °/s", 4)
            });
            cmbGyroRange.DisplayMember = "Key";
            cmbGyroRange.ValueMember = "Value";
        }

        /// <summary>
        /// Function to handle plotter of Accel Y-Axes changes
        /// </summary>
        /// <param name="sensorName">Byte variable determines the sensorName</param>
        /// <param name="selectedValue">to get the selected index of accel range combobox</param>
        private void AccelPlotterYAxesRangeUpdate(string sensorName, byte selectedValue)
        {
            // Only the names BMI085 and BMI088 change anything; for any other name, GRANGE and the
            // plot axes keep their old values. After rescaling, BMI085 also resets the G-unit
            // display if that unit is checked.
            switch (sensorName)
            {
                case "BMI085":
                    AccelPlotterYAxesRangeforBMI085(selectedValue);
                    if (userCtrlAccelPlotter.Gunit.Checked)
                    {
                        userCtrlAccelPlotter.GUnitReset();
                    }
                    break;
                case "BMI088":
                    AccelPlotterYAxesRangeforBMI088(selectedValue);
                    break;
            }
        }
        private void AccelPlotterYAxesRangeforBMI085(byte selectedValue)
        {
            // GRANGE is looked up before the switch, so it is updated even for codes the switch
            // ignores. For codes 0 to 3, the plotter Range becomes 3, 5, 8 or 12, and any other
            // code leaves Range as it is.
            _accelStreamingData.GRANGE = (byte)_accelRangeConfig[selectedValue];
            switch (selectedValue)
            {
                case 0:
                    userCtrlAccelPlotter.Range = 3;
                    break;
                case 1:
                    userCtrlAccelPlotter.Range = 5;
                    break;
                case 2:
                    userCtrlAccelPlotter.Range = 8;
                    break;
                case 3:
                    userCtrlAccelPlotter.Range = 12;
                    break;
                default:
                    break;
            }
        }
        private void AccelPlotterYAxesRangeforBMI088(byte selectedValue)
        {
            // For code n in 0 to 3, Y axis 2 gets the limit L = 3, 6, 12 or 24. The lower limit is
            // -L, the upper limit is L and the span is 2L, and plotSetRangeYAxis gets the same
            // minimum and span. For example, code 2 gives -12 to 12 with span 24 and Range 2.
            _accelStreamingData.GRANGE = (byte)_accelRangeConfigBMI088[selectedValue];
            switch (selectedValue)
            {
                case 0:
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -3d;
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 3d;
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 6d;
                    userCtrlAccelPlotter.Range = 0;
                    userCtrlAccelPlotter.plotSetRangeYAxis(-3, 6);
                    break;
                case 1:
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -6d;
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 6d;
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 12d;
                    userCtrlAccelPlotter.Range = 1;
                    userCtrlAccelPlotter.plotSetRangeYAxis(-6, 12);
                    break;
                case 2:
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -12d;
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 12d;
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 24d;
                    userCtrlAccelPlotter.Range = 2;
                    userCtrlAccelPlotter.plotSetRangeYAxis(-12, 24);
                    break;
                case 3:
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitMinLowerValue = -24d;
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitMaxUpperValue = 24d;
                    userCtrlAccelPlotter.plot1.YAxes[2].ScaleRange.LimitSpanUpperValue = 48d;
                    userCtrlAccelPlotter.Range = 3;
                    userCtrlAccelPlotter.plotSetRangeYAxis(-24, 48);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Function to disable controls during interrupt streaming
        /// </summary>
        /// <param name="state"></param>
        private void EnableControlsDuringInterruptStreaming(bool state)
        {
            // When disabling, each checked accel interrupt button is clicked to toggle it off,
            // together with its gyro counterpart. This happens before the Enabled assignments
            // below turn the buttons off.
            if (state == false)
            {
                if (currentInterruptPlotter.Interrupts1.Checked)
                {
                    currentInterruptPlotter.Interrupts1.PerformClick();
                    GyroPlotter.GyroInt1.PerformClick();
                }
                if (currentInterruptPlotter.Interrupts2.Checked)
                {
                    currentInterruptPlotter.Interrupts2.PerformClick();
                    GyroPlotter.GyroInt2.PerformClick();
                }
            }
            else
            {
                // When enabling, only the INT1 click handlers of both plotters are invoked, called
                // directly with null arguments instead of through a click.
                currentInterruptPlotter.Interrupts1_Click(null, null);
                GyroPlotter.GyroInt1_Click(null, null);
            }
            // Both accel interrupt buttons and the accel radios follow state. The sampling-rate
            // box is always disabled when state is false.
            currentInterruptPlotter.Interrupts1.Enabled = state;
            currentInterruptPlotter.Interrupts2.Enabled = state;
            rdbtnAccelCustom.Enabled = state;
            rdbtnAccelDefault.Enabled = state;
            if (state == false)
            {
                txtAccelSamplingRate.Enabled = state;
            }
            else
            {
                //Disabling the accel sampling rate textbox when the accel default radio button is checked during interrupt only mode
                if (rdbtnAccelDefault.Checked)
                {
                    txtAccelSamplingRate.Enabled = false;
                }
                else
                {
                    txtAccelSamplingRate.Enabled = true;
                }
            }
            //Disabling the Int1 and Int2 checkbox of Configure interrupt form
            if (_interruptView != null)
            {
                // The configure-interrupt view can be null here, in which case its Int1 and Int2
                // checkboxes are not touched.
                _interruptView.SetInt1Int2Chkboxes(state);
            }
            rdbtnGyroCustom.Enabled = state;
            rdbtnGyroDefault.Enabled = state;
            if (state == false)
            {
                txtGyroSamplingRate.Enabled = state;
            }
            else
            {
                //Disabling the gyro sampling rate textbox when the gyro default radio button is checked during interrupt only mode
                if (rdbtnGyroDefault.Checked)
                {
                    txtGyroSamplingRate.Enabled = false;
                }
                else
                {
                    txtGyroSamplingRate.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Function to handle gyro range combobox index change event.
        /// </summary>
        private void CmbGyroRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative SelectedIndex, as after Items.Clear, is ignored. When _transmit is false,
            // the range changes only the UI, the plotter and the streaming data; nothing is
            // written to the register.
            if (cmbGyroRange.SelectedIndex >= 0)
            {
                DictionaryEntry selectedItem = (DictionaryEntry)cmbGyroRange.Items[cmbGyroRange.SelectedIndex];
                byte selectedValue = Convert.ToByte(selectedItem.Value);
                if (_transmit)
                {
                    ObjSensor.ObjGyro.oCAAZF271MMP.RANGESEL = (CAAZF271MMP.Range)selectedValue;
                }
                // After the new range code goes to the streaming data and the plotter, each unit
                // display (LSB or deg/s) is reset only if it is the checked one, and then the plot
                // is cleared.
                _gyroStreamingData.Range = selectedValue;
                GyroRange = selectedItem.Key.ToString();
                userControlGyroPlotter.Range = selectedValue;
                if (userControlGyroPlotter.GyroLSB.Checked)
                {
                    userControlGyroPlotter.GyroLSBReset();
                }
                if (userControlGyroPlotter.GyroDegPerSec.Checked)
                {
                    userControlGyroPlotter.GyroDegPerSecReset(false);
                }
                userControlGyroPlotter.ResetPlotter();
                // While streaming, the export control is flagged to write a new header. Streaming
                // is then stopped, the UI thread blocks for 500 ms (Join on the current thread
                // only waits out the timeout), and streaming is restarted with the new range.
                if (_start)
                {
                    if (_objDataExportUserControl != null)
                    {
                        _objDataExportUserControl.HeaderNeeded = true;
                    }
                    Cursor = Cursors.WaitCursor;
                    HandleStreamingData(false, false);
                    Thread.CurrentThread.Join(500);
                    HandleStreamingData(true, false);
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Function to handle gyro power mode combobox index change event.
        /// </summary>
        private void CmbGyroPowerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writing true to NORMALMODE, DEEPSUSPEND or SUSPEND selects the gyro mode for codes
            // 0, 2 and 3; any other code writes nothing. ReadBytes is then issued, and the thread
            // waits 500 ms before the UI reacts.
            if (cmbGyroPowerMode.SelectedIndex >= 0)
            {
                DictionaryEntry selectedItem = (DictionaryEntry)cmbGyroPowerMode.Items[cmbGyroPowerMode.SelectedIndex];
                byte selectedValue = Convert.ToByte(selectedItem.Value);

                if (_transmit)
                {
                    switch (selectedValue)
                    {
                        case 0:
                            ObjSensor.ObjGyro.oCAAZF271MMP.NORMALMODE = true;
                            break;

                        case 2:
                            ObjSensor.ObjGyro.oCAAZF271MMP.DEEPSUSPEND = true;
                            break;

                        case 3:
                            ObjSensor.ObjGyro.oCAAZF271MMP.SUSPEND = true;
                            break;
                    }
                    ObjSensor.ObjGyro.ReadBytes(0x00, 0x40, 1, 0);
                    Thread.CurrentThread.Join(500);
                }

                //Handling Merging of the header names
                GyroPowerMode = selectedItem.Key.ToString();

                //Handling Disabling the Gyro controls in suspend and Deep suspend mode
                switch (selectedValue)
                {
                    // Normal mode re-enables the gyro bandwidth, range and sampling-rate controls.
                    // Both suspend codes disable them.
                    case 0:
                        EnableGyroControls(true);
                        break;
                    case 2:
                        EnableGyroControls(false);
                        break;
                    case 3:
                        EnableGyroControls(false);
                        break;
                }

                // The start button is disabled only when accel is in suspend and gyro register
                // 0x11 reads 0x80 or 0x20; in every other case it is enabled. This handler checks
                // Host for null before calling it.
                if (Host != null)
                {
                    //Bug 11725: Handling the start button enabling
                    if (AccelPowerMode == _accelPowerModeSuspendValue &&
                        (ObjSensor.ObjGyro.oCAAZF271MMP[0x11] == 0x80 || ObjSensor.ObjGyro.oCAAZF271MMP[0x11] == 0x20))
                    {
                        Host.EnableStartStreamingButton(false);
                    }
                    else
                    {
                        Host.EnableStartStreamingButton(true);
                    }
                }
                //Handling the Export Header Option
                if (_start)
                {
                    // A power-mode change during streaming only flags a header export. Streaming
                    // is not restarted here, unlike the range, bandwidth and ODR handlers.
                    HeaderExportNeeded = true;
                }
            }
        }

        /// <summary>
        /// Function to handle gyro bandwidth combobox index change event.
        /// </summary>
        private void CmbGyroBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler also requires a sensor object, which the other combo handlers do not
            // check. Under the Default radio, the sampling-rate box takes the table value for the
            // bandwidth code without capping it at _maxSamplingRate.
            if (cmbGyroBandwidth.SelectedIndex >= 0 && ObjSensor != null)
            {
                DictionaryEntry selectedItem = (DictionaryEntry)cmbGyroBandwidth.Items[cmbGyroBandwidth.SelectedIndex];
                byte selectedValue = Convert.ToByte(selectedItem.Value);
                if (_transmit)
                {
                    ObjSensor.ObjGyro.oCAAZF271MMP.BANDWIDTH = (CAAZF271MMP.BW)selectedValue;
                }
                //Handling usecase:Set gyro odr customized value and to select accel bandiwdth 47Hz (ODR 400Hz)checkbox option again,then sampling rate value must change properly
                if (rdbtnGyroDefault.Checked)
                {
                    txtGyroSamplingRate.DoubleValue = (double)_bandwidthAndSamplingRate[selectedValue];
                }
                GyroBandwidth = selectedItem.Key.ToString();

                if (_start)
                {
                    if (_objDataExportUserControl != null)
                    {
                        _objDataExportUserControl.HeaderNeeded = true;
                    }
                    // Same stop, wait 500 ms and restart sequence as the range handlers, so the
                    // new bandwidth takes effect in the running stream.
                    Cursor = Cursors.WaitCursor;
                    HandleStreamingData(false, false);
                    Thread.CurrentThread.Join(500);
                    HandleStreamingData(true, false);
                    Cursor = Cursors.Default;

                }
            }
        }

        /// <summary>
        /// Function to handle gyro custom radio button state change
        /// </summary>
        private void RdbtnGyroCustom_CheckChanged(object sender, EventArgs e)
        {
            // Checking Custom enables the sampling-rate box only in normal gyro power mode, and
            // nothing is disabled otherwise. When Custom is unchecked and a bandwidth is selected,
            // the box is disabled and filled from _bandwidthAndSamplingRate, capped at
            // _maxSamplingRate. For example, a table value above the cap shows the cap itself.
            if (rdbtnGyroCustom.Checked)
            {
                if (GyroPowerMode == _normalValue)
                {
                    txtGyroSamplingRate.Enabled = true;
                }
            }
            else
            {
                if (cmbGyroBandwidth.SelectedIndex >= 0)
                {
                    txtGyroSamplingRate.Enabled = false;
                    DictionaryEntry selectedItem = (DictionaryEntry)cmbGyroBandwidth.Items[cmbGyroBandwidth.SelectedIndex];
                    byte selectedValue = Convert.ToByte(selectedItem.Value);
                    int samplingRate = _bandwidthAndSamplingRate[selectedValue];
                    txtGyroSamplingRate.DoubleValue = samplingRate > _maxSamplingRate ? _maxSamplingRate : (double)samplingRate;
                }
            }
        }

        /// <summary>
        /// Function to handle gyroscope reset button click event.
        /// </summary>
        private void BtnGyroResetSensor_Click(object sender, EventArgs e)
        {
            // Nothing happens without a sensor object. Each register step is bracketed by setting
            // FirstTimeUpdate to true on both the main and the shadow map, then back to false. The
            // sequence is: soft reset, wait 1 s, clear the plot, ReadBytes, wait 1 s, Write(0x16,
            // 0x01), wait 100 ms. In total the UI thread is blocked for about 2.1 s behind a wait
            // cursor.
            if (ObjSensor != null)
            {
                Cursor = Cursors.WaitCursor;
                ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate =
                ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = true;
                ObjSensor.ObjGyro.oCAAZF271MMP.SOFTRESET = 0xB6; //reset value
                Thread.CurrentThread.Join(1000);
                ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate =
                ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = false;
                userControlGyroPlotter.ResetPlotter();

                ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate =
                ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = true;
                ObjSensor.ObjGyro.ReadBytes(0, 0x40, 1, 0);
                Thread.CurrentThread.Join(1000);
                ObjSensor.ObjGyro.oCAAZF271MMP.FirstTimeUpdate =
                ObjSensor.ObjGyro.oCAAZF271MMPShadow.FirstTimeUpdate = false;
                ObjSensor.ObjGyro.Write(0x16, 0x01);
                Thread.CurrentThread.Join(100); //To wait additional time for the SOFRESET is set to LOW
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Function to handle accel range combobox index change event.
        /// </summary>
        private void CmbAccelRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The accel range code is written when _transmit is true. The plot axes are rescaled
            // for CBoard.SensorName before any checked LSB or m/s² display is reset, and then
            // streaming is restarted as in the gyro handlers.
            if (cmbAccelRange.SelectedIndex >= 0)
            {
                DictionaryEntry selectedItem = (DictionaryEntry)cmbAccelRange.Items[cmbAccelRange.SelectedIndex];
                byte selectedValue = Convert.ToByte(selectedItem.Value);
                if (_transmit)
                {
                    ObjSensor.ObjAccel._bmy4xyMMP.AccelRange = selectedValue;
                }
                AccelRange = selectedItem.Key.ToString();
                AccelPlotterYAxesRangeUpdate(CBoard.SensorName, selectedValue);
                if (userCtrlAccelPlotter.LSBUnits.Checked)
                {
                    userCtrlAccelPlotter.LSBUnitsReset();
                }
                if (userCtrlAccelPlotter.MsUnits.Checked)
                {
                    userCtrlAccelPlotter.MsUnitsReset();
                }
                if (_start)
                {
                    if (_objDataExportUserControl != null)
                    {
                        _objDataExportUserControl.HeaderNeeded = true;
                    }
                    Cursor = Cursors.WaitCursor;
                    HandleStreamingData(false, false);
                    Thread.CurrentThread.Join(500);
                    HandleStreamingData(true, false);
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Function to handle accel power mode combobox index change event.
        /// </summary>
        private void CmbAccelPowerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAccelPowerMode.SelectedIndex >= 0)
            {
                DictionaryEntry selectedItem = (DictionaryEntry)cmbAccelPowerMode.Items[cmbAccelPowerMode.SelectedIndex];
                byte selectedValue = Convert.ToByte(selectedItem.Value);
                //Handling merging of the log file names
                AccelPowerMode = selectedItem.Key.ToString();

                //Handling the Accel Power mode
                if (_transmit)
                {
                    ObjSensor.ObjAccel._bmy4xyMMP.AccelPowerMode = selectedValue;
                }

                // Normal mode enables the sampling-rate box only under the Custom radio, and
                // leaves it as it is under Default. Every other mode disables it.
                if (AccelPowerMode == _normalValue)
                {
                    if (rdbtnAccelCustom.Checked)
                    {
                        txtAccelSamplingRate.Enabled = true;
                    }
                }
                else
                {
                    txtAccelSamplingRate.Enabled = false;
                }

                if (AccelPowerMode == _accelPowerModeSuspendValue)
                {

                    // In suspend, the handler waits 200 ms and then clears AccelEnable on the
                    // register regardless of _transmit. It also unchecks and locks the checkbox,
                    // and unchecking raises chkAccelEnable_CheckedChanged, which clears
                    // AccelEnable again when _transmit is true. Leaving suspend re-enables the
                    // checkbox but does not re-check it.
                    Thread.CurrentThread.Join(200);
                    ObjSensor.ObjAccel._bmy4xyMMP.AccelEnable = false;
                    chkAccelEnable.Checked = false;
                    chkAccelEnable.Enabled = false;
                }
                else
                {
                    chkAccelEnable.Enabled = true;
                }
                //Bug 11725: Handling the start button enabling
                if (AccelPowerMode == _accelPowerModeSuspendValue &&
                    (ObjSensor.ObjGyro.oCAAZF271MMP[0x11] == 0x80 || ObjSensor.ObjGyro.oCAAZF271MMP[0x11] == 0x20))
                {
                    // Same start-button rule as the gyro power handler: disabled only when accel
                    // is in suspend and gyro register 0x11 reads 0x80 or 0x20.
                    Host.EnableStartStreamingButton(false);
                }
                else
                {
                    Host.EnableStartStreamingButton(true);
                }
                //Handling the Export Header Option
                if (_start)
                {
                    HeaderExportNeeded = true;
                }
            }
        }
        /// <summary>
        /// Function to handle accel enable checkbox state change event.
        /// </summary>
        private void chkAccelEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The register's AccelEnable mirrors the box only while _transmit is true. Otherwise
            // the box changes without any write.
            if (chkAccelEnable.Checked)
            {
                if (_transmit)
                {
                    ObjSensor.ObjAccel._bmy4xyMMP.AccelEnable = true;
                }
            }
            else
            {
                if (_transmit)
                {
                    ObjSensor.ObjAccel._bmy4xyMMP.AccelEnable = false;
                }
            }
        }

        /// <summary>
        /// Function to handle accel ODR combobox index change event
        /// </summary>
        private void CmbAccelODR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ODR code, for example 8 for 100Hz, is written when _transmit is true. Under the
            // Default radio, it picks the sampling-rate text from _odrSamplingRate[8]. While
            // streaming, the header is flagged and the stream is restarted around a 500 ms wait.
            if (cmbAccelODR.SelectedIndex >= 0)
            {
                DictionaryEntry selectedItem = (DictionaryEntry)cmbAccelODR.Items[cmbAccelODR.SelectedIndex];
                byte selectedValue = Convert.ToByte(selectedItem.Value);
                AccelODR = selectedItem.Key.ToString();
                if (_transmit)
                {
                    ObjSensor.ObjAccel._bmy4xyMMP.AccelODR = selectedValue;
                }
                if (rdbtnAccelDefault.Checked)
                {
                    txtAccelSamplingRate.DoubleValue = _odrSamplingRate[selectedValue];
                }

                if (_start)
                {
                    if (_objDataExportUserControl != null)
                    {
                        _objDataExportUserControl.HeaderNeeded = true;
                    }
                    Cursor = Cursors.WaitCursor;
                    HandleStreamingData(false, false);
                    Thread.CurrentThread.Join(500);
                    HandleStreamingData(true, false);
                    Cursor = Cursors.Default;
                }
            }
        }
        #endregion
    }
}
