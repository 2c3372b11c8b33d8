/*
 * Drives a device through one PRILAVO.AsicBhy object by reading and writing its registers, and
 * keeps the list of virtual sensors that the device offers. The constructor creates the AsicBhy
 * object first, passes it and this object to the configuration and information helpers, creates
 * the streaming manager, and then fills the sensor list. ResetSensors fills the list again in the
 * same way. Parameter writes and the parameter-read command use one frame layout sent to register
 * 0x00: a little-endian parameter number, a little-endian payload length, then the payload.
 * ReadParameter is a fixed sequence of reads and writes. It waits on signals from the AsicBhy
 * object, reads the replies through this object's own properties, and at the end writes back the
 * register 0x06 value it saved.
 */
using System;

namespace DralaDor
{
    public class CSensorBHY_2
    {
        /// <summary>
        /// Created once in the constructor and given to both helpers, so every register access here
        /// and in those helpers goes through this one object.
        /// </summary>
        private PRILAVO.AsicBhy                  _bhyasics;
        private GarmeZo.ESensorInterface     _objSensorInterface;
        private PRILAVO.VirtualSensorCollection _virtualSensorCollection;
        /// <summary>
        /// Exposed through VirtualSensor. In DisableAllExceptBatchingSensor the loop variable has
        /// the same name and hides this field.
        /// </summary>
        private PRILAVO.VirtualSensor           _virtualSensor;

        private VirtualSensorConfigurationBHY_2  _bhy2SensorConfiguration;
        private VirtualSensorInformationBHY_2    _bhy2SensorInformation;

        private Bhy2StreamingManager _bhy2StreamingManager;

        // Sampling rate for virtual sensors for BHy1
        public System.Collections.Generic.Dictionary<string, float> SamplingRateCombinations = new System.Collections.Generic.Dictionary<string, float> { { "0 Hz", (float)0 }, { "25 Hz", (float)25 }, { "50 Hz", (float)50 }, { "100 Hz", (float)100 }, { "200 Hz", (float)200 }, { "400 Hz", (float)400 }, { "800 Hz", (float)800 } };
        // Sampling rate for virtual sensors for BME280
        public System.Collections.Generic.Dictionary<string, float> SamplingRateCombinationsForBME280 = new System.Collections.Generic.Dictionary<string, float> { { "0 Hz", (float)0 }, { "1 Hz", (float)1 }, { "2 Hz", (float)2 }, { "4 Hz", (float)4 }, { "8 Hz", (float)8 }, { "16 Hz", (float)16 } };
        // Sampling rate for Custom Sensors
        public System.Collections.Generic.Dictionary<string, float> SamplingRateCustomSensor = new System.Collections.Generic.Dictionary<string, float> { { "0 Hz", (float)0 }, { "1 Hz", (float)1 }, { "2 Hz", (float)2 }, { "4 Hz", (float)4 }, { "8 Hz", (float)8 }, { "16 Hz", (float)16 } };
        // Sampling rate for virtual sensors for BHy2
        public System.Collections.Generic.Dictionary<string, byte> SamplingRateEnableDisable = new System.Collections.Generic.Dictionary<string, byte> { { "Disabled", 0 }, { "Enabled", 1 } };
        /// <summary>
        /// Uses the same labels as SamplingRateEnableDisable, but "Enabled" maps to 16 instead of
        /// 1.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, byte> SamplingRateEnableDisable_Temp_Humidity = new System.Collections.Generic.Dictionary<string, byte> { { "Disabled", 0 }, { "Enabled", 16 } };

        #region Constructors
        public CSensorBHY_2()
        {
            // The AsicBhy object must exist before the two helpers are created, because both
            // receive it as an argument.
            _bhyasics = new PRILAVO.AsicBhy();
            _bhy2SensorConfiguration = new VirtualSensorConfigurationBHY_2(this, _bhyasics);
            _bhy2SensorInformation = new VirtualSensorInformationBHY_2(this, _bhyasics);
            _virtualSensorCollection = new PRILAVO.VirtualSensorCollection();
            _virtualSensor = new PRILAVO.VirtualSensor();
            _bhy2StreamingManager = new Bhy2StreamingManager(this);

            // Runs last so the collection is full before the constructor returns. It reads the
            // board's sensor name at this moment.
            InitializeVirtualSensors();
        }

        #endregion  Constructors

        #region Class Accessors

