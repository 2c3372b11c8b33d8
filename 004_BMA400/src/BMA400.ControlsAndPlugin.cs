/*
 * Handles the settings controls and the host plugin members of the sensor view: starting and
 * stopping streaming, setting up the communication interface, and disposing resources. Each
 * settings handler stores the chosen key in a view property. When `_transmit` is set, it also
 * writes the item's value into the matching field of `SensorObject.ObjBAA400.BAA400MMP`. The OSR,
 * ODR, range and data-source handlers then restart a running stream through
 * `HandleStreamingData(false)`, a 500 ms pause and `HandleStreamingData(true)`. Switching to
 * interrupt streaming copies twelve interrupt fields from the shadow map into `_int1Parameters`;
 * switching back writes them to the live map and empties the list. `Host` must be set before
 * `ShowUI`, because `ShowUI` builds the controls and makes the form a child of the host.
 */
using BaseMasterView;
using PrilaVo;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using Syncfusion.Windows.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using XMLConfigData;
using XMLConfigLib;

namespace BMA400
{
    public partial class BMA400 : BaseSensorView, IMVDLLPlugin
    {
        #region Combo box events and methods

        #region:Combo Box Events
        /// <summary>
        /// The Syncfusion data-bound combos hold `DictionaryEntry` items: `Key` is kept as text in
        /// `AccelOSR` and `Value` becomes the byte written to the map. The OSR code goes to a
        /// different field depending on the power mode currently chosen in `cmbPowerMode`.
        /// </summary>
        private void CmbOSR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOSR != null)
            {
                // Both combos need a selection, since an index of -1 makes the `Items` lookup
                // throw.
                DictionaryEntry selectedItemOSR = (DictionaryEntry)((Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound)cmbOSR).Items[cmbOSR.SelectedIndex];
                DictionaryEntry selectedItemPowerMode = (DictionaryEntry)((Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound)cmbPowerMode).Items[cmbPowerMode.SelectedIndex];
                AccelOSR = selectedItemOSR.Key.ToString();
                if (_transmit)
                {
                    // Power mode value 1 sends the code to `acc_config0_osr_lp` and value 2 to
                    // `acc_config1_osr`; any other power mode value writes nothing, though
                    // `AccelOSR` is still updated.
                    switch ((int)selectedItemPowerMode.Value)
                    {
                        case 1: //Low power mode
                            SensorObject.ObjBAA400.BAA400MMP.acc_config0_osr_lp = Convert.ToByte(selectedItemOSR.Value);
                            break;
                        case 2: //Normal power mode
                            SensorObject.ObjBAA400.BAA400MMP.acc_config1_osr = Convert.ToByte(selectedItemOSR.Value);
                            break;
                    }
                }
                // A running stream is stopped and started again so it picks up the new setting.
                // `Join(500)` on the current thread just blocks this UI thread for 500 ms between
                // the two calls, with the wait cursor shown.
                if (IsStreamingStarted == true)
                {
                    Cursor = Cursors.WaitCursor;
                    HandleStreamingData(false);
                    Thread.CurrentThread.Join(500);
                    HandleStreamingData(true);
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Stores the ODR key, writes the code when `_transmit` is set, and in default sampling
        /// mode copies the matching rate from `_ODRSamplingRate` into `txtAccelSamplingRate`.
        /// </summary>
        private void cmbODR_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbODR != null)
            {
                DictionaryEntry selectedItem = (DictionaryEntry)((Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound)cmbODR).Items[cmbODR.SelectedIndex];
                double samplingFrequency = 0;
                AccelODR = selectedItem.Key.ToString();
                if (_transmit)
                {
                    SensorObject.ObjBAA400.BAA400MMP.acc_config1_acc_odr = Convert.ToByte(selectedItem.Value);
                }

                // Only default sampling follows the ODR; in custom mode the user's value in the
                // text box is kept.
                if (rdbtnAccdefault.Checked == true)
                {
                    if (InterruptStreamingEnabled == false)
                    {
                        // Outside interrupt streaming the text box changes only when the code has
                        // an entry, so an unknown code leaves the previous rate in place.
                        if (_ODRSamplingRate.TryGetValue((int)selectedItem.Value, out samplingFrequency))
                        {
                            txtAccelSamplingRate.DoubleValue = samplingFrequency;
                        }
                    }
                    else
                    {
                        // In interrupt streaming the result of `TryGetValue` is ignored: an
                        // unknown code leaves `samplingFrequency` at its default 0, and the box
                        // shows 0.
                        _ODRSamplingRate.TryGetValue((int)selectedItem.Value, out samplingFrequency);
                        txtAccelSamplingRate.DoubleValue = samplingFrequency;
                    }
                }

                if (IsStreamingStarted == true)
                {
                    Cursor = Cursors.WaitCursor;
                    HandleStreamingData(false);
                    Thread.CurrentThread.Join(500);
                    HandleStreamingData(true);
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Stores the power mode key, writes its code when `_transmit` is set, and enables or
        /// disables the filter-bandwidth checkbox.
        /// </summary>
        private void cmbPowerMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // `disablePsi` is compared with the combo index, not the item value: choosing the
            // third entry (index 2) greys out `chkFilterBandwidth`, and any other index enables
            // it.
            byte disablePsi = 2;
            if (cmbPowerMode != null)
            {
                DictionaryEntry selectedItem = (DictionaryEntry)((Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound)cmbPowerMode).Items[cmbPowerMode.SelectedIndex];
                AccelPowerMode = selectedItem.Key.ToString();
                if (_transmit)
                {
                    SensorObject.ObjBAA400.BAA400MMP.acc_config0_power_mode = Convert.ToByte(selectedItem.Value);
                }
                if (cmbPowerMode.SelectedIndex == disablePsi)
                {
                    chkFilterBandwidth.Enabled = false;
                }
                else
                {
                    chkFilterBandwidth.Enabled = true;
                }
                // `_previosPowerModeSelectedIndex` records the index after every committed change.
                _previosPowerModeSelectedIndex = cmbPowerMode.SelectedIndex;
            }
        }
        /// <summary>
        /// Stores the range key, writes its code when `_transmit` is set, then adjusts the plotter
        /// range, `GRANGE` and the plot units.
        /// </summary>
        private void CmbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRange != null)
            {
                DictionaryEntry selectedItem = (DictionaryEntry)((Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound)cmbRange).Items[cmbRange.SelectedIndex];
                AccelRange = selectedItem.Key.ToString();
                if (_transmit)
                {
                    SensorObject.ObjBAA400.BAA400MMP.acc_config1_acc_range = Convert.ToByte(selectedItem.Value);
                }

                // The switch reads the range field back from the map, not from the combo, so with
                // `_transmit` off it follows whatever the map already holds. Codes 0, 1, 2 and 3
                // give plotter ranges 3, 5, 8 and 12; any other code leaves `Range` unchanged.
                switch (SensorObject.ObjBAA400.BAA400MMP.acc_config1_acc_range)
                {
                    case 0:
                        userControlAccelPlotter.Range = 3;
                        break;
                    case 1:
                        userControlAccelPlotter.Range = 5;
                        break;
                    case 2:
                        userControlAccelPlotter.Range = 8;
                        break;
                    case 3:
                        userControlAccelPlotter.Range = 12;
                        break;
                }

                // `GRANGE` is updated only for codes present in `_accelRangeConfig`, and the
                // stored value is narrowed to a byte.
                if (_accelRangeConfig.ContainsKey(SensorObject.ObjBAA400.BAA400MMP.acc_config1_acc_range))
                {
                    _accelStreamingData.GRANGE = (byte)_accelRangeConfig[SensorObject.ObjBAA400.BAA400MMP.acc_config1_acc_range];
                }

                // Each unit option whose checkbox is checked gets its own reset call after the
                // range change; the three checks are independent of each other.
                if (userControlAccelPlotter.Gunit.Checked)
                {
                    userControlAccelPlotter.GUnitReset();
                }
                if (userControlAccelPlotter.LSBUnits.Checked)
                {
                    userControlAccelPlotter.LSBUnitsReset();
                }
                if (userControlAccelPlotter.MsUnits.Checked)
                {
                    userControlAccelPlotter.MsUnitsReset();
                }

                if (IsStreamingStarted == true)
                {
                    Cursor = Cursors.WaitCursor;
                    HandleStreamingData(false);
                    Thread.CurrentThread.Join(500);
                    HandleStreamingData(true);
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Stores the data-source key and writes its code to `acc_config2_data_src_reg` when
        /// `_transmit` is set, then restarts a running stream.
        /// </summary>
        private void cmbDataSelect_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbDataSelect != null)
            {
                DictionaryEntry selectedItem = (DictionaryEntry)((Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound)cmbDataSelect).Items[cmbDataSelect.SelectedIndex];
                AccelDataSelect = selectedItem.Key.ToString();
                if (_transmit)
                {
                    SensorObject.ObjBAA400.BAA400MMP.acc_config2_data_src_reg = Convert.ToByte(selectedItem.Value);
                }
                if (IsStreamingStarted == true)
                {
                    Cursor = Cursors.WaitCursor;
                    HandleStreamingData(false);
                    Thread.CurrentThread.Join(500);
                    HandleStreamingData(true);
                    Cursor = Cursors.Default;
                }
            }
        }
        private void ChkFilterBandwidth_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFilterBandwidth != null)
            {
                AccelFilterBandwidthEnabled = chkFilterBandwidth.Checked;

                if (_transmit)
                {
                    // `acc_config0_filt1_bw` takes the checkbox state directly as a bool.
                    SensorObject.ObjBAA400.BAA400MMP.acc_config0_filt1_bw = chkFilterBandwidth.Checked;
                }
            }
        }
        /// <summary>
        /// Stops streaming and, when `_transmit` is set, writes a reset command. It then reloads
        /// the combos, rereads the register map and resets the plotters and preset checkboxes.
        /// </summary>
        private void BtnResetSensor_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // `_resetSensor` stays true from here until the plotter block at the end clears it.
            _resetSensor = true;
            HandleStreamingData(false);
            if (_transmit)
            {
                // The command byte 0xB6 is written to `cmd_cmd` only when `_transmit` is set,
                // followed by a one-second block of this thread.
                SensorObject.ObjBAA400.BAA400MMP.cmd_cmd = 0xB6;
                Thread.CurrentThread.Join(1000);
            }
            PopulateCombobox();
            // `FirstTimeUpdate` is raised on both the live and shadow maps before the five
            // `ReadBytes` calls and lowered after them, the same bracket that
            // `ReadGeneralSettingsDefaultValues` uses.
            SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = true;
            SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = true;
            SensorObject.ObjBAA400.ReadBytes((byte)0, (byte)20, EWriteMode.NormalMode);
            SensorObject.ObjBAA400.ReadBytes((byte)21, (byte)25, EWriteMode.NormalMode);
            SensorObject.ObjBAA400.ReadBytes((byte)46, (byte)28, EWriteMode.NormalMode);
            SensorObject.ObjBAA400.ReadBytes((byte)74, (byte)25, EWriteMode.NormalMode);
            SensorObject.ObjBAA400.ReadBytes((byte)99, (byte)29, EWriteMode.NormalMode);
            SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = false;
            SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = false;
            // The binary view is refreshed only if it is open.
            if (_binaryView != null)
            {
                _binaryView.UpdateBinaryView();
            }
            UpdateStepCounterdata();
            if (userControlAccelPlotter != null)
            {
                // Both plotters are reset, then the thread blocks for another second before the
                // preset checkboxes are cleared and the flags and cursor restored.
                userControlAccelPlotter.ResetPLotter();
                userControlAccelInterruptPlotter.ResetPLotter();
                Thread.CurrentThread.Join(1000);
                chkPresetSettings1.Checked = false;
                chkPresetSettings2.Checked = false;
                _resetSensor = false;
                _changeStreamingText = true;
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Custom mode makes the sampling-rate box editable. Leaving custom mode locks the box and
        /// fills it from the current ODR choice, capped at `_maxSamplingRate`.
        /// </summary>
        private void RdbtnAcccustom_CheckChanged(object sender, EventArgs e)
        {
            if (rdbtnAcccustom != null)
            {
                if (rdbtnAcccustom.Checked == true)
                {
                    txtAccelSamplingRate.Enabled = true;
                }
                else
                {
                    double samplingFrequency = 0;
                    byte selectedItemIndex = 0;
                    txtAccelSamplingRate.Enabled = false;
                    byte itemValue = 0;
                    // The loop walks `Items` with a byte counter until it reaches `SelectedIndex`
                    // and takes that entry's value. With no selection (-1) nothing matches,
                    // `itemValue` stays 0, and code 0 is looked up.
                    foreach (DictionaryEntry item in ((Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound)cmbODR).Items)
                    {
                        if (selectedItemIndex == cmbODR.SelectedIndex)
                        {
                            itemValue = Convert.ToByte(item.Value);
                            break;
                        }
                        selectedItemIndex += 1;
                    }
                    if (_ODRSamplingRate.TryGetValue(itemValue, out samplingFrequency))
                    {
                        // The rate is capped: a table rate above `_maxSamplingRate` shows the cap,
                        // and an unknown code shows the cap too.
                        txtAccelSamplingRate.DoubleValue = samplingFrequency > (double)_maxSamplingRate ? (double)_maxSamplingRate : samplingFrequency;
                    }
                    else
                    {
                        txtAccelSamplingRate.DoubleValue = (double)_maxSamplingRate;
                    }
                }
            }
        }

        #endregion

        #region:Combo Mouse Events
        /// <summary>
        /// Marking the wheel event handled stops the mouse wheel from changing the combo selection;
        /// the cast throws if the argument is a plain `MouseEventArgs`. The four handlers below do
        /// the same for their combos.
        /// </summary>
        private void CmbDataSelect_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        private void CmbOSR_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        private void CmbPowerMode_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        private void CmbODR_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        private void CmbRange_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        #endregion

        #region:Radio Buttons Events
        /// <summary>
        /// Switches between interrupt and polling streaming. Only `rdBtnInterrupt` is tested, so
        /// the handler does the same thing whichever radio button of the pair raised the event.
        /// </summary>
        private void RdBtnPolling_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnInterrupt != null)
            {
                if (rdBtnInterrupt.Checked == true)
                {
                    // Entering interrupt streaming forces default sampling, locks the rate
                    // controls and copies the interrupt-1 settings from the shadow map.
                    EnableControlsDuringInterruptStreaming(false);
                    rdbtnAccdefault.Checked = true;
                    InterruptStreamingEnabled = true;
                    rdbtnAccdefault.Enabled = false;
                    rdbtnAcccustom.Enabled = false;
                    txtAccelSamplingRate.Enabled = false;
                    CollectStateOfInt1Parameters();
                }
                else
                {
                    // Leaving interrupt streaming restores the saved interrupt settings, which
                    // requires `CollectStateOfInt1Parameters` to have run first. The rate radio
                    // buttons are re-enabled, and the text box is enabled only in custom mode.
                    EnableControlsDuringInterruptStreaming(true);
                    InterruptStreamingEnabled = false;
                    ResetTheInt1Parameters();
                    if (rdbtnAcccustom.Checked == true)
                    {
                        txtAccelSamplingRate.Enabled = true;
                        rdbtnAccdefault.Enabled = true;
                        rdbtnAcccustom.Enabled = true;
                    }
                    else
                    {
                        rdbtnAcccustom.Enabled = true;
                        rdbtnAccdefault.Enabled = true;
                        txtAccelSamplingRate.Enabled = false;
                    }
                }
            }
        }
        #endregion

        #region:General methods 

        /// <summary>
        /// With `state` false, a checked `Interrupt1` is clicked through `PerformClick` so its
        /// click handling runs. With `state` true, `Interrupt1_Click` is called directly with null
        /// arguments, so that handler must not rely on `sender` or `e`. `Interrupt1` is then
        /// enabled or disabled to match.
        /// </summary>
        private void EnableControlsDuringInterruptStreaming(bool state)
        {
            if (userControlAccelInterruptPlotter != null)
            {
                if (state == false)
                {
                    if (userControlAccelInterruptPlotter.Interrupt1.Checked == true)
                    {
                        userControlAccelInterruptPlotter.Interrupt1.PerformClick();
                    }
                }
                else
                {
                    userControlAccelInterruptPlotter.Interrupt1_Click(null, null);
                }
                userControlAccelInterruptPlotter.Interrupt1.Enabled = state;
            }
        }
        /// <summary>
        /// Appends twelve values read from `BAA400SHADOWMMP` in a fixed order.
        /// `ResetTheInt1Parameters` reads them back by index 0 to 11, so both methods must keep the
        /// same order. Appending to a list that is not empty would leave the older values at those
        /// indices.
        /// </summary>
        private void CollectStateOfInt1Parameters()
        {
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int_config0_drdy_int);
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_drdy_int1);
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_gen1_int1);
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_gen2_int1);
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_orientch_int1);
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_wkup_int1);
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_mcu_overrun_int1);
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int12_map_actch_int1);
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int12_map_step_int1);
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int2_map_drdy_int2);
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int12_io_ctrl_int2_lvl);
            _int1Parameters.Add(SensorObject.ObjBAA400.BAA400SHADOWMMP.int12_io_ctrl_int1_lvl);
        }
        /// <summary>
        /// Writes the twelve saved values into `BAA400MMP` by index and then empties the list; with
        /// fewer than twelve entries the indexer throws `ArgumentOutOfRangeException`. The wait
        /// cursor is set through `Invoke`, which runs the delegate on the UI thread and waits for
        /// it to finish.
        /// </summary>
        private void ResetTheInt1Parameters()
        {
            Invoke(new MethodInvoker(() =>
            {
                Cursor = Cursors.WaitCursor;
            }));
            SensorObject.ObjBAA400.BAA400MMP.int_config0_drdy_int = _int1Parameters[0];
            SensorObject.ObjBAA400.BAA400MMP.int1_map_drdy_int1 = _int1Parameters[1];
            SensorObject.ObjBAA400.BAA400MMP.int1_map_gen1_int1 = _int1Parameters[2];
            SensorObject.ObjBAA400.BAA400MMP.int1_map_gen2_int1 = _int1Parameters[3];
            SensorObject.ObjBAA400.BAA400MMP.int1_map_orientch_int1 = _int1Parameters[4];
            SensorObject.ObjBAA400.BAA400MMP.int1_map_wkup_int1 = _int1Parameters[5];
            SensorObject.ObjBAA400.BAA400MMP.int1_map_mcu_overrun_int1 = _int1Parameters[6];
            SensorObject.ObjBAA400.BAA400MMP.int12_map_actch_int1 = _int1Parameters[7];
            SensorObject.ObjBAA400.BAA400MMP.int12_map_step_int1 = _int1Parameters[8];
            SensorObject.ObjBAA400.BAA400MMP.int2_map_drdy_int2 = _int1Parameters[9];
            SensorObject.ObjBAA400.BAA400MMP.int12_io_ctrl_int2_lvl = _int1Parameters[10];
            SensorObject.ObjBAA400.BAA400MMP.int12_io_ctrl_int1_lvl = _int1Parameters[11];
            _int1Parameters.Clear();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Only `MenuItem.InterruptView` has a menu entry here; any other value is ignored.
        /// </summary>
        private void SetToolStripMenuItemState(MenuItem dialogName, bool state)
        {
            if (dialogName == MenuItem.InterruptView)
            {
                interruptViewToolStripMenuItem.Checked = state;
            }
        }
        #endregion
        #endregion:Combo Box Events
        /// <summary>
        /// Setting `Host` stores it and registers this plugin with it on every assignment, and a
        /// null value throws at `Register`. `ShowUI` later casts the same object to the MDI parent
        /// form.
        /// </summary>
        public IMVDLLPluginHost Host
        {
            get => _nextGenHost;
            set
            {
                _nextGenHost = value;
                _nextGenHost.Register(this);
            }
        }
        /// <summary>
        /// Set by `HandleStreamingData`, and read by the settings handlers to decide whether to
        /// restart the stream.
        /// </summary>
        public bool IsStreamingStarted { get; set; }
        /// <summary>
        /// Set by the interrupt/polling radio handler, and used to choose the streaming feature
        /// sent when starting or stopping.
        /// </summary>
        public bool InterruptStreamingEnabled { get; set; }
        public void CommunicationInterfaceChanged(byte CInterface) { }
        /// <summary>
        /// Does nothing unless `backgroundWorker1` exists. Otherwise it winds down the worker,
        /// unhooks the protocol and map events, then disposes each child view that is present and
        /// sets its field to null, so a later call skips it.
        /// </summary>
        public void DisposeAll()
        {
            if (backgroundWorker1 != null)
            {
                // Blocks half a second, clears `count` and `_flagrunBGWorker`, and sleeps 10 ms
                // before asking the worker to cancel.
                Thread.CurrentThread.Join(500);
                count = 0;
                _flagrunBGWorker = false;
                Thread.Sleep(10);
                // `CancelAsync` throws `InvalidOperationException` when the worker does not
                // support cancellation, so it is called only when that is enabled.
                if (backgroundWorker1.WorkerSupportsCancellation == true)
                {
                    backgroundWorker1.CancelAsync();
                }
                backgroundWorker1.DoWork -= Bgw_DoWork;
                backgroundWorker1.Dispose();
                // `Protocol_MemoryMapUpdate` is detached from both the memory-map event and the
                // full read/write response event it was attached to.
                Protocol.MemoryMapUpdate -= Protocol_MemoryMapUpdate;
                Protocol.ReadWriteFullResponseEvent -= Protocol_MemoryMapUpdate;
                BMA400MMP.ASICPropertyUpdateEvent -= BMA400MMP_ASICPropertyUpdateEvent;
                // The binary view is only unsubscribed when it exists.
                if (_binaryView != null)
                {
                    BMA400MMP.BinaryViewUpdateEvent -= _binaryView.BMA400MMP_BinaryViewUpdateEvent;
                }

                SensorObject.ObjBAA400.Dispose();
                if (_objRegisterAccess != null)
                {
                    _objRegisterAccess.Dispose();
                    _objRegisterAccess = null;
                }
                if (_objinterfaceSelection != null)
                {
                    _objinterfaceSelection.Dispose();
                    _objinterfaceSelection = null;
                }
                if (_objFifoView != null)
                {
                    // The FIFO view's thread flag is cleared and 100 ms allowed before the form is
                    // marked to close and disposed.
                    _objFifoView.FifoThreadRunning = false;
                    Thread.CurrentThread.Join(100);
                    _objFifoView.CloseForm = true;
                    _objFifoView.Dispose();
                    _objFifoView = null;
                }
                if (_objDataExportUserControl != null)
                {
                    _objDataExportUserControl.Dispose();
                    _objDataExportUserControl = null;
                    // The data-export menu check is toggled rather than set, so it flips whatever
                    // state it had.
                    dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;
                }
                if (_objInterruptView != null)
                {
                    _objInterruptView.Dispose();
                    _objInterruptView = null;
                }
                if (_objSelfTestControl != null)
                {
                    _objSelfTestControl.Dispose();
                    _objSelfTestControl = null;
                }
                if (_binaryView != null)
                {
                    // The layout panel is disposed first, then the binary view's own cleanup runs,
                    // then the generic view container is disposed.
                    GenericBinaryView.flowLayOut.Dispose();
                    _binaryView.DisposeBinaryView();
                    GenericBinaryView.Dispose();
                    _binaryView = null;
                }
            }
        }
        public string GetChipId(string xmlFileName)
        {
            return string.Empty;
        }
        /// <summary>
        /// Starts or stops the sensor stream and switches the controls to match. Nothing happens
        /// while `rdBtnInterrupt` is null, that is, before `InitUserInterface` has created the
        /// controls. `InterruptStreamingEnabled` chooses whether `SyncchronousStreaming` or
        /// `SensorStreaming` is sent to the protocol.
        /// </summary>
        public void HandleStreamingData(bool Start, bool newSession = false)
        {
            if (rdBtnInterrupt != null)
            {
                if (Start == true)
                {
                    // Before starting, a stop command for the chosen feature is sent with the
                    // `CBoard.TargetSlot` header, followed by a 100 ms block and a buffer clear,
                    // so samples left from an earlier stream are dropped. `StartStreaming` runs
                    // only after every UI change below.
                    if (InterruptStreamingEnabled == true)
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, (CommandHeaderType)CBoard.TargetSlot);
                    }
                    else
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Stop, (CommandHeaderType)CBoard.TargetSlot);
                    }
                    Thread.CurrentThread.Join(100);
                    Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                    IsStreamingStarted = true;
                    EnableControlsDuringStreaming(false);
                    if (_objFifoView != null)
                    {
                        ButtonColor(_objFifoView.btnStartStreaming, false);
                    }
                    if (_objSelfTestControl != null)
                    {
                        ButtonColor(_objSelfTestControl.btnTriggerSelfTest, false);
                    }
                    rdBtnInterrupt.Enabled = false;
                    rdBtnPolling.Enabled = false;
                    if ((_objInterruptView != null) && InterruptStreamingEnabled == true)
                    {
                        _objInterruptView.DisableControlsDuringStreaming(false, true);
                    }
                    if ((_objFifoView != null) && InterruptStreamingEnabled == true)
                    {
                        _objFifoView.EnableFIFOInterrupts(false);
                    }
                    // `newSession` matters only when starting: it prepares a fresh data log in the
                    // export control if that control is open.
                    if (newSession == true)
                    {
                        if (_objDataExportUserControl != null)
                        {
                            _objDataExportUserControl.PrepareDatalog();
                        }
                    }

                    StartStreaming();
                }
                else
                {
                    // The stop path uses the normal command header instead of the target-slot
                    // header used when starting.
                    if (InterruptStreamingEnabled == true)
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    }
                    else
                    {
                        Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Stop, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    }
                    // `CheckForHeaderExport` runs while `IsStreamingStarted` is still true; the
                    // flag is cleared right after it.
                    CheckForHeaderExport();
                    IsStreamingStarted = false;
                    Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                    EnableControlsDuringStreaming(true);
                   
                    if (_objFifoView != null)
                    {
                        ButtonColor(_objFifoView.btnStartStreaming, true);
                    }
                    if (_objSelfTestControl != null)
                    {
                        ButtonColor(_objSelfTestControl.btnTriggerSelfTest, true);
                    }
                    if ((_objInterruptView != null) && InterruptStreamingEnabled == true)
                    {
                        _objInterruptView.DisableControlsDuringStreaming(true, true);
                    }
                    if ((_objFifoView != null) && InterruptStreamingEnabled == true)
                    {
                        _objFifoView.EnableFIFOInterrupts(true);
                    }
                    rdBtnInterrupt.Enabled = true;
                    rdBtnPolling.Enabled = true;
                    // After stopping, the general settings registers are read back, so the map
                    // reflects the device again.
                    ReadGeneralSettingsDefaultValues();
                }
            }
        }
        public void LoadSensorSettings(string filename) { }
        public void ResizeViews()
        {
            ResizePanels();
        }
        public void SaveSensorSettings(string filename) { }
        /// <summary>
        /// Creates a new `InterfaceSelection` on each call and hooks its load and apply events
        /// before `ShowDialog`, which blocks until the dialog closes. `DisposeAll` disposes the
        /// last instance.
        /// </summary>
        public void SensorInterface()
        {
            _objinterfaceSelection = new InterfaceSelection();
            _objinterfaceSelection.LoadUIEvent += ObjinterfaceSelection_LoadUIEvent;
            _objinterfaceSelection.ApplyButtonEvent += ObjinterfaceSelection_ApplyButtonEvent;
            _objinterfaceSelection.ShowDialog();
        }
        public void SetFocus()
        {
            Focus();
        }
        /// <summary>
        /// `Host` must be set first: `InitUserInterface` builds the controls, then the form is made
        /// a child of the host, which must be an `Office2007Form` or the cast throws
        /// `InvalidCastException`.
        /// </summary>
        public void ShowUI(string xmlFileName)
        {
            Visible = false;
            xmlName = xmlFileName;
            InitUserInterface();
            // Mono raises Load again when MdiParent changes inside Load; set here, Load's assignment changes nothing.
            MdiParent = (Syncfusion.Windows.Forms.Office2007Form)_nextGenHost;
            Show();
        }
        /// <summary>
        /// Copies communication settings from the accelerometer config. The SPI length, speed and
        /// mode and the I2C speed strings are parsed as numbers and cast to their enums on
        /// `CInterfaceSelection`. Chip select, protocol pin, analog switch, address and resolution
        /// go to the sensor object and `AccelData`.
        /// </summary>
        public void ConfigSensorInterface()
        {
            if (ObjReadAccelSensorConfig != null)
            {
                CommunicationSetting configCommunicationData = ObjReadAccelSensorConfig.GetCommSettings();
                CInterfaceSelection.SPILength = (ESPILength)Convert.ToUInt16(configCommunicationData.SPISettings.SelectedSPILength);
                CInterfaceSelection.SPISPEED = (ESPISpeed)Convert.ToUInt16(configCommunicationData.SPISettings.SelectedSPICSpeed);
                CInterfaceSelection.SPIMODE = (ESPIMode)Convert.ToUInt16(configCommunicationData.SPISettings.SelectedSPIMode);
                CInterfaceSelection.I2CSPEED = (EI2CSpeed)Convert.ToUInt16(configCommunicationData.I2CSettings.SelectedI2CSpeed);
                AsicConfiguredData configPressureData = ObjReadAccelSensorConfig.GetConfiguredAccelData();
                // Only the first SPI configuration and its first chip select are used, so both
                // lists must be non-empty or the indexer throws.
                SensorObject.ObjBAA400.ChipSelect = PopulateChipSelect(configPressureData.SPIConfigList[0].ChipSelect[0].PinType, configPressureData.SPIConfigList[0].ChipSelect[0].MultiIOPinNo);
                SensorObject.ObjBAA400.ProtocolSelect = (MultioIOMASKS)configPressureData.PSPin;
                if (configPressureData.SPIConfigList[0].ChipSelect[0].MultiIOPinstate == true)
                {
                    SensorObject.ObjBAA400.AnalogSwitchState = EONOFF.ON;
                }
                else
                {
                    SensorObject.ObjBAA400.AnalogSwitchState = EONOFF.OFF;
                }
                // `LoadAddress` is parsed as hexadecimal: "18" gives 0x18, that is 24, and a "0x"
                // prefix is also accepted in base 16.
                SensorObject.ObjBAA400.DeviceAddress = Convert.ToUInt16(configPressureData.objI2CDetails.LoadAddress, 16);
                AccelData.Resolution = (byte)ObjReadAccelSensorConfig.GetConfiguredAccelData().Resolution;
            }
        }
        /// <summary>
        /// Builds an I2C or SPI setup from the ASIC list according to `IsI2CActive`, records the
        /// interface on `SensorObject` before calling `Initialise(false, false)`, then blocks 200
        /// ms.
        /// </summary>
        private void InitialiseSensorCommunication()
        {
            if (ObjReadAccelSensorConfig != null)
            {
                SensorCommunicationSetup interfaceSetup;
                List<AsicConfiguredData> asicConfigList = ObjReadAccelSensorConfig.GetAsicConfiguredDataList();
                CommunicationSetting configCommunicationData = ObjReadAccelSensorConfig.GetCommSettings();
                ESensorInterface sensorInterface;
                if (ObjReadAccelSensorConfig.IsI2CActive() == true)
                {
                    string I2CClock = configCommunicationData.I2CSettings.SelectedI2CSpeed;
                    interfaceSetup = new I2CCommunicationSetup(asicConfigList, I2CClock);
                    sensorInterface = ESensorInterface.I2C;
                }
                else
                {
                    string SPIClock = configCommunicationData.SPISettings.SelectedSPICSpeed;
                    string SPIMode = configCommunicationData.SPISettings.SelectedSPIMode;
                    string SPILen = configCommunicationData.SPISettings.SelectedSPILength;
                    // The SPI constructor takes clock, then length, then mode, which is not the
                    // order in which they are read above.
                    interfaceSetup = new SPICommunicationSetup(asicConfigList, SPIClock, SPILen, SPIMode);
                    sensorInterface = ESensorInterface.SPI;
                }

                SensorObject.SensorInterface = sensorInterface;
                interfaceSetup.Initialise(false, false);
                Thread.CurrentThread.Join(200);
            }
        }
        /// <summary>
        /// Calls `ReadBytes(25, 3)` between raising and lowering `FirstTimeUpdate` on both the live
        /// and shadow maps.
        /// </summary>
        private void ReadGeneralSettingsDefaultValues()
        {
            SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = true;
            SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = true;
            SensorObject.ObjBAA400.ReadBytes((byte)25, (byte)3, EWriteMode.NormalMode);
            SensorObject.ObjBAA400.BAA400MMP.FirstTimeUpdate = false;
            SensorObject.ObjBAA400.BAA400SHADOWMMP.FirstTimeUpdate = false;
        }
        /// <summary>
        /// Maps the configured pin type to `EChipSelect` by name, then to `ESensorInterfaceCS` by
        /// numeric value, so the two enums must share numbers. A type containing "multi" in any
        /// casing gets the pin number appended in its original casing, e.g. "Multi" with pin 2
        /// parses "Multi2". Any other type is lowercased first, because `Enum.Parse` here is
        /// case-sensitive and throws `ArgumentException` for an unknown name.
        /// </summary>
        private ESensorInterfaceCS PopulateChipSelect(string pintype, byte pinno)
        {
            EChipSelect temp;
            if (pintype.ToLower().Contains("multi"))
            {
                string multiPin = pintype + Convert.ToString(pinno);
                temp = (EChipSelect)Enum.Parse(typeof(EChipSelect), multiPin);
            }
            else
            {
                temp = (EChipSelect)Enum.Parse(typeof(EChipSelect), pintype.ToLower());
            }
            return (ESensorInterfaceCS)Convert.ToByte(temp);
        }
        /// <summary>
        /// `InitializeComponent` must run first, since it creates `dockingManager1`, which
        /// `InitViewManager` then receives.
        /// </summary>
        private void InitUserInterface()
        {
            InitializeComponent();
            InitXmlConfiguration();
            InitViewManager(dockingManager1, false);
        }
    }
}
