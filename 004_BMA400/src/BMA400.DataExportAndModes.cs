/*
 * Turns the current accelerometer state into export rows and keeps the settings combo boxes in
 * step with register values. Export starts in LogDataToFile. It sends a header block once, after
 * CheckForHeaderExport raises isHeaderExportNeeded during streaming, and sends one data row on
 * every call. The combo box methods fill each list with DictionaryEntry items that show a label
 * and store a register value. Register change notices reach BMA400MMP_ASICPropertyUpdateEvent,
 * which picks matching items. Power mode and data select changes then shrink or restore the ODR
 * and data select lists through the Combinations methods, and set the TransmitToBoard and
 * IsStreamingStarted flags around their selections.
 */
namespace BMA400
{
    using BaseMasterView;
    using PrilaVo;
    using LorveZo;
    using BSTMVDLLInterface;
    using RenviBex;
    using VelviRex;
    using Syncfusion.Windows.Forms.Tools;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// BMA4xy GUI main class
    /// </summary>
    public partial class BMA400 : BaseSensorView, IMVDLLPlugin
    {
        #region Interface members

        /// <summary>
        /// Separator placed after each field name in the header lines. It is concatenated straight
        /// into the format strings, so a null value adds nothing and the column names run together.
        /// </summary>
        private string CharacterDelimiter
        {
            get;
            set;
        }

        /// <summary>
        /// Asks for a fresh header block on the next export, but only while streaming is on; when
        /// streaming is off the flag is left as it is.
        /// </summary>
        private void CheckForHeaderExport()
        {
            if (IsStreamingStarted)
            {
                isHeaderExportNeeded = true;
            }
        }

        /// <summary>
        /// Does nothing if no export control exists. The header and the first data row go out in
        /// one DodataExport call. The flag is cleared only when that call returns true, so a failed
        /// write sends the header again on the next sample. Later rows pass a null header and a
        /// false flag, and their return value is not checked.
        /// </summary>
        private void LogDataToFile()
        {
            if (_objDataExportUserControl != null)
            {
                if (isHeaderExportNeeded)
                {
                    if (!_objDataExportUserControl.DodataExport(GetHeaderforDataexport(), GetDataforDataexport(), isHeaderExportNeeded, true))
                    {
                        // Leaves the flag set and skips the clear below, so the next call sends
                        // the header again.
                        isHeaderExportNeeded = true;
                        return;
                    }

                    isHeaderExportNeeded = false;
                }
                else
                {
                    _objDataExportUserControl.DodataExport(null, GetDataforDataexport(), isHeaderExportNeeded, true);
                }
            }
        }


        /// <summary>
        /// Builds three lines: two lines starting with '#' that record power mode, ODR, OSR, range,
        /// data select and the filter bandwidth flag, then the column name row. The row has 21
        /// names: sensor time, 12 accelerometer columns, then temperature, raw temperature, step
        /// counter, three interrupt status bytes and two hardware interrupt lines. This is the same
        /// count and order that GetDataforDataexport produces.
        /// </summary>
        private string[] GetHeaderforDataexport()
        {
            string str = string.Empty;
            List<string> columnstring = new List<string>();
            // The Accel* values are the strings stored in the SensorConfigMembers properties. The
            // delimiter sits between the {n} slots, so with a ";" delimiter the line reads "#
            // Power Mode: Normal;ODR: 100Hz;OSR: 0".
            str = string.Format("# Power Mode: {0}" + CharacterDelimiter + "ODR: {1}" + CharacterDelimiter + "OSR: {2}", AccelPowerMode, AccelODR, AccelOSR);
            columnstring.Add(str);
            // The bool is written as "True" or "False".
            str = string.Format("# Accelerometer Range: {0}" + CharacterDelimiter + "Data Select: {1}" + CharacterDelimiter + "Filter Bandwidth Enabled: {2}", AccelRange, AccelDataSelect, AccelFilterBandwidthEnabled.ToString());
            columnstring.Add(str);
            // Every column name, including the last one, is followed by the delimiter, so the name
            // row ends with a delimiter.
            str = string.Format("# sensor_time_ns" + CharacterDelimiter);
            str += GetAccelHeader();
            str += string.Format("temperature_deg_celsius" + CharacterDelimiter);
            str += string.Format("temperature_lsb" + CharacterDelimiter);
            str += string.Format("step_counter" + CharacterDelimiter);
            str += string.Format("interrupt_status_byte_0_hex" + CharacterDelimiter);
            str += string.Format("interrupt_status_byte_1_hex" + CharacterDelimiter);
            str += string.Format("interrupt_status_byte_2_hex" + CharacterDelimiter);
            str += string.Format("hardware_interrupt_1" + CharacterDelimiter);
            str += string.Format("hardware_interrupt_2" + CharacterDelimiter);
            columnstring.Add(str);
            return columnstring.ToArray();
        }