        public PRILAVO.AsicBhy AsicInstance { get { return _bhyasics; } }
        public PRILAVO.VirtualSensorCollection VirtualSensors { get { return _virtualSensorCollection; } }
        public PRILAVO.VirtualSensor VirtualSensor { get { return _virtualSensor; } }
        public VirtualSensorConfigurationBHY_2 SensorConfig { get { return _bhy2SensorConfiguration; } set { _bhy2SensorConfiguration = value; } }
        public VirtualSensorInformationBHY_2 SensorInfo { get { return _bhy2SensorInformation; } set { _bhy2SensorInformation = value; } }
        public Bhy2StreamingManager StreamingManager { get { return _bhy2StreamingManager; } set { _bhy2StreamingManager = value; } }
        /// <summary>
        /// Not assigned in this class, so it stays null until a caller sets a list.
        /// </summary>
        public System.Collections.Generic.List<int> CustomSensors { get; set; }

        public GarmeZo.ESensorInterface ObjSensorInterface
        {
            get { return _objSensorInterface; }
            // Stores the value and also passes it to the AsicBhy object, keeping both in step.
            // Writing the field directly would skip that second step.
            set
            {
                _objSensorInterface = value;
                _bhyasics.EInterfaceSelection = value;
            }
        }

        public int Sid { get; set; }

        /// <summary>
        /// ReadParameter checks this after its first status read. A value of zero skips the second
        /// read.
        /// </summary>
        public int StatusFifoLength { get; set; }

        public int StatusCode { get; set; }

        /// <summary>
        /// ReadParameter keeps polling until bit 5 of this value is set.
        /// </summary>
        public byte IrqStatus { get; set; }

        /// <summary>
        /// ReadParameter saves this value, writes it back with bit 7 cleared, and restores the
        /// saved copy at the end.
        /// </summary>
        public byte HostInterfaceControl { get; set; }

        #endregion Class Accessors

        // Reads all relevant registers specific to BHI device family. 
        public void ReadI2CRegisters(ushort numOfBytes)
        {
            // Burst read of numOfBytes starting at register 0x04. This method returns nothing and
            // keeps no result.
            _bhyasics.ReadBytes((byte)0x04, numOfBytes, (byte)1 /* ReadModeBurst = 1 */, (GarmeZo.EWriteMode)GarmeZo.EWriteMode.BurstMode);
        }

        // Sets the scale factor and enable streaming of sensors.
        public void EnableStreaming()
        {
            // Scale factors are set first. Then the settings block, from 0x2D through 0x18, is
            // passed to the AsicBhy object. The meaning of each numeric argument is defined by
            // StreamingSettingsBHY2.
            _bhy2StreamingManager.SetScaleFactor();
            _bhyasics.StreamingSettingsBHY2((byte)0x2D, 1, 1, 2, 1, 0, 2, 2, 2, 0, 6, (byte)0x18);
        }

        // Program the parameters with the provided values.
        public void WriteParameter(ushort paramaterNumber, byte[] value)
        {
            // A null value makes AddRange throw ArgumentNullException before anything is sent.
            System.Collections.Generic.List<byte> valueWithZeroPadding = new System.Collections.Generic.List<byte>();
            valueWithZeroPadding.AddRange(value);
            // Add padding of zeroes if msg length not divisible by 4.
            if ((valueWithZeroPadding.ToArray().Length % 4) != 0)
            {
                // Worked example: 6 bytes gives 6 % 4 = 2, so padding = 2 and the payload grows to
                // 8. An empty value has length 0, needs no padding, and produces a frame with only
                // the header.
                int bytes = valueWithZeroPadding.ToArray().Length;
                int padding = 4 - (bytes % 4);
                for (int paddingPosition = 1; paddingPosition <= padding; paddingPosition++)
                {
                    valueWithZeroPadding.Add(0);
                }
            }
            // The parameter number is split into little-endian bytes, so 0x0102 is sent as 0x02
            // then 0x01.
            byte paraLSB = (byte)(paramaterNumber & 0xFF);
            byte paraMSB = (byte)((paramaterNumber & 0xFF00) >> 8);

            // The length is that of the padded payload and is stored in 16 bits. For lengths above
            // 65535 the upper bits are lost in the header.
            byte lenLSB = (byte)((valueWithZeroPadding.ToArray().Length) & 0xFF);
            byte lenMSB = (byte)(((valueWithZeroPadding.ToArray().Length) & 0xFF00) >> 8);

            System.Collections.Generic.List<byte> parameterWriteWithLength = new System.Collections.Generic.List<byte>();
            parameterWriteWithLength.Add(paraLSB);
            parameterWriteWithLength.Add(paraMSB);
            parameterWriteWithLength.Add(lenLSB);
            parameterWriteWithLength.Add(lenMSB);
            parameterWriteWithLength.AddRange(valueWithZeroPadding);
            // The frame (four header bytes, then the payload) goes to register 0x00 as a
            // write-only call. For a 6-byte value that is 4 + 8 = 12 bytes.
            _bhyasics.WriteBytes((byte)0x00, parameterWriteWithLength.ToArray(), GarmeZo.EWriteRespone.WriteOnly, GarmeZo.EWriteMode.NormalMode, 200, (byte)0x01, 0x00);
        }

