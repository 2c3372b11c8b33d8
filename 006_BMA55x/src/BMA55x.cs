/*
 * Runs the accelerometer settings panel of a sensor view. It fills the mode, ODR and range combo
 * boxes, copies user changes into the _bma55xMMP object of _objSensor.ObjBmiAsic, and copies
 * values reported through the CAALZ44WMMP property update event back into the controls. Setting a
 * control from that event fires the same change handler a user click would. Those handlers write
 * only while _transmit is true, and while _start is true range and mode changes stop and restart
 * streaming. The reset buttons and the mode radio buttons send fixed sequences of byte writes and
 * reads, with Thread.Join calls as delays, and interrupt streaming saves the byte at 0x23 from the
 * shadow map so it can be restored later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PrilaVo;
using PRILAVO;
using RenviBex;
using DralaDor;
using GarmeZo;
using BSTMVDLLInterface;
using System.Threading;
using Convert = System.Convert;
using LorveZo;

namespace BMA55x
{
    public partial class BMA55x: BaseMasterView.BaseSensorView,IMVDLLPlugin
    {
        #region Properties
        /// <summary>
        /// property for accelerometer range
        /// </summary>
        public string AccelRange
        {
            get;
            set;
        }
        /// <summary>
        /// property for accelerometer odr
        /// </summary>
        public string AccelODR
        {
            get;
            set;
        }
        /// <summary>
        /// accelerometer mode
        /// </summary>
        public string AccelMode
        {
            get;
            set;
        }

        /// <summary>
        /// Set by ChkInterruptStreaming_CheckedChanged before the other controls are locked or
        /// unlocked, so it reflects the checkbox rather than any device state.
        /// </summary>
        public bool InterruptStreamingEnabled
        {
            get;
            set;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// appedn the combo items
        /// </summary>
        public void AddAccelComboItems()
        {
            // Only fills the three combo boxes and selects nothing, so no SelectedIndexChanged
            // handler runs here; the selection comes later, for example from the update event.
            AddAccelModeItems();
        
            AddAccelODRItems();
            AddAccelRangeItems();
        }
        /// <summary>
        /// to add accelerometer ODR items to combo box
        /// </summary>
        private void AddAccelODRItems()
        {
            // Only the combo is cleared; odrAccel keeps its entries, and Dictionary.Add throws
            // ArgumentException if a key it already holds is added again.
            cmbAccODR.Items.Clear();
            // The byte is the ODR code: 0 is the fastest rate and 3 the slowest.
            // CmbAccODR_SelectedIndexChanged stores the same code in acc_odr and uses it as the
            // key into _odrSamplingRate.
            odrAccel.Add("8000 Hz", (byte)0);
            odrAccel.Add("4000 Hz", (byte)1);
            odrAccel.Add("800 Hz", (byte)2);
            odrAccel.Add("100 Hz", (byte)3);

            // The ODR combo holds KeyValuePair<string, byte> items, while the range and mode
            // combos hold DictionaryEntry items. The update event handler and every selection
            // handler cast to these exact types, so a change of item type here must be matched by
            // changes to those casts.
            foreach (KeyValuePair<String, byte> item in odrAccel)
            {
                cmbAccODR.Items.Add(item);
            }

            // DisplayMember and ValueMember name the Key and Value properties, so the list shows
            // the text while the code stays reachable through the item.
            cmbAccODR.DisplayMember = "Key";
            cmbAccODR.ValueMember = "Value";
        }

        private void AddAccelRangeItems()
        {
            cmbAccRange.Items.Clear();

            // Both sensor families use codes 0 and 1, but the labels differ: on SMA280 code 0 is
            // shown as 20g, elsewhere as 4.3g. CmbAccRange_SelectedIndexChanged turns the code
            // into a bool for acc_range, so only the values 0 and 1 carry over.
            if (SensorName == "SMA280")
            {
                this.cmbAccRange.Items.AddRange(new object[] {
                new DictionaryEntry ("20g", 0), new DictionaryEntry("6.45g", 1)});
                

            }
            else
            {
                this.cmbAccRange.Items.AddRange(new object[] {
                new DictionaryEntry ("4.3g",0), new DictionaryEntry("6.45g",1)});
               

            }
            cmbAccRange.DisplayMember = "Key";
            cmbAccRange.ValueMember = "Value";
        }
        /// <summary>
        /// to add accelerometer operation mode items to combo box
        /// </summary>
        private void AddAccelModeItems()
        {
            // Code 0 (Low Power) becomes false and code 1 (Low Noise) becomes true when
            // CmbAccMode_SelectedIndexChanged stores it in power_mode.
            cmbAccMode.Items.Clear();
            cmbAccMode.Items.AddRange(new object[] {
                new DictionaryEntry ("Low Power", 0), new DictionaryEntry("Low Noise", 1)});
           
            cmbAccMode.DisplayMember = "Key";
            cmbAccMode.ValueMember = "Value";
        }
        
        #endregion

        #region Private Methods
        /// <summary>
        /// Event handler for BMA55XMMP page update event
        /// change in parameters of BMA55XMMP page will describe here
        /// </summary>
        /// <param name="response"></param>
        /// <param name="index"></param>
        private void CAALZ44WMMP_ASICPropertyUpdateEvent(CAALZ44WMMP.ResponseType response, byte index)
        {
            // Maps each reported property to its control. Assigning SelectedItem or Checked fires
            // the matching change handler, so a report can also trigger the handler's write (when
            // _transmit is set) and its streaming restart (when _start is set).
            switch (response)
            {
                case CAALZ44WMMP.ResponseType.ODR:
                    // Matches on the stored code, not on list position. If no item carries the
                    // reported index, the selection stays as it was.
                    foreach (KeyValuePair<string, byte> item in cmbAccODR.Items)
                    {
                        if (Convert.ToByte(item.Value) == index)
                        {
                            cmbAccODR.SelectedItem = item;
                            break;
                        }
                    }
                    break;
            
                case CAALZ44WMMP.ResponseType.ACC_RANGE:
                    // Same lookup as for ODR, but the items are DictionaryEntry, whose Value is an
                    // object and is brought to a byte by Convert.ToByte before comparing.
                    foreach (DictionaryEntry item in cmbAccRange.Items)
                    {
                        if (Convert.ToByte(item.Value) == index)
                        {
                            cmbAccRange.SelectedItem = item;
                
                            break;
                        }
                    }
                    break;
                case CAALZ44WMMP.ResponseType.POWER_MODE:
                    foreach (DictionaryEntry item in cmbAccMode.Items)
                    {
                        if (Convert.ToByte(item.Value) == index)
                        {
                            cmbAccMode.SelectedItem = item;
                            break;
                        }
                    }
                    break;

                case CAALZ44WMMP.ResponseType.X_EN:
                    // Convert.ToBoolean on a byte yields true for any nonzero index, so 1 and 255
                    // both check the box.
                    chkXDataMeasure.Checked = Convert.ToBoolean(index);
                    break;
                case CAALZ44WMMP.ResponseType.Z_EN:
                    chkZDataMeasure.Checked = Convert.ToBoolean(index);
                    break;
                case CAALZ44WMMP.ResponseType.TEMP_EN:
                    chkTempMeasure.Checked = Convert.ToBoolean(index);
                    break;
                case CAALZ44WMMP.ResponseType.FILT2:
                    chkBypassFilter.Checked = Convert.ToBoolean(index);
                    break;
                case CAALZ44WMMP.ResponseType.INIT:
                    chkAccelInit.Checked = Convert.ToBoolean(index);
                    break;
                // Enabling the accelerometer locks every configuration control. The note label and
                // the binary view follow the same flag, so the device must be disabled before
                // registers can be changed from this panel.
                case CAALZ44WMMP.ResponseType.ACCEL_EN:
                    chkAccelEnable.Checked = Convert.ToBoolean(index);
                    DisableControlsInMeasurementMode(Convert.ToBoolean(index));
                    chkAccelEnable_MouseHover();
                    if (_binaryView != null)
                        _binaryView.BinaryViewControlsDisable(Convert.ToBoolean(index));
                    // The register access window is refreshed on both transitions. Clearing its
                    // message and setting it to 300 by 210 happens only when the accelerometer
                    // goes off.
                    if (ObjRegisterAccess != null)
                    {
                        ObjRegisterAccess_RegisterAccessKeyPressEvent(true);

                        if (!(Convert.ToBoolean(index)))
                        {
                            ObjRegisterAccess.lblmessage.Text = string.Empty;
                            ObjRegisterAccess.Size = new System.Drawing.Size(300, 210);

                        }
                    }
                    break;
                case CAALZ44WMMP.ResponseType.ACC_MODE:
                    // 208 and 175 are the decimal forms of 0xD0 and 0xAF, the two bytes that
                    // RdbDisableMode_CheckedChanged and RdbVADMode_CheckedChanged write at 0x77.
                    // Any other index leaves both radio buttons unchanged, and nothing is mirrored
                    // while RetrimEnabled is true.
                    if (!RetrimEnabled)
                    {
                        if (index == 208)
                        {
                            rdbDisableMode.Checked = true;

                        }
                        else if (index == 175)
                            rdbVADMode.Checked = true;
                        
                    }

                    break;

                case CAALZ44WMMP.ResponseType.ENABLE_XAXIS:
                    if (!RetrimEnabled)
                    {
                        // The axis checkboxes follow the report only when pad_mode_en is set, so
                        // with that flag off a reported value is ignored.
                        if (_objSensor.ObjBmiAsic._bma55xMMP.pad_mode_en)
                        chkEnableXaxis.Checked = Convert.ToBoolean(index);
                    }
                    break;
                case CAALZ44WMMP.ResponseType.ENABLE_ZAXIS:
                    if (!RetrimEnabled)
                    {
                        if(_objSensor.ObjBmiAsic._bma55xMMP.pad_mode_en)
                        chkEnableZaxis.Checked = Convert.ToBoolean(index);
                    }
                    break;
                

            }
        }
        /// <summary>
        /// ODR index change handler
        /// If the operation mode is changed,then
        /// change in power mode index affects the sampling rate and
        /// availability of attributes for plotting.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbAccODR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected pair carries both the display text kept in AccelODR and the code used
            // for the write and for the table lookup.
            KeyValuePair<string, Byte> item = (KeyValuePair<string, byte>)cmbAccODR.Items[cmbAccODR.SelectedIndex];
            byte value = item.Value;
            AccelODR = item.Key.ToString();


            // The code goes to acc_odr only while _transmit is true; the sampling rate, start
            // button and label logic below run either way.
            if (_transmit)
                _objSensor.ObjBmiAsic._bma55xMMP.acc_odr = value;
            // With the default sampling option chosen, the text box takes the rate mapped to this
            // code; for example picking "800 Hz" gives code 2 and the rate stored under
            // _odrSamplingRate[2]. Changing the text box then runs
            // TxtAccelSamplingRate_TextChanged.
            if (rdbtnAccdefault.Checked == true)
            {
                txtAccelSamplingRate.DoubleValue = _odrSamplingRate[value];
            }
            // The start streaming button is only re-evaluated while streaming is stopped. On
            // BMA552 over I2C it is disabled for every code; otherwise codes 0 and 1 disable it,
            // and for slower codes it follows whether FIFO streaming is already running.
            if (!_start)
            {
                if (SensorName == "BMA552")
                {
                    if (_objSensor.ObjBmiAsic.SensorInterface == ESensorInterface.I2C)
                    {
                        Host.EnableStartStreamingButton(false);
                    }
                    else
                    {
                        if (value == 0 || value == 1)
                        {
                            Host.EnableStartStreamingButton(false);
                        }
                        else if (_fifoView != null)
                        {
                            if (_fifoView.FIFOStreaming)
                            {
                                Host.EnableStartStreamingButton(false);
                            }
                            else
                            {
                                Host.EnableStartStreamingButton(true);
                            }

                        }
                        else
                            Host.EnableStartStreamingButton(true);

                    }

                }
                else
                {
                    // For BMA550 and SMA280, code 2 (800 Hz) is also excluded, so only code 3 can
                    // enable the button there. For example BMA550 with 800 Hz disables it, while
                    // another sensor with 800 Hz and no FIFO view enables it.
                    if (value == 0 || value == 1 || (value == 2 && (SensorName == "BMA550" || SensorName == "SMA280")))
                    {
                        Host.EnableStartStreamingButton(false);
                    }
                    else if (_fifoView != null)
                    {
                        if (_fifoView.FIFOStreaming)
                        {
                            Host.EnableStartStreamingButton(false);
                        }
                        else
                        {
                            Host.EnableStartStreamingButton(true);
                        }
                    }
                    else
                        Host.EnableStartStreamingButton(true);
                }
            }

            // Sets the hint label and moves the mode label and combo to make room for it. Code 3
            // clears the hint and moves them up to y 78 and 73; the hint cases place them at y 89
            // and 87.
            if (value == 3)
            {
                label1.Text = string.Empty;
                lblAccMode.Location = new System.Drawing.Point(12, 78);
                cmbAccMode.Location = new System.Drawing.Point(138, 73);

            }
            else if (value == 2 && (SensorName=="BMA550" || SensorName=="SMA280"))
            {
                label1.Text = "800Hz is supported in \r\n" + "fifo streaming.";
                lblAccMode.Location = new System.Drawing.Point(12, 89);
                cmbAccMode.Location = new System.Drawing.Point(138, 87);
            }
            else if (value == 1)
            {
                label1.Text = "4KHz is supported in \r\n" + "fifo streaming.";
                lblAccMode.Location = new System.Drawing.Point(12, 89);
                cmbAccMode.Location = new System.Drawing.Point(138, 87);
            }
            else if (value == 0 && (SensorName == "BMA550" || SensorName == "SMA280"))
            {
                label1.Text = "8KHz is supported in \r\n" + "TDM data View.";
                lblAccMode.Location = new System.Drawing.Point(12, 89);
                cmbAccMode.Location = new System.Drawing.Point(138, 87);
            }
            else if (value == 0)
            {
                label1.Text = "8KHz is supported in \r\n" + "fifo streaming.";
                lblAccMode.Location = new System.Drawing.Point(12, 89);
                cmbAccMode.Location = new System.Drawing.Point(138, 87);
            }
        }
        /// <summary>
        /// Accelerometer operation mode index change handler
        /// if operation mode is changed,the power mode index change
        /// affects sampling rate and avialability of streaming attribtes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbAccMode_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The mode combo item's Value is stored as an int object, so Convert.ToByte brings it
            // to a byte; Value 1 gives power_mode true and 0 gives false.
            DictionaryEntry item = (DictionaryEntry)cmbAccMode.Items[cmbAccMode.SelectedIndex];
            byte Value = Convert.ToByte(item.Value);
            AccelMode = item.Key.ToString();
            // ReadType is set before the write so that whatever read follows is tagged as a
            // general settings request.
            ReadType = ReadRequestType.GeneralSettings;
            if (_transmit)
                _objSensor.ObjBmiAsic._bma55xMMP.power_mode = Convert.ToBoolean(Value);
            // Joining the current thread with a timeout blocks it for 500 ms. This pause runs on
            // every mode change, even when nothing is streaming.
            System.Threading.Thread.CurrentThread.Join(500);
            // When streaming is running, the export is told to write a new header and streaming is
            // stopped and then started again, with a 500 ms gap, so the data that follows uses the
            // new mode. The wait cursor covers the restart.
            if (_start)
            {
                if (_dataExport != null)
                    _dataExport.HeaderNeeded = true;
                this.Cursor = Cursors.WaitCursor;
                HandleStreamingData(false, false);
                System.Threading.Thread.CurrentThread.Join(500);
                HandleStreamingData(true, false);
                this.Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Accelerometer range index change handler
        /// if Accelerometer range index is changed then it will 
        /// re-trigger the sensor streaming.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbAccRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            DictionaryEntry item = (DictionaryEntry)cmbAccRange.Items[cmbAccRange.SelectedIndex];
            byte Value = Convert.ToByte(item.Value);
            if (_transmit)
                _objSensor.ObjBmiAsic._bma55xMMP.acc_range = Convert.ToBoolean(Value);

            // The plotter range is read back from acc_range after the optional write, so with
            // _transmit false it shows the stored value rather than the new selection.
            currentAccelPlotter.Range = Convert.ToByte(SensorObject.ObjBmiAsic._bma55xMMP.acc_range);
            if (SensorName == "SMA280")
            {
                // SMA280 uses its own code-to-range table. Both the ASIC streaming accel settings
                // and _accelStreamingData get the same GRANGE, and a code missing from the table
                // leaves both unchanged.
                if (_accelRangeConfigForSMA280.ContainsKey((int)(Convert.ToByte(SensorObject.ObjBmiAsic._bma55xMMP.acc_range))))
                {
                    SensorObject.ObjBmiAsic.StreamingAsic.Accel.GRANGE = _accelRangeConfigForSMA280[(int)(Convert.ToByte(SensorObject.ObjBmiAsic._bma55xMMP.acc_range))];
                    _accelStreamingData.GRANGE = _accelRangeConfigForSMA280[(int)(Convert.ToByte(SensorObject.ObjBmiAsic._bma55xMMP.acc_range))];
                }
            }
            else
            {
                if (_accelRangeConfig.ContainsKey((int)(Convert.ToByte(SensorObject.ObjBmiAsic._bma55xMMP.acc_range))))
                {
                    SensorObject.ObjBmiAsic.StreamingAsic.Accel.GRANGE = _accelRangeConfig[(int)(Convert.ToByte(SensorObject.ObjBmiAsic._bma55xMMP.acc_range))];
                    _accelStreamingData.GRANGE = _accelRangeConfig[(int)(Convert.ToByte(SensorObject.ObjBmiAsic._bma55xMMP.acc_range))];
                }
            }

            AccelRange = item.Key.ToString();
            // Each unit checkbox is tested on its own, so every display unit that is checked is
            // reset to match the new range.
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
            // Same restart as a mode change: a new export header, then streaming stopped, a 500 ms
            // pause, and streaming started again.
            if (_start)
            {
                if (_dataExport != null)
                    _dataExport.HeaderNeeded = true;
                this.Cursor = Cursors.WaitCursor;
                HandleStreamingData(false, false);
                System.Threading.Thread.CurrentThread.Join(500);
                HandleStreamingData(true, false);
                this.Cursor = Cursors.Default;
            }
        }


        private void ChkAccelEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches tag the read type and write acc_en as the box's new state, and nothing
            // is written unless _transmit is true. The handlers for temperature, X, Z and init
            // below follow the same pattern for their own fields.
            if (chkAccelEnable.Checked == true)
            {

                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma55xMMP.acc_en = true;
                }
            }
            else
            {

                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma55xMMP.acc_en = false;
                }

            }
        }

        private void ChkTempMeasure_CheckedChanged(object sender, EventArgs e)
        {

            // Writes temp_meas_en to match the box, tagged as a general settings request, and only
            // while _transmit is true.
            if (chkTempMeasure.Checked == true)
            {

                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma55xMMP.temp_meas_en = true;

                }

            }
            else
            {
                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma55xMMP.temp_meas_en = false;
                }

            }

        }

        private void ChkXDataMeasure_CheckedChanged(object sender, EventArgs e)
        {
            // Writes x_en to match the box, tagged as a general settings request, and only while
            // _transmit is true.
            if (chkXDataMeasure.Checked == true)
            {

                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma55xMMP.x_en = true;
                }
            }
            else
            {
                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma55xMMP.x_en = false;
                }

            }
        }
        private void ChkZDataMeasure_CheckedChanged(object sender, EventArgs e)
        {
            // Writes z_en to match the box, tagged as a general settings request, and only while
            // _transmit is true.
            if (chkZDataMeasure.Checked == true)
            {

                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma55xMMP.z_en = true;
                }
            }
            else
            {
                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma55xMMP.z_en = false;
                }

            }

        }

        private void ChkAccelInit_CheckedChanged(object sender, EventArgs e)
        {
            // Writes init to match the box, tagged as a general settings request, and only while
            // _transmit is true; the tooltip notes that power mode changes take effect once init
            // is enabled.
            if (chkAccelInit.Checked == true)
            {

                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma55xMMP.init = true;

                }
            }
            else
            {
                if (_transmit)
                {
                    ReadType = ReadRequestType.GeneralSettings;
                    _objSensor.ObjBmiAsic._bma55xMMP.init = false;
                }

            }
        }

        private void RdbtnAcccustom_CheckChanged(object sender, EventArgs e)
        {
            // The custom option lets the user type a rate. Going back to default locks the box and
            // recomputes the rate from the current ODR code.
            if (rdbtnAcccustom.Checked == true)
            {
                this.txtAccelSamplingRate.Enabled = true;
            }
            else
            {
                int i = 0;
                double samplingRate = 0.0;
                this.txtAccelSamplingRate.Enabled = false;
                int odrValue = 0;
                // Walks the items to the selected position to read its code. With no selection
                // (SelectedIndex -1) the loop finds nothing and the code stays 0.
                foreach (KeyValuePair<String, byte> item in cmbAccODR.Items)
                {
                    if (i == cmbAccODR.SelectedIndex)
                    {
                        odrValue = Convert.ToByte(item.Value);
                        break;
                    }
                    i++;
                }
                // The table rate is capped at _maxSamplingRate, and a code missing from the table
                // falls back to _maxSamplingRate; for example a table rate above the cap shows the
                // cap.
                if (_odrSamplingRate.TryGetValue(odrValue, out samplingRate) == true)
                {
                    txtAccelSamplingRate.DoubleValue = samplingRate > _maxSamplingRate ? _maxSamplingRate : samplingRate;
                }
                else
                {
                    txtAccelSamplingRate.DoubleValue = _maxSamplingRate;
                }
            }
        }

        private void BtnResetSensor_Click(object sender, EventArgs e)
        {
            // Runs a fixed write, read and delay sequence with a wait cursor. The Thread.Join
            // calls block the UI thread for about 3.7 s in total plus the patch download. After
            // writing 0xB6 at 0x7E it waits 2 s before the first read at 0x00.
            this.Cursor = Cursors.WaitCursor;
            ReadType = ReadRequestType.GeneralSettings;
            _objSensor.ObjBmiAsic.WriteByte(0x7E, 0xB6, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(2000);
            _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x04, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            // After 0x01 is written at 0x7D and a 500 ms pause, the 0x00 read is repeated before
            // the RAM patch files are downloaded.
            _objSensor.ObjBmiAsic.WriteByte(0x7D, 0x01, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(500);
            _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x02, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            FindRAMPatchFilesAndDownload();
            System.Threading.Thread.CurrentThread.Join(1000);
            // The register map is read last, after a 1 s pause, so the controls are refreshed only
            // once the patch download has finished.
            ReadRegisterMap();
            this.Cursor = Cursors.Default;

        }

        private void BtnPOReset_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The present VDD and VDDIO levels are captured first so that power can be switched
            // off and back on at the same levels.
            ushort vdd=LorveZo.CBoard.VDDValue;
            ushort vddio=LorveZo.CBoard.VDDIOValue;
            LorveZo.CBoard.SetVDDVDDIO(false, vdd, false, vddio);
            System.Threading.Thread.CurrentThread.Join(50);
            // The board is given DelayForPowerDown and the UI thread then waits the same time, so
            // power is restored only after that delay has passed here as well.
            CSensorGeneralSettings.SetDelay(DelayForPowerDown);
            System.Threading.Thread.CurrentThread.Join(DelayForPowerDown);
            LorveZo.CBoard.SetVDDVDDIO(true, vdd, true, vddio);
            // After power returns there is a 2 s wait, then reads at 0x00 and 0x0C, a write of
            // 0x08 at 0x0C, a write of 0x01 at 0x7D, and further reads, each separated by 100 to
            // 200 ms.
            System.Threading.Thread.CurrentThread.Join(2000);
            _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x04, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.ReadBytes(0x0C, 0x01, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.WriteByte(0x0C, 0x08, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.WriteByte(0x7D, 0x01, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.ReadBytes(0x0D, 0x01, 0, 1);
            System.Threading.Thread.CurrentThread.Join(200);

            _objSensor.ObjBmiAsic.ReadBytes(0x00, 0x02, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.ReadBytes(0x7C, 0x01, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);

            // As in the soft reset, the RAM patch download is followed by a 1 s pause and a full
            // register map read. Unlike that handler, ReadType is not set here.
            FindRAMPatchFilesAndDownload();
            System.Threading.Thread.CurrentThread.Join(1000);
            
            ReadRegisterMap();
            this.Cursor = Cursors.Default;

        }
        private void ChkInterruptStreaming_CheckedChanged(object sender, EventArgs e)
        {
            // Turning interrupt streaming on locks the competing controls and saves the byte at
            // 0x23 so it can be restored later. The VAD message appears only outside retrim and
            // when modecommand is 0xaf.
            if (chkInterruptStreaming.Checked == true)
            {
                this.Cursor = Cursors.WaitCursor;
                InterruptStreamingEnabled = true;
                EnableControlsDuringInterruptStreaming(false);
                CollectTheStateofInterruptParameters();
                if(!RetrimEnabled && this._objSensor.ObjBmiAsic._bma55xMMP.modecommand == 0xaf)
                {
                    lblVadMessage.Visible = true;
                }

                this.Cursor = Cursors.Default;
                
            }
            else
            {
                // Turning it off unlocks the controls and writes the saved 0x23 byte back. This
                // relies on the save done when the box was checked, since the restore reads
                // interruptState[0].
                InterruptStreamingEnabled = false;
                EnableControlsDuringInterruptStreaming(true);
                ResetTheIntParametersState();
                lblVadMessage.Visible = false;

            }
        }
        /// <summary>
        /// enable/disable the ofher controls during interrupt streaming
        /// </summary>
        /// <param name="state"></param>
        private void EnableControlsDuringInterruptStreaming(bool state)
        {
            // A state of false locks controls for interrupt streaming and true unlocks them; the
            // interrupt view's INT1 checkboxes follow the same flag.
            if (_interruptView != null)
                _interruptView.Int1Chkboxes(state);

            if (_fifoView != null)
            {
                if (chkInterruptStreaming.Checked == true)
                {
                    //For SMA280, if fifo is enabled, it is a serious error to set FIFO INT to INT pins
                    _fifoView.FIFOInterruptsDisable();
                }
                _fifoView.FIFOInterrruptsPanelDisable(state);

            }

            // When locking, PerformClick on each checked plot toggle runs its click handler as
            // well as unchecking it, so the plotter stops drawing that interrupt.
            if (state == false)
            {
                if (currentInterruptPlotter.InterruptAµC.Checked == true)
                {
                    currentInterruptPlotter.InterruptAµC.PerformClick();
                }
                if (currentInterruptPlotter.InterruptBµC.Checked == true)
                {
                    currentInterruptPlotter.InterruptBµC.PerformClick();
                }

            }
            else
            {
                // When unlocking, BMA552, BMA553 and SMA280 leave the plot toggles alone; in
                // retrim only interrupt B's click handler is called, and otherwise both A and B
                // handlers are called with null arguments.
                if(SensorName == "BMA552" || SensorName == "BMA553" || SensorName == "SMA280")
                {}
                else if (this.RetrimEnabled)
                {
                    currentInterruptPlotter.InterruptBµC_Click(null, null);


                }
                else
                {
                    currentInterruptPlotter.InterruptAµC_Click(null, null);
                    currentInterruptPlotter.InterruptBµC_Click(null, null);
                }
            }
            currentInterruptPlotter.InterruptAµC.Enabled = state;
            currentInterruptPlotter.InterruptBµC.Enabled = state;
            rdbtnAcccustom.Enabled = state;
            rdbtnAccdefault.Enabled = state;
            // When locked the sampling rate box is disabled. When unlocked it is editable only if
            // the custom option is selected, which matches RdbtnAcccustom_CheckChanged.
            if (!state == true)
            {
                txtAccelSamplingRate.Enabled = state;
            }
            else
            {
                if (rdbtnAccdefault.Checked == true)
                {
                    txtAccelSamplingRate.Enabled = false;
                }
                else
                {
                    txtAccelSamplingRate.Enabled = true;
                }
            }

        }

        private void CollectTheStateofInterruptParameters()
        {
            // The byte at 0x23 is taken from the shadow map, not read from the device. Each call
            // appends one entry, and the restore uses only the first one.
            interruptState.Add(SensorObject.ObjBmiAsic._bma55xShadowMMP[0x23]);
        }

        private void ResetTheIntParametersState()
        {
            ReadType = ReadRequestType.GeneralSettings;
            // The saved byte is written back at 0x23 and the list is then cleared, so the next
            // save starts again at index 0.
            _objSensor.ObjBmiAsic.WriteByte(0x23, interruptState[0], EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(100);
            interruptState.Clear();

           
        }

        private void RdbDisableMode_CheckedChanged(object sender, EventArgs e)
        {
            // Writing 0xD0 at 0x77 and then 0x01 at 0x79 selects the disable mode that the update
            // event reports as 208. The axis checkboxes can be edited only while acc_en is false.
            if (rdbDisableMode.Checked == true)
            {
                lblVadMessage.Visible = false;
                _objSensor.ObjBmiAsic.WriteByte(0x77, 0xD0, EWriteRespone.WriteRead);
                System.Threading.Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.WriteByte(0x79, 0x01, EWriteRespone.WriteRead);
                System.Threading.Thread.CurrentThread.Join(100);
                if(!_objSensor.ObjBmiAsic._bma55xMMP.acc_en)
                {
                    chkEnableXaxis.Enabled = true;
                    chkEnableZaxis.Enabled = true;
                }
                else
                {
                    chkEnableXaxis.Enabled = false;
                    chkEnableZaxis.Enabled = false;
                }

            }
            // These reads at 0x28, 0x1D and 0x2C run whether the button was checked or unchecked.
            // Switching between the two mode radio buttons fires both handlers, so the reads run
            // twice per switch.
            _objSensor.ObjBmiAsic.ReadBytes(0x28, 1, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.ReadBytes(0x1D, 1, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.ReadBytes(0x2C, 1, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
        }

        private void RdbVADMode_CheckedChanged(object sender, EventArgs e)
        {
            // The VAD message is shown only while interrupt streaming is on;
            // ChkInterruptStreaming_CheckedChanged applies the same rule from the other side.
            if (rdbVADMode.Checked == true)
            {
                if (chkInterruptStreaming.Checked)
                {
                    lblVadMessage.Visible = true;
                }
                else
                {
                    lblVadMessage.Visible = false;
                }
                // Writing 0xAF at 0x77 and then 0x01 at 0x79 selects the mode reported as 175. The
                // axis checkboxes are disabled whatever acc_en is, as
                // DisableControlsInMeasurementMode also does when modecommand is 0xaf.
                _objSensor.ObjBmiAsic.WriteByte(0x77, 0xAF, EWriteRespone.WriteRead);
                System.Threading.Thread.CurrentThread.Join(100);
                _objSensor.ObjBmiAsic.WriteByte(0x79, 0x01, EWriteRespone.WriteRead);
                System.Threading.Thread.CurrentThread.Join(100);
                chkEnableXaxis.Enabled = false;
                chkEnableZaxis.Enabled = false;
            }
            _objSensor.ObjBmiAsic.ReadBytes(0x28, 1, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.ReadBytes(0x1D, 1, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
            _objSensor.ObjBmiAsic.ReadBytes(0x2C, 1, 0, 1);
            System.Threading.Thread.CurrentThread.Join(100);
        }

        private void TxtAccelSamplingRate_TextChanged(object sender, EventArgs e)
        {
            // Empty text is skipped, which avoids calling Convert.ToDecimal on an empty string
            // while the user is clearing the box.
            if (txtAccelSamplingRate.Text != String.Empty)
            {
                // On BMA552 over I2C the start button is disabled for any rate. Otherwise rates
                // below 800 may enable it and rates of 800 and above disable it; for example 799.5
                // can enable it while 800 disables it.
                if(SensorName == "BMA552")
                {
                    if (_objSensor.ObjBmiAsic.SensorInterface == ESensorInterface.I2C)
                    {
                        Host.EnableStartStreamingButton(false);
                    }
                    else
                    {
                        if (Convert.ToDecimal(txtAccelSamplingRate.Text) < 800)
                        {
                            if (_fifoView != null)
                            {
                                if (_fifoView.FIFOStreaming)
                                {
                                    Host.EnableStartStreamingButton(false);
                                }
                                else
                                {
                                    // The button is enabled only while streaming is stopped, but
                                    // it is disabled even while streaming, so a typed rate cannot
                                    // re-enable start mid-stream.
                                    if (!_start)
                                        Host.EnableStartStreamingButton(true);
                                }
                            }
                            else
                            {
                                if (!_start)
                                    Host.EnableStartStreamingButton(true);
                            }
                        }
                        else
                        {
                            Host.EnableStartStreamingButton(false);

                        }
                    }
                }
                else
                {
                    // Other sensors use the same 800 limit without the interface check: below 800
                    // the button follows FIFO streaming and _start, and at or above it the button
                    // is disabled.
                    if (Convert.ToDecimal(txtAccelSamplingRate.Text) < 800)
                    {
                        if (_fifoView != null)
                        {
                            if (_fifoView.FIFOStreaming)
                            {
                                Host.EnableStartStreamingButton(false);
                            }
                            else
                            {
                                if (!_start)
                                    Host.EnableStartStreamingButton(true);
                            }
                        }
                        else
                        {
                            if (!_start)
                                Host.EnableStartStreamingButton(true);
                        }
                    }
                    else
                    {
                        Host.EnableStartStreamingButton(false);

                    }
                }
            }
        }

        private void DisableControlsInMeasurementMode(bool enable)
        {
            // True disables every configuration control, since each is set to !enable. False
            // re-enables them, except the axis checkboxes, which stay disabled while modecommand
            // is 0xaf, in line with the VAD mode handler.
            if (enable)
            {
                cmbAccMode.Enabled = !enable;
                cmbAccODR.Enabled = !enable;
                cmbAccRange.Enabled = !enable;
                chkXDataMeasure.Enabled = !enable;
                chkZDataMeasure.Enabled = !enable;
                chkTempMeasure.Enabled = !enable;
                chkAccelInit.Enabled = !enable;
                chkBypassFilter.Enabled = !enable;
                chkEnableXaxis.Enabled = !enable;
                chkEnableZaxis.Enabled = !enable;
            }
            else
            {
                cmbAccMode.Enabled = true;
                cmbAccODR.Enabled = true;
                cmbAccRange.Enabled = true;
                chkXDataMeasure.Enabled = true;
                chkZDataMeasure.Enabled = true;
                chkTempMeasure.Enabled = true;
                chkAccelInit.Enabled = true;
                chkBypassFilter.Enabled = true;
                if (SensorObject.ObjBmiAsic._bma55xMMP.modecommand == 0xaf)
                {
                    chkEnableXaxis.Enabled = false;
                    chkEnableZaxis.Enabled = false;
                }
                else
                {
                    chkEnableXaxis.Enabled = true;
                    chkEnableZaxis.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Called from the ACCEL_EN report, not from a mouse event, so the note is set each time
        /// the enable state is reported.
        /// </summary>
        private void chkAccelEnable_MouseHover()
        {
            lblmessage.Text = "Note : Accelerometer has to be disabled to \r\n" +
                               "configure the registers";
        }
        /// <summary>
        /// The tooltip text is assigned on every hover; SetToolTip replaces any earlier text for
        /// the same control.
        /// </summary>
        private void chkAccelInit_MouseHover(object sender, EventArgs e)
        {
            toolTipAccelInit.SetToolTip(chkAccelInit, "On enabling Accelerometer init, power mode changes will be reflected");
        }


        #endregion
    }
}