        /// <summary>
        /// Returns the 12 accelerometer column names in a fixed order: three m/s² axes, three g
        /// axes, then an MSB/LSB pair for each of x, y and z. GetDataforDataexport writes its
        /// values in this same order.
        /// </summary>
        private string GetAccelHeader()
        {
            return string.Empty +
                string.Format("accelerometer_ms2_x" + CharacterDelimiter) +
                string.Format("accelerometer_ms2_y" + CharacterDelimiter) +
                string.Format("accelerometer_ms2_z" + CharacterDelimiter) +
                string.Format("accelerometer_g_x" + CharacterDelimiter) +
                string.Format("accelerometer_g_y" + CharacterDelimiter) +
                string.Format("accelerometer_g_z" + CharacterDelimiter) +
                string.Format("accelerometer_msb_x" + CharacterDelimiter) +
                string.Format("accelerometer_lsb_x" + CharacterDelimiter) +
                string.Format("accelerometer_msb_y" + CharacterDelimiter) +
                string.Format("accelerometer_lsb_y" + CharacterDelimiter) +
                string.Format("accelerometer_msb_z" + CharacterDelimiter) +
                string.Format("accelerometer_lsb_z" + CharacterDelimiter);
        }

        /// <summary>
        /// Returns one value per header column and adds no delimiters. Floating values are
        /// right-aligned in 12 characters with 4 decimals, and raw bytes are written as "0x" plus
        /// two uppercase hex digits. Changing the order here without changing
        /// GetHeaderforDataexport would put values under the wrong names.
        /// </summary>
        private string[] GetDataforDataexport()
        {
            // Width 12, fixed point, 4 decimals: for example 1.5 becomes "      1.5000" and
            // -9.80665 becomes "     -9.8066".
            string dataFormat = "{0,12:F4}";

            List<string> dataString = new List<string>
            {
                string.Format(dataFormat, SensorTime * 1000),
                string.Format(dataFormat, AccelData.XInMs2),
                string.Format(dataFormat, AccelData.YInMs2),
                string.Format(dataFormat, AccelData.ZInMs2),
                string.Format(dataFormat, AccelData.XInG),
                string.Format(dataFormat, AccelData.YInG),
                string.Format(dataFormat, AccelData.ZInG)
            };

            // Width 2 with X2 always gives two hex digits, for example 10 becomes "0A", so each
            // raw byte is written as "0x0A".
            string format = "{0,2:X2}";

            dataString.Add(("0x" + string.Format(format, AccelData.XMSB)));
            dataString.Add(("0x" + string.Format(format, AccelData.XLSB)));

            dataString.Add(("0x" + string.Format(format, AccelData.YMSB)));
            dataString.Add(("0x" + string.Format(format, AccelData.YLSB)));

            dataString.Add(("0x" + string.Format(format, AccelData.ZMSB)));
            dataString.Add(("0x" + string.Format(format, AccelData.ZLSB)));

            // Temperature and StepCounter use default ToString with no fixed width, unlike the
            // padded accelerometer values.
            dataString.Add(Temperature.ToString());
            dataString.Add(("0x" + string.Format(format, TemperatureRaw)));

            dataString.Add(StepCounter.ToString());
            // The three status bytes use the shared Utility.HexDataFormat and not the local "0x" +
            // X2 pattern.
            dataString.Add(string.Format(Utility.HexDataFormat, FeatureInterruptStatus1));
            dataString.Add(string.Format(Utility.HexDataFormat, FeatureInterruptStatus2));
            dataString.Add(string.Format(Utility.HexDataFormat, FeatureInterruptStatus3));
            dataString.Add(HWInterrupt1.ToString());
            dataString.Add(HWInterrupt2.ToString());
            return dataString.ToArray();
        }
        #endregion

