/*
 * Streams sensor samples on a background worker and turns each one into plots, interrupt flags,
 * alternate-configuration switches and export records, and also computes the default docking
 * layout. Bgw_DoWork reads frames from the Bmi3StreamingHandler singleton in passes sized by
 * RateODR. It routes the accelerometer entry to PlotAccelData, which also decodes the interrupt
 * words through FetchFeatureInterruptStatus, the gyro entry to PlotGyroData, and the temperature
 * entry to a label. A new DataLogContent is created per sample in the loop, then filled by
 * PlotAccelData and HandleDataExport. The _altConfigInterrupt Past flags carry interrupt state
 * from one sample to the next.
 */
using BMI3xy.Model;
using BSTMVDLLInterface;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BMI3xy
{
    public partial class BMI3xy : BaseMasterView.BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Single-bit masks into a pin's interrupt status word, tested by
        /// FetchFeatureInterruptStatus, where each feature flag reads the same bit on both pins.
        /// Bits 0x0200 through 0x2000 have no mask here, so they count toward no feature flag and
        /// no hardware flag.
        /// </summary>
        private const uint BMI3_INT_NO_MOT = 0x0001;
        private const uint BMI3_INT_ANY_MOT = 0x0002;
        private const uint BMI3_INT_FLAT = 0x0004;
        private const uint BMI3_INT_ORIENTATION = 0x0008;
        private const uint BMI3_INT_STEP_DETECTOR = 0x0010;
        private const uint BMI3_INT_STEP_COUNTER = 0x0020;
        private const uint BMI3_INT_SIG_MOTION = 0x0040;
        private const uint BMI3_INT_TILT = 0x0080;
        private const uint BMI3_INT_TAP = 0x0100;
        /// <summary>
        /// Bits 14 and 15 get no feature flag of their own; they only make HardwareInterrupt1 or
        /// HardwareInterrupt2 read 1.
        /// </summary>
        private const uint BMI3_INT_STATUS_BIT14 = 0x4000;
        private const uint BMI3_INT_STATUS_BIT15 = 0x8000;

        public enum RegisterDataAddress
        {
            Address = 0x38
        }

        public enum RegisterValue
        {
            Value = 0x505
        }

        /// <summary>
        /// Members take consecutive values from 0, RegisterAccess 0 through OffsetView 5, so
        /// inserting a member renumbers every one after it.
        /// </summary>
        public enum ReadRequestType
        {
            RegisterAccess = 0,
            FIFOView,
            ImageConfiguration,
            NormalRead,
            GeneralSettings,
            OffsetView,
        };
        /// <summary>
        /// Values run 0 to 2 in declaration order, so reordering members changes their numbers.
        /// </summary>
        public enum ContextParamType
        {
            Smartphone = 0,
            Wearable,
            Hearable
        };
        public enum SensorType
        {
            BMA4xy = 0,
            BMI260
        };

        /// <summary>
        /// Handler for accelerometer and GYRO data plotting
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Set here so the loop runs until other code clears _RunBGWorker. The catch sits
            // outside both loops, so any exception is logged once and ends the worker entirely.
            _RunBGWorker = true;
            try
            {
                while (_RunBGWorker)
                {
                    if (Start)
                    {
                        // Each pass re-reads the rate, so a changed rate applies from the next
                        // pass. With Rate 0 the inner loop is skipped and the outer loop checks
                        // again.
                        RateOdr rateOdr = RateODR;
                        int lines = rateOdr.Rate;
                        // Clearing Start ends the pass at once, even with samples still due.
                        while (lines != 0 && Start == true)
                        {
                            AltConfigFlag = false;
                            // Gyro data is requested when the gyro panel is checked or when an
                            // active export wants gyro values. This lets export log gyro even
                            // while the plot is hidden.
                            var gyroFlag = (gyroscopeToolStripMenuItem.Checked == true) ||
                                (_dataExport != null && _dataExport.IsDataExportNeeded == true && _dataExport.GyroFlag == true);
                            Bmi3StreamingHandler.Instance.StreamGyroData = gyroFlag;
                            var Bmi3SensorDataListPBStructValues = Bmi3StreamingHandler.Instance.PerformReadSensorData();

                            // A null read skips the sample without decrementing lines. The pass
                            // therefore retries until it has the set number of samples or Start
                            // clears.
                            if (Bmi3SensorDataListPBStructValues == null)
                            {
                                continue;
                            }
                            uint hwInterrupt1 = (uint)Bmi3SensorDataListPBStructValues.Item2;
                            uint hwInterrupt2 = (uint)Bmi3SensorDataListPBStructValues.Item3;
                            LsbMsbData accelFrameCount = Bmi3SensorDataListPBStructValues.Item4;
                            // In interrupt streaming mode a sample is kept only if bit 11, 12 or
                            // 13 of pin 1's word is set. For example, 0x0800 passes but 0x0002
                            // alone is dropped. A dropped sample does not count toward lines.
                            // FetchFeatureInterruptStatus tests none of these three bits, so a
                            // kept sample can still plot HardwareInterrupt1 as 0.
                            if (InterruptStreamingEnabled == true)
                            {
                                if ((hwInterrupt1 & (1 << 13)) == 0 && (hwInterrupt1 & (1 << 12)) == 0 && (hwInterrupt1 & (1 << 11)) == 0)
                                {
                                    continue;
                                }
                            }

                            // Any nonzero status word counts as that pin being active.
                            _altConfigInterrupt1Current = false;
                            _altConfigInterrupt2Current = false;
                            _altConfigInterrupt1Current = (hwInterrupt1 != 0) ? true : false;
                            _altConfigInterrupt2Current = (hwInterrupt2 != 0) ? true : false;
                            // Edge detection against the Past flags: config 1 is applied when pin
                            // 1 turns active, config 2 when pin 2 does, and switching to one
                            // re-arms the other. Pin 1 is tested first, so when both rise together
                            // config 1 wins. If both then stay active, the configs alternate on
                            // every sample, because each switch clears the other pin's Past flag.
                            // The Past flags persist across samples and passes.
                            if (AltConfigEnabledGeneralSettings == true && _altConfigInterrupt1Current == true && _altConfigInterrupt1Past == false)
                            {
                                ChangeToConfig1();
                                _altConfigInterrupt1Past = true;
                                _altConfigInterrupt2Past = false;
                            }
                            else if (AltConfigEnabledGeneralSettings == true && _altConfigInterrupt2Current == true && _altConfigInterrupt2Past == false)
                            {
                                ChangeToConfig2();
                                _altConfigInterrupt1Past = false;
                                _altConfigInterrupt2Past = true;
                            }
                            var sensorData = Bmi3SensorDataListPBStructValues.Item1;
                            // PlotAccelData and HandleDataExport write into this shared field, so
                            // it must be recreated here before either runs for the sample.
                            if (_dataExport != null && _dataExport.IsDataExportNeeded == true)
                            {
                                _dataLogContent = new DataLogContent();
                            }

                            // Each kind is taken as the first entry of its type in the frame. A
                            // missing kind yields null, and its step is skipped.
                            var accelData = sensorData.SensorDataPb.FirstOrDefault(x => x.Type == (uint)Bmi3SensorTypePB.PbBmi3Accel);
                            if (accelData != null)
                            {
                                PlotAccelData(accelData, hwInterrupt1, hwInterrupt2);
                            }

                            var gyroData = sensorData.SensorDataPb.FirstOrDefault(x => x.Type == (uint)Bmi3SensorTypePB.PbBmi3Gyro);
                            // Plotting needs the menu item checked even when export requested gyro
                            // data; gyroData still reaches export either way.
                            if (gyroscopeToolStripMenuItem.Checked && gyroData != null)
                            {
                                PlotGyroData(gyroData);
                            }
                            var tempData = sensorData.SensorDataPb.FirstOrDefault(x => x.Type == (uint)Bmi3SensorTypePB.PbBmi3Temp);
                            if (tempData != null)
                            {
                                // The value is converted on the worker thread, and only the label
                                // update is marshalled to the UI thread through Invoke.
                                uint? temperaturePayload = tempData?.SensData?.Temp?.TempData;
                                double temperatureValue = Bmi3Utility.ConvertRawInputToTemperature((int)temperaturePayload.Value);
                                Invoke((MethodInvoker)(() =>
                                {
                                    txtTemperature.Text = temperatureValue.ToString(TempStringFormat);
                                }));
                            }
                            if (_dataExport != null && _dataExport.IsDataExportNeeded == true && _dataLogContent != null)
                            {
                                // Index is the number of samples still due in this pass, so it
                                // counts down: with Rate 100 the first sample logs 100 and the
                                // last logs 1.
                                _dataLogContent.Index = lines;
                                HandleDataExport(accelData, gyroData, tempData, accelFrameCount);
                            }
                            lines--;
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, DataparsingErrorMessage + excep.Message);
            }
        }

        /// <summary>
        /// Every branch picks PbBmi323GetInt1Status, so the call and its result are the same
        /// whatever SensorName holds.
        /// </summary>
        private int FetchInterrupt1PinStatus()
        {
            uint interruptStatusRegisterAddress = (uint)Bmi323WrapperfunctionId.PbBmi323GetInt1Status;
            if (SensorName == "BMI323")
            {
                interruptStatusRegisterAddress = (uint)Bmi323WrapperfunctionId.PbBmi323GetInt1Status;
            }
            else if (SensorName == "BMI330")
            {
                interruptStatusRegisterAddress = (uint)Bmi323WrapperfunctionId.PbBmi323GetInt1Status;
            }
            int result = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3GetInt1Status(interruptStatusRegisterAddress);
            return result;
        }

        /// <summary>
        /// As with pin 1, every branch selects PbBmi323GetInt2Status.
        /// </summary>
        private int FetchInterrupt2PinStatus()
        {
            uint interruptStatusRegisterAddress = (uint)Bmi323WrapperfunctionId.PbBmi323GetInt2Status;
            if (SensorName == "BMI323")
            {
                interruptStatusRegisterAddress = (uint)Bmi323WrapperfunctionId.PbBmi323GetInt2Status;
            }
            else if (SensorName == "BMI330")
            {
                interruptStatusRegisterAddress = (uint)Bmi323WrapperfunctionId.PbBmi323GetInt2Status;
            }
            int result = SensorSerializerManager.Handlers.BmiHandler.Bmi3SerializerHandler.Instance.Bmi3GetInt2Status(interruptStatusRegisterAddress);
            return result;
        }
        /// <summary>
        /// Merges the two pins' status words into 0/1 flags. A feature flag is 1 when its bit is
        /// set on either pin. Each hardware flag is 1 when its own pin has any of the nine feature
        /// bits or bit 14 or 15 set. Example: int1 0x0102 with int2 0x4000 gives AnyMotion 1, Tap
        /// 1, HardwareInterrupt1 1 and HardwareInterrupt2 1, while int1 0x0800 alone gives all
        /// zeros.
        /// </summary>
        private Bmi3FeatureInterrupt FetchFeatureInterruptStatus(uint int1PinStatus, uint int2PinStatus)
        {
            Bmi3FeatureInterrupt feature = new Bmi3FeatureInterrupt();
            feature.Bmi3IntStatusNoMotion = ((int1PinStatus & BMI3_INT_NO_MOT) == 0 && (int2PinStatus & BMI3_INT_NO_MOT) == 0) ? 0 : 1;
            feature.Bmi3IntStatusAnyMotion = ((int1PinStatus & BMI3_INT_ANY_MOT) == 0 && (int2PinStatus & BMI3_INT_ANY_MOT) == 0) ? 0 : 1;
            feature.Bmi3IntStatusFlat = ((int1PinStatus & BMI3_INT_FLAT) == 0 && (int2PinStatus & BMI3_INT_FLAT) == 0) ? 0 : 1;
            feature.Bmi3IntStatusOrientation = ((int1PinStatus & BMI3_INT_ORIENTATION) == 0 && (int2PinStatus & BMI3_INT_ORIENTATION) == 0) ? 0 : 1;
            feature.Bmi3IntStatusStepCounter = ((int1PinStatus & BMI3_INT_STEP_COUNTER) == 0 && (int2PinStatus & BMI3_INT_STEP_COUNTER) == 0) ? 0 : 1;
            feature.Bmi3IntStatusStepDetector = ((int1PinStatus & BMI3_INT_STEP_DETECTOR) == 0 && (int2PinStatus & BMI3_INT_STEP_DETECTOR) == 0) ? 0 : 1;
            feature.Bmi3IntStatusSigMotion = ((int1PinStatus & BMI3_INT_SIG_MOTION) == 0 && (int2PinStatus & BMI3_INT_SIG_MOTION) == 0) ? 0 : 1;
            feature.Bmi3IntStatusTilt = ((int1PinStatus & BMI3_INT_TILT) == 0 && (int2PinStatus & BMI3_INT_TILT) == 0) ? 0 : 1;
            feature.Bmi3IntStatusTap = ((int1PinStatus & BMI3_INT_TAP) == 0 && (int2PinStatus & BMI3_INT_TAP) == 0) ? 0 : 1;
            feature.HardwareInterrupt1 = ((int1PinStatus & BMI3_INT_NO_MOT) == 0 && (int1PinStatus & BMI3_INT_ANY_MOT) == 0 && (int1PinStatus & BMI3_INT_FLAT) == 0 && (int1PinStatus & BMI3_INT_ORIENTATION) == 0 && (int1PinStatus & BMI3_INT_STEP_COUNTER) == 0 && (int1PinStatus & BMI3_INT_STEP_DETECTOR) == 0 && (int1PinStatus & BMI3_INT_SIG_MOTION) == 0 && (int1PinStatus & BMI3_INT_TILT) == 0 && (int1PinStatus & BMI3_INT_TAP) == 0 && (int1PinStatus & BMI3_INT_STATUS_BIT15) == 0 && (int1PinStatus & BMI3_INT_STATUS_BIT14) == 0) ? 0 : 1;
            feature.HardwareInterrupt2 = ((int2PinStatus & BMI3_INT_NO_MOT) == 0 && (int2PinStatus & BMI3_INT_ANY_MOT) == 0 && (int2PinStatus & BMI3_INT_FLAT) == 0 && (int2PinStatus & BMI3_INT_ORIENTATION) == 0 && (int2PinStatus & BMI3_INT_STEP_COUNTER) == 0 && (int2PinStatus & BMI3_INT_STEP_DETECTOR) == 0 && (int2PinStatus & BMI3_INT_SIG_MOTION) == 0 && (int2PinStatus & BMI3_INT_TILT) == 0 && (int2PinStatus & BMI3_INT_TAP) == 0 && (int2PinStatus & BMI3_INT_STATUS_BIT15) == 0 && (int2PinStatus & BMI3_INT_STATUS_BIT14) == 0) ? 0 : 1;
            return feature;
        }

        /// <summary>
        /// Plots one accelerometer sample together with the interrupt state read with it. A sample
        /// whose three axes are all exactly zero is ignored: nothing is plotted, and no interrupt
        /// or export field is written for it.
        /// </summary>
        private void PlotAccelData(Bmi3SensorDataPB accelData, uint interrupt1, uint interrupt2)
        {
            if (accelData?.SensData?.Acc != null)
            {
                double x = accelData.SensData.Acc.X;
                double y = accelData.SensData.Acc.Y;
                double z = accelData.SensData.Acc.Z;
                if (x != 0 || y != 0 || z != 0)
                {
                    // The range is parsed from the AccelRange text, scales both unit conversions,
                    // and is logged as AccelGValue.
                    int range = Bmi3Utility.ConvertInputStringtoInt(AccelRange);
                    // Only the three listed units plot accel values; any other unit plots no accel
                    // but still plots interrupts below.
                    if (UserCtrlAccelPlotterBmi260.SelectedAccelUnit == (int)UnitType.Lsb)
                    {
                        UserCtrlAccelPlotterBmi260.AddAccelDataToChannel(x, y, z);
                    }
                    else if (UserCtrlAccelPlotterBmi260.SelectedAccelUnit == (int)UnitType.G)
                    {
                        x = Bmi3Utility.ConvertRawAccelToGForce(accelData.SensData.Acc.X, range);
                        y = Bmi3Utility.ConvertRawAccelToGForce(accelData.SensData.Acc.Y, range);
                        z = Bmi3Utility.ConvertRawAccelToGForce(accelData.SensData.Acc.Z, range);
                        UserCtrlAccelPlotterBmi260.AddAccelDataToChannel(x, y, z);
                    }
                    else if (UserCtrlAccelPlotterBmi260.SelectedAccelUnit == (int)UnitType.MeterSquarePerSecond)
                    {
                        x = Bmi3Utility.ConvertRawAccelToMeterPerSec(accelData.SensData.Acc.X, range);
                        y = Bmi3Utility.ConvertRawAccelToMeterPerSec(accelData.SensData.Acc.Y, range);
                        z = Bmi3Utility.ConvertRawAccelToMeterPerSec(accelData.SensData.Acc.Z, range);
                        UserCtrlAccelPlotterBmi260.AddAccelDataToChannel(x, y, z);
                    }
                    // Interrupt flags are plotted only alongside a nonzero accel sample, so the
                    // interrupt traces advance only when accel data arrives.
                    Bmi3FeatureInterrupt featureInterrupt = FetchFeatureInterruptStatus(interrupt1, interrupt2);
                    UserCtrlInterruptsPlotter.AddInterruptsDataToChannel(featureInterrupt.HardwareInterrupt1, featureInterrupt.HardwareInterrupt2, new double[] { featureInterrupt.Bmi3IntStatusNoMotion, featureInterrupt.Bmi3IntStatusAnyMotion, featureInterrupt.Bmi3IntStatusFlat, featureInterrupt.Bmi3IntStatusOrientation, featureInterrupt.Bmi3IntStatusStepCounter, featureInterrupt.Bmi3IntStatusStepDetector, featureInterrupt.Bmi3IntStatusSigMotion, featureInterrupt.Bmi3IntStatusTilt, featureInterrupt.Bmi3IntStatusTap });
                    // Relies on Bgw_DoWork having created _dataLogContent for this sample under
                    // the same export condition.
                    if (_dataExport != null && _dataExport.IsDataExportNeeded == true)
                    {
                        _dataLogContent.AccelGValue = range;
                        _dataLogContent.HardwareInterrupt1 = featureInterrupt.HardwareInterrupt1;
                        _dataLogContent.HardwareInterrupt2 = featureInterrupt.HardwareInterrupt2;
                        _dataLogContent.Bmi3IntStatusNoMotion = featureInterrupt.Bmi3IntStatusNoMotion;
                        _dataLogContent.Bmi3IntStatusAnyMotion = featureInterrupt.Bmi3IntStatusAnyMotion;
                        _dataLogContent.Bmi3IntStatusFlat = featureInterrupt.Bmi3IntStatusFlat;
                        _dataLogContent.Bmi3IntStatusOrientation = featureInterrupt.Bmi3IntStatusOrientation;
                        _dataLogContent.Bmi3IntStatusStepCounter = featureInterrupt.Bmi3IntStatusStepCounter;
                        _dataLogContent.Bmi3IntStatusStepDetector = featureInterrupt.Bmi3IntStatusStepDetector;
                        _dataLogContent.Bmi3IntStatusSigMotion = featureInterrupt.Bmi3IntStatusSigMotion;
                        _dataLogContent.Bmi3IntStatusTilt = featureInterrupt.Bmi3IntStatusTilt;
                        _dataLogContent.Bmi3IntStatusTap = featureInterrupt.Bmi3IntStatusTap;
                    }
                }
            }
        }

        /// <summary>
        /// Plots one gyro sample unless all axes are zero or the plotter's bResetGyroPlotter flag
        /// is set. With GyroLSB checked, raw counts are plotted. Otherwise each axis is scaled to
        /// degrees per second using the range parsed from GyroRange. The last two channel arguments
        /// are always 0.
        /// </summary>
        private void PlotGyroData(Bmi3SensorDataPB gyroData)
        {
            if ((gyroData.SensData.Gyr.X != 0 || gyroData.SensData.Gyr.Y != 0 || gyroData.SensData.Gyr.Z != 0) && UserCtrlGyroPlotter.bResetGyroPlotter == false)
            {
                if (UserCtrlGyroPlotter.GyroLSB.Checked == true)
                {
                    UserCtrlGyroPlotter.addDataToChannel(gyroData.SensData.Gyr.X, gyroData.SensData.Gyr.Y, gyroData.SensData.Gyr.Z, 0, 0);
                }
                else
                {
                    int range = Bmi3Utility.ConvertInputStringtoInt(GyroRange);
                    double gyroX = Bmi3Utility.ConvertRawGyroToDps(gyroData.SensData.Gyr.X, range);
                    double gyroY = Bmi3Utility.ConvertRawGyroToDps(gyroData.SensData.Gyr.Y, range);
                    double gyroZ = Bmi3Utility.ConvertRawGyroToDps(gyroData.SensData.Gyr.Z, range);
                    UserCtrlGyroPlotter.addDataToChannel(gyroX, gyroY, gyroZ, 0, 0);
                }
            }
        }

        /// <summary>
        /// This method sets the View to default view
        /// </summary>
        public void SetDefaultViewAlignment()
        {
            // The layout is first computed into the panel tags, and SetDefaultView is called only
            // afterwards.
            CalculateDefaultViewAlignment();
            SetDefaultView();
        }

        /// <summary>
        /// This method Calculates the Default View
        /// </summary>
        public override void CalculateDefaultViewAlignment()
        {
            DefaultViewAlignment();
        }

        protected override void UpdateViewDetails()
        {
            // Each docking panel is paired with its menu item; the measurement panel is the one
            // registered with visible set to false.
            AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem, false, true);
            AddPanelDetails(panAccelPlotterBmi260, accelerometerToolStripMenuItem, true, true);
            AddPanelDetails(panMagPlotter, magnetometerToolStripMenuItem);
            AddPanelDetails(panGyroPlotter, gyroscopeToolStripMenuItem, true, true);
            AddPanelDetails(panInterruptsPlotter, interruptViewToolStripMenuItem);
            AddPanelDetails(panCurrentplotter, measurementsToolStripMenuItem, visible: false);
        }

        /// <summary>
        /// Fills each panel's CPanelSizeLocation tag with a dock style, size and screen location
        /// derived from the client area. A panel is recomputed when not resizing, or during a
        /// resize only while it still sits in its default place. Example: a 1200x800 client with
        /// DockTabHeight 25 gives general settings 333x775 at client (867,0), and accel and gyro
        /// plotters of 868x387 each at client y 0 and 387.
        /// </summary>
        private void DefaultViewAlignment()
        {
            Rectangle selfSize = ClientRectangle;
            // The tag is created on first use and kept on the panel, so later calls update the
            // same object.
            VelviRex.CPanelSizeLocation tagGeneralSettings = this.panGeneralSettings.Tag as VelviRex.CPanelSizeLocation;
            if (tagGeneralSettings == null)
            {
                tagGeneralSettings = new VelviRex.CPanelSizeLocation();
                this.panGeneralSettings.Tag = tagGeneralSettings;
            }
            if (this.Resizing == false || tagGeneralSettings.DefaultPlace == true)
            {
                tagGeneralSettings.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Bottom;
                tagGeneralSettings.Size = new System.Drawing.Size(333, selfSize.Height - this.dockingManager1.DockTabHeight);
                tagGeneralSettings.Location = PointToScreen(new System.Drawing.Point(selfSize.Right - 333, selfSize.Top));
                // The scroll minimum is 50 pixels short of the panel size in each direction.
                this.panGeneralSettings.AutoScrollMinSize = new System.Drawing.Size(tagGeneralSettings.Size.Width - 50, tagGeneralSettings.Size.Height - 50);
                tagGeneralSettings.DefaultPlace = true;
            }

            VelviRex.CPanelSizeLocation tagAccel = this.panAccelPlotterBmi260.Tag as VelviRex.CPanelSizeLocation;
            if (tagAccel == null)
            {
                tagAccel = new VelviRex.CPanelSizeLocation();
                this.panAccelPlotterBmi260.Tag = tagAccel;
            }
            if (this.Resizing == false || tagAccel.DefaultPlace == true)
            {
                tagAccel.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Left;
                tagAccel.Size = new System.Drawing.Size(selfSize.Width - 332, (int)((selfSize.Height - this.dockingManager1.DockTabHeight) * 0.5));
                tagAccel.Location = PointToScreen(new System.Drawing.Point(selfSize.Left, selfSize.Top));
                // _accelPlotterSize is captured only while it is still 0x0, so the accel scroll
                // minimum keeps the first computed size through later resizes.
                if (_accelPlotterSize.Width == 0 && _accelPlotterSize.Height == 0)
                {
                    _accelPlotterSize = tagAccel.Size;
                }
                this.panAccelPlotterBmi260.AutoScrollMinSize = new System.Drawing.Size(_accelPlotterSize.Width - 50, _accelPlotterSize.Height - 50);
                tagAccel.DefaultPlace = true;
            }

            VelviRex.CPanelSizeLocation tagGyroPlotter = this.panGyroPlotter.Tag as VelviRex.CPanelSizeLocation;
            if (tagGyroPlotter == null)
            {
                tagGyroPlotter = new VelviRex.CPanelSizeLocation();
                this.panGyroPlotter.Tag = tagGyroPlotter;
            }
            if (this.Resizing == false || tagGyroPlotter.DefaultPlace == true)
            {
                tagGyroPlotter.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Left;
                tagGyroPlotter.Size = new System.Drawing.Size(selfSize.Width - 332, (int)((selfSize.Height - this.dockingManager1.DockTabHeight) * 0.5));
                // The gyro plotter starts half the usable height down, directly below the accel
                // plotter.
                tagGyroPlotter.Location = PointToScreen(new System.Drawing.Point(selfSize.Left, (int)((selfSize.Height - dockingManager1.DockTabHeight) * 0.5)));
                // The gyro scroll minimum comes from _interruptsPlotterSize, which is likewise
                // captured only once, from the gyro plotter's first computed size.
                if (_interruptsPlotterSize.Width == 0 && _interruptsPlotterSize.Height == 0)
                {
                    _interruptsPlotterSize = tagGyroPlotter.Size;
                }
                this.panGyroPlotter.AutoScrollMinSize = new System.Drawing.Size(_interruptsPlotterSize.Width - 50, _interruptsPlotterSize.Height - 50);
                tagGyroPlotter.DefaultPlace = true;
            }
        }
    }
}
