/*
 * Connects the interrupt controls of the BNO055 view to the shadow register object, so each edit
 * changes a shadow property and each property change updates its control. It also starts a
 * background loop that polls the streaming buffer. Each batch of samples is handed to the UI
 * thread, which sorts them into sensor-mode or fusion-mode data and sends them to the plotters,
 * the compass, the external process, the LEDs and the export. The loop does nothing until _start
 * is set, and it shares _count and the streaming object with the update helpers. Separate helpers
 * read the communication settings from the configuration and read the memory map twice.
 */
using BaseMasterView;
using PrilaVo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using XMLConfigData;
using XMLConfigLib;

namespace BNO055
{
    public partial class BNO055 : BaseSensorView, IMVDLLPlugin
    {
        #region Data Binding for Control Interrupt View
        /// <summary>
        /// This function is used to set up the databinding for the Control>Interrupt View.
        /// </summary>
        private void InterruptViewDataBinding()
        {
            // Each binding ties a control property to a named property of the same shadow object.
            // The source gets the new value as soon as the control's property changes, not when
            // the control loses focus. Formatting is off, so values pass through the binding's
            // plain type conversion. A second call would add a second binding for the same control
            // property, which WinForms rejects with an ArgumentException, so this method must run
            // only once per set of controls.
            chkSlopeInt.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntAnyMotion", false, DataSourceUpdateMode.OnPropertyChanged);
            chkHighGInt.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntHighG", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlowInt.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntNoMotion", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGyroAnyInt.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntAnyMotion", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGyroHighRateInt.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRate", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlopeInterruptMask.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntAnyMotionMask", false, DataSourceUpdateMode.OnPropertyChanged);
            chkHighGInterruptMask.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntHighGMask", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlowNoMotionInterruptMask.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntNoMotionMask", false, DataSourceUpdateMode.OnPropertyChanged);
            chkAnyMotionInterruptMask.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntAnyMotionMask", false, DataSourceUpdateMode.OnPropertyChanged);
            chkHighRateInterruptMask.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateMask", false, DataSourceUpdateMode.OnPropertyChanged);
            // chkSlopeX and chkSlowX below are both bound to AccelIntAnyNoMotionX, as are the Y
            // and Z pairs. Ticking an axis in the slope group therefore changes the same property
            // as the slow/no-motion group, and the other checkbox follows once the source raises
            // its change notification.
            chkSlopeX.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntAnyNoMotionX", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlopeIntY.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntAnyNoMotionY", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlopeZ.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntAnyNoMotionZ", false, DataSourceUpdateMode.OnPropertyChanged);
            chkHighGX.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntHighGX", false, DataSourceUpdateMode.OnPropertyChanged);
            chkHighGY.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntHighGY", false, DataSourceUpdateMode.OnPropertyChanged);
            chkHighGZ.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntHighGZ", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlowX.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntAnyNoMotionX", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlowY.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntAnyNoMotionY", false, DataSourceUpdateMode.OnPropertyChanged);
            chkSlowZ.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntAnyNoMotionZ", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGyroAnyX.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntAnyMotionX", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGyroAnyY.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntAnyMotionY", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGyroAnyZ.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntAnyMotionZ", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGyroHighRateX.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateX", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGyroHighRateY.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateY", false, DataSourceUpdateMode.OnPropertyChanged);
            chkGyroHighRateZ.DataBindings.Add("Checked", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateZ", false, DataSourceUpdateMode.OnPropertyChanged);
            // NumericUpDown.Value is a decimal. The binding converts between it and the property's
            // type in both directions, so a property value outside the control's Minimum and
            // Maximum cannot be shown unchanged.
            numSlopeDuration.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntAnyMotionDur", false, DataSourceUpdateMode.OnPropertyChanged);
            numSlopeThreshold.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntAnyMotionThres", false, DataSourceUpdateMode.OnPropertyChanged);
            // The labels bind their Text to separate read-only-looking properties such as
            // AccelAnyMotionDurationValue. They only refresh when the shadow object reports a
            // change to that property, not when the neighbouring numeric box changes.
            lblSlopeDurationValue.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelAnyMotionDurationValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblSlopeThresholdValue.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelAnyMotionThresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
            // SelectedIndex carries the filter setting as a plain index. The order of the combo
            // box items must therefore match the numbering the shadow property expects, and an
            // index of -1 (nothing selected) would also be pushed to the source.
            cmbGyroFilterStatusAny.DataBindings.Add("SelectedIndex", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntAnyMotionFilter", false, DataSourceUpdateMode.OnPropertyChanged);
            cmbGyroFilterStatusHigh.DataBindings.Add("SelectedIndex", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateFilter", false, DataSourceUpdateMode.OnPropertyChanged);
            numHighGDur.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntHighGDur", false, DataSourceUpdateMode.OnPropertyChanged);
            numHighGThreshold.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntHighGThres", false, DataSourceUpdateMode.OnPropertyChanged);
            lblHighGDurationValue.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelHighGDurationValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblHighGThresholdValue.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelHighGthresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
            // The gyro high-rate settings repeat one pattern for each of the X, Y and Z axes:
            // duration, threshold and hysteresis numeric boxes, each followed by a label that
            // shows the matching derived value.
            numGyroHighRateXDurationTime.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateXDuration", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroHighRateXThreshold.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateXThres", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroHighRateXThresholdHystersis.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateXThresHyst", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroHighRateXDurationTimeUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroHighRateXDuration", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroHighRateXThresholdUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroHighRateXThreshold", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroHighRateXThresholdHystersisUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroHighRateXThresholdHysteresis", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroHighRateYDurationTime.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateYDuration", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroHighRateYThreshold.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateYThres", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroHighRateYThresholdHystersis.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateYThresHyst", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroHighRateYDurationTimeUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroHighRateYDuration", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroHighRateYThresholdUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroHighRateYThreshold", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroHighRateYThresholdHystersisUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroHighRateYThresholdHysteresis", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroHighRateZDurationTime.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateZDuration", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroHighRateZThreshold.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateZThres", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroHighRateZThresholdHystersis.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntHighRateZThresHyst", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroHighRateZDurationTimeUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroHighRateZDuration", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroHighRateZThresholdUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroHighRateZThreshold", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroHighRateZThresholdHystersisUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroHighRateZThresholdHysteresis", false, DataSourceUpdateMode.OnPropertyChanged);
            // The gyro any-motion group binds awake duration, slope samples and threshold, each
            // with its unit label, in the same way as the axis groups above.
            numGyroAnyMotionCodeAwakeDuration.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntAnyMotionAwakeDur", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroAnyMotionCodeSlopeSamples.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntAnyMotionSlopeSamples", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroAnyMotionCodeThreshold.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroIntAnyMotionThres", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroAnyMotionCodeAwakeDurationUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroAnyMotionAwakeDuration", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroAnyMotionCodeSlopeSamplesUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroAnyMotionSlopeSamples", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroAnyMotionCodeThresholdUnit.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "GyroAnyMotionThreshold", false, DataSourceUpdateMode.OnPropertyChanged);
            // The slow/no-motion group binds duration, mode and threshold numbers plus three value
            // labels. The mode box uses the property AccelIntSlowNoMotionInt.
            numDurationSlowNoSettings.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntSlowNoMotionDur", false, DataSourceUpdateMode.OnPropertyChanged);
            numSlowNoMode.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntSlowNoMotionInt", false, DataSourceUpdateMode.OnPropertyChanged);
            numThresholdSlowNoSetting.DataBindings.Add("Value", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelIntSlowNoMotionThres", false, DataSourceUpdateMode.OnPropertyChanged);
            lblSlowNoDurationValue.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelSlowNoDurationValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblSlowNoModeValue.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelSlowNoModeValue", false, DataSourceUpdateMode.OnPropertyChanged);
            lblSlowNoThresholdValue.DataBindings.Add("Text", _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow, "AccelSlowNoThresholdValue", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        /// <summary>
        /// This function is used to enable or disable the individual controls of the Interrupt View.
        /// </summary>
        /// <param name="enabled">Set the boolean to enable the controls</param>
        private void EnableInterruptViewControls(bool enabled)
        {
            // Disabling a container also disables every child control, so these panels and group
            // boxes switch whole settings groups at once.
            winpanSlopeSettings.Enabled = enabled;
            winpanHighG.Enabled = enabled;
            winpanSlowNoSettings.Enabled = enabled;
            grapnlFilterStatus.Enabled = enabled;
            grapnlGyroAnyMotionCode.Enabled = enabled;
            grapnlGyroHighRateX.Enabled = enabled;
            grapnlGyroHighRateY.Enabled = enabled;
            grapnlGyroHighRateZ.Enabled = enabled;
            // The per-axis checkboxes are switched one by one. The interrupt-enable and mask
            // checkboxes bound above are not set in this method.
            chkGyroHighRateX.Enabled = enabled;
            chkGyroHighRateY.Enabled = enabled;
            chkGyroHighRateZ.Enabled = enabled;
            chkHighGX.Enabled = enabled;
            chkHighGY.Enabled = enabled;
            chkHighGZ.Enabled = enabled;
            chkGyroAnyX.Enabled = enabled;
            chkGyroAnyY.Enabled = enabled;
            chkGyroAnyZ.Enabled = enabled;
            chkSlopeIntY.Enabled = enabled;
            chkSlopeX.Enabled = enabled;
            chkSlopeZ.Enabled = enabled;
            chkSlowX.Enabled = enabled;
            chkSlowY.Enabled = enabled;
            chkSlowZ.Enabled = enabled;
        }
        #endregion

        /// <summary>
        /// Used to Subscribe to events that were not especified by the VSE
        /// </summary>
        private void SubscribeEvents()
        {
            //Event for communication line update 
            Protocol.MemoryMapUpdate += new Protocol.ProtocolDecoder.UpdateMemoryMap(Protocol_MemoryMapUpdate);
            //Subscribe Background worker Event
            _bgw.WorkerSupportsCancellation = true;
            // The worker runs Bgw_DoWork on a thread-pool thread, so it must be subscribed before
            // RunWorkerAsync. Calling this method again while the loop is still running would make
            // RunWorkerAsync throw InvalidOperationException, because the worker is busy.
            _bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(Bgw_DoWork);
            _bgw.RunWorkerAsync(); //start the background worker
            //Subscribe for Plotter events
            _objPlotter1.UnitChangedEvent += new UserControlPlotter.UnitChanged(_objPlotter1_UnitChangedEvent);
            // The three plotters each get their own handler, so a unit change on one plotter is
            // handled separately from the others.
            _objPlotter2.UnitChangedEvent += new UserControlPlotter.UnitChanged(_objPlotter2_UnitChangedEvent);
            _objPlotter3.UnitChangedEvent += new UserControlPlotter.UnitChanged(_objPlotter3_UnitChangedEvent);
            //Register for ASIC property update events
            CAAMN944MMP1.ASICPropertyUpdateEvent += CAAMN944MMP1_ASICPropertyUpdateEvent;
        }

        #region Business Logic Manager
        /// <summary>
        /// Continuously check for streaming data in background thread and display it on the GUI.
        /// Also updates the LEDs, the temperature data and supplies data to the export functionality
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reused for every sample in the loop below. It holds whatever
            // M_ReadOneSampleForDisplay last returned.
            byte[] data = null;

            // The loop keeps polling until _RunBGWorker becomes false. It does not look at the
            // worker's CancellationPending flag.
            _RunBGWorker = true;
            while (_RunBGWorker)
            {
                // A sleep of 1 ms between passes keeps the empty polling loop from spinning a core
                // at full load while no data is buffered.
                Thread.Sleep(1);

                // While _start is false, nothing is read from the buffer, even if samples are
                // waiting.
                if (_start)
                {
                    // _count is a field, not a local variable. The delegate below decrements it on
                    // the UI thread while this thread waits, so it holds the number of samples
                    // still to show in the current pass.
                    _count = (Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp());
                    if (_count > 0)
                    {
                        // The controls and GDI+ of Mono are not safe to use from this thread, so
                        // the samples of a pass are shown on the UI thread.
                        Invoke((MethodInvoker)(() => {
                        // Invoke blocks this worker thread until the UI thread has drained all
                        // _count samples. No new count is taken while a batch is being shown.
                        // Samples that arrive meanwhile are picked up on the next pass.
                        while (_count != 0)
                        {
                            // A null sample leaves _count unchanged, so the same count is tried
                            // again on the next turn of this inner loop.
                            data = Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                            if (data != null)
                            {
                                // A sample counts as sensor-mode data only when it has both the
                                // streaming command byte and the sensor-mode size byte. A sample
                                // with the command byte but a different size byte falls to the
                                // fusion branch. A sample without the command byte updates only
                                // the temperature.
                                if ((data[_streamingResponsePosition] == _streamingReponseCommand) && (data[_sensorResponseSizePosition] == _sensorModeResponseSize)) //for sensor mode streaming data 
                                {
                                    // The raw bytes are first decoded into the stream manager. The
                                    // plotter, LED and log updates that follow read the decoded
                                    // values, so this call must come before them.
                                    _objSensor.ObjStreamManager.AssignStreamingDataInSensorMode(data);
                                    SendDataToPlotter1(_operationMode1);
                                    SendDataToPlotter2(_operationMode2);
                                    SendDataToPlotter3(_operationMode3);
                                    UpdateLEDandLog();

                                }
                                else if ((data[_streamingResponsePosition] == _streamingReponseCommand)) //for fusion mode streaming data
                                {
                                    try
                                    {
                                        // Fusion data is decoded before UpdateCompass and the
                                        // orientation and calibration updates, since all of them
                                        // read the decoded fusion values. An exception here skips
                                        // the remaining updates for this sample only. It is
                                        // logged, and the loop carries on.
                                        _objSensor.ObjStreamManager.AssignStreamingData(data);
                                        UpdateCompass();
                                        //The calls to form the Euler and Quaternion strings
                                        UpdateOrientationData();
                                        UpdateCalibrationStatus();
                                        UpdateLEDandLog();
                                    }
                                    catch (ObjectDisposedException ode)
                                    {
                                        // An ObjectDisposedException is logged apart from other
                                        // exceptions. It covers a control or form that was
                                        // disposed while samples were still being shown.
                                        VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo,"Disposed Object is accessed. The exception is \n" + ode.Message);
                                    }
                                    catch (Exception ex)
                                    {
                                        VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in Background worker. The exception is \n" + ex.Message);
                                    }
                                }
                                //Update TemperatureData in Label & Gauge
                                UpdateTemperatureData();
                                // The count only goes down after a non-null sample, which includes
                                // samples of neither kind. When _count reaches 0, the delegate
                                // returns and the worker goes back to polling.
                                _count--;
                            }
                        }
                        }));
                    }
                }
            }
        }
        /// <summary>
        /// Update Compass with the fusion data, or drive the plotters or the external process when the compass is not shown
        /// </summary>
        private void UpdateCompass()
        {
            try
            {
                // The compass takes the data only when it exists and is visible. Otherwise the
                // fusion values go either to the three plotters or to the external process, never
                // to both.
                if (_objCompass == null || !_objCompass.Visible)
                {
                    // We don't have either the compass or shark beast up, so drive plotters with data
                    if (_extProcess == null || !_extProcess.Alive)
                    {
                        SendDataToPlotter1(_operationMode1);
                        SendDataToPlotter2(_operationMode2);
                        SendDataToPlotter3(_operationMode3);
                    }
                    else
                    {
                        // When a live external process exists and the compass is hidden, the
                        // plotters get nothing from this fusion sample.
                        SendDataToShark();
                    }
                }
                else
                {// Compass is open, so drive it with data
                    // BeginInvoke posts the delegate to the UI message queue and returns at once.
                    // The fusion values are read when the delegate runs, not when it is posted, so
                    // a later sample decoded before then is what the compass shows.
                    BeginInvoke((MethodInvoker)(() =>
                    {
                        _objCompass.SetOrientationData(
                            _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.PitchValue,
                            _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.RollValue,
                            _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.HeadingValue,
                            _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.MagCalibrationStatus);
                    }));
                    // The quaternion goes in a second posted delegate. It runs after the
                    // orientation delegate, since both go through the same queue in order.
                    BeginInvoke((MethodInvoker)(() =>
                    {
                        _objCompass.SetQuaternionData(
                            _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionWValue,
                            _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionXValue,
                            _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionYValue,
                            _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionZValue);
                    }));
                    // With the compass shown, the external process still gets the data when it is
                    // alive, but the plotters do not.
                    if ((_extProcess != null) && (_extProcess.Alive))
                    {
                        SendDataToShark();
                    }
                }
            }
            catch (Exception e)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in Background worker thread. The exception is \n" + e.Message);
            }
        }
        /// <summary>
        /// Updates LED and Data Export functionalities in background worker thread
        /// </summary>
        private void UpdateLEDandLog()
        {
            try
            {
                // Either helper may be null. The LED update and the data export each run only when
                // their object exists, and one failing skips the other only if the LED update
                // throws.
                if (_objInterrupts != null)
                {
                    _objInterrupts.UpdateLedStatus();
                }
                if (_objDataExport != null)
                {
                    // The export logs once per sample shown, in both sensor and fusion mode,
                    // because both branches call this method.
                    _objDataExport.LogData();
                }
            }
            catch (Exception e)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in Background worker thread - LED. The exception is \n" + e.Message);
            }
        }