        #region SensorConfigMembers
        /// <summary>
        /// The string fields below are copied into the export header's '#' lines, and
        /// AccelPowerMode is set from the power mode combo's label in ASICpropUpdateCmbPowerMode.
        /// </summary>
        public string AccelODR { get; set; }

        public string AccelPowerMode { get; set; }

        public string AccelRange { get; set; }

        public string AccelDataSelect { get; set; }

        public bool AccelFilterBandwidthEnabled { get; set; }

        public string AccelOSR { get; set; }
        #endregion

        #region Private functions

        /// <summary>
        /// Enable/Disable Preset Checkboxes
        /// </summary>
        /// <param name="value"></param>
        public void EnablePresetCheckBoxes(bool value)
        {
            // Only the first checkbox is null-checked; both are assumed to exist together.
            if (chkPresetSettings1 != null)
            {
                chkPresetSettings1.Enabled = value;
                chkPresetSettings2.Enabled = value;
            }
        }

        /// <summary>
        /// Populate the Required feilds in the Combobox
        /// </summary>
        private void PopulateCombobox()
        {
            // Each list holds DictionaryEntry items, with Key shown and Value as the register
            // code. The item index and the Value can differ. Power mode is listed Sleep(0),
            // Normal(2), Lowpower(1), so index 1 stores Value 2 and index 2 stores Value 1. Code
            // that branches on SelectedIndex and code that matches on Value therefore see
            // different numbers for the same mode.
            if (cmbPowerMode != null)
            {
                cmbPowerMode.Items.Clear();
                cmbPowerMode.Items.AddRange(new object[]
                  {
                        new DictionaryEntry("Sleep", 0),
                        new DictionaryEntry("Normal", 2),
                        new DictionaryEntry("Lowpower", 1),
                  });
                cmbPowerMode.DisplayMember = "Key";
                cmbPowerMode.ValueMember = "Value";

                cmbDataSelect.Items.Clear();
                cmbDataSelect.Items.AddRange(new object[]
                 {
                        new DictionaryEntry("Variable odr filter", 0),
                        new DictionaryEntry("Constant odr filter", 1),
                        new DictionaryEntry("Constant odr filter_Lp", 2),
                      });
                cmbDataSelect.DisplayMember = "Key";
                cmbDataSelect.ValueMember = "Value";

                cmbODR.Items.Clear();
                // ODR codes run from 5 (12.5Hz) to 11 (800Hz), one code per doubling. Index 0 is
                // code 5 and index 6 is code 11, which the clamping in CombinationsForDataSelect
                // and the ODR register handler depend on.
                cmbODR.Items.AddRange(new object[]
                {
                        new DictionaryEntry("12.5Hz", 5),
                        new DictionaryEntry("25Hz", 6),
                        new DictionaryEntry("50Hz", 7),
                        new DictionaryEntry("100Hz", 8),
                        new DictionaryEntry("200Hz", 9),
                        new DictionaryEntry("400Hz", 10),
                        new DictionaryEntry("800Hz", 11),
                  });
                cmbODR.DisplayMember = "Key";
                cmbODR.ValueMember = "Value";

                cmbRange.Items.Clear();
                cmbRange.Items.AddRange(new object[]
                   {
                        new DictionaryEntry("2g", 0),
                        new DictionaryEntry("4g", 1),
                        new DictionaryEntry("8g", 2),
                        new DictionaryEntry("16g", 3),
                      });
                cmbRange.DisplayMember = "Key";
                cmbRange.ValueMember = "Value";

                cmbOSR.Items.Clear();
                cmbOSR.Items.AddRange(new object[]
                   {
                        new DictionaryEntry("0", 0),
                        new DictionaryEntry("1", 1),
                        new DictionaryEntry("2", 2),
                        new DictionaryEntry("3", 3),
                      });
                cmbOSR.DisplayMember = "Key";
                cmbOSR.ValueMember = "Value";
            }
        }

