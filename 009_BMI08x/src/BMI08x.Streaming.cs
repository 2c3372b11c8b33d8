/*
 * Configures, starts and decodes accelerometer and gyroscope streaming, and lays out the docked
 * panels of the view. StartStreaming picks interrupt-driven or polling streaming from the radio
 * button. In either mode it first builds the register-block settings for both sensors into fields,
 * then sets the plotter axes and sends those fields to the board, so the builder methods must run
 * before SendStreamingSettings. Incoming packets in the shared streamingdata buffer are decoded at
 * fixed byte offsets that depend on the bus (SPI or I2C) and on which sensor produced the packet.
 * The decoded values feed the accel, gyro and interrupt plotters. The sensor-availability flags
 * set while decoding decide whether anything is plotted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BaseMasterView;
using PrilaVo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using LorveZo;
using VelviRex;
using Syncfusion.Windows.Forms.Tools;
using XMLConfigData;
using XMLConfigLib;

/// <summary>
/// The namespace of the plugin
/// </summary>
namespace BMI08x {
    /// <summary>
    /// MasterView inherits from BaseSensorView which is defined in the plugin BaseMasterView.dll
    /// </summary>
    public partial class BMI08x : BaseSensorView, IMVDLLPlugin {

        #region ENUMERATIONS

        /// <summary>
        /// Backed by byte, so each member casts to a single byte value (0, 1, 2) wherever it is
        /// stored or sent.
        /// </summary>
        public enum MenuItem : byte {
            RegisterAccess,
            DataExport,
            BinaryView
        }

        public enum ReadRequestType {
            ImageConfiguration,
            InterruptView,
            FIFOView,
            GeneralRead,
            FirmwareUpdate,
            RegisterAccess
        }
        /// <summary>
        /// Each range carries an explicit integer, so casting a member gives 3, 5, 8 or 12 rather
        /// than its position 0 to 3.
        /// </summary>
        private enum GRangeForPlotter { g_2 = 3, g_4 = 5, g_8 = 8, g_16 = 12 };
        #endregion

        #region UTILITIES_METHODS

        /// <summary>
        /// Raw byte copied from the packet by UpdateAccelSensorTime at accel data start + 10; for a
        /// first-sensor SPI packet (start 6) that is byte 16.
        /// </summary>
        public byte hwIntNew1 { get; set; }

        /// <summary>
        /// Raw byte copied by UpdateAccelSensorTime at accel data start + 11, the byte after
        /// hwIntNew1.
        /// </summary>
        public byte hwIntNew2 { get; set; }

        /// <summary>
        /// Decodes the accelerometer part of a packet using the layout without a sensor-ID prefix.
        /// It also sets gyro_datastart_index, which AssignDataIndexForSecondSensor reads, so this
        /// method must run before that one on the same packet. Example for SPI: accel starts at
        /// byte 6, the gyro block at 6 + 16 = 22. For I2C the accel starts at 5 and the gyro at 5 +
        /// 14 = 19.
        /// </summary>
        private void AssignDataIndexForFirstSensor() {
            if (_firstSensorIDAvailability) {
                // SPI packets carry one extra byte per accel block (10/3/3 registers against 9/2/2
                // on I2C), so every offset here is shifted against the I2C branch.
                if (((Asic) ObjSensor.ObjAccel).SelectedSensorInterface == ESensorInterface.SPI) {
                    accel_datastart_index = 6;
                    temperatureDataIndex = 16;
                    accelStatusIndex = 21;
                    gyro_datastart_index = Convert.ToByte(accel_datastart_index + 16);
                }
                else {
                    accel_datastart_index = 5;
                    temperatureDataIndex = 14;
                    accelStatusIndex = 18;
                    gyro_datastart_index = Convert.ToByte(accel_datastart_index + 14);
                }
                _accelStreamingData.AssignAccelData(streamingdata, accel_datastart_index, _accelStreamingData.Resolution);
                UpdateAccelSensorTime(streamingdata, accel_datastart_index);
                UpdateFeatureInterrupts(streamingdata);
                UpdateTemperatureData(streamingdata, temperatureDataIndex);
                UpdateAccelInterrupts(streamingdata, accelStatusIndex);
                // Plotting comes after all Update calls, so the plotted interrupt flags and
                // statuses belong to this same packet.
                PlotAccelData();
            }
            else {
                accel_datastart_index = 0;
                gyro_datastart_index = 5; //in case only 2nd sensor is streaming need to decrement +2 bytes later
            }
        }

        /// <summary>
        /// Decodes the gyro block at whatever gyro_datastart_index the first-sensor step left
        /// behind. Nothing is decoded or plotted unless _secondSensorIDAvailability is already
        /// true.
        /// </summary>
        private void AssignDataIndexForSecondSensor() {
            if (_secondSensorIDAvailability) {
                _gyroStreamingData.AssignGyroData(streamingdata, gyro_datastart_index, 0);
                // Gyro interrupt bytes follow the gyro data. With SPI and the first sensor present
                // this is 22 + 6 = 28.
                gyroInterruptsIndex = Convert.ToByte(gyro_datastart_index + 6);
                UpdateGyroInterrupts(streamingdata, gyroInterruptsIndex);
                PlotGyroData();
            }
        }

        /// <summary>
        /// Decodes a packet whose sensor ID selects the branch: 1 for accelerometer, 2 for
        /// gyroscope. Any other ID leaves every field and flag untouched. Each offset is 5 bytes
        /// past the matching offset in AssignDataIndexForFirstSensor. Example for SPI: accel 11
        /// against 6, temperature 21 against 16, status 26 against 21.
        /// </summary>
        private void AssignDataBasedOnSensorID() {
            if (sensorId == 1) {
                // Setting the flag here is what later lets PlotAccelData and
                // AssignDataIndexForFirstSensor treat the accelerometer as present.
                _firstSensorIDAvailability = true;
                if (((Asic) ObjSensor.ObjAccel).SelectedSensorInterface == ESensorInterface.SPI) {
                    // Here the temperature and accel status each read from their own byte
                    // offset.
                    accel_datastart_index = 11;
                    temperatureDataIndex = 21;
                    accelStatusIndex = 26;
                    gyro_datastart_index = Convert.ToByte(accel_datastart_index + 16);
                }
                else {
                    accel_datastart_index = 10;
                    temperatureDataIndex = 19;
                    accelStatusIndex = 23;
                    gyro_datastart_index = Convert.ToByte(accel_datastart_index + 14);
                }
                _accelStreamingData.AssignAccelData(streamingdata, accel_datastart_index, _accelStreamingData.Resolution);
                UpdateAccelSensorTime(streamingdata, accel_datastart_index);
                UpdateFeatureInterrupts(streamingdata);
                UpdateTemperatureData(streamingdata, temperatureDataIndex);
                UpdateAccelInterrupts(streamingdata, accelStatusIndex);
                PlotAccelData();
            }
            else if (sensorId == 2) {
                // A gyro-only packet puts the gyro data at byte 10 whatever the bus, so its
                // interrupt bytes start at 16.
                gyro_datastart_index = 10;
                _secondSensorIDAvailability = true;
                _gyroStreamingData.AssignGyroData(streamingdata, gyro_datastart_index, 0);
                gyroInterruptsIndex = Convert.ToByte(gyro_datastart_index + 6);
                UpdateGyroInterrupts(streamingdata, gyroInterruptsIndex);
                PlotGyroData();
            }
        }

        /// <summary>
        /// Interrupt mode builds both sensors' settings, sizes the plotters, sends the settings,
        /// writes the sensor registers and then starts synchronous streaming. ObtainSamplingTime
        /// runs last so that its ODR-based x-axis values replace the ones
        /// SetXAxisRangeAndResetSamples just set. Polling mode instead sends one general timing
        /// based on the GCD of the two sensors' sampling times.
        /// </summary>
        private void StartStreaming() {
            if (rdBtnInterrupt.Checked) {
                AccelInterruptStreamingCommand();
                GyroInterruptStreamingCommand();
                SetXAxisRangeAndResetSamples();
                SendStreamingSettings(true);
                SetInterruptStreamingConditions();
                Protocol.Set.StartStopStreaming(EStreamingFeature.SyncchronousStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
                ObtainSamplingTime();
            }
            else {
                AccelPollingStreamingCommand();
                GyroPollingStreamingCommand();
                // Both polling builders must have run first, because they compute
                // accelSamplingTime and gyroSamplingtime.
                gcd = CInterfaceSelection.CalculateGCD(accelSamplingTime, gyroSamplingtime);
                Protocol.Set.GeneralStreamingSettings(2, 1, gcd.SamplingTime, gcd.timeInUnits, CommandHeaderType.NORMAL_COMMAND_HEADER);
                SetXAxisRangeAndResetSamples();
                SendStreamingSettings(false);
                Protocol.Set.StartStopStreaming(EStreamingFeature.SensorStreaming, ESamples.Infinite, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        /// <summary>
        /// Reads the selected accel ODR entry as a DictionaryEntry and looks up its numeric Value
        /// in _samplingTimeCombination. The result becomes the x-axis span, and span ×
        /// _ringBufferDuration / 5 becomes the reset count. Example: a looked-up value of 100 with
        /// a ring buffer duration of 10 gives a reset count of 200. If the ODR has no entry, the
        /// plotters keep their earlier settings.
        /// </summary>
        public void ObtainSamplingTime() {
            try {
                var odrRate = (System.Collections.DictionaryEntry) cmbAccelODR.Items[cmbAccelODR.SelectedIndex];
                double odrValue = Convert.ToDouble(odrRate.Value);
                if (_samplingTimeCombination.ContainsKey(odrValue)) {
                    userCtrlAccelPlotter.plotSetRangeXAxis(0, _samplingTimeCombination[odrValue]);
                    userCtrlAccelPlotter.PlotterResetSamples = _samplingTimeCombination[odrValue] * _ringBufferDuration / 5d;
                    UserCtrlInterruptsPlotter.plotSetRangeXAxis(0, _samplingTimeCombination[odrValue]);
                    UserCtrlInterruptsPlotter.PlotterResetSamples = _samplingTimeCombination[odrValue] * _ringBufferDuration /
                        5d;
                }
            }
            catch (Exception ex) {
                // Any failure, such as no selected item (SelectedIndex −1) or a non-numeric Value,
                // is only written to the console, and streaming goes on with the previous axis
                // settings.
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// For each plotter, the x-axis span is the sample count for _secSpan seconds and the reset
        /// count is the sample count for _ringBufferDuration, both from that sensor's sampling
        /// time. The interrupts plotter uses the accelerometer's timing because its data comes with
        /// the accel packets.
        /// </summary>
        private void SetXAxisRangeAndResetSamples() {
            UserCtrlInterruptsPlotter.plotSetRangeXAxis(0, CInterfaceSelection.NumberOfSamples(accelSamplingTime, (short) _secSpan));
            UserCtrlInterruptsPlotter.PlotterResetSamples = CInterfaceSelection.NumberOfSamples(accelSamplingTime, _ringBufferDuration);
            userCtrlAccelPlotter.plotSetRangeXAxis(0, CInterfaceSelection.NumberOfSamples(accelSamplingTime, (short) _secSpan));
            userControlGyroPlotter.plotSetRangeXAxis(0, CInterfaceSelection.NumberOfSamples(gyroSamplingtime, (short) _secSpan));
            userCtrlAccelPlotter.PlotterResetSamples = CInterfaceSelection.NumberOfSamples(accelSamplingTime, _ringBufferDuration);
            userControlGyroPlotter.PlotterResetSamples = CInterfaceSelection.NumberOfSamples(gyroSamplingtime, _ringBufferDuration);
            // The plotters are reset only after the new ranges are in place, so they restart with
            // the new sizes.
            userControlGyroPlotter.ResetPlotter();
            userCtrlAccelPlotter.ResetPLotter();
        }

        /// <summary>
        /// Writes fixed values to accel and gyro registers through WriteRead before interrupt
        /// streaming starts. ResetInterruptStreamingConditions writes other values back to the same
        /// accel register 88 and gyro registers 21, 22 and 24, so a change here needs a matching
        /// change there.
        /// </summary>
        private void SetInterruptStreamingConditions() {
            ((Asic) ObjSensor.ObjGyro).Write((byte) 21, (byte) 128, GarmeZo.EWriteRespone.WriteRead);
            ((Asic) ObjSensor.ObjAccel).Write((byte) 83, (byte) 10, GarmeZo.EWriteRespone.WriteRead);
            ((Asic) ObjSensor.ObjGyro).Write((byte) 22, (byte) 13, GarmeZo.EWriteRespone.WriteRead);
            ((Asic) ObjSensor.ObjAccel).Write((byte) 88, (byte) 4, GarmeZo.EWriteRespone.WriteRead);
            ((Asic) ObjSensor.ObjGyro).Write((byte) 24, (byte) 1,
                GarmeZo.EWriteRespone.
                    WriteRead);
        }

        //resetting interrupt settings once interrupt streaming is completed
        private void ResetInterruptStreamingConditions() {
            ((Asic) ObjSensor.ObjAccel).Write((byte) 83, (byte) 10, GarmeZo.EWriteRespone.WriteRead);
            ((Asic) ObjSensor.ObjAccel).Write((byte) 88, (byte) 0, GarmeZo.EWriteRespone.WriteRead);

            ((Asic) ObjSensor.ObjGyro).Write((byte) 21, (byte) 0, GarmeZo.EWriteRespone.WriteRead);
            ((Asic) ObjSensor.ObjGyro).Write((byte) 22, (byte) 1, GarmeZo.EWriteRespone.WriteRead);
            ((Asic) ObjSensor.ObjGyro).Write((byte) 24, (byte) 0, GarmeZo.EWriteRespone.WriteRead);
        }


        /// <summary>
        /// This structure method is used to configure synchronous polling streaming settings for accelerometer.
        /// </summary>
        private void AccelPollingStreamingCommand() {
            // Rebuilt from scratch on each call, so no block list or timing from an earlier run
            // carries over.
            accelPollingStreamingSettings = new PollingChunkStreamingSettings();
            accelSamplingTimeInfo = null;
            accelSamplingTimeInfo = new List<ushort>();
            accelPollingStreamingSettings.ListOfBlockOfRegisters = new List<ChunkDataSettingdetails>();
            var streamDetails_accel0 = new ChunkDataSettingdetails();
            var streamDetails_accel1 = new ChunkDataSettingdetails();
            var streamDetails_accel2 = new ChunkDataSettingdetails();
            streamDetails_accel0.DataRegisterStartAddress = 18;
            streamDetails_accel1.DataRegisterStartAddress = 34;
            // The three blocks are read at registers 18, 34 and 28. Their sizes depend on the bus,
            // set just below.
            streamDetails_accel2.DataRegisterStartAddress = 28;
            // With no sensor object, the settings keep an empty block list and accelSamplingTime
            // is not recomputed, so the previous value stays in use.
            if (ObjSensor != null) {
                if (ObjSensor.SensorInterface == ESensorInterface.SPI) {
                    accelPollingStreamingSettings.SensorInterface = ESensorInterfaceCS.SPIChipSelectMultiIO7;
                    streamDetails_accel0.NoofDataRegisters = 10;
                    streamDetails_accel1.NoofDataRegisters = 3;
                    streamDetails_accel2.NoofDataRegisters = 3;
                }
                else {
                    accelPollingStreamingSettings.SensorInterface = ESensorInterfaceCS.I2C;
                    accelPollingStreamingSettings.DeviceAddress = ((Asic) ObjSensor.ObjAccel).I2CAddress;
                    streamDetails_accel0.NoofDataRegisters = 9;
                    streamDetails_accel1.NoofDataRegisters = 2;
                    streamDetails_accel2.NoofDataRegisters = 2;
                }
                accelPollingStreamingSettings.SensorID = 1;
                accelPollingStreamingSettings.AnalogSwitchState = EONOFF.ON;
                accelPollingStreamingSettings.IsPrePostOperationRequired = false;
                accelPollingStreamingSettings.TypeOfRead = ReadingChunkMode.READNCHUNKS;
                accelPollingStreamingSettings.ListOfBlockOfRegisters.Add(streamDetails_accel0);
                accelPollingStreamingSettings.ListOfBlockOfRegisters.Add(streamDetails_accel1);
                accelPollingStreamingSettings.ListOfBlockOfRegisters.Add(streamDetails_accel2);
                // Must equal the number of blocks added above (three) for every block to be read.
                accelPollingStreamingSettings.NumberOfBlockOfRegisterstoRead = 3;
                _accelHWInterruptInfo = new List<byte>();
                // Interrupt-line numbers 7 and 6, the same numbers given as Int1 and Int2 in
                // AccelInterruptStreamingCommand.
                _accelHWInterruptInfo.Add(7);
                _accelHWInterruptInfo.Add(6);
                // Total registers read per sample: 10 + 3 + 3 = 16 on SPI and 9 + 2 + 2 = 13 on
                // I2C. The sampling-time calculation takes this count as an input.
                _accelSamples =
                    (byte)
                    (streamDetails_accel0.NoofDataRegisters + streamDetails_accel1.NoofDataRegisters + streamDetails_accel2.NoofDataRegisters);
                _accelAswstate = (byte) accelPollingStreamingSettings.AnalogSwitchState;
                accelSamplingTime = CInterfaceSelection.CalculateSensorSamplingTime(ObjSensor.SensorInterface,
                    Convert.ToDouble(txtAccelSamplingRate.DoubleValue), _accelSamples,
                    _accelAswstate);
                // The list sent to the board holds exactly two entries, in this order: the
                // sampling time, then its time unit.
                accelSamplingTimeInfo.Add(accelSamplingTime.SamplingTime);
                accelSamplingTimeInfo.Add((ushort) accelSamplingTime.timeInUnits);
            }
        }

        /// <summary>
        /// This structure method is used to configure synchronous polling streaming settings for gyroscope.
        /// </summary>

        private void GyroPollingStreamingCommand() {
            // Builds the gyroscope polling settings the same way as the accelerometer ones. Unlike
            // the accel case, the register counts (6, 1, 1) do not depend on the bus, and only the
            // chip-select or I2C address changes.
            gyroPollingStreamingSettings = new PollingChunkStreamingSettings();
            gyroSamplingTimeInfo = null;
            gyroSamplingTimeInfo = new List<ushort>();

            gyroPollingStreamingSettings.ListOfBlockOfRegisters = new List<ChunkDataSettingdetails>();
            gyroSamplingTimeInfo = null;
            gyroSamplingTimeInfo = new List<ushort>();

            var streamDetails_gyro0 = new ChunkDataSettingdetails();
            var streamDetails_gyro1 = new ChunkDataSettingdetails();
            var streamDetails_gyro2 = new ChunkDataSettingdetails();
            streamDetails_gyro0.DataRegisterStartAddress = 2;
            streamDetails_gyro1.DataRegisterStartAddress = 10;
            streamDetails_gyro2.DataRegisterStartAddress = 21;

            streamDetails_gyro0.NoofDataRegisters = 6;
            streamDetails_gyro1.NoofDataRegisters = 1;
            streamDetails_gyro2.NoofDataRegisters = 1;
            if (ObjSensor != null) {
                if (ObjSensor.SensorInterface == ESensorInterface.SPI) {
                    gyroPollingStreamingSettings.SensorInterface = ESensorInterfaceCS.SPIChipSelectMultiIO3;
                }
                else {
                    gyroPollingStreamingSettings.SensorInterface = ESensorInterfaceCS.I2C;
                    gyroPollingStreamingSettings.DeviceAddress = ((Asic) ObjSensor.ObjGyro).I2CAddress;
                }
                gyroPollingStreamingSettings.SensorID = 2;
                gyroPollingStreamingSettings.AnalogSwitchState = EONOFF.ON;
                gyroPollingStreamingSettings.IsPrePostOperationRequired = false;
                gyroPollingStreamingSettings.TypeOfRead = ReadingChunkMode.READNCHUNKS;
                gyroPollingStreamingSettings.ListOfBlockOfRegisters.Add(streamDetails_gyro0);
                gyroPollingStreamingSettings.ListOfBlockOfRegisters.Add(streamDetails_gyro1);
                gyroPollingStreamingSettings.ListOfBlockOfRegisters.Add(streamDetails_gyro2);
                gyroPollingStreamingSettings.NumberOfBlockOfRegisterstoRead = 2;
                // 6 + 1 + 1 = 8 registers, the count passed to the sampling-time calculation.
                _gyroSamples =
                    (byte)
                    (streamDetails_gyro0.NoofDataRegisters + streamDetails_gyro1.NoofDataRegisters + streamDetails_gyro2.NoofDataRegisters);
                _gyroAswstate = (byte) gyroPollingStreamingSettings.AnalogSwitchState;
                gyroSamplingtime = CInterfaceSelection.CalculateSensorSamplingTime(ObjSensor.SensorInterface,
                    Convert.ToDouble(txtGyroSamplingRate.DoubleValue), _gyroSamples,
                    _gyroAswstate);
                gyroSamplingTimeInfo.Add(gyroSamplingtime.SamplingTime);
                gyroSamplingTimeInfo.Add((ushort) gyroSamplingtime.timeInUnits);
                _gyroHWInterruptInfo = new List<byte>();
                // Interrupt-line numbers 4 and 8, the same numbers given as Int1 and Int2 in
                // GyroInterruptStreamingCommand.
                _gyroHWInterruptInfo.Add(4);
                _gyroHWInterruptInfo.Add(8);
            }
        }

        /// <summary>
        /// Sending structure streaming settings to the board
        /// </summary>
        /// <param name="interruptStreaming"></param>
        private void SendStreamingSettings(bool interruptStreaming) {

            // Chooses which already-built setting objects to send. In interrupt mode the polling
            // fields are ignored, and in polling mode the interrupt fields are ignored. The accel
            // settings are sent before the gyro settings in both modes.
            if (interruptStreaming) {
                Protocol.Set.SynchronousChunkDataStreamingSettings(accelInterruptStreamingSettings,
                    (CommandHeaderType) (byte) CBoard.TargetSlot,
                    RegisterType.Eightbit, ClearOnWrite.yes,
                    false, false);
                Protocol.Set.SynchronousChunkDataStreamingSettings(gyroInterruptStreamingSettings,
                    (CommandHeaderType) (byte) CBoard.TargetSlot,
                    RegisterType.Eightbit, ClearOnWrite.yes,
                    false, false);
            }

            else {

                // The polling variant also sends the two-entry sampling-time list and the
                // interrupt-line list that the builder filled.
                Protocol.Set.PollingChunkStreamingSettings(accelPollingStreamingSettings, accelSamplingTimeInfo, _accelHWInterruptInfo,
                    (CommandHeaderType) (byte) CBoard.TargetSlot,
                    RegisterType.Eightbit,
                    ClearOnWrite.yes, false, false);
                Protocol.Set.PollingChunkStreamingSettings(gyroPollingStreamingSettings, gyroSamplingTimeInfo, _gyroHWInterruptInfo,
                    (CommandHeaderType) (byte) CBoard.TargetSlot,
                    RegisterType.Eightbit,
                    ClearOnWrite.yes, false, false);
            }
        }

        /// <summary>
        /// Builds the accelerometer interrupt-driven read: three chunks read when the data-ready
        /// line fires, with timestamps taken from the controller. The third chunk starts at
        /// register 3 here, against 28 in polling mode. Chunk sizes follow the same SPI 10/3/3 and
        /// I2C 9/2/2 split. The sampling time comes only from the rate textbox, because the
        /// interrupt drives the timing.
        /// </summary>
        private void AccelInterruptStreamingCommand() {
            accelInterruptStreamingSettings = new SSynchronousChunkDataStreamingSetting();
            accelInterruptStreamingSettings.ChunkMode = ReadingChunkMode.READNCHUNKS;
            accelInterruptStreamingSettings.SensorID = 1;
            accelInterruptStreamingSettings.TimeStamp = TimeStampRequirement.GETFROMCONTROLLER;
            accelInterruptStreamingSettings.StreamDetails = new List<ChunkDataSettingdetails>();
            var streamDetails_accel0 = new ChunkDataSettingdetails();
            var streamDetails_accel1 = new ChunkDataSettingdetails();
            var streamDetails_accel2 = new ChunkDataSettingdetails();
            streamDetails_accel0.DataRegisterStartAddress = 18;
            streamDetails_accel1.DataRegisterStartAddress = 34;
            streamDetails_accel2.DataRegisterStartAddress = 3;
            if (ObjSensor.SensorInterface == ESensorInterface.SPI) {
                accelInterruptStreamingSettings.SensorInterface = ESensorInterfaceCS.SPIChipSelectMultiIO7;
                streamDetails_accel0.NoofDataRegisters = 10;
                streamDetails_accel1.NoofDataRegisters = 3;
                streamDetails_accel2.NoofDataRegisters = 3;
            }
            else {
                accelInterruptStreamingSettings.SensorInterface = ESensorInterfaceCS.I2C;
                accelInterruptStreamingSettings.DeviceAddress = ((Asic) ObjSensor.ObjAccel).I2CAddress;
                streamDetails_accel0.NoofDataRegisters = 9;
                streamDetails_accel1.NoofDataRegisters = 2;
                streamDetails_accel2.NoofDataRegisters = 2;
            }
            accelInterruptStreamingSettings.StreamDetails.Add(streamDetails_accel0);
            accelInterruptStreamingSettings.StreamDetails.Add(streamDetails_accel1);
            accelInterruptStreamingSettings.StreamDetails.Add(streamDetails_accel2);
            accelInterruptStreamingSettings.DataReadyLine = MultiIO.MultiIO_7; //Sig_Chip_INT1 = 7
            accelInterruptStreamingSettings.NumberofChunkstoRead = 3;
            accelInterruptStreamingSettings.TimeOut = 61680; //Raw = 0xF0F0 It is defaulted to be 0xF0F0
            accelInterruptStreamingSettings.NoofInterrupts = 2;
            accelInterruptStreamingSettings.DelayToObtainSensorData = 0;
            accelInterruptStreamingSettings.Int1 = MultiIO.MultiIO_7; //Sig_Chip_INT1 = 7
            accelInterruptStreamingSettings.Int2 = MultiIO.MultiIO_6; //Sig_Chip_INT2 = 6
            accelSamplingTime = CInterfaceSelection.CalculateSensorSamplingTime(Convert.ToDouble(txtAccelSamplingRate.DoubleValue));
        }

        /// <summary>
        /// Builds the gyroscope interrupt-driven read: two chunks of 6 and 1 registers at 2 and 10,
        /// with the same sizes on both buses. The NumberofChunkstoRead of 2 matches the two chunks
        /// added.
        /// </summary>
        private void GyroInterruptStreamingCommand() {
            gyroInterruptStreamingSettings = new SSynchronousChunkDataStreamingSetting();
            gyroInterruptStreamingSettings.ChunkMode = ReadingChunkMode.READNCHUNKS;
            gyroInterruptStreamingSettings.SensorID = 2;
            gyroInterruptStreamingSettings.TimeStamp = TimeStampRequirement.GETFROMCONTROLLER;
            gyroInterruptStreamingSettings.StreamDetails = new List<ChunkDataSettingdetails>();
            var streamDetails_gyro0 = new ChunkDataSettingdetails();
            var streamDetails_gyro1 = new ChunkDataSettingdetails();
            streamDetails_gyro0.DataRegisterStartAddress = 2; //X
            streamDetails_gyro1.DataRegisterStartAddress = 10;
            streamDetails_gyro0.NoofDataRegisters = 6;
            streamDetails_gyro1.NoofDataRegisters = 1;
            if (ObjSensor.SensorInterface == ESensorInterface.SPI) {
                gyroInterruptStreamingSettings.SensorInterface = ESensorInterfaceCS.SPIChipSelectMultiIO3;
            }
            else {
                gyroInterruptStreamingSettings.SensorInterface = ESensorInterfaceCS.I2C;
                gyroInterruptStreamingSettings.DeviceAddress = ((Asic) ObjSensor.ObjGyro).I2CAddress;
            }
            gyroInterruptStreamingSettings.StreamDetails.Add(streamDetails_gyro0);
            gyroInterruptStreamingSettings.StreamDetails.Add(streamDetails_gyro1);
            gyroInterruptStreamingSettings.DataReadyLine = MultiIO.MultiIO_4; //Sig_Chip_INT3 = 4
            gyroInterruptStreamingSettings.NumberofChunkstoRead = 2;
            gyroInterruptStreamingSettings.TimeOut = 61680; //Raw = 0xF0F0 It is defaulted to be 0xF0F0
            gyroInterruptStreamingSettings.NoofInterrupts = 2;
            gyroInterruptStreamingSettings.DelayToObtainSensorData = 0;
            gyroInterruptStreamingSettings.Int1 = MultiIO.MultiIO_4; //Sig_Chip_INT3 = 4
            gyroInterruptStreamingSettings.Int2 = MultiIO.MultiIO_8; //Sig_Chip_INT4 = 8
            gyroSamplingtime = CInterfaceSelection.CalculateSensorSamplingTime(Convert.ToDouble(txtGyroSamplingRate.DoubleValue));
        }

        /// <summary>
        /// Chooses the accel plot channel values by the selected unit: m/s², raw LSB or g. If no
        /// unit is checked, no accel point is added, yet the interrupts plotter still gets this
        /// packet's values.
        /// </summary>
        private void PlotAccelData() {
            if (_firstSensorIDAvailability) {
                if (userCtrlAccelPlotter.MsUnits.Checked) {
                    userCtrlAccelPlotter.addDataToChannel(_accelStreamingData.XInMs2, _accelStreamingData.YInMs2,
                        _accelStreamingData.ZInMs2,
                        AccelHWInterrupt1, AccelHWInterrupt2);
                }
                else if (userCtrlAccelPlotter.LSBUnits.Checked) {
                    userCtrlAccelPlotter.addDataToChannel(_accelStreamingData.XValue, _accelStreamingData.YValue, _accelStreamingData.ZValue,
                    AccelHWInterrupt1, AccelHWInterrupt2);
                }
                else if (userCtrlAccelPlotter.Gunit.Checked) {
                    userCtrlAccelPlotter.addDataToChannel(_accelStreamingData.XInG, _accelStreamingData.YInG, _accelStreamingData.ZInG,
                    AccelHWInterrupt1, AccelHWInterrupt2);
                }

                // Only statuses A to F are plotted. G and H are decoded but not passed on here.
                UserCtrlInterruptsPlotter.addInterruptsDataToChannel(AccelHWInterrupt1, AccelHWInterrupt2, new double[] { InterruptStatusA, InterruptStatusB,
                    InterruptStatusC, InterruptStatusD, InterruptStatusE, InterruptStatusF });
            }
        }

        /// <summary>
        /// PolliNG HW interrupt and feature interrupt values are updated
        /// </summary>
        /// <param name="streamingData"></param>
        private void UpdateFeatureInterrupts(byte[] streamingData) {
            // In polling mode, reads interrupt bytes at fixed packet positions: 19 and 21 on SPI,
            // 16 and 18 on I2C. These positions do not follow accel_datastart_index. On any other
            // interface, addition stays 0 and bytes 0 and 2 are read.
            if (!InterruptStreamingEnabled) {
                int addition = 0;
                //19 - SPI, 16 - I2C
                if (((Asic) ObjSensor.ObjAccel).SelectedSensorInterface == ESensorInterface.SPI) {
                    addition = 19; // for SPI
                }
                else if (((Asic) ObjSensor.ObjAccel).SelectedSensorInterface == ESensorInterface.I2C) {
                    addition = 16;
                }
                IntrpRegforINT1_1C = streamingData[addition]; //Status INT core Reg = 1C , mapped to INT1 is stored.
                DrdyRegforINT1_1D = streamingData[addition + 2]; //Status INT core Reg = 1D , mapped to INT1 is stored
                // Bit 0 of the second byte is the INT1 data-ready flag. For example, 0x05 gives a
                // flag of 1 and 0x04 gives 0.
                Int1DataReady = (DrdyRegforINT1_1D & (byte) 0x01) > 0;
                AccelHWInterrupt1 = Int1DataReady ? (byte) 0x01 : (byte) 0x00;
                // Uses bit 7 of whatever UpdateGyroInterrupts last stored. In a sensor-ID-1 packet
                // that value comes from an earlier gyro packet.
                AccelHWInterrupt2 = ((GyroFeatureInterruptStatus1 & (byte) 0x80) > 0) ? (byte) 0x01 : (byte) 0x00;
                // Statuses A to H take one bit each from the first interrupt byte, in the order of
                // the bit positions named here.
                InterruptStatusA = BitMaskPosition.GetParamValue(IntrpRegforINT1_1C, BitMaskPosition.PositionLen01);
                InterruptStatusB = BitMaskPosition.GetParamValue(IntrpRegforINT1_1C, BitMaskPosition.PositionLen11);
                InterruptStatusC = BitMaskPosition.GetParamValue(IntrpRegforINT1_1C, BitMaskPosition.PositionLen21);
                InterruptStatusD = BitMaskPosition.GetParamValue(IntrpRegforINT1_1C, BitMaskPosition.PositionLen31);
                InterruptStatusE = BitMaskPosition.GetParamValue(IntrpRegforINT1_1C, BitMaskPosition.PositionLen41);
                InterruptStatusF = BitMaskPosition.GetParamValue(IntrpRegforINT1_1C, BitMaskPosition.PositionLen51);
                InterruptStatusG = BitMaskPosition.GetParamValue(IntrpRegforINT1_1C, BitMaskPosition.PositionLen61);
                InterruptStatusH = BitMaskPosition.GetParamValue(IntrpRegforINT1_1C, BitMaskPosition.PositionLen71);
            }
            else {
                // In interrupt streaming, all hardware and feature statuses are cleared to 0, so
                // the interrupt plot shows none.
                AccelHWInterrupt1 = 0;
                AccelHWInterrupt2 = 0;
                InterruptStatusA = 0;
                InterruptStatusB = 0;
                InterruptStatusC = 0;
                InterruptStatusD = 0;
                InterruptStatusE = 0;
                InterruptStatusF = 0;
                InterruptStatusG = 0;
                InterruptStatusH = 0;
            }
        }

        /// <summary>
        /// Chooses dps or raw LSB for the gyro channel. If neither is checked, nothing is plotted
        /// for this packet.
        /// </summary>
        private void PlotGyroData() {
            if (_secondSensorIDAvailability) {
                if (userControlGyroPlotter.GyroDegPerSec.Checked) {
                    userControlGyroPlotter.addDataToChannel(_gyroStreamingData.XDPS, _gyroStreamingData.YDPS, _gyroStreamingData.ZDPS,
                        GyroHWInterrupt1, GyroHWInterrupt2);
                }
                else if (userControlGyroPlotter.GyroLSB.Checked) {
                    userControlGyroPlotter.addDataToChannel(_gyroStreamingData.XValue, _gyroStreamingData.YValue, _gyroStreamingData.ZValue,
                        GyroHWInterrupt1, GyroHWInterrupt2);
                }


            }
        }

        /// <summary>
        /// The sensor time starts 6 bytes past the accel data start and is a 24-bit little-endian
        /// count, scaled by 39.0625. Example: bytes 0x00, 0x01, 0x00 give raw 256, so SensorTime =
        /// 256 × 39.0625 = 10000. The two bytes after a one-byte gap are copied to hwIntNew1 and
        /// hwIntNew2.
        /// </summary>
        private void UpdateAccelSensorTime(byte[] streamingData, byte dataStrat) {

            // The byte addition wraps past 255, so a start above 249 would give a small offset.
            dataStrat = (byte) (dataStrat + 6);
            if (streamingData != null) {
                byte accelSensorTime0 = streamingData[dataStrat];
                byte accelSensorTime1 = streamingData[dataStrat + 1];
                byte accelSensorTime2 = streamingData[dataStrat + 2];
                hwIntNew1 = streamingdata[dataStrat + 4];
                hwIntNew2 = streamingdata[dataStrat + 5];
                var sensorTimeRaw =
                    (uint) (((accelSensorTime2 << 16) | (accelSensorTime1 << 8) | accelSensorTime0));
                double resolution = 39.0625;
                SensorTime = (sensorTimeRaw * resolution);
            }
        }

        /// <summary>
        /// Temperature is MSB-first and 11 bits wide. The 16-bit value is cast to short before the
        /// right shift, so the shift keeps the sign. Example: 0x01, 0x20 gives 0x0120 = 288, and
        /// 288 &gt;&gt; 5 = 9. Example: 0xFF, 0xE0 gives −32, and −32 &gt;&gt; 5 = −1. The result
        /// is then scaled by TemperatureConvfactor and offset by byTemperature.
        /// </summary>
        private void UpdateTemperatureData(byte[] streamingData, byte dataStrat) {
            byte bytTeperatureLSB = 0;
            byte bytTeperatureMSB = 0;
            bytTeperatureMSB = streamingData[dataStrat];
            bytTeperatureLSB = streamingData[dataStrat + 1];
            TemperatureRaw = (short) ((bytTeperatureMSB << 8) | bytTeperatureLSB);
            TemperatureRaw = (short) (TemperatureRaw >> 5);
            TemperaturedegCelcius = ((TemperatureRaw * TemperatureConvfactor) + byTemperature);
            TemperatureLSB = bytTeperatureLSB;
            TemperatureMSB = bytTeperatureMSB;
        }

        private void UpdateAccelInterrupts(byte[] streamingData, byte dataStrat) {
            // Stores the raw status byte only. Unlike the gyro status, no bit of it is read in
            // this code.
            AccelFeatureInterruptStatus1 = streamingData[dataStrat];
        }

        /// <summary>
        /// The three gyro bytes are the feature status followed by the two hardware-interrupt bytes
        /// that PlotGyroData plots alongside the rates.
        /// </summary>
        private void UpdateGyroInterrupts(byte[] streamingData, byte dataStrat) {
            GyroFeatureInterruptStatus1 = streamingData[dataStrat];
            GyroHWInterrupt1 = streamingData[dataStrat + 1];
            GyroHWInterrupt2 = streamingData[dataStrat + 2];
        }

        #endregion

        #region VIEW_ALIGNMENT

        /// <summary>
        /// Each panel keeps its placement in its Tag, created when first needed. A placement is
        /// recomputed only when the view is not being resized or when the panel is still at its
        /// default place, so panels the user moved keep their place during resizes. The settings
        /// panel is 365 px wide on the right. Accel and gyro split the remaining height in halves:
        /// with a client height of 800 and a tab height of 20, each is 390 px tall, and the gyro
        /// starts at y = 390.
        /// </summary>
        public override void CalculateDefaultViewAlignment() {
            Rectangle clientRect = ClientRectangle;

            var generalSettingsPlace = panGeneralSettings.Tag as CPanelSizeLocation;
            if (generalSettingsPlace == null) {
                generalSettingsPlace = new CPanelSizeLocation();
                panGeneralSettings.Tag = generalSettingsPlace;
            }
            if (!Resizing || generalSettingsPlace.DefaultPlace) {
                generalSettingsPlace.DockStyle = DockingStyle.Right;
                generalSettingsPlace.Size = new Size(365, clientRect.Height - dockingManager1.DockTabHeight);
                generalSettingsPlace.Location = PointToScreen(new Point(clientRect.Right - 365, clientRect.Top));
                generalSettingsPlace.DefaultPlace = true;
            }

            var accelPlace = Accelerometer.Tag as CPanelSizeLocation;
            if (accelPlace == null) {
                accelPlace = new CPanelSizeLocation();
                Accelerometer.Tag = accelPlace;
            }
            if (!Resizing || accelPlace.DefaultPlace) {
                accelPlace.DockStyle = DockingStyle.Top;
                accelPlace.Size = new Size(clientRect.Width - 364, (int) ((clientRect.Height - dockingManager1.DockTabHeight) * 0.5));
                accelPlace.Location = PointToScreen(new Point(clientRect.Left, clientRect.Top));
                // The plotter size is captured only once, at the first calculation while it is
                // still 0×0. The scroll minimum therefore stays at that first size less 100 px in
                // each direction, even after later resizes.
                if (_accelPlotterSize.Width == 0 && _accelPlotterSize.Height == 0) {
                    _accelPlotterSize = accelPlace.Size;
                }
                Accelerometer.AutoScrollMinSize = new Size(_accelPlotterSize.Width - 100, _accelPlotterSize.Height - 100);
                accelPlace.DefaultPlace = true;
            }

            var gyroPlace = Gyroscope.Tag as CPanelSizeLocation;
            if (gyroPlace == null) {
                gyroPlace = new CPanelSizeLocation();
                Gyroscope.Tag = gyroPlace;
            }
            if (!Resizing || gyroPlace.DefaultPlace) {
                gyroPlace.DockStyle = DockingStyle.Bottom;
                gyroPlace.Size = new Size(clientRect.Width - 364, (int) ((clientRect.Height - dockingManager1.DockTabHeight) * 0.5));
                gyroPlace.Location = PointToScreen(new Point(clientRect.Left, (int) ((clientRect.Height - dockingManager1.DockTabHeight) * 0.5)));
                if (_gyroPlotterSize.Width == 0 && _gyroPlotterSize.Height == 0) {
                    _gyroPlotterSize = gyroPlace.Size;
                }
                Gyroscope.AutoScrollMinSize = new Size(_gyroPlotterSize.Width - 100, _gyroPlotterSize.Height - 100);
                gyroPlace.DefaultPlace = true;
            }
        }

        /// <summary>
        /// Registers the three docked panels with their menu items. The accel and gyro panels share
        /// one flag set, and the settings panel uses another.
        /// </summary>
        protected override void UpdateViewDetails() {
            AddPanelDetails(panGeneralSettings, generalSettingstoolStripMenuItem, false, true, false);
            AddPanelDetails(Accelerometer, accelerometerToolStripMenuItem, true, true, false);
            AddPanelDetails(Gyroscope, gyroscopeToolStripMenuItem, true, true, false);
        }

        /// <summary>
        /// Placements are computed into the panel Tags before SetDefaultView is called.
        /// </summary>
        private void SetDefaultViewAlignment() {
            CalculateDefaultViewAlignment();
            SetDefaultView();
        }

        #endregion
    }
}