        //This function stops all the sensors except the batching sensor
        public void DisableAllExceptBatchingSensor(string batchingSensor)
        {
            float disable_SamplingRate = (float)0;
            int disable_Latency = 0;
            // Names are matched by exact string equality. If batchingSensor is null or matches no
            // entry, no entry is skipped and every sensor is disabled. The loop variable hides the
            // _virtualSensor field, so the updates below change each collection entry, not the
            // field.
            foreach (PRILAVO.VirtualSensor _virtualSensor in VirtualSensors.VirtualSensors)
            {
                if (_virtualSensor.Name != batchingSensor)
                {
                    byte[] configDataSet = new byte[12];
                    // Uses WriteParameter's frame layout: parameter 0x000D, length 8, then the
                    // sensor id cast to a byte (only its low 8 bits). After that come the rate as
                    // a 4-byte float and the latency as a 4-byte int, both from BitConverter in
                    // machine byte order.
                    System.Collections.Generic.List<byte> configDataBytes = new System.Collections.Generic.List<byte>(
                        new byte[] { (byte)0x0D, 0, 8, 0, (byte)_virtualSensor.Sid });
                    configDataBytes.AddRange(BitConverter.GetBytes(disable_SamplingRate));
                    configDataBytes.AddRange(BitConverter.GetBytes(disable_Latency));
                    // The list holds 5 + 4 + 4 = 13 bytes, and only the first 12 are copied. The
                    // payload after the header is therefore the 8 bytes the length field gives:
                    // id, rate, and the first three latency bytes.
                    Array.Copy(configDataBytes.ToArray(), 0, configDataSet, 0, 12);
                    // Sent as WriteRead, unlike WriteParameter's WriteOnly. The entry's rate and
                    // latency are set to zero afterwards whatever the write's outcome.
                    _bhyasics.WriteBytes((byte)0x00, configDataSet, GarmeZo.EWriteRespone.WriteRead, GarmeZo.EWriteMode.NormalMode, 200, (byte)0x01, 0x00);
                    _virtualSensor.SamplingRate = disable_SamplingRate;
                    _virtualSensor.MaxLatency = disable_Latency;
                }
            }
        }
        /// <summary>read parameter</summary>
        /// <param name="parameterNumber">parameter</param>
        public void ReadParameter(ushort parameterNumber)
        {
            // Each wait below follows the same steps: reset the signal on the AsicBhy object,
            // issue the read, then wait with a timeout. The wait result is ignored, so after a
            // timeout the code uses whatever the matching property on this object already holds.
            _bhyasics.HostInterfaceControl.Reset();
            _bhyasics.ReadBytes((byte)0x06, 1, 0x01 /* ReadModeBurst */, (GarmeZo.EWriteMode)GarmeZo.EWriteMode.NormalMode);
            _bhyasics.HostInterfaceControl.WaitOne(500);
            // Copy of the control byte taken before bit 7 is cleared. It is written back as the
            // last step so that change is undone.
            byte bhiRegHostCtrl = HostInterfaceControl;

            // Clears bit 7 before the command frame is sent. For example, 0x85 becomes 0x05.
            HostInterfaceControl &= 0x7F;
            _bhyasics.WriteOnly((byte)0x06, HostInterfaceControl);
            FrameAndWriteCommand(parameterNumber);
            // Up to ten polls of register 0x2D, each waiting up to 100 ms. Once bit 5 of IrqStatus
            // reads as set, the remaining iterations do nothing. If the bit never becomes set, the
            // method carries on after ten tries without reporting anything.
            for (int i = 0; i < 10; ++i)
            {
                if ((((IrqStatus & 0x20) >> 5) != 1)) // Reset line
                {
                    _bhyasics.IrqStatus.Reset();
                    _bhyasics.ReadBytes((byte)0x2D, 0x01, 0x01 /* ReadModeBurst */, (GarmeZo.EWriteMode)GarmeZo.EWriteMode.NormalMode);
                    _bhyasics.IrqStatus.WaitOne(100);
                }
            }
            _bhyasics.StatusFifo.Reset();
            // The first status read takes 4 bytes from register 0x03. StatusFifoLength must hold
            // the reply length by the time this wait ends.
            _bhyasics.ReadBytes((byte)0x03, 4, 0x01 /* ReadModeBurst */, (GarmeZo.EWriteMode)GarmeZo.EWriteMode.NormalMode);
            _bhyasics.StatusFifo.WaitOne(500);

            if (StatusFifoLength != 0)
            {
                _bhyasics.StatusFifo.Reset();
                // The second read fetches StatusFifoLength bytes from the same register. The byte
                // cast keeps only the low 8 bits, so 300 would become 44.
                _bhyasics.ReadBytes((byte)0x03, (byte)StatusFifoLength, 0x01 /* ReadModeBurst */, (GarmeZo.EWriteMode)GarmeZo.EWriteMode.NormalMode);
                _bhyasics.StatusFifo.WaitOne(500);
            }
            _bhyasics.WriteOnly((byte)0x06, bhiRegHostCtrl);
        }