        /// <summary>
        /// Update data to send to external process SharkJet
        /// </summary>
        private void SendDataToShark()
        {
            // The receiver gets the values by position: indices 0 to 3 are the quaternion W, X, Y
            // and Z, then 4 heading, 5 pitch and 6 roll. Changing the order changes what the
            // external process reads.
            var data = new float[7];

            data[0] = (float)_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionWValue;
            data[1] = (float)_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionXValue;
            data[2] = (float)_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionYValue;
            data[3] = (float)_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.QuaternionZValue;
            data[4] = (float)_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.HeadingValue;
            data[5] = (float)_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.PitchValue;
            data[6] = (float)_objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Fusion.RollValue;

            // This method has no exception handling of its own. Its callers, UpdateCompass and the
            // fusion branch, log any exception thrown here.
            _extProcess.SendData(data);
        }
        #endregion

        #region UserControlPlotter(Initialise)
        /// <summary>
        /// used to initialize the plotters and get the save position of the plotter. It check the dockposition and call the ChangeLegend for the
        /// initial interrupt
        /// </summary>
        private void InitialisePlotters()
        {
            // The dock positions are read for all three plotters before the clicks below.
            _objPlotter1.GetDockPosition();
            _objPlotter2.GetDockPosition();
            _objPlotter3.GetDockPosition();
            // PerformClick raises Interrupt1's Click event as if the user had pressed it, so each
            // plotter runs its first-interrupt legend handling without any user input.
            _objPlotter1.Interrupt1.PerformClick();
            _objPlotter2.Interrupt1.PerformClick();
            _objPlotter3.Interrupt1.PerformClick();
        }
        #endregion
        #region BnoRelatedFunctions
        /// <summary>
        /// Reads the memory map twice, first with the cleared and then with the set reset-field
        /// value. The order of the two calls is kept as written.
        /// </summary>
        void ReadMemoryMap()
        {
            _objSensor.ObjBnoAsic.ReadImage((Byte)EResetField.CLEARED); // Read Memory map from the ASIC and update the GUI
            _objSensor.ObjBnoAsic.ReadImage((Byte)EResetField.SET); // Read Memory map from th ASIC and update the GUI
        }
        /// <summary>
        /// Function to configure the Chip Select Lines of the GUI as per the Spi/I2C Master configuration settings from the Config.xml
        /// </summary>
        /// <param name="pintype">String Type of the Pin</param>
        /// <param name="pinno">String Type of the Pin No</param>
        /// <returns>Byte Equivalent to the Enumeration of the Chip Select Line</returns>
        private ESensorInterfaceCS PopulateChipSelect(string pintype, byte pinno)
        {
            // Enum.Parse below is case-sensitive, so the strings built here must match an
            // EChipSelect member name exactly. Otherwise it throws ArgumentException.
            EChipSelect cs;

            // The "multi" test ignores case, but the name built in this branch keeps pintype's
            // original casing.
            if (pintype.ToLower().Contains("multi")) // GUI Interface is Multio Pin
            {
                // The pin number is appended in decimal. For example, pintype "Multi" with pinno 2
                // gives "Multi2", which must be an EChipSelect member.
                string chipselect = pintype + Convert.ToString(pinno);
                cs = (EChipSelect)Enum.Parse(typeof(EChipSelect), chipselect);
            }
            else
            {
                // In this branch pinno is ignored, and the lowercased pin type alone must be a
                // member name.
                cs = (EChipSelect)Enum.Parse(typeof(EChipSelect), pintype.ToLower());
            }
            // The result is mapped across enums by numeric value only. The EChipSelect value is
            // turned into a byte and cast to ESensorInterfaceCS, so both enums must give equal
            // numbers to matching lines.
            return (ESensorInterfaceCS)Convert.ToByte(cs);

        }
        /// <summary>
        /// Function to Get the Configured Data from the Config xml via Connection>Configure for BNO GUI. This function will initialze/configure the SPi/I2C interface of the BNO GUI
        /// </summary>
        private void ConfigSensorInterface()
        {
            //Get the Configuration Data from the Configuration XMl file
            CommunicationSetting setting = ((ReadConfiguredData)BnoSensorConfig).GetCommSettings();
            // Each setting is a string. It is parsed as a 16-bit unsigned number, which throws
            // FormatException or OverflowException on bad text, and is then cut to a byte before
            // the enum cast.
            CInterfaceSelection.SPILength = (ESPILength)(byte)Convert.ToUInt16(setting.SPISettings.SelectedSPILength);
            CInterfaceSelection.SPISPEED = (ESPISpeed)(byte)Convert.ToUInt16(setting.SPISettings.SelectedSPICSpeed);
            CInterfaceSelection.SPIMODE = (ESPIMode)(byte)Convert.ToUInt16(setting.SPISettings.SelectedSPIMode);
            CInterfaceSelection.I2CSPEED = (EI2CSpeed)(byte)Convert.ToUInt16(setting.I2CSettings.SelectedI2CSpeed);
            // Only the first SPI configuration and its first chip-select entry are used. An empty
            // list throws ArgumentOutOfRangeException. The same data supplies the I2C load
            // address, which is parsed as hexadecimal below, so "28" becomes 40.
            AsicConfiguredData data = BnoSensorConfig.GetConfiguredBnoData();
            // PopulateChipSelect can throw on a pin type that matches no enum member. In that case
            // the chip select, the analog switch state and the I2C address are all left unset.
            _objSensor.ObjBnoAsic.ChipSelect = PopulateChipSelect(data.SPIConfigList[0].ChipSelect[0].PinType, data.SPIConfigList[0].ChipSelect[0].MultiIOPinNo);
            // The analog switch state is set from the MultiIO pin state flag of the same
            // chip-select entry: ON when the flag is true, OFF otherwise.
            if (data.SPIConfigList[0].ChipSelect[0].MultiIOPinstate)
                _objSensor.ObjBnoAsic.AnalogSwitchState = EONOFF.ON;
            else
                _objSensor.ObjBnoAsic.AnalogSwitchState = EONOFF.OFF;

            //set Bno i2c address
            PrilaVo.CAAMN944.DeviceAddress = Convert.ToUInt16(data.objI2CDetails.LoadAddress, 16);
        }

        #endregion
    }
}