        /// <summary>
        /// Populate the Required Feilds for Low Power Mode
        /// </summary>
        private void CombinationsForLPMode(bool updateStreaming = true)
        {
            // Narrows the ODR list to the single 25Hz item (code 6) and data select to "Variable
            // odr filter" (code 0), then selects index 0 in both. Only cmbODR is null-checked.
            // With updateStreaming false, only the selection changes and no commit handler runs.
            var odrItems = new DictionaryEntry("25Hz", 6);
            var dataSelectItems = new DictionaryEntry("Variable odr filter", 0);
            if (cmbODR != null)
            {
                cmbODR.Items.Clear();
                cmbODR.Items.AddRange(new object[]
                  {
                                odrItems,
                  });
                cmbODR.DisplayMember = "Key";
                cmbODR.ValueMember = "Value";

                cmbDataSelect.Items.Clear();
                cmbDataSelect.Items.AddRange(new object[]
                  {
                                dataSelectItems,
                  });
                cmbDataSelect.DisplayMember = "Key";
                cmbDataSelect.ValueMember = "Value";
                if (updateStreaming)
                {
                    // TransmitToBoard is set before the handlers run and is not reset here.
                    // ASICpropUpdateCmbPowerMode clears it after calling this method.
                    SensorObject.ObjBAA400.BAA400MMP.TransmitToBoard = true;
                    if (IsStreamingStarted)
                    {
                        // While streaming, the ODR commit handler runs with IsStreamingStarted
                        // temporarily false. The flag is restored before the data select handler,
                        // so that handler sees streaming as on.
                        IsStreamingStarted = false;
                        cmbODR.SelectedIndex = 0;
                        cmbODR_SelectionChangeCommitted(null, null);
                        IsStreamingStarted = true;
                        cmbDataSelect.SelectedIndex = 0;
                        cmbDataSelect_SelectionChangeCommitted(null, null);
                    }
                    else
                    {
                        cmbODR.SelectedIndex = 0;
                        cmbODR_SelectionChangeCommitted(null, null);
                        cmbDataSelect.SelectedIndex = 0;
                        cmbDataSelect_SelectionChangeCommitted(null, null);
                    }
                }
                else
                {
                    cmbODR.SelectedIndex = 0;
                    cmbDataSelect.SelectedIndex = 0;
                }

            }
        }

