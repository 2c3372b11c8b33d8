/*
 * Drives a sensor ASIC through AsicBhy and keeps a table of virtual sensors that is rebuilt on
 * reset. Parameter reads and writes follow one sequence: select a page at 0x54, then write a
 * request byte at 0x64 whose bit 7 marks a write. After that the code waits and polls the
 * acknowledge at 0x3A up to three times, and for a read it then fetches data from 0x3B. The
 * request byte, the read length and the acknowledge flag are fields shared between the public
 * calls and ProcessRequest, so these calls must not overlap. The two disable methods write an
 * 8-byte block at 0x5C before each write request and update the local sensor values without
 * reading back.
 */
using PRILAVO;
using GarmeZo;
using DralaDor.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace DralaDor
{
    public class CSensorBHY
    {
        #region Private Const Variables

        /// <summary>
        /// Start of the 8-byte block the disable methods fill before each configuration write
        /// request.
        /// </summary>
        private const byte _LOAD_PARAMETER_START_ADDR = 0x5C;
        private const byte _PARAMETER_PAGE_SELECT = 0x54;
        private const byte _PARAMETER_REQUEST = 0x64;
        /// <summary>
        /// Number of register bytes ReadI2CRegisters reads, starting at address 0.
        /// </summary>
        private const byte _TOTAL_I2C_ADDRESSES = 182;
        #endregion

        /// <summary>
        /// Request byte last sent: bit 7 (0x80) marks a write and the low bits hold the parameter
        /// number. ProcessRequest compares the acknowledge with it and uses bit 7 to decide whether
        /// to fetch data.
        /// </summary>
        private int _paramterRequestValue;
        /// <summary>
        /// Read length used at 0x3B. Only ReadParameter sets it, and the write path never uses it,
        /// so a write leaves the previous value in place harmlessly.
        /// </summary>
        private byte _numberOfBytes;
        /// <summary>
        /// True when the last acknowledge read was answered within the wait.
        /// </summary>
        private bool _ackReceived;

        #region Public Objects
        /// <summary>
        /// Each value byte is the rate in hertz from its label, for example 0x32 is 50 and 0xC8 is
        /// 200.
        /// </summary>
        public Dictionary<string, byte> SamplingRateCombinations = new Dictionary<string, byte>()
        {
            {"0 Hz (Disabled)", 0x00},
            {"5 Hz (Normal Mode)", 0x05},
            {"20 Hz (UI Mode)", 0x14},
            {"50 Hz (Game Mode)", 0x32},
            {"100 Hz (Fastest Mode)", 0x64},
            {"200 Hz (Fastest Mode)", 0xC8}
        };

        public Dictionary<string, byte> SamplingRateEnableDisable = new Dictionary<string, byte>()
        {
            {"Disabled", 0},
            {"Enabled", 1}
        };

        #endregion
        /// <summary>
        /// The ASIC is created first because the config and info objects take it. The streaming
        /// manager receives this instance, and the sensor table is filled last, once the collection
        /// exists.
        /// </summary>
        public CSensorBHY()
        {
            _bhyasics = new AsicBhy();
            _bhySensorConfiguration = new BhyVirtualSensorConfig(_bhyasics);
            _bhySensorInformation = new BhyVirtualSensorInfo(_bhyasics);
            _virtualSensorCollection = new VirtualSensorCollection();
            _bhyStreamingManager = new BhyStreamingManager(this);
            CustomSensors = new List<int>();
            InitializeVirtualSensors();
        }

        #region Public Properties

        /// <summary>
        /// Get ASIC instance
        /// </summary>
        public AsicBhy AsicInstance
        {
            get { return _bhyasics; }
        }

        /// <summary>
        /// Get virtual sensor collection
        /// </summary>
        public VirtualSensorCollection VirtualSensors
        {
            get { return _virtualSensorCollection; }
        }

        /// <summary>
        /// Get set SensorConfig
        /// </summary>
        public BhyVirtualSensorConfig SensorConfig
        {
            get
            {
                return _bhySensorConfiguration;
            }
            set
            {
                _bhySensorConfiguration = value;
            }
        }

        public BhyVirtualSensorInfo SensorInfo
        {
            get
            {
                return _bhySensorInformation;
            }
            set
            {
                _bhySensorInformation = value;
            }
        }

        /// <summary>
        /// Sensor Streaming Manager Instance
        /// </summary>
        public BhyStreamingManager StreamingManager
        {
            get
            {
                return _bhyStreamingManager;
            }
            set
            {
                _bhyStreamingManager = value;
            }
        }


        /// <summary>
        /// This stores the read acknowledge value
        /// </summary>
        public int ReadAcknowledgeValue { get; set; }

        public List<int> CustomSensors { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Enable Streaming
        /// </summary>
        public void EnableStreaming()
        {
            _bhyStreamingManager.SetScaleFactor();
            _bhyasics.StreamingSettings(0x38, 2, 0x00, 0x00);
        }

         
        /// <summary>
        /// BHY2 Specific API to write parameter.
        /// </summary>
        /// <param name="pageId"></param>
        /// <param name="paramaterNumber"></param>
        /// <param name="address"></param>
        /// <param name="value"></param>
        public bool WriteParameter(byte pageId, byte paramaterNumber, byte address, byte[] value)
        {
            // The value bytes go to the caller's address before the page and request are written,
            // so they are in place when the request is issued. The disable methods always use 0x5C
            // instead.
            _bhyasics.WriteBytes(address, value, EWriteRespone.WriteRead, EWriteMode.BurstMode, 200, 1, 0);
            _bhyasics.WriteOnly(_PARAMETER_PAGE_SELECT, pageId);
            // Bit 7 is set for a write, so parameter 0x03 gives request 0x83. A parameter number
            // that already has bit 7 set produces the same byte.
            int temp = 0x80;
            _paramterRequestValue = temp | paramaterNumber;
            _bhyasics.Write(_PARAMETER_REQUEST, (byte)_paramterRequestValue);
            // Joining the current thread with a timeout only blocks for 100 ms, because a thread
            // cannot end while it joins itself.
            Thread.CurrentThread.Join(100);
            ProcessRequest();
            // The acknowledge is copied even on failure, so the caller can inspect what came back.
            ReadAcknowledgeValue = _bhyasics.ReadAckValue;
            // Success needs both an answer within the wait and an acknowledge equal to the request
            // byte. An 0x80 acknowledge ends polling early but still returns false here, unless
            // the request itself was 0x80.
            if (_ackReceived && _bhyasics.ReadAckValue == _paramterRequestValue)
                return true;
            else
                return false;
        }

        /// <summary>
        /// BHY2 Specifc API to read parameter.
        /// </summary>
        /// <param name="pageId"></param>
        /// <param name="paramaterNumber"></param>
        public bool ReadParameter(byte pageId, byte paramaterNumber, byte numberOfBytes)
        {
            // Stored for ProcessRequest, which uses it as the number of bytes to read from 0x3B.
            _numberOfBytes = numberOfBytes;
            _bhyasics.WriteOnly(_PARAMETER_PAGE_SELECT, pageId);
            // Bit 7 stays clear for a read, so request 0x05 stays 0x05. A number with bit 7 set is
            // treated as a write in ProcessRequest, and no data is fetched.
            int temp = 0x00;
            _paramterRequestValue = temp | paramaterNumber;
            _bhyasics.Write(_PARAMETER_REQUEST, (byte)_paramterRequestValue);
            Thread.CurrentThread.Join(100);
            ProcessRequest();
            ReadAcknowledgeValue = _bhyasics.ReadAckValue;
            // The data bytes are not returned here; true only means the acknowledge matched and
            // the 0x3B read was issued.
            if (_ackReceived && _bhyasics.ReadAckValue == _paramterRequestValue)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Read the I2C registges
        /// </summary>
        public void ReadI2CRegisters()
        {
            // Reads 182 bytes from address 0 in normal mode. Nothing is returned to the caller.
            _bhyasics.ReadBytes(0x00, _TOTAL_I2C_ADDRESSES, 1, EWriteMode.NormalMode);
        }

        /// <summary>
        /// This will disable all sensors other then the specified sensor to enable batching.
        /// This is only option instead of using deactivateall command.
        /// </summary>
        /// <param name="batchingSensor"></param>
        public void DisableAllExceptBatchingSensor(string batchingSensor)
        {
            // Sensors are matched by exact Name, so a name that matches nothing disables every
            // sensor. Each request is write-only, and no acknowledge is checked.
            foreach (VirtualSensor virtualSensor in VirtualSensors.VirtualSensors)
            {
                if (virtualSensor.Name != batchingSensor)
                {
                    // BitConverter uses host byte order. Bytes 0–1, 2–3 and 6–7 are zero, and
                    // bytes 4–5 hold Sensitivity cast to short; for example, 4096 becomes 00 10 on
                    // a little-endian host.
                    ushort position = 0;
                    byte[] writeBytes = new byte[8];
                    BitConverter.GetBytes(position).CopyTo(writeBytes, 0);
                    BitConverter.GetBytes(position).CopyTo(writeBytes, 2);
                    BitConverter.GetBytes((short)virtualSensor.Sensitivity).CopyTo(writeBytes, 4);
                    BitConverter.GetBytes(position).CopyTo(writeBytes, 6);
                    _bhyasics.WriteBytes(_LOAD_PARAMETER_START_ADDR, writeBytes, EWriteRespone.WriteOnly, EWriteMode.BurstMode, 200, 1, 0);
                    // Page 0x03 is selected again before each sensor's request, because the page
                    // select is repeated inside the loop.
                    _bhyasics.WriteOnly(_PARAMETER_PAGE_SELECT, 0x03);
                    // Bit 7 is combined with WriteConfigNumber, so a WriteConfigNumber of 0x05
                    // gives request 0x85.
                    int temp = 0x80;
                    temp = temp | virtualSensor.WriteConfigNumber;
                    _bhyasics.WriteOnly(_PARAMETER_REQUEST, (byte)temp);
                    // The local values are set to 0 without a read-back, so they show disabled
                    // even if the device ignored the request.
                    virtualSensor.SamplingRate = position;
                    virtualSensor.MaxLatency = position;
                }
            }
        }


        /// <summary>
        /// This will disable all sensor. This operation is implemented below as the
        /// deactivateall command is not reflecting an read back command.
        /// </summary>
        public void DisableAllSensor()
        {
            // Unlike DisableAllExceptBatchingSensor, no sensor is skipped and MaxLatency is left
            // unchanged.
            foreach (VirtualSensor virtualSensor in VirtualSensors.VirtualSensors)
            {
                int position = 0x00;
                byte[] writeBytes = new byte[8];
                BitConverter.GetBytes((ushort)position).CopyTo(writeBytes, 0);
                BitConverter.GetBytes((ushort)position).CopyTo(writeBytes, 2);
                BitConverter.GetBytes((short)virtualSensor.Sensitivity).CopyTo(writeBytes, 4);
                BitConverter.GetBytes((ushort)position).CopyTo(writeBytes, 6);
                _bhyasics.WriteBytes(_LOAD_PARAMETER_START_ADDR, writeBytes, EWriteRespone.WriteOnly, EWriteMode.BurstMode, 200, 1, 0);
                _bhyasics.WriteOnly(_PARAMETER_PAGE_SELECT, 0x03);
                int temp = 0x80;
                temp = temp | virtualSensor.WriteConfigNumber;
                _bhyasics.WriteOnly(_PARAMETER_REQUEST, (byte)temp);
                // writeBytes[0] is always 0 here, so SamplingRate is set to 0.
                virtualSensor.SamplingRate = writeBytes[0];
            }
        }

        /// <summary>
        /// Get Firmware and hardware version of BST
        /// </summary>
        public void GetHardwareAndFirmwareVersions()
        {
            _bhyasics.ReadBytes(0x90, 0x02, 1, EWriteMode.BurstMode); // Get Hardware Registers
            _bhyasics.ReadBytes(0x70, 0x04, 1, EWriteMode.BurstMode); // Get Firmware Registers         
        }

        /// <summary>
        /// Get Firmware and hardware version of BST
        /// </summary>
        public void GetHardwareAndFirmwareVersionsBhy2()
        {
            _bhyasics.ReadBytes(0x1c, 0x6, 1, EWriteMode.BurstMode); // Get Hardware and Firmware Registers        
        }

        /// <summary>
        /// Assign bits according to sensor
        /// </summary>
        /// <param name="streamingData"></param>
        /// <param name="startPosition"></param>
        /// <param name="sensormode"></param>
        public void BitAssignmentStreamingMode(byte[] streamingData, ref byte startPosition, bool sensormode = false)
        {
        }


        /// <summary>
        /// Reset the Sensors when ASIC is reset
        /// </summary>
        public void ResetSensors()
        {
            // Rebuilding clears the table first, so values set earlier on each sensor, such as
            // SamplingRate, are lost.
            InitializeVirtualSensors();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Polls up to three times, each with a 500 ms acknowledge wait and a 1.5 s pause after a
        /// miss. With no answer at all this takes about 3 × (0.5 + 1.5) = 6 s after the caller's
        /// 100 ms wait.
        /// </summary>
        private void ProcessRequest()
        {
            int count = 0;
            // Trace: the checks run with count 0, 1 and 2, so the body runs three times. The
            // failing fourth check still increments, leaving count at 4.
            while (count++ < 3)
            {
                ReadAcknowledge();
                if (_ackReceived && _bhyasics.ReadAckValue == _paramterRequestValue)
                {
                    // Bit 7 set means a write request, which has no data to fetch.
                    if (_paramterRequestValue >> 7 == 1)
                        break;
                    // Read data is fetched from 0x3B using the length stored by ReadParameter.
                    _bhyasics.ReadBytes(0x3B, _numberOfBytes, 1, EWriteMode.BurstMode);
                    break;
                }
                else
                    if (_ackReceived && _bhyasics.ReadAckValue == 0x80)
                        break;
                // This pause also runs after the third miss, before the loop exits.
                Thread.CurrentThread.Join(1500);
            }
            // count reaches 4 only when all three polls fail. A break on the third poll leaves it
            // at 3, so nothing is logged.
            if (count > 3)
                VelviRex.BSTTraceLog.WriteLine("Operation error while reading Parameter Acknowledgement.");
        }

        private void ReadAcknowledge()
        {
            // Resetting before the read keeps a signal left from an earlier read from counting as
            // this answer. WaitOne(500) returns false if no signal arrives within 500 ms.
            _bhyasics.ReadAcknowledge.Reset();
            _bhyasics.ReadBytes(0x3A, 1, 1, EWriteMode.BurstMode);
            _ackReceived = _bhyasics.ReadAcknowledge.WaitOne(500);
        }

        /// <summary>
        /// Initialize all the sensors.
        /// </summary>
        private void InitializeVirtualSensors()
        {
            // Clearing first lets ResetSensors call this again without adding duplicate entries.
            _virtualSensorCollection.Clear();
            {
                // Each sensor appears twice, non-wakeup then wakeup. In both numeric columns the
                // wakeup value is the non-wakeup value plus 0x20, for example 0x01 and 0x21, or
                // 0x41 and 0x61. The last argument is 3, 1 or 4 depending on the sensor.
                _virtualSensorCollection.Add(Resources.ACCELEROMETER_NON_WAKEUP, 3, 0x01, 0x41, 3);
                _virtualSensorCollection.Add(Resources.ACCELEROMETER_WAKEUP, 3, 0x21, 0x61, 3);
                _virtualSensorCollection.Add(Resources.MAGNETOMETER_NON_WAKEUP, 3, 0x02, 0x42, 3);
                _virtualSensorCollection.Add(Resources.MAGNETOMETER_WAKEUP, 3, 0x22, 0x62, 3);
                _virtualSensorCollection.Add(Resources.ORIENTATION_NON_WAKEUP, 3, 0x03, 0x43, 3);
                _virtualSensorCollection.Add(Resources.ORIENTATION_WAKEUP, 3, 0x23, 0x63, 3);
                _virtualSensorCollection.Add(Resources.GYROSCOPE_NON_WAKEUP, 3, 0x04, 0x44, 3);
                _virtualSensorCollection.Add(Resources.GYROSCOPE_WAKEUP, 3, 0x24, 0x64, 3);
                _virtualSensorCollection.Add(Resources.LIGHT_NON_WAKEUP, 3, 0x05, 0x45, 1);
                _virtualSensorCollection.Add(Resources.LIGHT_WAKEUP, 3, 0x25, 0x65, 1);
                _virtualSensorCollection.Add(Resources.BAROMETER_NON_WAKEUP, 3, 0x06, 0x46, 1);
                _virtualSensorCollection.Add(Resources.BAROMETER_WAKEUP, 3, 0x26, 0x66, 1);
                _virtualSensorCollection.Add(Resources.TEMPERATURE_NON_WAKEUP, 3, 0x07, 0x47, 1);
                _virtualSensorCollection.Add(Resources.TEMPERATURE_WAKEUP, 3, 0x27, 0x67, 1);
                _virtualSensorCollection.Add(Resources.PROXIMITY_NON_WAKEUP, 3, 0x08, 0x48, 1);
                _virtualSensorCollection.Add(Resources.PROXIMITY_WAKEUP, 3, 0x28, 0x68, 1);
                _virtualSensorCollection.Add(Resources.GRAVITY_NON_WAKEUP, 3, 0x09, 0x49, 3);
                _virtualSensorCollection.Add(Resources.GRAVITY_WAKEUP, 3, 0x29, 0x69, 3);
                _virtualSensorCollection.Add(Resources.LINEAR_ACCEL_NON_WAKEUP, 3, 0x0A, 0x4A, 3);
                _virtualSensorCollection.Add(Resources.LINEAR_ACCEL_WAKEUP, 3, 0x2A, 0x6A, 3);
                _virtualSensorCollection.Add(Resources.ROTATION_VECTOR_NON_WAKEUP, 3, 0x0B, 0x4B, 4);
                _virtualSensorCollection.Add(Resources.ROTATION_VECTOR_WAKEUP, 3, 0x2B, 0x6B, 4);
                _virtualSensorCollection.Add(Resources.HUMIDITY_NON_WAKEUP, 3, 0x0C, 0x4C, 1);
                _virtualSensorCollection.Add(Resources.HUMIDITY_WAKEUP, 3, 0x2C, 0x6C, 1);
                _virtualSensorCollection.Add(Resources.AMBIENT_TEMP_NON_WAKEUP, 3, 0x0D, 0x4D, 1);
                _virtualSensorCollection.Add(Resources.AMBIENT_TEMP_WAKEUP, 3, 0x2D, 0x6D, 1);
                _virtualSensorCollection.Add(Resources.UNCALIB_MAG_NON_WAKEUP, 3, 0x0E, 0x4E, 3);
                _virtualSensorCollection.Add(Resources.UNCALIB_MAG_WAKEUP, 3, 0x2E, 0x6E, 3);
                _virtualSensorCollection.Add(Resources.GAME_ROTATION_VECTOR_NON_WAKEUP, 3, 0x0F, 0x4F, 4);
                _virtualSensorCollection.Add(Resources.GAME_ROTATION_VECTOR_WAKEUP, 3, 0x2F, 0x6F, 4);
                _virtualSensorCollection.Add(Resources.UNCALIB_GYRO_NON_WAKEUP, 3, 0x10, 0x50, 3);
                _virtualSensorCollection.Add(Resources.UNCALIB_GYRO_WAKEUP, 3, 0x30, 0x70, 3);
                _virtualSensorCollection.Add(Resources.SIGNIFICANT_MOTION_NON_WAKEUP, 3, 0x11, 0x51, 1);
                _virtualSensorCollection.Add(Resources.SIGNIFICANT_MOTION_WAKEUP, 3, 0x31, 0x71, 1);
                _virtualSensorCollection.Add(Resources.STEP_DETECTOR_NON_WAKEUP, 3, 0x12, 0x52, 1);
                _virtualSensorCollection.Add(Resources.STEP_DETECTOR_WAKEUP, 3, 0x32, 0x72, 1);
                _virtualSensorCollection.Add(Resources.STEP_COUNTER_NON_WAKEUP, 3, 0x13, 0x53, 1);
                _virtualSensorCollection.Add(Resources.STEP_COUNTER_WAKEUP, 3, 0x33, 0x73, 1);
                _virtualSensorCollection.Add(Resources.GEOMAG_ROTATION_VECTOR_NON_WAKEUP, 3, 0x14, 0x54, 4);
                _virtualSensorCollection.Add(Resources.GEOMAG_ROTATION_VECTOR_WAKEUP, 3, 0x34, 0x74, 4);
                _virtualSensorCollection.Add(Resources.HEART_RATE_NON_WAKEUP, 3, 0x15, 0x55, 1);
                _virtualSensorCollection.Add(Resources.HEART_RATE_WAKEUP, 3, 0x35, 0x75, 1);
                _virtualSensorCollection.Add(Resources.TILT_DETECTOR_NON_WAKEUP, 3, 0x16, 0x56, 1);
                _virtualSensorCollection.Add(Resources.TILT_DETECTOR_WAKEUP, 3, 0x36, 0x76, 1);
                _virtualSensorCollection.Add(Resources.WAKE_GESTURE_NON_WAKEUP, 3, 0x17, 0x57, 1);
                _virtualSensorCollection.Add(Resources.WAKE_GESTURE_WAKEUP, 3, 0x37, 0x77, 1);
                _virtualSensorCollection.Add(Resources.GLANCE_GESTURE_NON_WAKEUP, 3, 0x18, 0x58, 1);
                _virtualSensorCollection.Add(Resources.GLANCE_GESTURE_WAKEUP, 3, 0x38, 0x78, 1);
                _virtualSensorCollection.Add(Resources.PICKUP_GESTURE_NON_WAKEUP, 3, 0x19, 0x59, 1);
                _virtualSensorCollection.Add(Resources.PICKUP_GESTURE_WAKEUP, 3, 0x39, 0x79, 1);
                _virtualSensorCollection.Add(Resources.ACTIVITY_NON_WAKEUP, 3, 0x1F, 0x5F, 1);
                _virtualSensorCollection.Add(Resources.ACTIVITY_WAKEUP, 3, 0x3F, 0x7F, 1);
            }
            // Called only after every Add, so the full table of 52 entries exists when it runs.
            _virtualSensorCollection.StoreVirtualSensorNames("");

        }

        #endregion

        #region Private Object Variables

        /// <summary>
        /// Shared with the config and info objects built in the constructor; every register access
        /// in this class goes through it.
        /// </summary>
        private AsicBhy _bhyasics;
        private VirtualSensorCollection _virtualSensorCollection;
        private BhyVirtualSensorConfig _bhySensorConfiguration;
        private BhyVirtualSensorInfo _bhySensorInformation;
        private BhyStreamingManager _bhyStreamingManager;
        #endregion
    }
}
