/*
 * Keeps the general accelerometer settings panel and the sensor's registers in step in both
 * directions. Register replies arrive through CAALZ409MMP_ASICPropertyUpdateEvent, which selects
 * the matching combo items or check boxes. Those selections raise the SelectedIndexChanged
 * handlers, which write to the board through _bma510MMP only while _transmit is set and then
 * refresh streaming. Performance mode drives the lists: PopulateAccelBW rebuilds the bandwidth
 * list from the mode and then rebuilds the ODR list. The Display*SelectedItem methods select the
 * board's current codes, or add a Reserved entry when a code has no item. The isReset,
 * IsInterfaceSwitch and _isReservedOdrMapped flags are shared across handlers, and the preset,
 * interrupt-state and reset handlers write registers directly with fixed blocking pauses.
 */
using System;
using System.Windows.Forms;
using GarmeZo;
using System.Threading;
using Syncfusion.Windows.Forms.Tools;
using PRILAVO;
using BaseMasterView;
using BSTMVDLLInterface;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BMA510
{
    public partial class BMA510 : BaseSensorView
    {
        /// <summary>
        /// Maps one register reply onto the panel. index carries the register's value: it is
        /// matched against each combo item's Value, or read as a boolean for the enable bits. While
        /// the MMP reports Suspend, only the BMA580 ShowFifoView reply is handled.
        /// </summary>
        private void CAALZ409MMP_ASICPropertyUpdateEvent(CAALZ409MMP.ResponseType response, byte index)
        {
            // Raised from the board's reply thread for each register read: the controls change on their own thread.
            if (InvokeRequired && IsHandleCreated) { BeginInvoke((Action)(() => CAALZ409MMP_ASICPropertyUpdateEvent(response, index))); return; }
            // Setting SelectedItem below raises the matching SelectedIndexChanged handler, which
            // writes back to the board only when _transmit is set. A value with no matching item
            // leaves the selection as it was.
            if (!SensorObject.ObjBmiAsic._bma510MMP.Suspend)
            {
                switch (response)
                {
                    case CAALZ409MMP.ResponseType.acc_odr:
                        {
                            // cmbAccODR holds KeyValuePair<string, byte> items, as added by
                            // PopulateAccelODR and DisplayODRSelectedItem, unlike the
                            // DictionaryEntry items in the other combos. The foreach cast must
                            // match the item type or it throws InvalidCastException.
                            foreach (KeyValuePair<string, byte> item in cmbAccODR.Items)
                            {
                                if (Convert.ToByte(item.Value) == index)
                                {
                                    cmbAccODR.SelectedItem = item;
                                    break;
                                }
                            }
                        }
                        break;
                    case CAALZ409MMP.ResponseType.acc_range:
                        {
                            foreach (DictionaryEntry item in cmbAccRange.Items)
                            {
                                if (Convert.ToByte(item.Value) == index)
                                {
                                    cmbAccRange.SelectedItem = item;
                                    break;
                                }
                            }
                        }
                        break;
                    case CAALZ409MMP.ResponseType.acc_perf_mode:
                        {
                            foreach (DictionaryEntry item in cmbAccMode.Items)
                            {
                                if (Convert.ToByte(item.Value) == index)
                                {
                                    cmbAccMode.SelectedItem = item;
                                    break;
                                }
                            }
                            // The bandwidth and ODR lists depend on the mode index, so both are
                            // rebuilt after the mode changes. The sampling-rate bounds are then
                            // reset from the new mode and bandwidth.
                            PopulateAccelBW();
                            ChangesInMaxandMinODRRange();
                        }
                        break;
                    case CAALZ409MMP.ResponseType.acc_bw:
                        {
                            // After an interface switch, the first bandwidth reply redisplays the
                            // bandwidth, rebuilds the ODR list and reselects the ODR from the MMP
                            // values. It then clears the flag, so later replies only select the
                            // bandwidth item.
                            if (IsInterfaceSwitch)
                            {
                                DisplayBWSelectedItem(SensorObject.ObjBmiAsic._bma510MMP.acc_bw);
                                PopulateAccelODR();
                                DisplayODRSelectedItem(SensorObject.ObjBmiAsic._bma510MMP.acc_odr);

                                IsInterfaceSwitch = false;
                            }
                            foreach (DictionaryEntry item in cmbAccelBandwidth.Items)
                            {
                                if (Convert.ToByte(item.Value) == index)
                                {
                                    cmbAccelBandwidth.SelectedItem = item;
                                    break;
                                }
                            }
                        }
                        break;
                    case CAALZ409MMP.ResponseType.acc_en:
                        {
                            // Convert.ToBoolean(byte) gives true for any nonzero value, so 1 and
                            // 255 both check the box.
                            chkAccelEnable.Checked = Convert.ToBoolean(index);
                        }
                        break;
                    case CAALZ409MMP.ResponseType.acc_x_en:
                        {
                            chkXDataEnable.Checked = Convert.ToBoolean(index);
                        }
                        break;
                    case CAALZ409MMP.ResponseType.acc_y_en:
                        {
                            chkYDataEnable.Checked = Convert.ToBoolean(index);
                        }
                        break;
                    case CAALZ409MMP.ResponseType.acc_z_en:
                        {
                            chkZDataEnable.Checked = Convert.ToBoolean(index);
                        }
                        break;
                    case CAALZ409MMP.ResponseType.MktTitle:
                        {
                            // This reply triggers a full register-map read as a normal read, with
                            // the wait cursor shown while it runs.
                            ReadType = ReadRequestType.NormalRead;
                            this.Cursor = Cursors.WaitCursor;
                            ReadRegisterMap();
                            this.Cursor = Cursors.Default;
                        }
                        break;
                    case CAALZ409MMP.ResponseType.ShowFifoView:
                        {
                            // Only BMA580 reacts: its registers are reread and the settings
                            // repopulated with true. Other sensors ignore this reply.
                            if(SensorObject.ObjBmiAsic.SensorName == "BMA580")
                            {
                                ReadRegisters();
                                PopulateGeneralSettings(true);
                            }
                            break;
                        }
                }
            }
            else
            {
                // While suspended, the BMA580 FIFO view reply instead forces the mode combo to its
                // third item and repopulates with false, without reading registers.
                if (response == CAALZ409MMP.ResponseType.ShowFifoView && SensorObject.ObjBmiAsic.SensorName == "BMA580")
                {
                    cmbAccMode.SelectedIndex = 2;
                    PopulateGeneralSettings(false);
                }
            }
        }
        #region Events
        /// <summary>
        /// Sends the chosen ODR code and, in default mode, shows its sampling rate. When a Reserved
        /// ODR had been mapped, it also cycles the enable box to push the setting. The item's Value
        /// is the raw ODR code written to acc_odr.
        /// </summary>
        private void CmbAccODR_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadType = ReadRequestType.GeneralSettings;
            KeyValuePair<string, byte> item = (KeyValuePair<string, byte>)cmbAccODR.Items[cmbAccODR.SelectedIndex];
            byte odrIndex = item.Value;
            AccelODR = item.Key.ToString();

            if (_transmit)
            {
                _objSensor.ObjBmiAsic._bma510MMP.acc_odr = odrIndex;
            }
            if (rdbtnAccdefault.Checked)
            {
                // _odrSamplingRate is indexed by the raw ODR code; a reserved code that is not a
                // key in it shows _maxSamplingRate, as RdbtnAcccustom_CheckChanged does.
                double samplingRate;
                txtAccelSamplingRate.DoubleValue = _odrSamplingRate.TryGetValue(odrIndex, out samplingRate) ? samplingRate : _maxSamplingRate;
            }

            // isReset is set by BtnResetSensor_Click. Whichever ODR or bandwidth handler runs
            // first afterwards skips StartStreamingVisibility and clears the flag, so only one of
            // them consumes it.
            if (!isReset && !IsInterfaceSwitch)
                StartStreamingVisibility();
            else
                isReset = false;

            // After DisplayODRSelectedItem mapped a Reserved code, the enable box is toggled off
            // and on with TransmitToBoard forced on, pausing 200 ms after each step. This rewrites
            // the enable bit with the new ODR in place, and then the flag and TransmitToBoard are
            // cleared. The toggle needs the box checked, and DisplayODRSelectedItem unchecks it
            // when it maps Reserved.
            if (chkAccelEnable.Checked && _isReservedOdrMapped)
            {
                ReadType = ReadRequestType.GeneralSettings;
                _objSensor.ObjBmiAsic._bma510MMP.TransmitToBoard = true;
                chkAccelEnable.Checked = false;
                Thread.CurrentThread.Join(200);
                chkAccelEnable.Checked = true;
                Thread.CurrentThread.Join(200);
                _isReservedOdrMapped = false;
                _objSensor.ObjBmiAsic._bma510MMP.TransmitToBoard = false;
            }

            // When _start is set, HandleStreamingData(false, false) runs after the new setting is
            // in place.
            if(_start)
            {
                HandleStreamingData(false, false);
            }
        }

        /// <summary>
        /// Writes the range code and updates the plotter and the streaming scale. The plotter range
        /// and GRANGE come from the MMP's acc_range read after the write, so with _transmit clear
        /// they follow the board's current value rather than the chosen item.
        /// </summary>
        private void CmbAccRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadType = ReadRequestType.GeneralSettings;
            DictionaryEntry item = (DictionaryEntry)cmbAccRange.Items[cmbAccRange.SelectedIndex];
            byte value = Convert.ToByte(item.Value);

            if (_transmit)
            {
                _objSensor.ObjBmiAsic._bma510MMP.acc_range = value;
            }

            currentAccelPlotter.Range = Convert.ToByte(SensorObject.ObjBmiAsic._bma510MMP.acc_range);
            // A range code with no entry in _accelRangeConfig leaves both GRANGE values unchanged.
            if (_accelRangeConfig.ContainsKey(Convert.ToByte(SensorObject.ObjBmiAsic._bma510MMP.acc_range)))
            {
                SensorObject.ObjBmiAsic.StreamingAsic.Accel.GRANGE =
                    (byte)_accelRangeConfig[Convert.ToByte(SensorObject.ObjBmiAsic._bma510MMP.acc_range)];
                _accelStreamingData.GRANGE = (byte)_accelRangeConfig[Convert.ToByte(SensorObject.ObjBmiAsic._bma510MMP.acc_range)];
            }

            AccelRange = item.Key.ToString();

            // Each unit mode that is checked is reset so plotted values follow the new range; the
            // three checks are independent of each other.
            if (UserCtrlAccelPlotter.Gunit.Checked)
            {
                UserCtrlAccelPlotter.GUnitReset();
            }
            if (UserCtrlAccelPlotter.LSBUnits.Checked)
            {
                UserCtrlAccelPlotter.LSBUnitsReset();
            }
            if (UserCtrlAccelPlotter.MsUnits.Checked)
            {
                UserCtrlAccelPlotter.MsUnitsReset();
            }

            if(_start)
            {
                HandleStreamingData(false, false);
                StartStreamingVisibility();
            }
        }

        /// <summary>
        /// Writes the bandwidth code and waits 500 ms before refreshing streaming. The wait cursor
        /// covers the whole handler, including that pause.
        /// </summary>
        private void CmbAccelBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            ReadType = ReadRequestType.GeneralSettings;
            DictionaryEntry item = (DictionaryEntry)cmbAccelBandwidth.Items[cmbAccelBandwidth.SelectedIndex];
            AccelBW = item.Key.ToString();

            if (_transmit)
            {
                SensorObject.ObjBmiAsic._bma510MMP.acc_bw = Convert.ToByte(item.Value);
                Thread.CurrentThread.Join(500);
            }

            // Follows the same isReset rule as the ODR handler.
            if (!isReset && !IsInterfaceSwitch)
                StartStreamingVisibility();
            else
                isReset = false;

            if (_start)
            {
                HandleStreamingData(false, false);
                StartStreamingVisibility();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// acc_perf_mode is written only for modes other than suspend, as the item's Value
        /// converted to boolean, where nonzero means true. The suspend path leaves acc_perf_mode as
        /// it was.
        /// </summary>
        private void CmbAccMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            DictionaryEntry item = (DictionaryEntry)cmbAccMode.Items[cmbAccMode.SelectedIndex];
            AccelPerformanceMode = item.Key.ToString();
            ReadType = ReadRequestType.GeneralSettings;

            if (_transmit)
            {
                // Suspend is set by a direct register write and not through the MMP property.
                // Leaving suspend writes 0 and then polls the health status until it reads 15, for
                // 30 polls at most, as the resets do.
                if (AccelPerformanceMode == "Suspend mode")
                {
                    _objSensor.ObjBmiAsic.WriteByte((byte)0x04, (ushort)1, 1, 0);
                    Thread.CurrentThread.Join(1000);
                }
                else
                {
                    if (_objSensor.ObjBmiAsic._bma510MMP.Suspend)
                    {
                        _objSensor.ObjBmiAsic.WriteByte((byte)0x04, (ushort)0, 1, 0);
                        // The poll ends on a health value of 15, so the wait is about 3 s at most
                        // before the extra 1 s pause. The mode write follows whether or not 15 was
                        // seen.
                        int healthRetries = 0;
                        do
                        {
                            Thread.CurrentThread.Join(100);
                            // read health status byte
                            _objSensor.ObjBmiAsic.ReadBytes((byte)0x02, 3, 0, 1);
                        }
                        while (_objSensor.ObjBmiAsic._bma510MMP.Health_status != 15 && ++healthRetries < 30);
                        Thread.CurrentThread.Join(1000);
                    }
                    _objSensor.ObjBmiAsic._bma510MMP.acc_perf_mode = Convert.ToBoolean(item.Value);
                }
            }
            // This 500 ms pause runs even when _transmit is clear.
            Thread.CurrentThread.Join(500);
            if(_start)
            {
                HandleStreamingData(false, false);
                StartStreamingVisibility();
            }
        }

        /// <summary>
        /// Applies one interrupt preset. All four interrupt enables and maps in the shadow MMP are
        /// cleared first. A preset name not listed below therefore leaves every one of them off
        /// when the shadow bytes are written at the end.
        /// </summary>
        private void cmbPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            DictionaryEntry item = (DictionaryEntry)cmbPresets.Items[cmbPresets.SelectedIndex];
            SelectedPresetValue = item.Key.ToString();

            _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int1_en = false;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int1_int_map = 0;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int2_en = false;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int2_int_map = 0;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int3_en = false;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int3_int_map = 0;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.orientation_en = false;
            _objSensor.ObjBmiAsic._bma510ShadowMMP.orient_int_map = 0;

            byte[] data;
            if (SelectedPresetValue == "Generic Interrupt 1")
            {
                // Each step writes registerAddresses[i] to 0x5E and then bytesInput[i] to 0x5F.
                // The two writes stay paired and in this order, and both arrays must be as long as
                // the loop count.
                ushort[] bytesInput = { 0xE00A, 0x0C02, 0x600A, 0x0040, 0x0000, 0x0000, 0x0800 };
                ushort[] registerAddresses = { 0x4, 0x5, 0x6, 0x7, 0x8, 0x9, 0xa };
                for (int i = 0; i < 7; i++)
                {
                    _objSensor.ObjBmiAsic.WriteByte((byte)0x5E, registerAddresses[i], 1, 0);
                    _objSensor.ObjBmiAsic.WriteByte((byte)0x5F, bytesInput[i], 1, 0);
                }

                _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int1_en = true;
                // Only Generic Interrupt 1 picks its map from chkInterruptStreaming: 2 when
                // checked, 1 otherwise. The other presets use 2.
                if (chkInterruptStreaming.Checked)
                {
                    _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int1_int_map = 2;
                }
                else
                {
                    _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int1_int_map = 1;
                }
            }
            else if (SelectedPresetValue == "Generic Interrupt 2")
            {
                ushort[] bytesInput = { 0xF00A, 0x0802, 0x600A, 0x0040, 0x0000, 0x0000, 0x0800 };
                ushort[] registerAddresses = { 0x0b, 0x0c, 0xd, 0xe, 0xf, 0x10, 0x11 };
                for (int i = 0; i < 7; i++)
                {
                    _objSensor.ObjBmiAsic.WriteByte((byte)0x5E, registerAddresses[i], 1, 0);
                    _objSensor.ObjBmiAsic.WriteByte((byte)0x5F, bytesInput[i], 1, 0);
                }

                _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int2_en = true;
                _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int2_int_map = 2;
            }
            else if (SelectedPresetValue == "Generic Interrupt 3")
            {
                ushort[] bytesInput = { 0xF082, 0x1008, 0x4003, 0x0040, 0x0000, 0x0000, 0x0000 };
                ushort[] registerAddresses = { 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
                for (int i = 0; i < 7; i++)
                {
                    _objSensor.ObjBmiAsic.WriteByte((byte)0x5E, registerAddresses[i], 1, 0);
                    _objSensor.ObjBmiAsic.WriteByte((byte)0x5F, bytesInput[i], 1, 0);
                }

                _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int3_en = true;
                _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int3_int_map = 2;
            }
            else if (SelectedPresetValue == "High G")
            {
                // High G writes the same addresses 0x12 to 0x18 as Generic Interrupt 3 and sets
                // the same gen_int3 enable and map. The two presets share one slot, so the later
                // choice overwrites the earlier one.
                ushort[] bytesInput = { 0xE300, 0x1420, 0xA00A, 0x0040, 0x0000, 0x0000, 0x0000 };
                ushort[] registerAddresses = { 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
                for (int i = 0; i < 7; i++)
                {
                    _objSensor.ObjBmiAsic.WriteByte((byte)0x5E, registerAddresses[i], 1, 0);
                    _objSensor.ObjBmiAsic.WriteByte((byte)0x5F, bytesInput[i], 1, 0);
                }

                _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int3_en = true;
                _objSensor.ObjBmiAsic._bma510ShadowMMP.gen_int3_int_map = 2;
            }
            else if (SelectedPresetValue == "Orientation")
            {
                ushort[] bytesInput = { 0x2CE1, 0x20CD };
                ushort[] registerAddresses = { 0x30, 0x31 };
                for (int i = 0; i < 2; i++)
                {
                    _objSensor.ObjBmiAsic.WriteByte((byte)0x5E, registerAddresses[i], 1, 0);
                    _objSensor.ObjBmiAsic.WriteByte((byte)0x5F, bytesInput[i], 1, 0);
                }

                _objSensor.ObjBmiAsic._bma510ShadowMMP.orientation_en = true;
                _objSensor.ObjBmiAsic._bma510ShadowMMP.orient_int_map = 2;
            }
            // The bytes sent are whatever the shadow MemoryMap holds at 0x34 to 0x39 and at 0x55
            // after the flags above were set. A 500 ms pause then comes before 0x01 is written to
            // 0x54.
            data = new byte[6];
            Array.Copy(_objSensor.ObjBmiAsic._bma510ShadowMMP.MemoryMap, 0x34, data, 0, 6);
            _objSensor.ObjBmiAsic.WriteBytes((byte)0x34, data, 1, 0);
            data = new byte[1];
            Array.Copy(_objSensor.ObjBmiAsic._bma510ShadowMMP.MemoryMap, 0x55, data, 0, 1);
            _objSensor.ObjBmiAsic.WriteBytes((byte)0x55, data, 1, 0);
            Thread.CurrentThread.Join(500);
            _objSensor.ObjBmiAsic.Write((byte)0x54, (byte)0x01, EWriteRespone.WriteRead);
        }

        /// <summary>
        /// Enables or disables the controls that must not change while interrupts stream. With
        /// state false the sampling-rate box is disabled; with state true it is editable only when
        /// the custom radio is checked.
        /// </summary>
        private void EnableControlsDuringInterruptStreaming(bool state)
        {
            if (objFIFOView != null)
            {
                objFIFOView.FIFOInterruptsDisable(state);
            }
            // On I2C, a checked Interrupts1 is clicked once before being disabled, so its click
            // handling runs while the control is still enabled.
            if (InterfaceType == "I2C")
            {
                if (!state && currentInterruptPlotter.Interrupts1.Checked)
                {
                    currentInterruptPlotter.Interrupts1.PerformClick();
                }
            }
            currentInterruptPlotter.Interrupts1.Enabled = state;
            rdbtnAcccustom.Enabled = state;
            rdbtnAccdefault.Enabled = state;

            if (!state)
            {
                txtAccelSamplingRate.Enabled = state;
            }
            else
            {
                if (rdbtnAccdefault.Checked)
                {
                    txtAccelSamplingRate.Enabled = false;
                }
                else
                {
                    txtAccelSamplingRate.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Saves the shadow byte at 0x34 into interruptState, then writes 0 to 0x36 through 0x39
        /// with 100 ms pauses. Only 0x34 is saved: ResetTheIntParametersState writes it back, but
        /// the other four keep the zeros.
        /// </summary>
        private void CollectTheStateofInterruptParameters()
        {
            interruptState.Add(SensorObject.ObjBmiAsic._bma510ShadowMMP[(byte)0x34]);
            SensorObject.ObjBmiAsic.Write((byte)0x36, (byte)0, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            SensorObject.ObjBmiAsic.Write((byte)0x37, (byte)0, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            SensorObject.ObjBmiAsic.Write((byte)0x38, (byte)0, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            SensorObject.ObjBmiAsic.Write((byte)0x39, (byte)0, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
        }

        /// <summary>
        /// Writes back the first saved 0x34 byte and empties the list.
        /// CollectTheStateofInterruptParameters must have run first, or interruptState[0] throws
        /// ArgumentOutOfRangeException. If it ran twice, the older value is the one restored.
        /// </summary>
        private void ResetTheIntParametersState()
        {
            ReadType = ReadRequestType.GeneralSettings;

            _objSensor.ObjBmiAsic.Write((byte)0x34, interruptState[0], EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            interruptState.Clear();
        }
        #endregion

        /// <summary>
        /// Mode index 0 uses the CIC bandwidth list; any other index, including -1 with nothing
        /// selected, uses the filter-function list. The bandwidth is selected before the ODR list
        /// is rebuilt and its item selected. DisplayBWSelectedItem unboxes cmbAccMode.SelectedItem,
        /// so a mode must be selected before this runs.
        /// </summary>
        private void PopulateAccelBW()
        {
            cmbAccelBandwidth.Items.Clear();

            if (cmbAccMode.SelectedIndex == 0)
            {
                foreach (KeyValuePair<string, byte> item in _accelBWCollectionsForCICMode)
                {
                    cmbAccelBandwidth.Items.Add(new DictionaryEntry(item.Key, item.Value));
                }
            }
            else
            {
                foreach (KeyValuePair<string, byte> item in _accelBWCollectionsForFiltFuncMode)
                {
                    cmbAccelBandwidth.Items.Add(new DictionaryEntry(item.Key, item.Value));
                }
            }

            cmbAccelBandwidth.DisplayMember = "Key";
            cmbAccelBandwidth.ValueMember = "Value";
            DisplayBWSelectedItem(SensorObject.ObjBmiAsic._bma510MMP.acc_bw);
            PopulateAccelODR();
            DisplayODRSelectedItem(SensorObject.ObjBmiAsic._bma510MMP.acc_odr);
        }

        /// <summary>
        /// Sets the sampling-rate box bounds. With acc_perf_mode false, the maximum falls with the
        /// bandwidth code: 6 gives 50, 5 gives 100, 3 or 4 give 200 and any other code gives 400,
        /// all with a minimum of 1.5625. With acc_perf_mode true the range is 12.5 to 6400. For
        /// example, acc_bw 5 with acc_perf_mode false allows 1.5625 to 100.
        /// </summary>
        private void ChangesInMaxandMinODRRange()
        {
            if (!SensorObject.ObjBmiAsic._bma510MMP.acc_perf_mode)
            {
                if (SensorObject.ObjBmiAsic._bma510MMP.acc_bw == 6)
                {
                    txtAccelSamplingRate.MaximumValue = 50;
                    txtAccelSamplingRate.MaxLength = 4;
                    txtAccelSamplingRate.MinimumValue = 1.5625;
                }
                else if (SensorObject.ObjBmiAsic._bma510MMP.acc_bw == 5)
                {
                    txtAccelSamplingRate.MaximumValue = 100;
                    txtAccelSamplingRate.MaxLength = 4;
                    txtAccelSamplingRate.MinimumValue = 1.5625;
                }
                else if (SensorObject.ObjBmiAsic._bma510MMP.acc_bw == 4 ||
                            SensorObject.ObjBmiAsic._bma510MMP.acc_bw == 3)
                {
                    txtAccelSamplingRate.MaximumValue = 200;
                    txtAccelSamplingRate.MaxLength = 4;
                    txtAccelSamplingRate.MinimumValue = 1.5625;
                }
                else
                {
                    txtAccelSamplingRate.MaximumValue = 400;
                    txtAccelSamplingRate.MaxLength = 4;
                    txtAccelSamplingRate.MinimumValue = 1.5625;
                }
            }
            else
            {
                txtAccelSamplingRate.MaximumValue = 6400;
                txtAccelSamplingRate.MaxLength = 4;
                txtAccelSamplingRate.MinimumValue = 12.5;
            }
        }

        /// <summary>
        /// Builds the ODR list in one pass over _odrAccel, adding an entry only when its Value
        /// equals the next expected code i, then advancing i. Mode index 1 starts at 3 with no
        /// upper cap; index 0 starts at 0 and stops after 8. With codes 0 to 15 in order, index 1
        /// lists 3 to 15 and index 0 lists 0 to 8. Any other mode index leaves the list empty.
        /// </summary>
        private void PopulateAccelODR()
        {
            cmbAccODR.Items.Clear();
            int i = 3;

            if (cmbAccMode.SelectedIndex == 1)
            {
                foreach (KeyValuePair<string, byte> item in _odrAccel)
                {
                    if (item.Value == i)
                    {
                        cmbAccODR.Items.Add(item);
                        i += 1;
                    }
                }
            }
            else if (cmbAccMode.SelectedIndex == 0)
            {
                i = 0;
                foreach (KeyValuePair<string, byte> item in _odrAccel)
                {
                    if (i <= 8 && item.Value == i)
                    {
                        cmbAccODR.Items.Add(item);
                        i += 1;
                    }
                }
            }

            cmbAccODR.DisplayMember = "Key";
            cmbAccODR.ValueMember = "Value";
        }

        /// <summary>
        /// Selects the list item whose code equals odrIndex, but only when odrIndex is a key of
        /// _odrSamplingRate. Otherwise, or when the code has no item in the current list, a
        /// Reserved entry carrying the raw code is appended and selected. In that case
        /// _isReservedOdrMapped is set and the enable box is unchecked. For example, if the list
        /// holds codes 3 to 15, a reported code of 1 becomes Reserved.
        /// </summary>
        private void DisplayODRSelectedItem(byte odrIndex)
        {
            bool isReservedOdr = true;
            foreach (KeyValuePair<string, byte> item in cmbAccODR.Items)
            {
                // FirstOrDefault yields null when odrIndex is not a key, so no item can be
                // selected and the Reserved branch runs.
                var samplingRate = _odrSamplingRate.Where(p => p.Key == odrIndex).Select(p => new { p.Key, p.Value }).FirstOrDefault();

                if (samplingRate != null
                    && Convert.ToByte(item.Value) == samplingRate.Key)
                {
                    cmbAccODR.SelectedItem = item;
                    isReservedOdr = false;
                    break;
                }
            }

            //for reseved option
            if (isReservedOdr)
            {
                // SelectedItem is set before _isReservedOdrMapped. The ODR handler raised by this
                // selection therefore still sees the flag clear, and the flag only takes effect on
                // the next ODR selection.
                Dictionary<string, byte> columnName = new Dictionary<string, byte>();
                columnName.Add("Reserved", odrIndex);

                foreach (var item in columnName)
                {
                    cmbAccODR.Items.Add(item);
                    cmbAccODR.SelectedItem = item;
                    _isReservedOdrMapped = true;
                }

                chkAccelEnable.Checked = false;
            }
  
        }

        /// <summary>
        /// Selects the bandwidth code in the list. Only in the performance mode named by
        /// _accelPerformanceModeCollections[1] is a code outside the filter-function list shown as
        /// the _reserved entry, with the enable box unchecked. In other modes an unmatched code
        /// leaves the selection and AccelBW unchanged.
        /// </summary>
        private void DisplayBWSelectedItem(byte bandwidthIndex)
        {
            DictionaryEntry selectedPerfModeItem = (DictionaryEntry)cmbAccMode.SelectedItem;
            if ((string)selectedPerfModeItem.Key == _accelPerformanceModeCollections[1])
            {
                if (_accelBWCollectionsForFiltFuncMode.ContainsValue(bandwidthIndex))
                {
                    foreach (DictionaryEntry item in cmbAccelBandwidth.Items)
                    {
                        if (Convert.ToByte(item.Value) == bandwidthIndex)
                        {
                            cmbAccelBandwidth.SelectedItem = item;

                            //for getting the display Text
                            DictionaryEntry selectedItem = (DictionaryEntry)cmbAccelBandwidth.Items[cmbAccelBandwidth.SelectedIndex];
                            AccelBW = selectedItem.Key.ToString();
                            break;
                        }
                    }
                }
                else
                {
                    cmbAccelBandwidth.Items.Add(_reserved);
                    cmbAccelBandwidth.SelectedItem = _reserved;

                    //for getting the display Text
                    AccelBW = _reserved.Key.ToString();
                    chkAccelEnable.Checked = false;
                }
            }
            else
            {
                foreach (DictionaryEntry item in cmbAccelBandwidth.Items)
                {
                    if (Convert.ToByte(item.Value) == bandwidthIndex)
                    {
                        cmbAccelBandwidth.SelectedItem = item;

                        //for getting the display Text
                        DictionaryEntry selectedItem = (DictionaryEntry)cmbAccelBandwidth.Items[cmbAccelBandwidth.SelectedIndex];
                        AccelBW = selectedItem.Key.ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the sensor and rereads its state. Every step blocks the calling thread: the fixed
        /// pauses alone add up to 4.2 s, plus about 0.2 s and the health polling on BMA580, plus
        /// the polling if the part started in suspend.
        /// </summary>
        private void BtnResetSensor_Click(object sender, EventArgs e)
        {
            // This will ensure that ASIC is NOT kept in suspend
            // before resetting.
            if (_objSensor.ObjBmiAsic._bma510MMP.Suspend)
            {
                // Uses the same exit rule as the mode handler: the poll stops on a health value of
                // 15 or at the 30-poll limit, and the reset goes ahead either way.
                _objSensor.ObjBmiAsic.Write((byte)0x04, (byte)0, GarmeZo.EWriteRespone.WriteRead);
                int healthRetries = 0;
                do
                {
                    Thread.CurrentThread.Join(100);
                    // read health status byte
                    _objSensor.ObjBmiAsic.ReadBytes((byte)0x02, 3, 0, 1);
                }
                while (_objSensor.ObjBmiAsic._bma510MMP.Health_status != 15 && ++healthRetries < 30);
            }

            Cursor = Cursors.WaitCursor; // Show wait cursor

            // Close window
            if (_configForm != null)
            {
                // CloseForm is set before Close, and the field is nulled after Dispose so later
                // code sees no form.
                _configForm.CloseForm = true;
                _configForm.Close();
                _configForm.Dispose();
                _configForm = null;
            }

            ReadType = ReadRequestType.GeneralSettings;
            // isReset makes the next ODR or bandwidth handler skip StartStreamingVisibility once,
            // while ReadRegisterMap below updates the combos.
            this.isReset = true;

            _objSensor.ObjBmiAsic.Write(0x7E, (byte)0xB6, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(3000);

            // Only BMA580 is taken out of suspend again after the reset and gets 0x0F written to
            // 0x30. Other sensors go straight to the register read.
            if (SensorName == "BMA580")
            {
                _objSensor.ObjBmiAsic.Write((byte)0x04, (byte)0, GarmeZo.EWriteRespone.WriteRead);
                int healthRetries = 0;
                do
                {
                    Thread.CurrentThread.Join(100);
                    // read health status byte
                    _objSensor.ObjBmiAsic.ReadBytes((byte)0x02, 3, 0x00, 1);
                }
                while (_objSensor.ObjBmiAsic._bma510MMP.Health_status != 15 && ++healthRetries < 30);
                Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.Write((byte)0x30, (byte)0x0F, EWriteRespone.WriteRead);
                Thread.CurrentThread.Join(100);
            }

            // The map is reread after the reset so the combos show the reset values, and
            // UpdateRadioButton follows after a 1 s pause.
            ReadRegisterMap();
            Thread.CurrentThread.Join(1000);
            UpdateRadioButton();

            // 0x34 and 0x35 are written last, after the reread, so the map read above does not
            // include these two values.
            _objSensor.ObjBmiAsic.Write((byte)0x34, (byte)0x9, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.Write((byte)0x35, (byte)0x9, EWriteRespone.WriteRead);
            Thread.CurrentThread.Join(100);     

            Cursor = Cursors.Default; // Restore cursor
        }
    }
}