        /// <summary>
        /// Populate the Required Feilds for Normal Power Mode
        /// </summary>
        private void CombinationsForNormalMode(bool powerModeStatus = true)
        {
            // Only cmbOSR is null-checked. If no OSR item matches acc_config1_osr, the current OSR
            // selection is kept.
            if (cmbOSR != null)
            {
                foreach (DictionaryEntry osrItem in cmbOSR.Items)
                {
                    if (Convert.ToByte(osrItem.Value) == SensorObject.ObjBAA400.BAA400MMP.acc_config1_osr)
                    {
                        cmbOSR.SelectedItem = osrItem;
                        break;
                    }
                }
                // Register code 3 has no data select item. In the loop below it makes the very
                // first item (code 0) match on the first pass.
                const int defaultDataSelectIndex = 3;

                cmbDataSelect.Items.Clear();
                cmbDataSelect.Items.AddRange(new object[]
                    {
                        new DictionaryEntry("Variable odr filter", 0),
                        new DictionaryEntry("Constant odr filter", 1),
                        new DictionaryEntry("Constant odr filter_Lp", 2),
                      });
                cmbDataSelect.DisplayMember = "Key";
                cmbDataSelect.ValueMember = "Value";

                // Selects the item whose Value equals the data source register, or the first item
                // when the register holds 3. CheckforDataselectUpdate is called only after a
                // selection, so a register value above 3 leaves both the selection and the ODR
                // list unchanged.
                foreach (DictionaryEntry dataSelectItem in cmbDataSelect.Items)
                {
                    if (Convert.ToByte(dataSelectItem.Value) == SensorObject.ObjBAA400.BAA400MMP.acc_config2_data_src_reg || SensorObject.ObjBAA400.BAA400MMP.acc_config2_data_src_reg == defaultDataSelectIndex)
                    {
                        cmbDataSelect.SelectedItem = dataSelectItem;
                        CheckforDataselectUpdate(powerModeStatus);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Data Select Checkout 
        /// </summary>
        /// <param name="powerModeStatus"></param>
        private void CheckforDataselectUpdate(bool powerModeStatus = true)
        {
            // Walks the data select items in order. A register value equal to an item's code
            // selects it and rebuilds the ODR list. A register value of 3 matches no code, so the
            // else branch picks the first item on the first pass without rebuilding ODR. Any other
            // value changes nothing.
            const int defaultDataSelectIndex = 3;
            if (cmbDataSelect != null)
            {
                foreach (DictionaryEntry dataSelectItem in cmbDataSelect.Items)
                {
                    if (Convert.ToByte(dataSelectItem.Value) == SensorObject.ObjBAA400.BAA400MMP.acc_config2_data_src_reg)
                    {
                        cmbDataSelect.SelectedItem = dataSelectItem;
                        CombinationsForDataSelect(SensorObject.ObjBAA400.BAA400MMP.acc_config2_data_src_reg, powerModeStatus);
                        break;
                    }
                    else if (SensorObject.ObjBAA400.BAA400MMP.acc_config2_data_src_reg == defaultDataSelectIndex)
                    {
                        cmbDataSelect.SelectedItem = dataSelectItem;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Populate the Required Format for Data Select
        /// </summary>
        /// <param name="dataSelectValue"></param>
        private void CombinationsForDataSelect(byte dataSelectValue, bool powerModeStatusUpdate = true)
        {
            // Item indexes, not register codes: sleep and normalMode are SelectedIndex values of
            // cmbPowerMode, and the other two are item indexes in the full ODR list, 6 for 800Hz
            // and 0 for 12.5Hz.
            const byte sleep = 0,
                       normalMode = 1,
                       IndexOfOdrValue6200Hz = 6,
                       IndexOfOdrValue512Hz = 0;
            if (cmbPowerMode != null)
            {
                // Codes 0 and 3 restore the full ODR list, but only in Sleep or Normal (indexes 0
                // and 1); in Lowpower (index 2) nothing changes. Codes 1 and 2 force a single
                // 100Hz item. Any other code does nothing.
                switch (dataSelectValue)
                {
                    case 0:
                    case 3:
                        {
                            if (cmbPowerMode.SelectedIndex == normalMode || cmbPowerMode.SelectedIndex == sleep)
                            {
                                cmbODR.Items.Clear();
                                cmbODR.Items.AddRange(new object[]
                                {
                                   new DictionaryEntry("12.5Hz", 5),
                                   new DictionaryEntry("25Hz", 6),
                                   new DictionaryEntry("50Hz", 7),
                                   new DictionaryEntry("100Hz", 8),
                                   new DictionaryEntry("200Hz", 9),
                                   new DictionaryEntry("400Hz", 10),
                                   new DictionaryEntry("800Hz", 11),
                                 });
                                cmbODR.DisplayMember = "Key";
                                cmbODR.ValueMember = "Value";

                                // The two range checks read the register, not the item, so they
                                // always decide on the first pass. An ODR register of 13 selects
                                // Items[6] (800Hz), and 3 selects Items[0] (12.5Hz). Neither
                                // clamped case runs the commit handler. A value from 6 to 11
                                // continues to the item with the same code; for example 8 selects
                                // 100Hz and runs the handler if powerModeStatusUpdate is true.
                                foreach (DictionaryEntry item in cmbODR.Items)
                                {
                                    if (SensorObject.ObjBAA400.BAA400MMP.acc_config1_acc_odr >= 12)
                                    {
                                        var cmbOdrItem = (DictionaryEntry)cmbODR.Items[IndexOfOdrValue6200Hz];
                                        cmbODR.SelectedItem = cmbOdrItem;
                                        break;
                                    }

                                    if (SensorObject.ObjBAA400.BAA400MMP.acc_config1_acc_odr <= 5)
                                    {
                                        var cmbOdrItem2 = (DictionaryEntry)cmbODR.Items[IndexOfOdrValue512Hz];
                                        cmbODR.SelectedItem = cmbOdrItem2;
                                        break;
                                    }

                                    if (Convert.ToByte(item.Value) == SensorObject.ObjBAA400.BAA400MMP.acc_config1_acc_odr)
                                    {
                                        cmbODR.SelectedItem = item;
                                        if (powerModeStatusUpdate)
                                        {
                                            cmbODR_SelectionChangeCommitted(null, null);
                                        }

                                        break;
                                    }
                                }
                            }

                            break;
                        }

                    case 1:
                    case 2:
                        {
                            // Codes 1 and 2 allow only 100Hz (code 8), so the list is replaced by
                            // that single item.
                            cmbODR.Items.Clear();
                            cmbODR.Items.AddRange(new object[] { new DictionaryEntry("100Hz", 8), });
                            cmbODR.DisplayMember = "Key";
                            cmbODR.ValueMember = "Value";

                            // The index is set while TransmitToBoard is true and, when streaming,
                            // while IsStreamingStarted is false. Both flags are put back right
                            // after, so these states last only during the selection.
                            SensorObject.ObjBAA400.BAA400MMP.TransmitToBoard = true;
                            if (IsStreamingStarted)
                            {
                                IsStreamingStarted = false;
                                cmbODR.SelectedIndex = 0;
                                SensorObject.ObjBAA400.BAA400MMP.TransmitToBoard = false;
                                IsStreamingStarted = true;
                            }
                            else
                            {
                                cmbODR.SelectedIndex = 0;
                                SensorObject.ObjBAA400.BAA400MMP.TransmitToBoard = false;
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Enable Controls that can be changed during Streaming
        /// </summary>
        /// <param name="state">Enabled/Disabled</param>
        private void EnableControlsDuringStreaming(bool state)
        {
            // The preset checkboxes always follow state. The accelerometer radio buttons and
            // sampling rate box are changed only when interrupt streaming is off.
            if (chkPresetSettings1 != null && chkPresetSettings2 != null)
            {
                chkPresetSettings1.Enabled = state;
                chkPresetSettings2.Enabled = state;

                if (!InterruptStreamingEnabled)
                {
                    if (IsStreamingStarted)
                    {
                        rdbtnAcccustom.Enabled = state;
                        rdbtnAccdefault.Enabled = state;
                        txtAccelSamplingRate.Enabled = state;
                    }
                    else
                    {
                        rdbtnAcccustom.Enabled = state;
                        rdbtnAccdefault.Enabled = state;
                        if (rdbtnAccdefault.Checked)
                        {
                            txtAccelSamplingRate.Enabled = false;
                        }
                        else
                        {
                            txtAccelSamplingRate.Enabled = state;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Receives a register name and its new value (index) and moves the matching combo box or
        /// checkbox to that value. An exception from any branch is logged at trace info level and
        /// not rethrown, so a failed update leaves the controls partly updated.
        /// </summary>
        private void BMA400MMP_ASICPropertyUpdateEvent(string prop, byte index)
        {
            try
            {
                if (prop == "acc_config1_acc_range")
                {
                    // Looks up by register code (Value), not by position; a value with no item
                    // leaves the selection unchanged.
                    foreach (DictionaryEntry accRangeItem in cmbRange.Items)
                    {
                        if (Convert.ToByte(accRangeItem.Value) == index)
                        {
                            cmbRange.SelectedItem = accRangeItem;
                            break;
                        }
                    }
                }
                else if (prop == "acc_config0_osr_lp")
                {
                    // Both OSR registers go through one helper, which ignores the one that does
                    // not fit the current power mode.
                    ASICPropUpdateCmbOSR(prop, index);
                }
                else if (prop == "acc_config1_osr")
                {
                    ASICPropUpdateCmbOSR(prop, index);
                }
                else if (prop == "acc_config0_power_mode")
                {
                    ASICpropUpdateCmbPowerMode(index);
                }
                else if (prop == "acc_config2_data_src_reg")
                {
                    // Same rule as CheckforDataselectUpdate: a matching code selects the item and
                    // rebuilds ODR with commit handling on. Code 3 selects the first item on the
                    // first pass and leaves ODR as it is.
                    const int defaultDataSelectIndex = 3;
                    foreach (DictionaryEntry dataSelectItem in cmbDataSelect.Items)
                    {
                        if (Convert.ToByte(dataSelectItem.Value) == index)
                        {
                            cmbDataSelect.SelectedItem = dataSelectItem;
                            CombinationsForDataSelect(index);
                            break;
                        }

                        if (index == defaultDataSelectIndex)
                        {
                            cmbDataSelect.SelectedItem = dataSelectItem;
                            break;
                        }
                    }
                }
                else if (prop == "acc_config1_acc_odr")
                {
                    // sleep, normalMode and variableOdrFilter are combo SelectedIndex values. The
                    // last three constants are compared with the register value (12) or used as
                    // item indexes in the full ODR list (6 and 0).
                    const int sleep = 0, normalMode = 1, variableOdrFilter = 0,
                       indexOfodrValue6400Hz = 12, indexOfodrValue6200Hz = 6, indexOfodrValue512Hz = 0;
                    // An item whose code equals the value is selected first. Otherwise, on the
                    // first item that does not match, Sleep or Normal with the variable filter
                    // clamps out-of-range values. With the full list, 13 misses code 5 and selects
                    // Items[6] (800Hz), and 4 selects Items[0] (12.5Hz). A value of 8 passes both
                    // checks and later matches 100Hz.
                    foreach (DictionaryEntry tropItem in cmbODR.Items)
                    {
                        if (Convert.ToByte(tropItem.Value) == index)
                        {
                            cmbODR.SelectedItem = tropItem;
                            break;
                        }

                        if (cmbPowerMode.SelectedIndex == normalMode || cmbPowerMode.SelectedIndex == sleep)
                        {
                            if (cmbDataSelect.SelectedIndex == variableOdrFilter)
                            {
                                if (index >= indexOfodrValue6400Hz)
                                {
                                    var cmbOdrItem = (DictionaryEntry)cmbODR.Items[indexOfodrValue6200Hz];
                                    cmbODR.SelectedItem = cmbOdrItem;
                                    break;
                                }

                                if (index <= 5)
                                {
                                    var cmbOdrItem2 = (DictionaryEntry)cmbODR.Items[indexOfodrValue512Hz];
                                    cmbODR.SelectedItem = cmbOdrItem2;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (prop == "acc_config0_filt1_bw")
                {
                    // Convert.ToBoolean on a byte gives true for any nonzero value, so only 0
                    // clears the checkbox.
                    chkFilterBandwidth.Checked = Convert.ToBoolean(index);
                }

            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception while handling BMA400 general settings functionality.\n" + exception.Message);
            }
        }

        /// <summary>
        /// Applies an OSR value only when the register fits the selected power mode:
        /// acc_config1_osr in Sleep or Normal (indexes 0 and 1), and acc_config0_osr_lp in Lowpower
        /// (index 2). Because &amp;&amp; binds tighter than ||, the test reads (Sleep or Normal)
        /// and config1, or Lowpower and config0. For example, config0_osr_lp = 2 in Normal mode is
        /// ignored.
        /// </summary>
        private void ASICPropUpdateCmbOSR(string prop, byte index)
        {
            const int sleep = 0, normalMode = 1, lowPowerMode = 2;
            if (cmbOSR != null)
            {
                foreach (DictionaryEntry osrItem in cmbOSR.Items)
                {
                    if ((cmbPowerMode.SelectedIndex == sleep || cmbPowerMode.SelectedIndex == normalMode) && prop == "acc_config1_osr" || (cmbPowerMode.SelectedIndex == lowPowerMode && prop == "acc_config0_osr_lp"))
                    {
                        if (Convert.ToByte(osrItem.Value) == index)
                        {
                            cmbOSR.SelectedItem = osrItem;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The byte is a register code matched against item Values. Because of the list order, code
        /// 1 lands on index 2 (Lowpower) and code 2 on index 1 (Normal). The matched item is also
        /// stored in the powerModeItem field.
        /// </summary>
        private void ASICpropUpdateCmbPowerMode(byte index)
        {
            const int defaultPowerModeIndex = 3,
                     IndexOfpowerModeNormal = 1,
                     IndexOfpowerModeForceAndLowPower = 2,
                     sleepModeIndex = 0;
            if (cmbPowerMode != null)
            {
                foreach (DictionaryEntry powerModeItem in cmbPowerMode.Items)
                {
                    if (Convert.ToByte(powerModeItem.Value) == index)
                    {
                        cmbPowerMode.SelectedItem = powerModeItem;
                        this.powerModeItem = powerModeItem;
                        // If the index equals the one saved in _previosPowerModeSelectedIndex, the
                        // dependent lists are left alone. For Sleep (index 0), neither branch
                        // below runs and the loop goes on without another match, so AccelPowerMode
                        // is not updated.
                        if (cmbPowerMode.SelectedIndex == _previosPowerModeSelectedIndex)
                        {
                            break;
                        }

                        if (cmbPowerMode.SelectedIndex == IndexOfpowerModeForceAndLowPower)
                        {
                            // Narrows ODR and data select for Lowpower and records the label for
                            // the export header. TransmitToBoard, which CombinationsForLPMode
                            // sets, is cleared afterwards.
                            CombinationsForLPMode();
                            var cmbODRItem = (DictionaryEntry)cmbPowerMode.Items[cmbPowerMode.SelectedIndex];
                            this.AccelPowerMode = cmbODRItem.Key.ToString();
                            SensorObject.ObjBAA400.BAA400MMP.TransmitToBoard = false;
                            break;
                        }

                        if (cmbPowerMode.SelectedIndex == IndexOfpowerModeNormal)
                        {
                            CombinationsForNormalMode();
                            // This local shadows the cmbPowerMode field, so the combo box itself
                            // has to be reached through this.
                            var cmbPowerMode = (DictionaryEntry)this.cmbPowerMode.Items[this.cmbPowerMode.SelectedIndex];
                            this.AccelPowerMode = cmbPowerMode.Key.ToString();
                            SensorObject.ObjBAA400.BAA400MMP.TransmitToBoard = false;
                            // CombinationsForNormalMode does not touch the ODR selection, so ODR
                            // is set again from the current register value; if no item has that
                            // code, the selection is kept.
                            foreach (DictionaryEntry odrItem in cmbODR.Items)
                            {
                                if (Convert.ToByte(odrItem.Value) == SensorObject.ObjBAA400.BAA400MMP.acc_config1_acc_odr)
                                {
                                    cmbODR.SelectedItem = odrItem;
                                    break;
                                }
                            }

                            break;
                        }
                    }
                    else
                    {
                        // Code 3 matches no item, so on the first pass it selects the current loop
                        // item, which is Sleep, and records its label.
                        if (index == defaultPowerModeIndex)
                        {
                            cmbPowerMode.SelectedItem = powerModeItem;
                            var cmbPowerModeItem = (DictionaryEntry)cmbPowerMode.Items[cmbPowerMode.SelectedIndex];
                            this.AccelPowerMode = cmbPowerModeItem.Key.ToString();
                            break;
                        }
                    }
                }

                // Sleep (0) and code 3 both stop any active stream through HandleStreamingData and
                // the host, then disable the start button and note that in _changeStreamingText.
                // Leaving one of these modes re-enables the button once, and only if no stream is
                // running; the flag is then cleared so later mode changes do not touch the button
                // again.
                if (index == sleepModeIndex || index == defaultPowerModeIndex)
                {
                    if (IsStreamingStarted)
                    {
                        HandleStreamingData(false, false);
                        Host.DataFromDll("Start Streaming", false);
                    }

                    Host.EnableStartStreamingButton(false);
                    _changeStreamingText = true;

                }
                else
                {
                    if (_changeStreamingText)
                    {
                        if (!IsStreamingStarted)
                        {
                            Host.EnableStartStreamingButton(true);
                        }

                        _changeStreamingText = false;
                    }
                }
            }
        }
        #endregion
    }
}