        /// <summary>
        /// Six-byte burst read starting at register 0x1C. Like the other reads here, it returns
        /// nothing to the caller.
        /// </summary>
        public void GetHardwareAndFirmwareVersion()
        {
            _bhyasics.ReadBytes((byte)0x1C, 6, 0x01 /* ReadModeBurst */, (GarmeZo.EWriteMode)GarmeZo.EWriteMode.NormalMode);
        }

        // Resets the current sensor configurations from UI
        public void ResetSensors()
        {
            // Rebuilds the list from the fixed table below, so the board-dependent entries follow
            // the board name at the time of this call.
            InitializeVirtualSensors();
        }

        private void FrameAndWriteCommand(ushort parameterNumber)
        {
            // Sets bit 12 of the parameter number. For example, 0x0103 becomes 0x1103 and is sent
            // as 0x03, 0x11. A number that already has bit 12 set is unchanged.
            ushort register = (ushort)(parameterNumber | 0x1000);
            byte regLSB = (byte)(register & 0xFF);
            byte regMSB = (byte)((register & 0xFF00) >> 8);
            // Same header layout as WriteParameter, with length 0 and no payload.
            byte[] pageWriteCommand = new byte[] { (byte)regLSB, (byte)regMSB, 0x00, 0x00 };
            _bhyasics.WriteBytes((byte)0x00, pageWriteCommand, GarmeZo.EWriteRespone.WriteOnly, GarmeZo.EWriteMode.NormalMode, 200, (byte)0x01, 0x00);
        }

        #region Virtual Sensors

