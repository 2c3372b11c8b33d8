/*
 * Drives the virtual-sensor and general-settings part of the BHY2 sensor view. It fills the
 * sample-rate and range lists for the chosen virtual sensor, reads and writes its configuration
 * and the FIFO watermark, and refreshes register and parameter values on a background worker.
 * Device replies come back asynchronously through Protocol_MemoryMapUpdate, which picks its branch
 * from CurrentReadType. Each request therefore sets CurrentReadType, and usually Sid, before it is
 * issued, and many of them reset _refreshResetEvent first and then wait on it with a timeout.
 * readInfoUpdated and writeInfoUpdated record whether each tab already holds data for the current
 * sensor, so rereads can be skipped while streaming.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BaseMasterView;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using VelviRex;
using RenviBex;
using PRILAVO;
using Syncfusion.Windows.Forms.Tools;
using XMLConfigLib;
using Syncfusion.Windows.Forms;

namespace BHY2
{
    /// <summary>
    /// Interface for the Views of the sensors
    /// </summary>
    public partial class BHY2 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Get the image to be used based on the accuracy of the calibration.
        /// </summary>
        /// <param name="value">Virtual sensor sid</param>
        /// <returns>BitMap</returns>
        private Bitmap GetImage(int value)
        {
            Bitmap bmp = null;
            // Accuracy values 0 to 3 map to CalibrationStatusImage1 to CalibrationStatusImage4,
            // one image higher than the value. Any other value, negative ones included, falls to
            // CalibrationStatusImage0; for example 2 gives CalibrationStatusImage3 and 7 gives
            // CalibrationStatusImage0.
            switch (value)
            {
                case 0:
                    bmp = Properties.Resources.CalibrationStatusImage1;
                    break;
                case 1:
                    bmp = Properties.Resources.CalibrationStatusImage2;
                    break;
                case 2:
                    bmp = Properties.Resources.CalibrationStatusImage3;
                    break;
                case 3:
                    bmp = Properties.Resources.CalibrationStatusImage4;
                    break;
                default:
                    bmp = Properties.Resources.CalibrationStatusImage0;
                    break;
            }

            return bmp;
        }

        /// <summary>
        /// Enables or Disables the selected buttons
        /// </summary>
        /// <param name="button">The button to be enabled or disabled</param>
        /// <param name="disable">True disables the button and greys it, and false enables it with the dark-blue style</param>
        private void EnableDisableButton(System.Windows.Forms.Button button, bool disable)
        {
            // Both branches set a white foreground, so only Enabled and the background colour
            // differ between the disabled and enabled states.
            if (disable)
            {
                button.Enabled = false;
                button.BackColor = SystemColors.ControlDark;
                button.ForeColor = Color.White;
            }
            else
            {
                button.Enabled = true;
                button.BackColor = Color.FromArgb(0, 59, 106);
                button.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Method to populate range combobox.
        /// </summary>
        /// <param name="rangeValues"></param>
        private void PopulateRangeCombobox(List<Int16> rangeValues)
        {
            try
            {
                // Each call wraps the list in a new BindingSource, so the range combo box rebinds
                // to the new values instead of keeping the previous list.
                BindingSource bSource = new BindingSource();
                bSource.DataSource = null;
                bSource.DataSource = rangeValues;
                this.cmbRange.DataSource = bSource;
            }
            catch (Exception e)
            {
                // The exception is only logged, so the combo box keeps whatever binding it had
                // before the call.
                BSTTraceLog.WriteLine("Exception in PopulateRangeCombobox" + e.Message);
            }

        }

        #region User defined methods

        /// <summary>
        /// Plotter 3 CheckBox state change event.
        /// Hides or Shows Plotter 3 according to CheckBox state.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkPlot3_CheckedChanged(object sender, EventArgs e)
        {
            // SetDockVisibility shows the docked plotter panel when the box is checked and hides
            // it when unchecked; the handlers for plotters 2 and 1 below work the same way.
            dockingManager1.SetDockVisibility(panPlotter3, chkPlot3.Checked);
        }

        /// <summary>
        /// Plotter 2 CheckBox state change event.
        /// Hides or Shows Plotter 2 according to CheckBox state.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkPlot2_CheckedChanged(object sender, EventArgs e)
        {
            dockingManager1.SetDockVisibility(panPlotter2, chkPlot2.Checked);
        }

        /// <summary>
        /// Plotter 1 CheckBox state change event.
        /// Hides or Shows Plotter 1 according to CheckBox state.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkPlot1_CheckedChanged(object sender, EventArgs e)
        {
            dockingManager1.SetDockVisibility(panPlotter1, chkPlot1.Checked);
        }

        #endregion

        /// <summary>
        /// Variable to store current Request Type
        /// </summary>
        public ReadRequestType CurrentReadType { get; set; }

        /// <summary>
        /// Bootstatus variable
        /// </summary>
        public byte BootStatus { get; set; }

        /// <summary>
        /// Error Value Variable
        /// </summary>
        public byte ErrorValue { get; set; }

        /// <summary>
        /// Filled by Protocol_MemoryMapUpdate from a fwUpgradeCRCHost reply as "0x" plus four hex
        /// digits, then copied into the firmware upgrade view.
        /// </summary>
        public string RamVersion { get; set; }

        /// <summary>
        /// Variable to be used used at the time of writing the information to the device
        /// </summary>
        public float MaxRate { get; set; }

        /// <summary>
        /// Method to update Virtual sensor tab controls on virtual sensor selection change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbVirtualSensor_SelectedChangeCommitted(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Clearing both flags makes the tab-change handler reread information and
            // configuration for the newly chosen sensor, even while streaming.
            readInfoUpdated = false;
            writeInfoUpdated = false;
            string name;
            string sensorName;
            int sid = 0;
            if (this.CmbVirtualSensor.SelectedItem == null)
            {
                return;
            }
            
            // The display text is first resolved to the actual sensor name. That name drives the
            // substring checks and list membership below, and its sid is compared with
            // LeanOrientationSid.
            name = ObjBHY2Sensor.VirtualSensors.GetActualSensorName(this.CmbVirtualSensor.SelectedItem.ToString());
            sid = ObjBHY2Sensor.VirtualSensors.GetSidByName(name);

            // The range values are looked up by the first part of the display text, not by the
            // resolved name.
            sensorName = GetFirstNameOfSensor(this.CmbVirtualSensor.SelectedItem.ToString());
            ObtainRangeValues(sensorName);

            // controls WriteInfo Head orientation misalignment 
            this.btnTriggerCalibration.Visible = name.Contains("Head Orientation Misalignment") ? true : false;

            // The range unit label is hidden for any name containing "Game", "Orientation" or
            // "Gravity" and shown for every other name.
            if (name.Contains("Game") || name.Contains("Orientation") || name.Contains("Gravity"))
            {
                lblRangeUnit.Visible = false;
            }
            else
            {
                lblRangeUnit.Visible = true;
            }

            if (!string.IsNullOrEmpty(this.CmbVirtualSensor.SelectedItem.ToString()))
            {
                // Sid here is looked up from the display text itself, while the local sid above
                // came from the resolved name.
                this.ObjBHY2Sensor.Sid = this.ObjBHY2Sensor.VirtualSensors.GetSidByName(this.CmbVirtualSensor.SelectedItem.ToString());
                // MaximumODRValue is set before the information read so that the reply is handled
                // as a maximum-rate reply before the sample-rate list is rebuilt.
                this.CurrentReadType = ReadRequestType.MaximumODRValue;                
                // The membership checks below and AllOtherSensors decide which rate table to use
                // from this field.
                this._currentVirtualSensorForUpdate = name;                
                this.ObjBHY2Sensor.SensorInfo.ReadSensorInformation(this.ObjBHY2Sensor.Sid);

                // controls change of dropdown list of sample rate(Hz)
                if (intBasedVirtualSensors.Contains(_currentVirtualSensorForUpdate))
                {
                    // Interrupt-based sensors list the keys of SamplingRateEnableDisable, and the
                    // first entry is selected.
                    this.cmbSampleRate.Items.Clear();
                    foreach (KeyValuePair<string, byte> pair in this.ObjBHY2Sensor.SamplingRateEnableDisable)
                    {
                        this.cmbSampleRate.Items.Add(pair.Key.ToString());
                    }
                    this.cmbSampleRate.SelectedIndex = 0;
                }
                else if (onChangeEnvironmentalVirtualSensors.Contains(_currentVirtualSensorForUpdate))
                {
                    // On-change environmental sensors use the temperature/humidity enable table
                    // instead, again selecting the first entry.
                    this.cmbSampleRate.Items.Clear();
                    foreach (KeyValuePair<string, byte> pair in this.ObjBHY2Sensor.SamplingRateEnableDisable_Temp_Humidity)
                    {
                        this.cmbSampleRate.Items.Add(pair.Key.ToString());
                    }
                    this.cmbSampleRate.SelectedIndex = 0;
                }
                else if (ObjBHY2Sensor.StreamingManager.CustomSensorList.Contains(name))
                {
                    this.cmbSampleRate.Items.Clear();
                    // Among custom sensors, Lean Orientation takes the general
                    // SamplingRateCombinations keys and all others take SamplingRateCustomSensor.
                    // Neither list is filtered by MaxRate.
                    if (sid == LeanOrientationSid)
                    {
                        foreach (KeyValuePair<string, float> pair in this.ObjBHY2Sensor.SamplingRateCombinations)
                        {
                            this.cmbSampleRate.Items.Add(pair.Key.ToString());
                        }
                    }
                    else
                    {
                        foreach (KeyValuePair<string, float> pair in this.ObjBHY2Sensor.SamplingRateCustomSensor)
                        {
                            this.cmbSampleRate.Items.Add(pair.Key.ToString());
                        }
                    }
                    this.cmbSampleRate.SelectedIndex = 0;
                }
                else
                {
                    // Every other sensor goes through AllOtherSensors, which drops rates above
                    // MaxRate.
                    AllOtherSensors();
                }

                // reads virtual sensor configuration
                this.CurrentReadType = ReadRequestType.VirtualSensorRead;
                // Reads information or configuration depending on the active tab and marks that
                // tab as updated.
                ReadSensorConfiguration();

                // check if the current sensor is configured or not. Write updates the information to device in case not configured.
                if (!ConfiguredVirtualSensor.Contains(this.ObjBHY2Sensor.Sid))
                {
                    // The first time a sid is chosen in this session, its default configuration is
                    // written and read back so the controls show the written values. Adding the
                    // sid to ConfiguredVirtualSensor keeps later selections from writing the
                    // defaults again.
                    this.ObjBHY2Sensor.SensorConfig.WriteDefaultSensorConfiguration(this.ObjBHY2Sensor.Sid);                    
                    this.CurrentReadType = ReadRequestType.VirtualSensorRead;
                    ReadSensorConfiguration();
                    ConfiguredVirtualSensor.Add(this.ObjBHY2Sensor.Sid);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Method to add supported sample rates to the dropdown list;
        /// </summary>
        public void AllOtherSensors()
        {
            // Clearing first keeps rates from a previously selected sensor out of the list.
            this.cmbSampleRate.Items.Clear();
            // checks whether the virtual sensor is an environment based sensor.
            if (environmentalVirtualSensors.Contains(_currentVirtualSensorForUpdate))
            {
                // Environmental sensors take their rates from the BME280 table and all others from
                // SamplingRateCombinations. In both cases only entries whose rate is at most
                // MaxRate are added; for example, with MaxRate 100 and entries of 50, 100 and 200
                // Hz, only 50 and 100 appear.
                foreach (KeyValuePair<string, float> pair in this.ObjBHY2Sensor.SamplingRateCombinationsForBME280)
                {
                    if (pair.Value <= MaxRate)
                    {
                        this.cmbSampleRate.Items.Add(pair.Key.ToString());
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<string, float> pair in this.ObjBHY2Sensor.SamplingRateCombinations)
                {
                    if (pair.Value <= MaxRate)
                    {
                        this.cmbSampleRate.Items.Add(pair.Key.ToString());
                    }
                }
            }

            // With two or more rates offered, the second entry becomes the default; with a single
            // rate it is selected.
            if (this.cmbSampleRate.Items?.Count > 1)
            {
                cmbSampleRate.SelectedIndex = 1;
            }
            else
            {
                cmbSampleRate.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Method to read sensor configuration depending on tab control value.
        /// </summary>
        public void ReadSensorConfiguration()
        {
            // Tab index 1 is the configuration (write) tab and reads the sensor configuration; any
            // other index reads sensor information. Each branch sets only its own updated flag.
            if (tabControlReadWrite.SelectedIndex == 1)
            {
                ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(this.ObjBHY2Sensor.Sid);
                writeInfoUpdated = true;
            }
            else
            {
                ObjBHY2Sensor.SensorInfo.ReadSensorInformation(this.ObjBHY2Sensor.Sid);
                readInfoUpdated = true;
            }
        }

        /// <summary>
        /// Method to update virtual sensor tab controls on tab selection.s
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabControlReadWrite_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sid is taken from the combo box's display text, so a sensor must be selected
            // when the tab changes.
            this.ObjBHY2Sensor.Sid = this.ObjBHY2Sensor.VirtualSensors.GetSidByName(this.CmbVirtualSensor.SelectedItem.ToString());
            this.CurrentReadType = ReadRequestType.VirtualSensorRead;
            this.Cursor = Cursors.WaitCursor;
            if(tabControlReadWrite.SelectedIndex == 0)
            {
                // When not streaming, the information is always reread. While streaming it is read
                // only if it has not been read since the last sensor selection, which cleared the
                // flag.
                if(!IsStreaming || (IsStreaming && readInfoUpdated == false))
                {
                    this.ObjBHY2Sensor.SensorInfo.ReadSensorInformation(this.ObjBHY2Sensor.Sid);
                    readInfoUpdated = true;
                }
            }
            else
            {
                if (!IsStreaming || (IsStreaming && writeInfoUpdated == false))
                {
                    // The configuration tab first issues a maximum-rate information read and then
                    // a configuration read. CurrentReadType is switched between them because the
                    // reply handler chooses its branch from that value.
                    this.CurrentReadType = ReadRequestType.MaximumODRValue;
                    this.ObjBHY2Sensor.SensorInfo.ReadSensorInformation(this.ObjBHY2Sensor.Sid);
                    // A thread cannot finish while joining itself, so each Join always runs its
                    // full timeout: 2000 ms here and 1000 ms below. This gives each reply time to
                    // arrive before CurrentReadType changes, and the UI thread stays busy for that
                    // time.
                    Thread.CurrentThread.Join(2000);
                    this.CurrentReadType = ReadRequestType.VirtualSensorRead;
                    this.ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(this.ObjBHY2Sensor.Sid);
                    Thread.CurrentThread.Join(1000);
                    writeInfoUpdated = true;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// No wakeup FIFO watermark value changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumWakeupWaterMark_ValueChanged(object sender, EventArgs e)
        {
            // The false argument enables the FIFO write button, so any change to either watermark
            // allows a write. The non-wakeup handler below does the same.
            EnableDisableButton(btnFIFOWrite, false);
        }

        /// <summary>
        /// Non wakeup FIFO watermark value changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumNonWakeupWaterMark_ValueChanged(object sender, EventArgs e)
        {
            EnableDisableButton(btnFIFOWrite, false);
        }

        /// <summary>
        /// BtnFIFOWrite ButtonClick Event Handler.
        /// Reads FIFO WaterMark and Write FIFO values using these values configured.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFIFOWrite_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // FIFOWaterMark makes the reply to the parameter read be handled as a watermark read.
            this.CurrentReadType = ReadRequestType.FIFOWaterMark;
            // The event is reset before the read so that WaitOne only succeeds on a signal raised
            // after this request. If nothing arrives within 1000 ms, nothing is written.
            _refreshResetEvent.Reset();
            this.ObjBHY2Sensor.ReadParameter(259);
            if (_refreshResetEvent.WaitOne(1000))
            {
                //Modify the byte[] to write to device for FIFO Watermark
                this._fifoControl[0] = (byte)(int)numWakeupWaterMark.Value;
                // Each watermark is split into four bytes, least significant first: the wakeup
                // value goes to bytes 0 to 3 and the non-wakeup value to bytes 8 to 11. For
                // example, 300 (0x12C) becomes 0x2C, 0x01, 0x00, 0x00. Bytes 4 to 7 and any after
                // 11 are not touched, so they are sent with whatever _fifoControl already holds.
                this._fifoControl[1] = (byte)((int)numWakeupWaterMark.Value >> 8);
                this._fifoControl[2] = (byte)((int)numWakeupWaterMark.Value >> 16);
                this._fifoControl[3] = (byte)((int)numWakeupWaterMark.Value >> 24);
                this._fifoControl[8] = (byte)(int)numNonWakeupWaterMark.Value;
                this._fifoControl[9] = (byte)((int)numNonWakeupWaterMark.Value >> 8);
                this._fifoControl[10] = (byte)((int)numNonWakeupWaterMark.Value >> 16);
                this._fifoControl[11] = (byte)((int)numNonWakeupWaterMark.Value >> 24);

                // The whole buffer is written back to the same parameter that was just read.
                this.ObjBHY2Sensor.WriteParameter(259, this._fifoControl);
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Method to write virtual sensor configuration.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnWriteInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // If no non-empty item is selected, the Sid left by an earlier action is used for
                // the write.
                if (((this.CmbVirtualSensor.SelectedItem != null) && (this.CmbVirtualSensor.SelectedItem.ToString() != String.Empty)))
                {
                    this.ObjBHY2Sensor.Sid = this.ObjBHY2Sensor.VirtualSensors.GetSidByName(this.CmbVirtualSensor.SelectedItem.ToString());
                }
                this.CurrentReadType = ReadRequestType.VirtualSensorRead;

                // A disabled range combo box means the write carries a range of 0.
                if (!this.cmbRange.Enabled)
                {
                    this.ObjBHY2Sensor.SensorConfig.Range = 0;
                }
                this.Cursor = Cursors.WaitCursor;
                this.ObjBHY2Sensor.SensorConfig.WriteSensorConfiguration(this.ObjBHY2Sensor.Sid);
                // After the write, Range is reloaded from the combo box; Convert.ToInt16 returns 0
                // when no item is selected.
                this.ObjBHY2Sensor.SensorConfig.Range = Convert.ToInt16(this.cmbRange.SelectedItem);

                double samplingRate = 0;
                // The sampling-rate key is looked up in the table matching the sensor's category,
                // chosen here by sid lists. A key missing from one of the first four tables raises
                // KeyNotFoundException, which the catch below logs, and the sensor details and
                // export update are then skipped. Only the last branch checks the key first and
                // otherwise leaves the rate at 0.
                if (this.ObjBHY2Sensor.VirtualSensors.IntBasedSensorsSidBhy2.Contains(this.ObjBHY2Sensor.Sid) ||
                    this.ObjBHY2Sensor.VirtualSensors.OneShotSensorsSidBhy3.Contains(this.ObjBHY2Sensor.Sid) || 
                    this.ObjBHY2Sensor.VirtualSensors.IntBasedSensorsSidBhy3.Contains(this.ObjBHY2Sensor.Sid))
                {
                    samplingRate = Convert.ToDouble(this.ObjBHY2Sensor.SamplingRateEnableDisable[this.ObjBHY2Sensor.SensorConfig.SamplingRate]);
                }
                else if (this.ObjBHY2Sensor.VirtualSensors.EnvironmentBasedSensorsSidBhy2.Contains(this.ObjBHY2Sensor.Sid))
                {
                    samplingRate = Convert.ToDouble(this.ObjBHY2Sensor.SamplingRateCombinationsForBME280[this.ObjBHY2Sensor.SensorConfig.SamplingRate]);
                }
                else if (this.ObjBHY2Sensor.VirtualSensors.OnChangeEnvironmentalSensorsSidBhy2.Contains(this.ObjBHY2Sensor.Sid))
                {
                    samplingRate = Convert.ToDouble(this.ObjBHY2Sensor.SamplingRateEnableDisable_Temp_Humidity[this.ObjBHY2Sensor.SensorConfig.SamplingRate]);
                }
                else if (this.ObjBHY2Sensor.VirtualSensors.CustomVirtualSensorSidBhy2.Contains(this.ObjBHY2Sensor.Sid))
                {
                    if(this.ObjBHY2Sensor.Sid == LeanOrientationSid)
                    {
                        samplingRate = Convert.ToDouble(this.ObjBHY2Sensor.SamplingRateCombinations[this.ObjBHY2Sensor.SensorConfig.SamplingRate]);
                    }
                    else
                    {
                        samplingRate = Convert.ToDouble(this.ObjBHY2Sensor.SamplingRateCustomSensor[this.ObjBHY2Sensor.SensorConfig.SamplingRate]);
                    }                    
                }
                else
                {
                    if (this.ObjBHY2Sensor.SamplingRateCombinations.ContainsKey(this.ObjBHY2Sensor.SensorConfig.SamplingRate))
                    {
                        samplingRate = Convert.ToDouble(this.ObjBHY2Sensor.SamplingRateCombinations[this.ObjBHY2Sensor.SensorConfig.SamplingRate]);
                    }
                }
                // The written settings are recorded under the display name, with range and
                // sensitivity cast to int.
                this.ObjBHY2Sensor.VirtualSensors.SetSensorDetails(this.CmbVirtualSensor.SelectedItem.ToString(), samplingRate, this.ObjBHY2Sensor.SensorConfig.MaxLatency, (int)this.ObjBHY2Sensor.SensorConfig.Range, (int)this.ObjBHY2Sensor.SensorConfig.Sensitivity);
                
                // Only one export view is refreshed: the BHI3 one is used only when the other is
                // null.
                if(this._objDataExport != null)
                {
                    this._objDataExport.AssignActiveSensors();
                }
                else if (_objDataExportBHI3 != null)
                {
                    _objDataExportBHI3.AssignActiveSensors();
                }

                // After its configuration is written, the head misalignment sensor also gets a
                // misalignment trigger.
                if (this.ObjBHY2Sensor.Sid == headMisalignmentVirtualSensorID)
                {
                    this.ObjBHY2Sensor.SensorConfig.TriggerMisalignment();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is logged at info level. The cursor reset after
                // the catch still runs.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error while configuring the virtual sensors. \n" + ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Method to read virtual sensor configuration.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnReadInfo_Click(object sender, EventArgs e)
        {
            this.CurrentReadType = ReadRequestType.VirtualSensorRead;
            try
            {
                // A missing selection throws on ToString here; the catch logs it and no read is
                // issued.
                this.ObjBHY2Sensor.Sid = this.ObjBHY2Sensor.VirtualSensors.GetSidByName(this.CmbVirtualSensor.SelectedItem.ToString());
                this.ObjBHY2Sensor.SensorInfo.ReadSensorInformation(this.ObjBHY2Sensor.VirtualSensors.GetSidByName(this.CmbVirtualSensor.SelectedItem.ToString()));
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error while reading the virtual sensor information. \n" + ex.Message);
            }
        }

        /// <summary>
        /// Method to execute refresh button functionality.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // Starts the background execution only if it is not already running.
            if (!_getGeneralSettingsWorker.IsBusy)
            {
                // Displays the waiting cursor.
                Application.UseWaitCursor = true;
                // RunWorkerAsync throws InvalidOperationException on a busy worker, which the
                // IsBusy check avoids.
                this._getGeneralSettingsWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Method to handle operations in separate thread when the refresh button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetGeneralSettingsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke runs the delegate synchronously on the UI thread, so selectedSensor is
            // assigned before the check near the end of this method.
            string selectedSensor = string.Empty;
            FindCustomSensors();
            // The reads below run under the GeneralSettings type until
            // UpdateControlsInGeneralSettings switches to FIFOWaterMark for its last read.
            _refreshResetEvent.Reset();
            this.CurrentReadType = ReadRequestType.GeneralSettings;
            // DoWork runs off the UI thread, so every combo box and export-view access is moved
            // onto the UI thread.
            this.Invoke(new Action(() =>
            {
                if ((this.CmbVirtualSensor.SelectedItem != null) && (this.CmbVirtualSensor.SelectedItem.ToString() != String.Empty))
                {
                    // Stores the sensor name and sid that is selected in the combobox.
                    selectedSensor = this.CmbVirtualSensor.SelectedItem.ToString();
                    this.ObjBHY2Sensor.Sid = this.ObjBHY2Sensor.VirtualSensors.GetSidByName(selectedSensor);
                }

                // Updates the active sensor connected-wise in the combobox.
                List<string> activeSensorsList = this.ObjBHY2Sensor.VirtualSensors.GetActiveVirtualSensorNames();
                // Clearing DataSource first forces a rebind to the new list, and an empty list
                // gets a placeholder entry so the combo box is never blank.
                this.cmbActiveSensors.DataSource = null;
                if (activeSensorsList.Count == 0)
                {
                    activeSensorsList.Add("No Active sensor found");
                }
                this.cmbActiveSensors.DataSource = activeSensorsList;
                
                if(this._objDataExport != null)
                {
                    this._objDataExport.AssignActiveSensors();
                }
                else if (this._objDataExportBHI3 != null)
                {
                    _objDataExportBHI3.AssignActiveSensors();
                }
            }));

            // These register reads and their waits run on the worker thread, so the UI stays
            // responsive while they are in progress.
            UpdateControlsInGeneralSettings();

            // Reads sensor info and sensor configuration for last sensor that is selected.
            if (selectedSensor != string.Empty)
            {
                // Information and then configuration are reread for the sensor that was selected
                // before the refresh, 200 ms apart.
                this.CurrentReadType = ReadRequestType.VirtualSensorRead;  
                this.ObjBHY2Sensor.SensorInfo.ReadSensorInformation(this.ObjBHY2Sensor.Sid);
                System.Threading.Thread.Sleep(200);
                this.ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(this.ObjBHY2Sensor.Sid);
            }
        }

        /// <summary>
        /// Method to update controls in General Settings.
        /// </summary>
        private void UpdateControlsInGeneralSettings()
        {
            // Reads Host interface control register information.
            this.ObjBHY2Sensor.AsicInstance.ReadBytes(0x6, 1, 1, EWriteMode.NormalMode);

            // Wait for I2C complete.
            _refreshResetEvent.Reset();
            // The result of WaitOne is ignored at every step. Each of the six reads waits at most
            // 500 ms and the sequence continues on a timeout, so a full refresh can take about 3
            // seconds.
            _refreshResetEvent.WaitOne(500);

            // Reads interrupt control register information.
            this.ObjBHY2Sensor.AsicInstance.ReadBytes(0x2E, 1, 1, EWriteMode.NormalMode);

            // Wait for I2C complete.
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);

            // Reads host interface control information.
            ObjBHY2Sensor.ReadParameter(289);

            // Waits for I2C response for maximum 500ms.
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);

            // Reads host downloader information.
            ObjBHY2Sensor.ReadParameter(291);

            // Waits for I2C response for maximum 500ms.
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);

            // Reads physical sensor information.
            ObjBHY2Sensor.ReadParameter(293);

            // Waits for I2C response for maximum 500ms.
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);

            //Read FIFO WaterMark parameter
            CurrentReadType = ReadRequestType.FIFOWaterMark;
            // Only this last read runs as FIFOWaterMark; the earlier reads use the type the caller
            // set.
            ObjBHY2Sensor.ReadParameter(259);

            // Waits for I2C response for maximum 500ms.
            _refreshResetEvent.Reset();
            _refreshResetEvent.WaitOne(500);
        }

        /// <summary>
        /// Method to handle updating combobox after background thread execution.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetGeneralSettingsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted fires whether DoWork finished or threw, so the wait cursor is
            // cleared in both cases.
            this.Invoke(new Action(() =>
            {
                Application.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }));
        }

        /// <summary>
        /// Updates all the virtual sensors selected in combobox.
        /// </summary>
        private void UpdateVirtualSensors()
        {
            // One read type covers every read below, and only the name in
            // _currentVirtualSensorForUpdate changes between them.
            this.CurrentReadType = ReadRequestType.VirtualSensorRead;
          
            this._refreshResetEvent.Reset();
            // Each sensor name is assigned before its read is issued, so the handler attributes
            // the response to that sensor's name.
            this._currentVirtualSensorForUpdate = Properties.Resources.ORIENTATION_NON_WAKEUP;
            this.ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(43);
            this._refreshResetEvent.WaitOne(500);
            this._refreshResetEvent.Reset();
            this._currentVirtualSensorForUpdate = Properties.Resources.ORIENTATION_WAKEUP;
            this.ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(44);
            this._refreshResetEvent.WaitOne(500);
            this._refreshResetEvent.Reset();
            this._currentVirtualSensorForUpdate = Properties.Resources.ROTATION_VECTOR_NON_WAKEUP;
            this.ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(34);
            this._refreshResetEvent.WaitOne(500);
            this._refreshResetEvent.Reset();
            this._currentVirtualSensorForUpdate = Properties.Resources.ROTATION_VECTOR_WAKEUP;
            this.ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(35);
            this._refreshResetEvent.WaitOne(500);
            this._refreshResetEvent.Reset();
            this._currentVirtualSensorForUpdate = Properties.Resources.HEAD_ORIENTATION_MISALIGNMENT;
            this.ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(43);
            this._refreshResetEvent.WaitOne(500);
            this._refreshResetEvent.Reset();
            this._currentVirtualSensorForUpdate = Properties.Resources.IMU_HEAD_ORIENTATION_QUATERNION;
            this.ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(43);
            this._refreshResetEvent.WaitOne(500);
            this._refreshResetEvent.Reset();
            this._currentVirtualSensorForUpdate = Properties.Resources.NDOF_HEAD_ORIENTATION_QUATERNION;
            this.ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(44);
            this._refreshResetEvent.WaitOne(500);
            this._refreshResetEvent.Reset();
            this._currentVirtualSensorForUpdate = Properties.Resources.IMU_HEAD_ORIENTATION_EULER;
            this.ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(43);
            this._refreshResetEvent.WaitOne(500);
            this._refreshResetEvent.Reset();
            this._currentVirtualSensorForUpdate = Properties.Resources.NDOF_HEAD_ORIENTATION_EULER;
            // The last read is not followed by a wait, so the method returns while its reply may
            // still be pending.
            this.ObjBHY2Sensor.SensorConfig.ReadSensorConfiguration(44);
        }
        #region DLL plugin binding 

        /// <summary>
        /// Asynchronousy receives message
        /// </summary>
        private void Protocol_MemoryMapUpdate(byte[] data)
        {
            // Offset of the payload within the message. It is 6 by default and may be moved by
            // CaseDelayReadPart1.
            byte startingDataIndex;
            // to handle read 0 bytes
            if (data.Length == 1)
            {
            }
            else
            {
                // Messages of a single byte skip this block and return without any effect.
                if (data[0] == 0x28)
                {
                    // self test status - ignore
                    return;
                }
                else if (_isDisposing)
                {
                    return;
                }

                // Header layout used here: byte 0 is the page, byte 2 the register address and
                // byte 3 the payload length.
                byte pageId = data[0];
                byte regAddress = data[2];
                byte dataLength = data[3];

                startingDataIndex = 6;

                // to handle delay and to print information
                switch (pageId)
                {
                    case 22:
                    case 34:
                        (regAddress, dataLength, data, startingDataIndex) = CaseDelayReadPart1(regAddress, dataLength, data, startingDataIndex);
                        break;
                    default:
                        return;
                }

                // The branch is chosen from CurrentReadType as it is when the reply arrives, so
                // callers must set it before issuing the request.
                if (CurrentReadType == ReadRequestType.AddressRead)
                {
                    if (_objRegisterAccess != null)
                    {
                        // Address reads pass only the first payload byte to the register view.
                        _objRegisterAccess.UpdateData(regAddress, data[startingDataIndex]);
                    }
                }
                else if (CurrentReadType == ReadRequestType.fwUpgradeCRCHost)
                {
                    // read the data from the HIF(after writing to Cmd register with Oxcb), Raw data would have the RAM version.
                    if (regAddress == 28 && dataLength == this.numberOfBytesToBeRead["Version Update"])
                    {
                        // Payload bytes 4 and 5 form the RAM version as a 16-bit value, which is
                        // little-endian on the usual little-endian hosts. Bytes 0x34, 0x12 give
                        // "0x1234". Product and revision IDs are single bytes padded to four
                        // digits, so 0x05 shows as "0x0005".
                        this.RamVersion = "0x" + BitConverter.ToInt16(data, startingDataIndex + 4).ToString("X4");

                        this.Invoke(new Action(() =>
                        {
                            _objFirmwareUpgrade.ProductID = "0x" + data[startingDataIndex].ToString("X4");
                            _objFirmwareUpgrade.RevisionID = "0x" + data[startingDataIndex + 1].ToString("X4");
                            _objFirmwareUpgrade.RomVersion = "0x" + BitConverter.ToInt16(data, startingDataIndex + 2).ToString("X4");
                            _objFirmwareUpgrade.RamVersion = RamVersion;
                        }));
                    }
                    // The event is set for every reply in this mode, even when address or length
                    // do not match, so anyone waiting for the version is released.
                    _ramVersionReceived.Set();
                }
                else if (CurrentReadType == ReadRequestType.VirtualSensorRead)
                {
                    (regAddress, dataLength, data, startingDataIndex) = VirtualSensorRead(regAddress, dataLength, data, startingDataIndex);
                }
                else if (CurrentReadType == ReadRequestType.BinaryviewSystemPageRead)
                {
                    // extracts data from the data response
                    if (regAddress == 3 && dataLength != 4)
                    {
                        // On register 3, any length other than 4 counts as a data reply. The rest
                        // of the message from the payload offset is copied, and StatusFifo is set
                        // to release the waiting request.
                        byte[] readValues = new byte[dataLength];
                        Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);
                        this.Invoke(new Action(() =>
                        {
                            this._objBinaryViewSystemPage.UpdateParameterValues(readValues);
                        }));
                        this.ObjBHY2Sensor.AsicInstance.StatusFifo.Set();
                    }
                }
                else if (CurrentReadType == ReadRequestType.CustomVirtualSensorRead)
                {
                    // extracts data from the data response
                    if (regAddress == 3 && dataLength != 4)
                    {
                        byte[] readValue = new byte[dataLength];
                        Array.Copy(data, startingDataIndex, readValue, 0, data.Length - startingDataIndex);
                        // The payload of a custom sensor reply is parsed for sensor ids.
                        this.FindCustomSensorId(readValue);
                        this.ObjBHY2Sensor.AsicInstance.StatusFifo.Set();
                    }

                    // custom sensor data read response
                    if (regAddress == 3
                        && dataLength == this.numberOfBytesToBeRead["Read Information"])
                    {
                        // A reply whose length matches the "Read Information" size is also handled
                        // as custom sensor information. If that size is not 4, both blocks run for
                        // the same message.
                        byte[] readValues = new byte[28];
                        Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);

                        if (this._customSensorConfiguration != null)
                        {
                            // Byte 20 of the information payload holds the event size. It is
                            // stored on this thread, while the data-length controls are updated on
                            // the UI thread.
                            this._customSensorConfiguration.EventSize = readValues[20];

                            //Load Value from response selected in the combo boxes
                            this.Invoke(new Action(() =>
                            {
                                this._customSensorConfiguration.LoadDataLength(readValues[20]);
                            }));
                        }
                        this.ObjBHY2Sensor.AsicInstance.StatusFifo.Set();
                    }
                }
                else if (CurrentReadType == ReadRequestType.BinaryviewSensorRead)
                {
                    // extracts data from the data response
                    if (regAddress == 3 && dataLength != 4)
                    {
                        // Sensor page replies follow the same register-3 rule as the system page,
                        // feeding the sensor page view.
                        byte[] readValues = new byte[dataLength];
                        Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);
                        this.Invoke(new Action(() =>
                        {
                            this._objBinaryViewSensorPage.UpdateParameterValues(readValues);
                        }));
                        this.ObjBHY2Sensor.AsicInstance.StatusFifo.Set();
                    }
                }
                else if (CurrentReadType == ReadRequestType.BinaryviewSoftPassThrough)
                {
                    // extracts data from the data response
                    if (regAddress == 3 && dataLength != 4)
                    {
                        // Soft pass-through replies are copied the same way and handed to the
                        // pass-through page.
                        byte[] readValues = new byte[dataLength];
                        Array.Copy(data, startingDataIndex, readValues, 0, data.Length - startingDataIndex);
                        this.Invoke(new Action(() =>
                        {
                            ObjSoftPassThroughPage.UpdateReadValues(readValues);
                        }));
                        this.ObjBHY2Sensor.AsicInstance.StatusFifo.Set();
                    }
                }
                else if (CurrentReadType == ReadRequestType.BinaryviewAlgoPageRead)
                {
                    (regAddress, dataLength, data, startingDataIndex) = BinaryViewAlgoPageRead(regAddress, dataLength, data, startingDataIndex);
                }
                else
                {
                    (regAddress, dataLength, data, startingDataIndex) = MoreReadTypes(regAddress, dataLength, data, startingDataIndex);
                }
            }// end of if block
            return;
        }
        #endregion
    }
}
