/*
 * Turns the board's streamed BMA400 packets into plot points, text-box values and interrupt
 * traces, and sets up the streaming that produces them. StartStreaming picks interrupt or polling
 * mode from the radio button, defines the register blocks the board should read, starts the stream
 * and sizes both plotters. A background worker then drains the decoder's display buffer one packet
 * at a time. For each packet, assignStreamingIndex picks byte offsets from the packet type, and
 * assignStreamingData hands those offsets to the Assign* parsers. The parsers fill shared fields
 * such as the interrupt bits, StepCounter, SensorTime and Temperature, which the plot and log
 * steps read afterwards. Control updates go through BeginInvoke because the parsing runs in the
 * worker's DoWork handler, off the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;


using PrilaVo;
using DralaDor;
using BaseMasterView;
using BSTMVDLLInterface;
using LorveZo;
using XMLConfigData;
using GarmeZo;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;


namespace BMA400
{
    public partial class BMA400 : BaseSensorView, IMVDLLPlugin
    {
        #region Initialization_methods

        /// <summary>
        /// It plots the data or updates the labels with respect to the data obtained form the sensor
        /// </summary>
        public void PlotAccelData()
        {

            // Nothing is plotted when the last parse marked the sample invalid. Otherwise the
            // checked unit button picks which of the three precomputed sets of X, Y and Z values
            // goes to the plotter.
            if (AccelData.AccelValidData)
            {
                // If none of the three unit buttons is checked, the sample is dropped without any
                // message.
                if (userControlAccelPlotter.MsUnits.Checked == true)
                {
                    userControlAccelPlotter.addDataToChannel(AccelData.XInMs2, AccelData.YInMs2, AccelData.ZInMs2, 0.0f, 0.0f);
                }
                else if (userControlAccelPlotter.LSBUnits.Checked == true)
                {
                    userControlAccelPlotter.addDataToChannel(AccelData.XValue, AccelData.YValue, AccelData.ZValue, 0.0f, 0.0f);
                }
                else if (userControlAccelPlotter.Gunit.Checked == true)
                {
                    userControlAccelPlotter.addDataToChannel(AccelData.XInG, AccelData.YInG, AccelData.ZInG, 0.0f, 0.0f);
                }
            }
        }
        /// <summary>
        /// Sets the x-axis span to rangeXaxis samples and scales the reset point from it. For
        /// example, rangeXaxis 100 with _ringbufferduration 10 gives 100 * 10 / 5.0 = 200 samples
        /// before the plotter resets. Does nothing before the plotter control exists.
        /// </summary>
        public void UpdateNumberofSamplesForFifoStreaming(int rangeXaxis)
        {
            if (userControlAccelPlotter != null)
            {
                userControlAccelPlotter.plotSetRangeXAxis(0, rangeXaxis);
                userControlAccelPlotter.PlotterResetSamples = rangeXaxis * _ringbufferduration / 5.0;
                userControlAccelPlotter.ResetPLotter();
            }
        }
        /// <summary>
        /// Reads the power mode from bits 1 and 2 of the status byte: 0x04 &amp; 6 = 4, and
        /// shifting right once gives 2. The comparison and combo-box update run later on the UI
        /// thread, because this is called from the streaming worker.
        /// </summary>
        private void UpdatePowerModeStatus(byte[] data, byte startIndex)
        {
            byte powerModeStatus = Convert.ToByte((data[startIndex] & 6) >> 1);
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // Only acts when the reported mode differs from the remembered powerModeItem, so
                // repeated packets in the same mode leave the UI alone.
                if (Convert.ToByte(powerModeItem.Value) != powerModeStatus)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The combo items are DictionaryEntry values whose Value is the mode code. If
                    // no entry matches, powerModeItem is not changed and the next packet tries
                    // again.
                    foreach (DictionaryEntry item in cmbPowerMode.Items)
                    {
                        //Checks whether the power mode in the status matches with dropdown status
                        if (Convert.ToByte(item.Value) == powerModeStatus)
                        {
                            //if sensor is in no power mode dont update the combo box
                            if (SensorObject.ObjBAA400.BAA400MMP.acc_config0_power_mode == 0)
                            {

                                // Leaving here also skips updating powerModeItem, so the mismatch
                                // persists. This path is taken again on every later packet while
                                // the configured power mode stays 0.
                                break;
                            }
                            //Select the matching item in the dropdown
                            cmbPowerMode.SelectedItem = item;
                            // Remembering the chosen entry is what stops the next packet with the
                            // same status from redoing this work.
                            powerModeItem = item;
                            // Status 1 switches the dependent controls to the low-power
                            // combinations; any other matching code uses the normal-mode
                            // combinations.
                            if (1 == powerModeStatus)
                            {
                                CombinationsForLPMode(false);
                            }
                            else
                            {
                                CombinationsForNormalMode(false);

                            }
                            break;
                        }
                    }
                    this.Cursor = Cursors.Default;
                }
            }));
        }

        /// <summary>
        /// Splits three consecutive status bytes into one-bit fields; for example, a first byte of
        /// 0x84 sets DataReady and Gen1 and clears the other six. The caller must supply at least
        /// startIndex + 3 bytes, since no length check is made.
        /// </summary>
        private void AssignFeatureInterruptsdata(byte[] data, byte startIndex)
        {
            DataReady = (byte)((data[startIndex] >> 7) & 0b1);
            FIFOWM = (byte)((data[startIndex] >> 6) & 0b1);
            FIFOFull = (byte)((data[startIndex] >> 5) & 0b1);
            SensorOverRun0 = (byte)((data[startIndex] >> 4) & 0b1);
            Gen2 = (byte)((data[startIndex] >> 3) & 0b1);
            Gen1 = (byte)((data[startIndex] >> 2) & 0b1);
            Orient = (byte)((data[startIndex] >> 1) & 0b1);
            Wakeup = (byte)((data[startIndex]) & 0b1);

            // In the second byte bits 0 to 4 are read, while in the third byte bit 3 is skipped.
            // Bits above 4 are ignored in both bytes.
            SensorOverRun1 = (byte)((data[startIndex + 1] >> 4) & 0b1);
            Doubletap = (byte)((data[startIndex + 1] >> 3) & 0b1);
            Singletap = (byte)((data[startIndex + 1] >> 2) & 0b1);
            DoubleStepdetector = (byte)((data[startIndex + 1] >> 1) & 0b1);
            Stepdetector = (byte)((data[startIndex + 1]) & 0b1);

            SensorOverRun2 = (byte)((data[startIndex + 2] >> 4) & 0b1);
            ActivityChangeZAxis = (byte)((data[startIndex + 2] >> 2) & 0b1);
            ActivityChangeYAxis = (byte)((data[startIndex + 2] >> 1) & 0b1);
            ActivityChangeXAxis = (byte)((data[startIndex + 2]) & 0b1);
            // Must run after all the bit fields above are set, because it derives the two line
            // states from them. The raw bytes are stored afterwards as the FeatureInterruptStatus
            // values.
            UpdateHwInterrupt();
            FeatureInterruptStatus1 = data[startIndex];
            FeatureInterruptStatus2 = data[startIndex + 1];
            FeatureInterruptStatus3 = data[startIndex + 2];

        }
        /// <summary>
        /// Recomputes what the two hardware interrupt lines should show. A line is 1 when any event
        /// bit parsed from the last status bytes is set and that event is mapped to the line in the
        /// shadow register copy. Both lines start at 0, so a packet with no mapped event clears the
        /// previous state.
        /// </summary>
        private void UpdateHwInterrupt()
        {
            HWInterrupt1 = 0;
            HWInterrupt2 = 0;
            bool Actchint1 = false;
            bool Actchint2 = false;
            bool Sovrint1 = false;
            bool Sovrint2 = false;
            bool Tapint1 = false;
            bool Tapint2 = false;
            bool Stepint1 = false;
            bool Stepint2 = false;

            // Activity change counts as one event across the three axes, so a single axis bit is
            // enough when the mapping is enabled.
            Actchint1 = SensorObject.ObjBAA400.BAA400SHADOWMMP.int12_map_actch_int1 == true && (ActivityChangeZAxis == 1 || ActivityChangeYAxis == 1 || ActivityChangeXAxis == 1);

            Actchint2 = SensorObject.ObjBAA400.BAA400SHADOWMMP.int12_map_actch_int2 == true && (ActivityChangeZAxis == 1 || ActivityChangeYAxis == 1 || ActivityChangeXAxis == 1);

            // The three overrun bits, one from each status byte, are combined into a single
            // overrun event per line.
            Sovrint1 = SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_mcu_overrun_int1 == true && (SensorOverRun0 == 1 || SensorOverRun1 == 1 || SensorOverRun2 == 1);

            Sovrint2 = SensorObject.ObjBAA400.BAA400SHADOWMMP.int2_map_mcu_overrun_int2 == true && (SensorOverRun0 == 1 || SensorOverRun1 == 1 || SensorOverRun2 == 1);

            Tapint1 = SensorObject.ObjBAA400.BAA400SHADOWMMP.int12_map_tap_int1 == true && (Doubletap == 1 || Singletap == 1);

            Tapint2 = SensorObject.ObjBAA400.BAA400SHADOWMMP.int12_map_tap_int2 == true && (Doubletap == 1 || Singletap == 1);

            Stepint1 = SensorObject.ObjBAA400.BAA400SHADOWMMP.int12_map_step_int1 == true && (DoubleStepdetector == 1 || Stepdetector == 1);

            Stepint2 = SensorObject.ObjBAA400.BAA400SHADOWMMP.int12_map_step_int2 == true && (DoubleStepdetector == 1 || Stepdetector == 1);

            // Example: if only the data-ready mapping to INT1 is enabled and DataReady is 1,
            // HWInterrupt1 becomes 1 even though no feature event occurred.
            if (((SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_drdy_int1 == true && DataReady == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_fwm_int1 == true && FIFOWM == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_ffull_int1 == true && FIFOFull == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_gen1_int1 == true && Gen1 == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_gen2_int1 == true && Gen2 == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_orientch_int1 == true && Orient == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int1_map_wkup_int1 == true && Wakeup == 1)) ||
                (Actchint1 == true || Sovrint1 == true || Tapint1 == true || Stepint1 == true))
            {
                HWInterrupt1 = 1;
            }
            // INT2 is evaluated independently of INT1, so an event mapped to both lines sets both.
            if (((SensorObject.ObjBAA400.BAA400SHADOWMMP.int2_map_drdy_int2 == true && DataReady == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int2_map_fwm_int2 == true && FIFOWM == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int2_map_ffull_int2 == true && FIFOFull == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int2_map_gen1_int2 == true && Gen1 == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int2_map_gen2_int2 == true && Gen2 == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int2_map_orientch_int2 == true && Orient == 1) ||
                (SensorObject.ObjBAA400.BAA400SHADOWMMP.int2_map_wkup_int2 == true && Wakeup == 1) ||
                (Actchint2 == true || Sovrint2 == true || Tapint2 == true || Stepint2 == true)))
            {
                HWInterrupt2 = 1;
            }
        }

        /// <summary>
        /// Converts the signed raw byte to tenths of a degree first and then divides. A raw 0 gives
        /// (0 - 2) * 5 + 250 = 240, which is 24.0. A raw 0xFE is -2 as sbyte and gives 230, which
        /// is 23.0. The sbyte cast keeps raw values above 0x7F negative.
        /// </summary>
        private void AssignTemperaturedata(byte[] data, byte startIndex)
        {
            TemperatureRaw = data[startIndex];
            double TemperatureCelcius = 0;
            int TemperatureLSBCelcius = 0;
            TemperatureLSBCelcius = (Convert.ToInt16((sbyte)TemperatureRaw) - 2) * 5 + 250;
            TemperatureCelcius = TemperatureLSBCelcius / 10.0;
            Temperature = TemperatureCelcius;
        }

        /// <summary>
        /// Combines three bytes little-endian into a 24-bit count: bytes 0x10, 0x27, 0x00 give
        /// 0x002710 = 10000. If the buffer is too short, StepCounter keeps its previous value.
        /// </summary>
        private void AssignStepCounterdata(byte[] data, byte startIndex)
        {
            if (data.Length >= startIndex + 3)
            {
                byte stepcountByte1 = data[startIndex];
                byte stepcountByte2 = data[startIndex + 1];
                byte stepcountByte3 = data[startIndex + 2];
                StepCounter = ((uint)stepcountByte3 << 16) | ((uint)stepcountByte2 << 8) | stepcountByte1;
            }
        }
        /// <summary>
        /// Assembles a 24-bit little-endian counter the same way and scales it by 39.0625, so a raw
        /// 256 becomes 10000.0. There is no length check as in the step counter parser, so a short
        /// buffer throws here.
        /// </summary>
        private void AssignSensorTimedata(byte[] data, byte startIndex)
        {
            byte sensortimeByte1 = data[startIndex];
            byte sensortimeByte2 = data[startIndex + 1];
            byte sensortimeByte3 = data[startIndex + 2];
            uint sensorTime = (((uint)sensortimeByte3 << 16) | ((uint)sensortimeByte2 << 8) | sensortimeByte1);
            double res = 39.0625;
            SensorTime = sensorTime * res;
        }
        /// <summary>
        /// Starts a one-off read on a new thread each time it is called. The previous thread
        /// reference is dropped, not stopped or joined.
        /// </summary>
        private void UpdateStepCounterdata()
        {
            _readThread = null;

            _readThread = new Thread(new ThreadStart(StartReadOperation));
            _readThread.Start();
        }

        /// <summary>
        /// Joining the current thread with a timeout only blocks it for 200 ms before the read. The
        /// three bytes from register 21 are parsed from offset 7 of the returned buffer, so the
        /// buffer must hold at least 10 bytes or StepCounter keeps its old value. The text box is
        /// then set on the UI thread.
        /// </summary>
        private void StartReadOperation()
        {
            Thread.CurrentThread.Join(200);
            byte[] dataarray = SensorObject.ObjBAA400.ReadBytes((byte)21, 3, EWriteMode.NormalMode);
            this.BeginInvoke(new MethodInvoker(() =>
            {
                AssignStepCounterdata(dataarray, 7);
                txtStepCounter.DoubleValue = StepCounter;
            }));
        }




        /// <summary>
        /// Fills the 16 trace values sent to the interrupt plotter; the index order is the channel
        /// order passed to AddData. The array starts with the two line states, then the feature
        /// bits, with DataReady at index 11 and the three overrun bits at 13 to 15.
        /// </summary>
        private void PlotFeatureInterrupsData(bool plot_data)
        {
            if (plot_data == true)
            {
                featureInterruptsdata[0] = HWInterrupt1;
                featureInterruptsdata[1] = HWInterrupt2;
                featureInterruptsdata[2] = Gen1;
                featureInterruptsdata[3] = Gen2;
                featureInterruptsdata[4] = Wakeup;
                featureInterruptsdata[5] = Stepdetector;

                featureInterruptsdata[6] = Doubletap;
                featureInterruptsdata[7] = Singletap;
                featureInterruptsdata[8] = ActivityChangeXAxis;
                featureInterruptsdata[9] = ActivityChangeYAxis;
                featureInterruptsdata[10] = ActivityChangeZAxis;
                featureInterruptsdata[11] = DataReady;

                featureInterruptsdata[12] = Orient;
                featureInterruptsdata[13] = SensorOverRun0;
                featureInterruptsdata[14] = SensorOverRun1;
                featureInterruptsdata[15] = SensorOverRun2;
            }
            else if (Convert.ToBoolean(HWInterrupt2) == SensorObject.ObjBAA400.BAA400MMP.int12_io_ctrl_int2_lvl)
            {
                // Without fresh feature-interrupt data, the parsed bits are still shown when
                // HWInterrupt2, read as a bool, equals the configured int12_io_ctrl_int2_lvl flag.
                // For example, with HWInterrupt2 at 1 and that flag true, the full set is copied
                // as above.
                featureInterruptsdata[0] = HWInterrupt1;
                featureInterruptsdata[1] = HWInterrupt2;
                featureInterruptsdata[2] = Gen1;
                featureInterruptsdata[3] = Gen2;
                featureInterruptsdata[4] = Wakeup;
                featureInterruptsdata[5] = Stepdetector;

                featureInterruptsdata[6] = Doubletap;
                featureInterruptsdata[7] = Singletap;
                featureInterruptsdata[8] = ActivityChangeXAxis;
                featureInterruptsdata[9] = ActivityChangeYAxis;
                featureInterruptsdata[10] = ActivityChangeZAxis;
                featureInterruptsdata[11] = DataReady;

                featureInterruptsdata[12] = Orient;
                featureInterruptsdata[13] = SensorOverRun0;
                featureInterruptsdata[14] = SensorOverRun1;
                featureInterruptsdata[15] = SensorOverRun2;
            }
            else
            {
                // Otherwise only the two line states and DataReady are kept and every feature bit
                // is zeroed. The three raw status bytes are cleared too, so later readers of
                // FeatureInterruptStatus1 to 3 see 0 for this sample.
                featureInterruptsdata[0] = HWInterrupt1;
                featureInterruptsdata[1] = HWInterrupt2;
                featureInterruptsdata[2] = 0;
                featureInterruptsdata[3] = 0;
                featureInterruptsdata[4] = 0;
                featureInterruptsdata[5] = 0;

                featureInterruptsdata[6] = 0;
                featureInterruptsdata[7] = 0;
                featureInterruptsdata[8] = 0;
                featureInterruptsdata[9] = 0;
                featureInterruptsdata[10] = 0;
                featureInterruptsdata[11] = DataReady;

                featureInterruptsdata[12] = 0;
                featureInterruptsdata[13] = 0;
                featureInterruptsdata[14] = 0;
                featureInterruptsdata[15] = 0;

                FeatureInterruptStatus1 = 0;
                FeatureInterruptStatus2 = 0;
                FeatureInterruptStatus3 = 0;
            }
            // Called once for each sensor 0 or sensor 1 packet, so the interrupt trace gains one
            // point per such packet.
            if (userControlAccelInterruptPlotter != null)
                userControlAccelInterruptPlotter.AddData(featureInterruptsdata);
        }

        /// <summary>
        /// Puts the interrupt-related registers into the layout that interrupt streaming uses. It
        /// starts from the cached copy of registers 31 to 36, so fields not touched below keep
        /// their current values. The six modified bytes are written back in one burst starting at
        /// register 31, which is why the array order must match the register order.
        /// </summary>
        private void SetInterruptStreamingConditions()
        {

            this.Invoke(new MethodInvoker(() => { this.Cursor = Cursors.WaitCursor; }));

            byte int_config0 = SensorObject.ObjBAA400.BAA400MMP._regValue[31];
            byte int_config1 = SensorObject.ObjBAA400.BAA400MMP._regValue[32];
            byte int1_map = SensorObject.ObjBAA400.BAA400MMP._regValue[33];
            byte int2_map = SensorObject.ObjBAA400.BAA400MMP._regValue[34];
            byte int12_map = SensorObject.ObjBAA400.BAA400MMP._regValue[35];
            byte int12_io_ctrl = SensorObject.ObjBAA400.BAA400MMP._regValue[36];
            // Each call's result replaces the local byte, so later calls on the same byte build on
            // the earlier ones.
            int1_map = BitMaskPosition.SetParamValue(int1_map, BitMaskPosition.PositionLen71, Convert.ToByte(true));
            int_config0 = BitMaskPosition.SetParamValue(int_config0, BitMaskPosition.PositionLen71, Convert.ToByte(true));
            int_config1 = BitMaskPosition.SetParamValue(int_config1, BitMaskPosition.PositionLen71, Convert.ToByte(false));
            int2_map = BitMaskPosition.SetParamValue(int2_map, BitMaskPosition.PositionLen71, Convert.ToByte(false));

            int1_map = BitMaskPosition.SetParamValue(int1_map, BitMaskPosition.PositionLen21, Convert.ToByte(false));
            int1_map = BitMaskPosition.SetParamValue(int1_map, BitMaskPosition.PositionLen31, Convert.ToByte(false));
            int1_map = BitMaskPosition.SetParamValue(int1_map, BitMaskPosition.PositionLen11, Convert.ToByte(false));
            int1_map = BitMaskPosition.SetParamValue(int1_map, BitMaskPosition.PositionLen01, Convert.ToByte(false));
            int1_map = BitMaskPosition.SetParamValue(int1_map, BitMaskPosition.PositionLen41, Convert.ToByte(false));

            int12_map = BitMaskPosition.SetParamValue(int12_map, BitMaskPosition.PositionLen01, Convert.ToByte(false));
            int12_map = BitMaskPosition.SetParamValue(int12_map, BitMaskPosition.PositionLen21, Convert.ToByte(false));
            int12_map = BitMaskPosition.SetParamValue(int12_map, BitMaskPosition.PositionLen31, Convert.ToByte(false));

            // int12_io_ctrl gets its PositionLen11 field set; it is the last byte of the burst.
            int12_io_ctrl = BitMaskPosition.SetParamValue(int12_io_ctrl, BitMaskPosition.PositionLen11, Convert.ToByte(true));

            int1_map = BitMaskPosition.SetParamValue(int1_map, BitMaskPosition.PositionLen61, Convert.ToByte(false));
            int1_map = BitMaskPosition.SetParamValue(int1_map, BitMaskPosition.PositionLen51, Convert.ToByte(false));

            byte[] writedata = new byte[6] { int_config0, int_config1, int1_map, int2_map, int12_map, int12_io_ctrl };
            SensorObject.ObjBAA400.WriteBytes((byte)31, writedata, EWriteRespone.WriteRead, 1, 0);
            // Only the cached string properties are assigned here. The register contents
            // themselves come from the burst just written.
            SensorObject.ObjBAA400.BAA400MMP.int_config1_latch_int_string = "Non-latched";
            SensorObject.ObjBAA400.BAA400MMP.int12_io_ctrl_int1_lvl_string = "Active high";


            // Blocks the calling thread for 500 ms before the cursor is restored and
            // StartStreaming goes on to send the streaming commands.
            Thread.CurrentThread.Join(500);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// In interrupt mode, the register setup comes before the two synchronous stream
        /// definitions, and both definitions come before streaming is started. Polling mode sends
        /// its block list and then starts sensor streaming. The plotters are resized afterwards in
        /// either case, even when the mode buttons do not exist yet.
        /// </summary>
        private void StartStreaming()
        {
            if (rdBtnInterrupt != null)
            {
                if (rdBtnInterrupt.Checked == true)
                {
                    SetInterruptStreamingConditions();
                    AccelInterruptStreamingCommand();
                    AccelInterruptStreamingCommandForFeatureInterrupt();
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Infinite, (CommandHeaderType)CBoard.TargetSlot);
                }
                else
                {
                    AccelPollingStreamingCommand();
                    Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Infinite, (CommandHeaderType)CBoard.TargetSlot);
                }
            }
            UpdateNumberofSamplestoRead();
        }

        /// <summary>
        /// The visible x-axis covers _spanDuration worth of samples, while both plotters reset
        /// after _ringbufferduration worth. Both counts use the _samplingTime computed by the last
        /// streaming setup.
        /// </summary>
        private void UpdateNumberofSamplestoRead()
        {
            if (userControlAccelPlotter != null)
            {
                userControlAccelPlotter.plotSetRangeXAxis(0, CInterfaceSelection.NumberOfSamples(_samplingTime, _spanDuration));
                double numOfSamples = CInterfaceSelection.NumberOfSamples(_samplingTime, _ringbufferduration);
                userControlAccelPlotter.PlotterResetSamples = numOfSamples;
                userControlAccelPlotter.ResetPLotter();
                userControlAccelInterruptPlotter.PlotSetRangeXAxis(0, CInterfaceSelection.NumberOfSamples(_samplingTime, _spanDuration));
                userControlAccelInterruptPlotter.PlotterResetSamples = numOfSamples;
                userControlAccelInterruptPlotter.ResetPLotter();
            }
        }

        /// <summary>
        /// Builds the polling definition: two register blocks read per sample, one from 0x03 and
        /// one from 0x15. Over I2C each block reads one more register than over SPI, so
        /// _accelSamples is 16 + 4 = 20 for I2C and 15 + 3 = 18 for SPI. That count and the analog
        /// switch state feed the sampling-time calculation.
        /// </summary>
        private void AccelPollingStreamingCommand()
        {
            GarmeZo.PollingChunkStreamingSettings accelConfiguration = new GarmeZo.PollingChunkStreamingSettings();
            accelConfiguration.ListOfBlockOfRegisters = new List<GarmeZo.ChunkDataSettingdetails>();
            List<ushort> samplingTimeList = new List<ushort>();
            GarmeZo.ChunkDataSettingdetails data1Settings = new GarmeZo.ChunkDataSettingdetails();
            GarmeZo.ChunkDataSettingdetails data2Settings = new GarmeZo.ChunkDataSettingdetails();

            //ACCEL
            data1Settings.DataRegisterStartAddress = 0x03;

            data2Settings.DataRegisterStartAddress = 0x15;

            // Only the SPI branch sets DeviceAddress on the configuration.
            if (SensorObject.ObjBAA400.EInterfaceSelection == ESensorInterface.I2C)
            {
                accelConfiguration.SensorInterface = ESensorInterfaceCS.I2C;
                data1Settings.NoofDataRegisters = 16;
                data2Settings.NoofDataRegisters = 4;
            }
            else
            {
                accelConfiguration.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
                accelConfiguration.DeviceAddress = SensorObject.ObjBAA400.DeviceAddress;
                data1Settings.NoofDataRegisters = 15;
                data2Settings.NoofDataRegisters = 3;
            }
            accelConfiguration.SensorID = 0x01;
            accelConfiguration.AnalogSwitchState = EONOFF.ON;
            accelConfiguration.IsPrePostOperationRequired = false;
            accelConfiguration.TypeOfRead = ReadingChunkMode.READNCHUNKS;
            accelConfiguration.ListOfBlockOfRegisters.Add(data1Settings);
            accelConfiguration.ListOfBlockOfRegisters.Add(data2Settings);
            accelConfiguration.NumberOfBlockOfRegisterstoRead = 0x02;
            _accelSamples = (byte)(data1Settings.NoofDataRegisters + data2Settings.NoofDataRegisters);
            _accelASWstate = (byte)accelConfiguration.AnalogSwitchState;
            // Without the sampling-rate box nothing is sent to the board, although _accelSamples
            // and _accelASWstate have already been updated.
            if (txtAccelSamplingRate != null)
            {
                // The board gets the general settings first and then the block list. The block
                // list carries the sampling time and its unit as a two-entry list.
                _samplingTime = CInterfaceSelection.CalculateSensorSamplingTime(SensorObject.ObjBAA400.EInterfaceSelection, Convert.ToDouble(txtAccelSamplingRate.DoubleValue), _accelSamples, _accelASWstate);
                samplingTimeList.Add(_samplingTime.SamplingTime);
                samplingTimeList.Add((ushort)_samplingTime.timeInUnits);

                Protocol.Set.GeneralStreamingSettings(accelConfiguration.SensorID, 0x1, _samplingTime.SamplingTime, _samplingTime.timeInUnits, (CommandHeaderType)CBoard.TargetSlot);
                Protocol.Set.PollingChunkStreamingSettings(accelConfiguration, samplingTimeList, (CommandHeaderType)CBoard.TargetSlot, 2);
            }
        }
        /// <summary>
        /// Defines the second synchronous stream, sensor ID 2, which reads one block starting at
        /// 0x0E when MultiIO_2 signals. The block is 4 registers over I2C and 3 over SPI.
        /// assignStreamingData handles sensor ID 2 packets with the feature-interrupt parser alone.
        /// </summary>
        private void AccelInterruptStreamingCommandForFeatureInterrupt()
        {

            GarmeZo.SSynchronousChunkDataStreamingSetting chunkDataSettingsStruct = new SSynchronousChunkDataStreamingSetting();

            chunkDataSettingsStruct.ChunkMode = ReadingChunkMode.READNCHUNKS;
            chunkDataSettingsStruct.SensorID = 0x02;
            // This initial interface value is overwritten below by the branch on the selected
            // interface.
            chunkDataSettingsStruct.SensorInterface = ESensorInterfaceCS.I2C;
            chunkDataSettingsStruct.TimeStamp = TimeStampRequirement.GETNOSTAMP;
            chunkDataSettingsStruct.StreamDetails = new List<ChunkDataSettingdetails>();
            ChunkDataSettingdetails data1Settings = new ChunkDataSettingdetails();

            data1Settings.DataRegisterStartAddress = 0x0E;
            if (SensorObject.ObjBAA400.EInterfaceSelection == ESensorInterface.I2C)
            {
                chunkDataSettingsStruct.SensorInterface = ESensorInterfaceCS.I2C;
                data1Settings.NoofDataRegisters = 4;
            }
            else
            {
                chunkDataSettingsStruct.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
                chunkDataSettingsStruct.DeviceAddress = SensorObject.ObjBAA400.DeviceAddress;
                data1Settings.NoofDataRegisters = 3;
            }
            chunkDataSettingsStruct.StreamDetails.Add(data1Settings);
            chunkDataSettingsStruct.DataReadyLine = MultiIO.MultiIO_2;
            chunkDataSettingsStruct.NumberofChunkstoRead = 1;
            chunkDataSettingsStruct.TimeOut = 0xF0F0;
            chunkDataSettingsStruct.NoofInterrupts = 0;
            chunkDataSettingsStruct.DelayToObtainSensorData = 0;
            Protocol.Set.SynchronousChunkDataStreamingSettings(chunkDataSettingsStruct, (CommandHeaderType)CBoard.TargetSlot);
        }
        /// <summary>
        /// Defines the main synchronous stream, sensor ID 1, triggered on MultiIO_1 and reading
        /// three blocks per event. The blocks are 15, 2 and 4 registers over I2C, or 14, 1 and 3
        /// over SPI.
        /// </summary>
        private void AccelInterruptStreamingCommand()
        {

            GarmeZo.SSynchronousChunkDataStreamingSetting chunkDataSettingsStruct = new SSynchronousChunkDataStreamingSetting();

            chunkDataSettingsStruct.ChunkMode = ReadingChunkMode.READNCHUNKS;
            chunkDataSettingsStruct.SensorID = 0x01;
            chunkDataSettingsStruct.SensorInterface = ESensorInterfaceCS.I2C;
            chunkDataSettingsStruct.TimeStamp = TimeStampRequirement.GETNOSTAMP;
            chunkDataSettingsStruct.StreamDetails = new List<ChunkDataSettingdetails>();
            ChunkDataSettingdetails data1Settings = new ChunkDataSettingdetails();
            ChunkDataSettingdetails data2Settings = new ChunkDataSettingdetails();
            ChunkDataSettingdetails data3Settings = new ChunkDataSettingdetails();
            //Status,accelssx_lsn 0x03- acc
            data1Settings.DataRegisterStartAddress = 0x03;
            //feature 0x11
            data2Settings.DataRegisterStartAddress = 0x11;
            //step count 0x15
            data3Settings.DataRegisterStartAddress = 0x15;
            if (SensorObject.ObjBAA400.EInterfaceSelection == ESensorInterface.I2C)
            {
                chunkDataSettingsStruct.SensorInterface = ESensorInterfaceCS.I2C;
                data1Settings.NoofDataRegisters = 15;
                data2Settings.NoofDataRegisters = 2;
                data3Settings.NoofDataRegisters = 4;
            }
            else
            {
                chunkDataSettingsStruct.SensorInterface = ESensorInterfaceCS.SPIChipSelectSensor;
                chunkDataSettingsStruct.DeviceAddress = SensorObject.ObjBAA400.DeviceAddress;
                data1Settings.NoofDataRegisters = 14;
                data2Settings.NoofDataRegisters = 1;
                data3Settings.NoofDataRegisters = 3;
            }
            chunkDataSettingsStruct.StreamDetails.Add(data1Settings);
            chunkDataSettingsStruct.StreamDetails.Add(data2Settings);
            chunkDataSettingsStruct.StreamDetails.Add(data3Settings);
            chunkDataSettingsStruct.DataReadyLine = MultiIO.MultiIO_1;
            chunkDataSettingsStruct.NumberofChunkstoRead = 3;
            chunkDataSettingsStruct.TimeOut = 0xF0F0;
            chunkDataSettingsStruct.NoofInterrupts = 2;
            chunkDataSettingsStruct.DelayToObtainSensorData = 0;
            Protocol.Set.SynchronousChunkDataStreamingSettings(chunkDataSettingsStruct, (CommandHeaderType)CBoard.TargetSlot);

            // _samplingTime is recomputed here from _accelSamples and _accelASWstate as last set
            // by AccelPollingStreamingCommand, since this method does not set them itself.
            // UpdateNumberofSamplestoRead then reads the result.
            if (txtAccelSamplingRate != null)
            {
                _samplingTime = CInterfaceSelection.CalculateSensorSamplingTime(SensorObject.ObjBAA400.EInterfaceSelection, Convert.ToDouble(txtAccelSamplingRate.DoubleValue), _accelSamples, _accelASWstate);
            }
        }
        #endregion


        #region Thread related Methods
        /// <summary>
        /// Runs for as long as _flagrunBGWorker is set, and drains the decoder's display buffer
        /// only while streaming is active. Each sample passes through the shared fields
        /// streamingdata and sensorId. The two calls therefore must stay in this order and on this
        /// one thread.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            while (_flagrunBGWorker)
            {
                if (this.IsStreamingStarted)
                {
                    // The count is read once per pass; samples arriving during the inner loop are
                    // picked up on the next pass.
                    count = Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();
                    if (count > 0)
                    {
                        while (count > 0)
                        {
                            // count only drops when a sample is returned, so a null read is
                            // retried rather than counted.
                            streamingdata = Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                            if (streamingdata != null)
                            {
                                sensorId = streamingdata[5];
                                assignStreamingIndex();
                                assignStreamingData();
                                count--;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Chooses byte offsets from the packet type in byte 4. Type 0x87 is always handled as
        /// sensor 0, type 0x8A keeps the ID from byte 5, and any other type marks the packet
        /// invalid and leaves the previous offsets in place. Over I2C, dummy_byte_count shifts the
        /// offsets that depend on it. For example, with a count of 1 a 0x87 packet puts the data at
        /// 7 and the step counter at 22.
        /// </summary>
        private void assignStreamingIndex()
        {
            if (streamingdata != null)
            {
                if (streamingdata[4] == 0x87)
                {
                    sensorId = 0;
                    data_valid = true;
                    if (SensorObject.SensorInterface == ESensorInterface.I2C)
                    {
                        powerModeStatus_index = (byte)(5 + dummy_byte_count);
                        data_start_index = (byte)(6 + dummy_byte_count);
                        feature_interrupt_index = (byte)(16 + dummy_byte_count);
                        temp_start_index = (byte)(19 + dummy_byte_count);
                        step_coutner_index = (byte)(21 + dummy_byte_count);
                    }
                    else
                    {
                        powerModeStatus_index = 5;
                        data_start_index = 6;
                        feature_interrupt_index = 16;
                        temp_start_index = 19;
                        step_coutner_index = 20;
                    }
                }
                else if (streamingdata[4] == 0x8A)
                {
                    if (SensorObject.SensorInterface == ESensorInterface.I2C)
                    {
                        powerModeStatus_index = (byte)(10 + dummy_byte_count);
                        data_start_index = (byte)(11 + dummy_byte_count);
                        feature_interrupt_index = 22;
                        // For 0x8A over I2C, only the power-mode and data offsets follow
                        // dummy_byte_count; the feature, temperature and step offsets are fixed.
                        temp_start_index = 26;
                        step_coutner_index = 28;
                    }
                    else
                    {
                        powerModeStatus_index = 10;
                        data_start_index = 11;
                        feature_interrupt_index = 21;
                        temp_start_index = 24;
                        step_coutner_index = 25;
                    }
                    data_valid = true;
                }
                else
                    data_valid = false;
            }
        }

        /// <summary>
        /// Uses the offsets from assignStreamingIndex, so it must be called right after it for the
        /// same packet.
        /// </summary>
        private void assignStreamingData()
        {
            if (data_valid)
            {
                // A sensor 2 packet only updates the interrupt bits and raises
                // featureInterruptData. The next sensor 1 packet consumes that flag and then plots
                // the full interrupt set. The offset written here stays in feature_interrupt_index
                // until the next 0x87 or 0x8A packet resets it.
                if (sensorId == 2)
                {
                    if (SensorObject.SensorInterface == ESensorInterface.I2C)
                    {
                        feature_interrupt_index = (byte)(10 + dummy_byte_count);
                    }
                    else
                    {
                        feature_interrupt_index = 10;
                    }
                    AssignFeatureInterruptsdata(streamingdata, feature_interrupt_index);
                    featureInterruptData = true;
                }

                // Sensor 0 packets always plot the full interrupt set, since the feature status
                // bytes are parsed from the same packet.
                if (sensorId == 0)
                {
                    UpdatePowerModeStatus(streamingdata, powerModeStatus_index);
                    AccelData.AssignAccelData(streamingdata, data_start_index, AccelResolution);
                    AssignFeatureInterruptsdata(streamingdata, feature_interrupt_index);
                    // Sensor time is read six bytes past the accel start offset.
                    AssignSensorTimedata(streamingdata, Convert.ToByte(data_start_index + 6));
                    AssignTemperaturedata(streamingdata, temp_start_index);
                    AssignStepCounterdata(streamingdata, step_coutner_index);
                    PlotAccelData();
                    // The step counter text box is updated on the UI thread. The queued call reads
                    // StepCounter when it runs, so it may already show a later packet's value.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        txtStepCounter.DoubleValue = StepCounter;
                    }));
                    PlotFeatureInterrupsData(true);
                    // Logging runs after all fields for this packet are set, so the log sees the
                    // same values that were plotted.
                    if (_objDataExportUserControl != null && _objDataExportUserControl.DataloggingEnabled == true)
                    {
                        this.LogDataToFile();
                    }
                }
                else if (sensorId == 1)
                {
                    UpdatePowerModeStatus(streamingdata, powerModeStatus_index);
                    AssignFeatureInterruptsdata(streamingdata, feature_interrupt_index);
                    AccelData.AssignAccelData(streamingdata, data_start_index, AccelResolution);
                    AssignSensorTimedata(streamingdata, Convert.ToByte(data_start_index + 6));
                    AssignTemperaturedata(streamingdata, temp_start_index);
                    AssignStepCounterdata(streamingdata, step_coutner_index);
                    PlotAccelData();
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        txtStepCounter.DoubleValue = StepCounter;
                    }));
                    // Without a preceding sensor 2 packet, the false path decides whether the bits
                    // parsed from this packet are shown or zeroed. It bases this on HWInterrupt2
                    // and the INT2 level flag.
                    if (featureInterruptData)
                    {
                        PlotFeatureInterrupsData(true);
                        featureInterruptData = false;
                    }
                    else
                    {
                        PlotFeatureInterrupsData(false);
                    }
                    if (_objDataExportUserControl != null && _objDataExportUserControl.DataloggingEnabled == true)
                    {
                        this.LogDataToFile();
                    }
                }
            }
        }
        #endregion


    }

}