        // List for the virtual sensors. The parameters are in the order: FriendlyName, 
        // SensorId, NumberOfBytesPerVector. Refer MEMS API Guide for info on Sensor IDs.
        public void InitializeVirtualSensors()
        {
            // Clearing before any add means a repeated call from ResetSensors starts again from an
            // empty collection.
            _virtualSensorCollection.Clear();
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ACCELEROMETER_PASSTHROUGH_NON_WAKEUP, 1, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ACCELEROMETER_UNCALIBRATED_NON_WAKEUP, 3, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ACCELEROMETER_CORRECTED_NON_WAKEUP, 4, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ACCELEROMETER_OFFSET_NON_WAKEUP, 5, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ACCELEROMETER_CORRECTED_WAKEUP, 6, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ACCELEROMETER_UNCALIBRATED_WAKEUP, 7, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GYROSCOPE_PASSTHROUGH_NON_WAKEUP, 10, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GYROSCOPE_UNCALIBRATED_NON_WAKEUP, 12, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GYROSCOPE_CORRECTED_NON_WAKEUP, 13, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GYROSCOPE_OFFSET_NON_WAKEUP, 14, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GYROSCOPE_CORRECTED_WAKEUP, 15, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GYROSCOPE_UNCALIBRATED_WAKEUP, 16, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.MAGNETOMETER_PASSTHROUGH_NON_WAKEUP, 19, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.MAGNETOMETER_UNCALIBRATED_NON_WAKEUP, 21, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.MAGNETOMETER_CORRECTED_NON_WAKEUP, 22, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.MAGNETOMETER_OFFSET_NON_WAKEUP, 23, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.MAGNETOMETER_CORRECTED_WAKEUP, 24, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.MAGNETOMETER_UNCALIBRATED_WAKEUP, 25, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GRAVITY_NON_WAKEUP, 28, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GRAVITY_WAKEUP, 29, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.LINEAR_ACCEL_NON_WAKEUP, 31, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.LINEAR_ACCEL_WAKEUP, 32, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ROTATION_VECTOR_NON_WAKEUP, 34, 4);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ROTATION_VECTOR_WAKEUP, 35, 4);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GAME_ROTATION_VECTOR_NON_WAKEUP, 37, 4);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GAME_ROTATION_VECTOR_WAKEUP, 38, 4);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GEOMAG_ROTATION_VECTOR_NON_WAKEUP, 40, 4);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GEOMAG_ROTATION_VECTOR_WAKEUP, 41, 4);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ORIENTATION_NON_WAKEUP, 43, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ORIENTATION_WAKEUP, 44, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.TILT_DETECTOR_WAKEUP, 48, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.STEP_DETECTOR_NON_WAKEUP, 50, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.STEP_COUNTER_NON_WAKEUP, 52, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.STEP_COUNTER_WAKEUP, 53, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.SIGNIFICANT_MOTION_WAKEUP, 55, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.WAKE_GESTURE_WAKEUP, 57, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GLANCE_GESTURE_WAKEUP, 59, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.PICKUP_GESTURE_WAKEUP, 61, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ACTIVITY_WAKEUP, 63, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.WRIST_TILT_WAKEUP, 67, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.DEVICE_ORIENTATION_NON_WAKEUP, 69, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.DEVICE_ORIENTATION_WAKEUP, 70, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.STATIONARY_DETECT_WAKEUP, 75, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.MOTION_DETECT_WAKEUP, 77, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.STEP_DETECTOR_WAKEUP, 94, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.HEAD_ORIENTATION_MISALIGNMENT_NON_WAKEUP, 120, 4);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.IMU_HEAD_ORIENTATION_QUATERNION_NON_WAKEUP, 121, 4);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.NDOF_HEAD_ORIENTATION_QUATERNION, 122, 4);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.IMU_HEAD_ORIENTATION_EULER, 123, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.NDOF_HEAD_ORIENTATION_EULER, 124, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.TEMPERATURE_NON_WAKEUP, 128, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.PRESSURE_NON_WAKEUP, 129, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.HUMIDITY_NON_WAKEUP, 130, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GAS_NON_WAKEUP, 131, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.TEMPERATURE_WAKEUP, 132, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.PRESSURE_WAKEUP, 133, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.HUMIDITY_WAKEUP, 134, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.GAS_WAKEUP, 135, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.NON_BSX_SIG_MOTION_NON_WAKEUP, 138, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.NON_BSX_SIG_MOTION_WAKEUP, 141, 3);
            // Ids 136, 137, 139, 140 and 142 are added in both branches under different names.
            // Only id 142 changes its values-per-vector count: 3 here and 1 in the other branch.
            // The name comparison is exact and case-sensitive.
            if (LorveZo.CBoard.SensorName != "BHI360")
            {
                _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.NON_BSX_STEP_COUNTER_WAKEUP, 139, 3);
                _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.NON_BSX_STEP_DETECTOR_WAKEUP, 140, 3);
                _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.NON_BSX_STEP_COUNTER_NON_WAKEUP, 136, 3);
                _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.NON_BSX_STEP_DETECTOR_NON_WAKEUP, 137, 3);
                _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ANY_MOTION_NON_WAKEUP, 142, 3);
            }
            else
            {
                _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.STEP_COUNTER_WAKEUP_BHI3, 139, 3);
                _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.STEP_DETECTOR_WAKEUP_BHI3, 140, 3);
                _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.STEP_COUNTER_NON_WAKEUP_BHI3, 136, 3);
                _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.STEP_DETECTOR_NON_WAKEUP_BHI3, 137, 3);
                _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ANY_MOTION_WAKEUP_BHI3, 142, 1);
            }
            // The entries from here on are added whatever the board name is.
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ANY_MOTION_WAKEUP, 143, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.NON_BSX_EX_CAMERA_NON_WAKEUP, 144, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.NON_BSX_GPS_NON_WAKEUP, 145, 3);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.MULTI_TAP_DETECTOR_NON_WAKEUP, 153, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.ACTIVITY_RECOG_WAKEUP, 154, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.WRIST_GESTURE_DETECTOR_WAKEUP, 156, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.WRIST_WEAR_WAKEUP, 158, 1);
            _virtualSensorCollection.AddVirtualSensor(DralaDor.Properties.Resources.NO_MOTION_WAKEUP_BHI3, 159, 1);
            // Runs once, after every entry has been added.
            _virtualSensorCollection.StoreVirtualSensorNames(string.Empty); // Required for current scope of UI List
        }

        
        #endregion Virtual Sensors
    }
}
