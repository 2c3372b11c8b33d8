/*
 * Decodes batches of sensor FIFO bytes into per-sensor samples, event flags and time-stamped log
 * records. AssignStreamingData appends each batch to a working buffer and walks it packet by
 * packet. UnpackStreamingData reads an ID byte, checks that the whole payload is present, hands
 * the payload to an Unpack helper that gets the name and scale from SensorDetails, and moves a
 * byte cursor onto the packet's last byte. Packets cut off at the end of a batch are saved and put
 * in front of a later batch. Timestamp packets advance separate wakeup and non-wakeup clocks and
 * close the current log record into the ring buffers when export is enabled, while callers read
 * results through GetDataForVirtualSensor, GetAllData and public flags that are reset on each
 * call.
 */
namespace DralaDor
{
    #region using directive
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Globalization;
    using VelviRex;
    #endregion



    /// <summary>
    /// To process the streaming data.
    /// </summary>
    public class Bhy2StreamingManager
    {
        #region Variables

        /// <summary>
        /// Stores the streaming data.
        /// </summary>
        private byte[] _streamingData;
        /// <summary>
        /// The small delta time data.
        /// </summary>
        private byte _timeSmallDelta;
        /// <summary>
        /// Time of activity at the timestamp of sensor data.
        /// </summary>
        private double currentSensorTime;
        /// <summary>
        /// Referene variable for <see cref="CSensorBHY_2"/>
        /// </summary>
        private CSensorBHY_2 _bhySensor;
        /// <summary>
        /// Small delta time stamp of Wakeup sensor.
        /// </summary>
        private byte _wakeUpSmallDeltaTimestamp;
        /// <summary>
        /// Small delta time stamp of Non-Wakeup sensor.
        /// </summary>
        private byte _nonWakeUpSmallDeltaTimestamp;
        /// <summary>
        /// Large delta time stamp of Wakeup sensor.
        /// </summary>
        private ushort _wakeUpLargeDeltaTimestamp;
        /// <summary>
        /// Large delta time stamp of Non-Wakeup sensor.
        /// </summary>
        private ushort _nonWakeUpLargeDeltaTimestamp;
        /// <summary>
        /// Time of Wakeup sensor from its inital timestamp in seconds.
        /// </summary>
        private double _wakeUpTime;
        /// <summary>
        /// Time of Non-Wakeup sensor from its inital timestamp in seconds.
        /// </summary>
        private double _nonWakeUpTime;
        /// <summary>
        /// Holds the accelerometer scaling factor.
        /// </summary>
        private double _accelScaleFactor;
        /// <summary>
        /// Holds the magnetometer scaling factor.
        /// </summary>
        private double _magScaleFactor;
        /// <summary>
        /// Holds the gyro scaling factor.
        /// </summary>
        private double _gyroScaleFactor;
        /// <summary>
        /// Holds the gravity scaling factor.
        /// </summary>
        private double _gravityScaleFactor;
        /// <summary>
        /// Holds the linear acceleration scaling factor.
        /// </summary>
        private double _linearAccelScaleFactor;
        /// <summary>
        /// Holds the remaining Non Wakeup fifo data.
        /// </summary>
        private byte[] remainingNonWakeupFifoData;
        /// <summary>
        /// Holds the remaining Wakeup fifo data.
        /// </summary>
        private byte[] remainingWakeupFifoData;
        /// <summary>
        /// High byte of the large delta timestamp. Its property setter combines it with
        /// TimeStampLargeDataLSB into _timeLargeDelta, so the LSB has to be stored first.
        /// </summary>
        private byte _timeLargeDeltaMsb;
        /// <summary>
        /// 16-bit large delta in timestamp ticks, rebuilt each time the MSB property is assigned.
        /// The large-delta handler copies it into the wakeup or non-wakeup field before turning it
        /// into seconds.
        /// </summary>
        private ushort _timeLargeDelta;

        /// <summary>
        /// Full time stamp of the data.
        /// </summary>
        private double _fullTimeStamp;
        /// <summary>
        /// Fifth and highest byte of the full timestamp. Assigning it through FullTimeStampMSB
        /// rebuilds _fullTimeStamp from all five bytes and overwrites Time.
        /// </summary>
        private byte _fullTimeStampMSB;
        /// <summary>
        /// Full time stamp of Wakeup data.
        /// </summary>
        private double _wakeUpfullTimeStamp;
        /// <summary>
        /// Full time stamp of Non-Wakeup Data.
        /// </summary>
        private double _nonWakeUpfullTimeStamp;

        /// <summary>
        /// To identify if the Data is available in _temp object.
        /// </summary>
        private bool _isDataAvailable;
        /// <summary>
        /// 2 seconds of Data stored for logging purpose.
        /// </summary>
        private RingBuffer<DataLog> dataForLogging = new RingBuffer<DataLog>(1023);

        /// <summary>
        /// Holds the raw sensor data.
        /// </summary>
        private RingBuffer<DataWithTimestamp> dataForLoggingRaw = new RingBuffer<DataWithTimestamp>(1023);


        /// <summary>
        /// Stores the sensor data values.
        /// </summary>
        private List<object> _sensorDataCollection = new List<object>();

        /// <summary>
        /// Format of the data to be displayed. 
        /// </summary>
        private string _datalogFormat = "{0,12:F4},";

        /// <summary>
        /// Stores the Meta event information.
        /// </summary>
        private List<byte> _metaEventInformation = new List<byte>();

        /// <summary>
        /// Stores the debug information.
        /// </summary>
        private List<byte> _debugInformation = new List<byte>();

        /// <summary>
        /// Holds the data time.
        /// </summary>
        private List<double> _debugDataTime = new List<double>();

        /// <summary>
        /// Backing field for ActiveCustomVirtualSensor, which starts as "Custom". The decoding
        /// paths in this class never read it.
        /// </summary>
        private string _activeVirtualSensor = "Custom";

        /// <summary>
        /// Backing field for CustomSensorList. GetDataForVirtualSensor checks it to decide that an
        /// event sample of that name is read from PressureValue rather than Value.
        /// </summary>
        private List<string> _customSensorList = new List<string>();

        /// <summary>
        /// Accumulates the two payload bytes of each activity or stationary packet, appended by
        /// ObtainWakeupActivityData. It keeps growing across calls until a caller clears or
        /// replaces it.
        /// </summary>
        private List<byte> _wakeupActivityInformation = new List<byte>();

        /// <summary>
        /// The log record being built for the current timestamp: a marker ID, the time in seconds,
        /// then for each decoded packet its ID and values. A nonzero delta or a full timestamp
        /// replaces it, and the old record is written to dataForLogging first when export is on.
        /// </summary>
        private DataLog _temp = new DataLog();

        /// <summary>
        /// Raw counterpart of _temp. It holds the timestamp bytes seen so far and one byte array
        /// per decoded packet, and it is written to DataForLoggingRaw together with _temp.
        /// </summary>
        private DataWithTimestamp _tempRaw = new DataWithTimestamp();

        #endregion

        #region Constants
        /// <summary>
        /// Holds the length of debug information.
        /// </summary>
        private byte lengthOfDebugData = 17;
        #endregion


        /// <summary>
        /// Contains the Virtual sensor IDs of event based sensors.
        /// </summary>
        private List<string> eventBasedVirtualSensors = new List<string>() { "Significant Motion",
            "Wake Gesture", "Pickup Gesture", "Stationary Detect", "Wrist Tilt", "Motion Detect",
            "Device Orientation", "Glance Gesture", "Tilt Detector", "Step Detector",
            "Any Motion", "No Motion", "Wrist Wear", "Multi Tap Detector"
        };
        /// <summary>
        /// The keys decide which clock and which carry-over buffer a packet belongs to: IDs found
        /// here are treated as non-wakeup, and every other ID goes to the wakeup path. The handlers
        /// in this class only call ContainsKey on it; the names are not read.
        /// </summary>
        private Dictionary<int, string> nonWakeupSidWithName = new Dictionary<int, string>()
        {
            {(int)SensorId.ACCELEROMETER_PASSTHROUGH,"Accelerometer Passthrough" },
            {(int)SensorId.ACCELEROMETER_CORRECTED,"Accelerometer Corrected" },
            {(int)SensorId.ACCELEROMETER_UNCALIBRATED,"Accelerometer Uncalibrated" },
            {(int)SensorId.ACCELEROMETER_BIAS,"Accelerometer Offset" },
            {(int)SensorId.GYROSCOPE_PASSTHROUGH,"Gyroscope Passthrough" },
            {(int)SensorId.MAGNETOMETER_PASSTHROUGH,"Magnetometer Passthrough" },
            {(int)SensorId.MAGNETOMETER_CORRECTED,"Magnetometer Corrected"},
            {(int)SensorId.GYROSCOPE_CORRECTED,"Gyroscope Corrected" },
            {(int)SensorId.GYROSCOPE_UNCALIBRATED,"Gyroscope Uncalibrated" },
            {(int)SensorId.MAGNETOMETER_UNCALIBRATED,"Magnetometer Uncalibrated" },
            {(int)SensorId.GRAVITY_CORRECTED,"Gravity" },
            {(int)SensorId.LINEAR_ACCELERATION_CORRECTED,"Linear Acceleration" },
            {(int)SensorId.GYRO_BIAS,"Gyroscope Offset" },
            {(int)SensorId.ORIENTATION,"Orientation"},
            {(int)SensorId.MAGNETOMETER_BIAS,"Magnetometer Offset" },
            {(int)SensorId.BAROMETER_WAKEUP,"Barometer" },
            {(int)SensorId.TEMPERATURE_WAKEUP,"Temperature"},
            {(int)SensorId.HUMIDITY_WAKEUP,"Humidity" },
            {(int)SensorId.ROTATION_VECTOR,"Rotation Vector" },
            {(int)SensorId.GAME_ROTATION_VECTOR,"Game Rotation Vector"},
            {(int)SensorId.GEOMAGNETIC_ROTATION_VECTOR, "Geomagnetic Rotation Vector" },
            {(int)SensorId.HEAD_ORIENTATION_MISALIGNMENT, "Head Orientation Misalignment" },
            {(int)SensorId.HEAD_ORIENTATION_QUATERNION_IMU, "IMU Head Orientation Quaternion" },
            {(int)SensorId.HEAD_ORIENTATION_QUATERNION_NDOF, "NDOF Head Orientation Quaternion" },
            {(int)SensorId.HEAD_ORIENTATION_EULER_IMU, "IMU Head Orientation Euler" },
            {(int)SensorId.HEAD_ORIENTATION_EULER_NDOF, "NDOF Head Orientation Euler" },
            {(int)SensorId.BSX_SIGNIFICANT_MOTION, "Non-BSX Significant Motion" },
            {(int)SensorId.STEP_COUNTER,"Step Counter"  },
            {(int)SensorId.BSX_STEP_COUNTER,"Non-BSX Step Counter"},
            {(int)SensorId.META_EVENTS, "metaevents"},
            {(int)SensorId.TIMESTAMP_SMALL_DELTA,"Timestamp Small Delta" },
            {(int)SensorId.TIMESTAMP_LARGE_DELTA,"Timestamp Large Delta" },
            {(int)SensorId.TIMESTAMP_FULL,"Full Timestamp" }
        };

        /// <summary>
        /// Maps the wrist gesture payload byte to the text added to WristGestureActivity. A byte
        /// that is not a key throws KeyNotFoundException inside UnpackWristGestureData's try block,
        /// so that packet adds no sample.
        /// </summary>
        private Dictionary<byte, string> wristGesture = new Dictionary<byte, string>()
        {
            {(byte)WristGestureEvent.WGS_RESERVED_0,"Unknown" },
            {(byte)WristGestureEvent.WGS_RESERVED_1,"None" },
            {(byte)WristGestureEvent.WGS_EMPTY_SIGNAL,"None" },
            {(byte)WristGestureEvent.WGS_SHAKE_DETECTED,"Wrist shake/jiggle" },
            {(byte)WristGestureEvent.WGS_FLICK_IN_DETECTED,"Flick in" },
            {(byte)WristGestureEvent.WGS_FLICK_OUT_DETECTED,"Flick out" }
        };

        /// <summary>
        /// Constructor.
        /// </summary>
        public Bhy2StreamingManager(CSensorBHY_2 bhy)
        {
            // The sensor object supplies VirtualSensors, which is used for name lookup, custom
            // sensor details and disabling one-shot sensors. All unpack paths go through it, so it
            // must not be null.
            _bhySensor = bhy;
            // Created here because AssignStreamingData calls Clear on it at the start of every
            // batch and UnpackWristGestureData adds to it.
            WristGestureActivity = new List<string>();
        }

        #region Public Properties
        /// <summary>
        /// Running timestamp in raw ticks. Small and large delta setters add to it and the full
        /// timestamp replaces it. The same ticks are divided by 64000 elsewhere to get seconds.
        /// </summary>
        public ulong Time { get; private set; }

        /// <summary>
        /// Accuracy of the sensor with 3-axis output.
        /// </summary>
        public byte Accuracy { get; private set; }

        /// <summary>
        /// Accuracy of the sensor with 4-axis output.
        /// </summary>
        public byte Bhy4AxisAccuracy { get; private set; }

        /// <summary>
        /// True if Head-misalignment output is available else false.
        /// </summary>
        public bool HeadMisalignMent { get; set; }

        /// <summary>
        /// Stores the data for the last 2 seconds, which is used to log data.
        /// </summary>
        public RingBuffer<DataLog> DataForLogging
        {
            get
            {
                return dataForLogging;
            }

            // Replacing the ring buffer changes where the timestamp handlers write finished log
            // records. Records already flushed stay in the old buffer.
            set
            {
                dataForLogging = value;
            }
        }

        /// <summary>
        /// Stores the data for the last 2 seconds, which is used to log raw data.
        /// </summary>
        public RingBuffer<DataWithTimestamp> DataForLoggingRaw
        {
            get
            {
                return dataForLoggingRaw;
            }

            // Same as DataForLogging, but for the raw byte records that are written alongside each
            // decoded record.
            set
            {
                dataForLoggingRaw = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Meta event occured.
        /// </summary>
        public bool IsMetaEventOccured { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Debug information is available.
        /// </summary>
        public bool IsDebugInfoAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Activity event has occured.
        /// </summary>
        public bool IsWakeupActivityEventOccured { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Activity event has occured.
        /// </summary>
        public bool IsNonWakeupActivityEventOccured { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether self test meta event has occured.
        /// </summary>
        public bool IsSelfTestMetaEvent { get; set; }

        /// <summary>
        /// Holds the data time.
        /// </summary>
        public List<double> DebugDataTime
        {
            get
            {
                return _debugDataTime;
            }

            // ObtainDebugInformation appends one time per debug block, so entries here line up
            // with 17-byte chunks in DebugInformation.
            set
            {
                _debugDataTime = value;
            }
        }

        /// <summary>
        /// Time in seconds of the clock that was current when the last activity or stationary
        /// packet was decoded. It comes from currentSensorTime, which only the timestamp handlers
        /// update.
        /// </summary>
        public double ActivityDataTime { get; set; }

        /// <summary>
        /// Names listed here make GetDataForVirtualSensor return PressureValue for matching event
        /// samples, which is the field UnpackCustomSensorData fills.
        /// </summary>
        public List<string> CustomSensorList
        {
            get
            {
                return _customSensorList;
            }

            set
            {
                _customSensorList = value;
            }
        }

        public string ActiveCustomVirtualSensor
        {
            get
            {
                return _activeVirtualSensor;
            }

            set
            {
                _activeVirtualSensor = value;
            }
        }

        /// <summary>
        /// Gets or sets the Meta event information.
        /// </summary>
        public List<byte> MetaEventInformation
        {
            get
            {
                return _metaEventInformation;
            }

            // Replacing the list changes where ObtainMetaEventsInformation appends its three-byte
            // groups. It is not cleared per batch, so the caller decides when to reset it.
            set
            {
                _metaEventInformation = value;
            }
        }

        /// <summary>
        /// Gets or sets the Debug information.
        /// </summary>
        public List<byte> DebugInformation
        {
            get
            {
                return _debugInformation;
            }
            set
            {
                _debugInformation = value;
            }
        }

        /// <summary>
        /// Grows by two bytes per activity or stationary packet. The caller pairs it with
        /// ActivityDataTime and IsWakeupActivityEventOccured.
        /// </summary>
        public List<byte> WakeupActivityInformation
        {
            get
            {
                return _wakeupActivityInformation;
            }

            set
            {
                _wakeupActivityInformation = value;
            }
        }

        /// <summary>
        /// Streaming data.
        /// </summary>
        public byte[] BufferData
        {
            // Exposes the working buffer directly. After a batch it is usually resized to zero,
            // but it can still hold a cut-off custom sensor packet that the next
            // AssignStreamingData call will append new bytes after.
            get
            {
                return _streamingData;
            }
            // Whatever is assigned here is treated as earlier unread bytes and prefixed to the
            // next batch, unless a saved wakeup or non-wakeup remainder for that call replaces it.
            set
            {
                _streamingData = value;
            }
        }

        /// <summary>
        /// Step Count of Non-Wakeup step count sensor.
        /// </summary>
        public ulong NonWakeupStepCount { get; set; }

        /// <summary>
        /// Step Count of Wakeup step count sensor.
        /// </summary>
        public ulong WakeupStepCount { get; set; }

        /// <summary>
        /// Indicates whether there is new Step Counter data.
        /// </summary>
        public bool StepCounterStatus { get; set; }

        /// <summary>
        /// The Non-Wakeup step detector sensor status.
        /// </summary>
        public bool NonWakeupStepDetector { get; set; }

        /// <summary>
        /// The Non-Wakeup significant motion sensor status.
        /// </summary>
        public bool NonWakeupSignificantMotion { get; set; }

        /// <summary>
        /// The Wakeup step detector status.
        /// </summary>
        public bool WakeupStepDetector { get; set; }

        /// <summary>
        /// The Wakeup significant motion sensor status.
        /// </summary>
        public bool WakeupSignificantMotion { get; set; }

        /// <summary>
        /// The Tilt detector sensor status.
        /// </summary>
        public bool TiltDetector { get; set; }

        /// <summary>
        /// The Wake gesture status.
        /// </summary>
        public bool WakeGesture { get; set; }

        /// <summary>
        /// The Glance gesture status.
        /// </summary>
        public bool GlanceGesture { get; set; }

        /// <summary>
        /// The pickup gesture status.
        /// </summary>
        public bool PickupGesture { get; set; }

        /// <summary>
        /// Set the tap detector status.
        /// </summary>
        public bool TapDetector { get; set; }

        /// <summary>
        /// Indicates that it's worn on the wrist.
        /// </summary>
        public bool WristWear { get; set; }

        /// <summary>
        /// The wrist gesture identification status.
        /// </summary>
        public bool WristGesture { get; set; }

        /// <summary>
        /// Set this to enable the data export.
        /// </summary>
        public bool DataExportEnabled { get; set; }

        /// <summary>
        /// Indicates the status of the wrist gesture.
        /// </summary>
        public List<string> WristGestureActivity { get; set; }
        #endregion

        #region Private Properties
        /// <summary>
        /// Small delta time data.
        /// </summary>
        private byte TimeStampSmallDelta
        {
            get
            {
                return _timeSmallDelta;
            }
            // Storing a small delta also adds it to Time in ticks. For example, a delta byte of 64
            // moves Time forward by 64.
            set
            {
                _timeSmallDelta = value;
                Time = Time + _timeSmallDelta;
            }
        }
        /// <summary>
        /// Must be written before TimeStampLargeDataMSB, because the MSB setter reads this value
        /// when it builds the 16-bit delta.
        /// </summary>
        private byte TimeStampLargeDataLSB { get; set; }
        /// <summary>
        /// Large delta time data.
        /// </summary>
        private byte TimeStampLargeDataMSB
        {
            get
            {
                return _timeLargeDeltaMsb;
            }
            // Combines the bytes little-endian and adds the result to Time. For example, LSB 0x10
            // and MSB 0x02 give 0x0210 = 528 ticks.
            set
            {
                _timeLargeDeltaMsb = value;
                _timeLargeDelta = (ushort)((_timeLargeDeltaMsb << 8) | TimeStampLargeDataLSB);
                Time = Time + _timeLargeDelta;
            }
        }

        /// <summary>
        /// LSB of full time stamp.
        /// </summary>
        private byte FullTimeStampLSB { get; set; }

        /// <summary>
        /// 2nd byte of full time stamp.
        /// </summary>
        private byte FullTimeStampB1 { get; set; }

        /// <summary>
        /// 3rd byte of full time stamp.
        /// </summary>
        private byte FullTimeStampB2 { get; set; }

        /// <summary>
        /// 4th byte of full time stamp.
        /// </summary>
        private byte FullTimeStampB3 { get; set; }

        /// <summary>
        /// 5th byte of full time stamp.
        /// </summary>
        private byte FullTimeStampMSB
        {
            get
            {
                return _fullTimeStampMSB;
            }
            // All four lower bytes must already be set when this runs. The five bytes are combined
            // into a 40-bit value, least significant first, and that value replaces Time instead
            // of being added to it.
            set
            {
                _fullTimeStampMSB = value;
                // Example: bytes 00 FA 00 00 00 give 0xFA00 = 64000 ticks, which the
                // full-timestamp handler turns into 1.0 second.
                _fullTimeStamp = (ulong)FullTimeStampLSB | (ulong)FullTimeStampB1 << 8
                    | (ulong)FullTimeStampB2 << 16 | (ulong)FullTimeStampB3 << 24
                    | (ulong)FullTimeStampMSB << 32;

                Time = (ulong)_fullTimeStamp;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Assign the streaming data with sensor ID.
        /// </summary>
        /// <param name="streamingData">streaming data.</param>
        /// <param name="sensorId">Sensor Id.</param>
        public void AssignStreamingData(byte[] streamingData, byte sensorId)
        {
            try
            {
                // Samples and event flags describe only the batch being decoded now, so the
                // results of the previous call are dropped first.
                _sensorDataCollection.Clear();

                WakeupSignificantMotion = false; WakeupStepDetector = false;
                NonWakeupSignificantMotion = false; NonWakeupStepDetector = false;
                TiltDetector = false; WakeGesture = false; PickupGesture = false;
                GlanceGesture = false; StepCounterStatus = false; TapDetector = false;
                WristWear = false; WristGesture = false;

                WristGestureActivity.Clear();

                // Number of older bytes already in the buffer. New bytes are copied in after them.
                int streamingDataLength = 0;

                // Callers pass 1 for the wakeup FIFO and 2 for the non-wakeup FIFO. A packet saved
                // from an earlier batch of the same FIFO becomes the start of the buffer and is
                // consumed here, so it is used once. Any other sensorId leaves the remainders in
                // place.
                if (sensorId == 1 && remainingWakeupFifoData != null)
                {
                    _streamingData = remainingWakeupFifoData;
                    remainingWakeupFifoData = null;
                }
                else if (sensorId == 2 && remainingNonWakeupFifoData != null)
                {
                    _streamingData = remainingNonWakeupFifoData;
                    remainingNonWakeupFifoData = null;
                }
                // On the first call, or after BufferData was set to null, there is nothing to
                // keep, so the new bytes start at index 0.
                if (_streamingData != null)
                {
                    streamingDataLength = _streamingData.Length;
                }
                // Grows the buffer and appends the new batch after the old bytes. For example, a
                // 4-byte saved remainder plus 20 new bytes gives a 24-byte buffer whose first
                // packet is the completed one.
                System.Array.Resize(ref _streamingData, streamingDataLength + streamingData.Length);
                System.Array.Copy(streamingData, 0, _streamingData, streamingDataLength, streamingData.Length);

                // Nothing was saved and the batch is empty, so there is no packet to decode.
                if (_streamingData.Length == 0)
                {
                    return;
                }

                byte sensorIDPosition = 0;
                // Upper limit for the cursor. It is reset whenever the buffer is rebased.
                int streamingDataAvailable = _streamingData.Length;
                // Kept so the end-of-batch check can tell whether a handler replaced
                // _streamingData with a new array.
                byte[] workingBuffer = _streamingData;

                // The cursor is a byte, so once it passes 127 the unread tail becomes the working
                // buffer and the cursor restarts at 0; with the longest packet at 23 bytes it then
                // never wraps. Each handler leaves the cursor on its last payload byte and this
                // line steps onto the next sensor ID.
                do
                {
                    if (sensorIDPosition >= 128)
                    {
                        // Rebasing copies the unread tail, starting at the current ID, into a new
                        // array. For example, with a cursor of 130 in a 200-byte buffer, the new
                        // buffer holds 70 bytes and the cursor becomes 0.
                        workingBuffer = new byte[_streamingData.Length - sensorIDPosition];
                        System.Array.Copy(_streamingData, sensorIDPosition, workingBuffer, 0, workingBuffer.Length);
                        _streamingData = workingBuffer;
                        streamingDataAvailable = workingBuffer.Length;
                        sensorIDPosition = 0;
                    }
                    UnpackStreamingData(ref sensorIDPosition);
                    sensorIDPosition = (byte)(sensorIDPosition + 1);
                } while (sensorIDPosition < streamingDataAvailable);


                // The carry-over helpers for wakeup and non-wakeup data save the tail elsewhere
                // and zero this array in place, so the reference is unchanged and the buffer is
                // emptied. CopyRemainingValues puts a new tail array here instead. That tail is
                // kept for the next call only if it is shorter than the batch just passed in.
                if (ReferenceEquals(_streamingData, workingBuffer) || _streamingData.Length >= streamingData.Length)
                {
                    System.Array.Resize(ref _streamingData, 0);
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Get the data for selected virtual sensor.
        /// </summary>
        /// <param name="virtualSensorName">Sensor name.</param>
        /// <returns>Sensor data with number of axis.</returns>
        public List<List<double>> GetDataForVirtualSensor(string virtualSensorName)
        {
            List<List<double>> sensorData = new List<List<double>>();
            // The display name is converted to the sensor's actual name only for the event-sensor
            // fallback below. Matching against collected samples uses virtualSensorName as given.
            var aliasName = _bhySensor.VirtualSensors.GetActualSensorName(virtualSensorName);
            // _sensorDataCollection holds only the current batch, so this returns the samples
            // decoded by the last AssignStreamingData call, one inner list per sample and in
            // packet order.
            foreach (var allSensorData in _sensorDataCollection)
            {
                if (allSensorData is BhyGeneralStreaming)
                {
                    var temp = (BhyGeneralStreaming)allSensorData;
                    if (temp.SensorName == virtualSensorName)
                    {
                        var dataOfSensor = new List<double>();
                        dataOfSensor.Add(temp.XValue);
                        sensorData.Add(dataOfSensor);
                    }
                }
                else if (allSensorData is Bhy3AxesStreaming)
                {
                    var temp = ((Bhy3AxesStreaming)allSensorData);
                    if (temp.SensorName == virtualSensorName)
                    {
                        var dataOfSensor = new List<double>();
                        dataOfSensor.Add(temp.XValue);
                        dataOfSensor.Add(temp.YValue);
                        dataOfSensor.Add(temp.ZValue);

                        // Euler head-orientation samples carry an accuracy value, which is added
                        // as a fourth entry after the three axes.
                        if (virtualSensorName.Contains("IMU Head Orientation Euler") ||
                            virtualSensorName.Contains("NDOF Head Orientation Euler"))
                        {
                            dataOfSensor.Add(temp.Accuracy);
                        }

                        sensorData.Add(dataOfSensor);
                    }
                }
                else if (allSensorData is Bhy32bit3AxesStreaming)
                {
                    var temp = ((Bhy32bit3AxesStreaming)allSensorData);
                    if (temp.SensorName == virtualSensorName)
                    {
                        var dataOfSensor = new List<double>();
                        dataOfSensor.Add(temp.XValue);
                        dataOfSensor.Add(temp.YValue);
                        dataOfSensor.Add(temp.ZValue);
                        sensorData.Add(dataOfSensor);
                    }
                }
                else if (allSensorData is Bhy4AxesStreaming)
                {
                    var temp = ((Bhy4AxesStreaming)allSensorData);
                    if (temp.SensorName == virtualSensorName)
                    {
                        var dataOfSensor = new List<double>();
                        dataOfSensor.Add(temp.XValue);
                        dataOfSensor.Add(temp.YValue);
                        dataOfSensor.Add(temp.ZValue);
                        dataOfSensor.Add(temp.WValue);

                        // The quaternion head-orientation outputs add their accuracy as a fifth
                        // entry after X, Y, Z and W.
                        if (virtualSensorName.Contains("NDOF Head Orientation Quaternion") ||
                            virtualSensorName.Contains("IMU Head Orientation Quaternion"))
                        {
                            dataOfSensor.Add(temp.Accuracy);
                        }

                        sensorData.Add(dataOfSensor);
                    }
                }
                else if (allSensorData is BhyEventStreaming)
                {
                    var temp = ((BhyEventStreaming)allSensorData);
                    if (temp.Name == virtualSensorName)
                    {
                        var dataOfSensor = new List<double>();

                        // Barometer and custom sensor samples store their value in the double
                        // PressureValue. Other event samples use the unsigned integer Value.
                        if (virtualSensorName == "Pressure(Non-Wakeup)" ||
                            virtualSensorName == "Pressure(Wakeup)" ||
                            CustomSensorList.Contains(virtualSensorName))
                        {
                            dataOfSensor.Add(temp.PressureValue);
                        }
                        else
                        {
                            dataOfSensor.Add(temp.Value);
                        }
                        sensorData.Add(dataOfSensor);
                    }
                }
            }

            // An event-based sensor with no packet in this batch is reported as a single 0.0, so
            // callers still get one row when the event did not fire.
            if (sensorData.Count == 0 && CheckEventData(aliasName))
            {
                var dataOfSensor = new List<double>();
                dataOfSensor.Add(0.0);
                sensorData.Add(dataOfSensor);
            }
            else if (sensorData.Count == 0 && virtualSensorName == Properties.Resources.STEP_COUNTER_NON_WAKEUP)
            {

                var stepCount = new List<double>();
                stepCount.Add(NonWakeupStepCount);
                sensorData.Add(stepCount);
            }

            else if (sensorData.Count == 0 && virtualSensorName == Properties.Resources.STEP_COUNTER_WAKEUP)
            {
                var stepCount = new List<double>();
                stepCount.Add(WakeupStepCount);
                sensorData.Add(stepCount);
            }

            return sensorData;
        }

        /// <summary>
        /// Gets all the data of all virtual sensor enabled.
        /// </summary>
        /// <returns>Contains the data.</returns>
        public StringBuilder GetAllData()
        {
            StringBuilder stringToAppend = new StringBuilder();
            // Writes one line per collected sample. Event samples match no branch, so each of them
            // adds only an empty line.
            foreach (var allSensorData in _sensorDataCollection)
            {
                if (allSensorData is BhyGeneralStreaming)
                {
                    var temp = ((BhyGeneralStreaming)allSensorData);
                    var dataOfSensor = new List<double>();
                    stringToAppend.Append(temp.SensorName + " : " + temp.XValue.ToString());
                }
                else if (allSensorData is Bhy3AxesStreaming)
                {
                    var temp = ((Bhy3AxesStreaming)allSensorData);
                    var dataOfSensor = new List<double>();
                    stringToAppend.Append(temp.SensorName + " : ");
                    // With the format "{0,12:F4}," and invariant culture, 1.5 becomes "1.5000"
                    // right-aligned in 12 characters followed by a comma. The single-axis branch
                    // above uses plain ToString instead, with no padding.
                    stringToAppend.Append(string.Format(CultureInfo.InvariantCulture,
                                                      _datalogFormat, temp.XValue));
                    stringToAppend.Append(string.Format(CultureInfo.InvariantCulture,
                                                       _datalogFormat, temp.YValue));
                    stringToAppend.Append(string.Format(CultureInfo.InvariantCulture,
                                                       _datalogFormat, temp.ZValue));
                }
                else if (allSensorData is Bhy4AxesStreaming)
                {
                    var temp = ((Bhy4AxesStreaming)allSensorData);
                    var dataOfSensor = new List<double>();
                    stringToAppend.Append(temp.SensorName + " : ");
                    stringToAppend.Append(string.Format(CultureInfo.InvariantCulture,
                                                      _datalogFormat, temp.XValue));
                    stringToAppend.Append(string.Format(CultureInfo.InvariantCulture,
                                                       _datalogFormat, temp.YValue));
                    stringToAppend.Append(string.Format(CultureInfo.InvariantCulture,
                                                       _datalogFormat, temp.ZValue));
                    stringToAppend.Append(string.Format(CultureInfo.InvariantCulture,
                                                        _datalogFormat, temp.WValue));
                }
                stringToAppend.AppendLine();
            }

            return stringToAppend;
        }

        /// <summary>
        /// Does the intial activities.
        /// </summary>
        /// <param name="isEnabled">Data export is enabled or not.</param>
        public void StartStreaming(bool isEnabled)
        {
            // Clearing here drops any half-built log state: _isDataAvailable is false, so the next
            // timestamp packet starts a record without flushing the stale one. DataForLoggingRaw
            // is left as it is.
            if (isEnabled)
            {
                _isDataAvailable = false;
                dataForLogging.M_ClearBuffer();
            }
        }

        /// <summary>
        /// Set the scale factor according to range only if the range is selected.
        /// </summary>
        public void SetScaleFactor()
        {
            // Counts per unit assuming a signed 16-bit full scale of 32767. For the accelerometer,
            // 8 g × 9.80665 = 78.4532 m/s², so the factor is about 417.7. Call this before
            // streaming: until then the factors are 0 and SensorDetails falls back to 1.
            _accelScaleFactor = 32767 / (GetRangeByName("Accelerometer") * 9.80665); //// (2^15 -1)
            _magScaleFactor = 32767 /GetRangeByName("Magnetometer");  //(2^15 -1)
            _gyroScaleFactor = 32767 / GetRangeByName("Gyroscope");  //(2^15 -1)
            // Gravity and linear acceleration use the same 8 g range as the accelerometer, so they
            // get the same factor of about 417.7.
            _gravityScaleFactor = 32767 / (GetRangeByName("Gravity") * 9.80665);
            _linearAccelScaleFactor = 32767 / (GetRangeByName("Linear Acceleration") * 9.80665);
        }

        /// <summary>
        /// Get the range of sensor.
        /// </summary>
        /// <param name="name">Sensor name.</param>
        /// <returns>Range of the sensor.</returns>
        public double GetRangeByName(string name)
        {
            // Names not listed below get a range of 2. The accelerometer, gravity and linear
            // acceleration return 8, the magnetometer 2500 and the gyroscope 2000.
            double rangeValue = 2;
            switch (name)
            {
                case "Accelerometer":
                    rangeValue = 8;
                    break;
                case "Magnetometer":
                    rangeValue = 2500;
                    break;
                case "Gyroscope":
                    rangeValue = 2000;
                    break;
                case "Gravity":
                    rangeValue = 8;
                    break;
                case "Linear Acceleration":
                    rangeValue = 8;
                    break;
            }
            return rangeValue;
        }

        /// <summary>
        /// Obtain the Meta events information.
        /// </summary>
        /// <param name="metaEventIdPosition">Position of Meta sensor.</param>
        public void ObtainMetaEventsInformation(byte metaEventIdPosition)
        {
            IsMetaEventOccured = true;
            var metaEvents = new byte[3];
            // The three bytes after the meta event ID are appended as one group.
            // UnpackStreamingData checks that they exist before calling this, so the copy stays
            // inside the buffer.
            Buffer.BlockCopy(_streamingData, (metaEventIdPosition + 1), metaEvents, 0, 3);
            MetaEventInformation.AddRange(metaEvents);
        }

        public void ObtainWakeupActivityData(byte activityIdPosition, double time)
        {
            IsWakeupActivityEventOccured = true;
            // The time comes from the caller, which passes the seconds of the clock that was last
            // updated by a timestamp packet.
            ActivityDataTime = time;
            var activityInfor = new byte[2];
            // Copies the two payload bytes that follow the activity ID. The caller has already
            // checked that both are present.
            Buffer.BlockCopy(_streamingData, (activityIdPosition + 1), activityInfor, 0, 2);
            WakeupActivityInformation.AddRange(activityInfor);
        }

        /// <summary>
        /// Obtain the Step Count value from streaming data.
        /// </summary>
        /// <param name="sensorType">To identify Wakeup or Non-Wakeup sensor.</param>
        /// <param name="stepCounterPosition">Position of the Sensor ID.</param>
        public void ObtainStepCounterValue(int sensorType, byte stepCounterPosition)
        {
            try
            {
                // STEP_COUNTER and BSX_STEP_COUNTER update the non-wakeup count, and every other
                // step counter ID updates the wakeup count. This matches how the caller picks the
                // count through nonWakeupSidWithName.
                if (sensorType == (int)SensorId.STEP_COUNTER ||
                    sensorType == (int)SensorId.BSX_STEP_COUNTER)
                {
                    // Builds a 32-bit little-endian count from the four payload bytes. For
                    // example, 10 27 00 00 gives 0x2710 = 10000 steps.
                    NonWakeupStepCount = Convert.ToUInt64(
                              _streamingData[stepCounterPosition + 4] << 24
                            | _streamingData[stepCounterPosition + 3] << 16
                            | _streamingData[stepCounterPosition + 2] << 8
                            | _streamingData[stepCounterPosition + 1]);
                }
                else
                {
                    WakeupStepCount = Convert.ToUInt64(
                             _streamingData[stepCounterPosition + 4] << 24
                           | _streamingData[stepCounterPosition + 3] << 16
                           | _streamingData[stepCounterPosition + 2] << 8
                           | _streamingData[stepCounterPosition + 1]);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Obtain the debug information.
        /// </summary>
        /// <param name="debugIdPosition">Position of debug sensor.</param>
        public void ObtainDebugInformation(byte debugIdPosition, double dataTime)
        {
            IsDebugInfoAvailable = true;
            // Copies lengthOfData (17) bytes after the ID, appends them to _debugInformation and
            // records dataTime with them, so block i of DebugInformation lines up with entry i of
            // DebugDataTime.
            var debugInfor = new byte[lengthOfDebugData];
            Buffer.BlockCopy(_streamingData, (debugIdPosition + 1), debugInfor, 0, lengthOfDebugData);
            _debugInformation.AddRange(debugInfor);
            _debugDataTime.Add(dataTime);
        }

        public void ClearBufferData()
        {
            // Resizing to zero rather than setting null means the next AssignStreamingData call
            // finds an empty array and appends after index 0.
            System.Array.Resize(ref _streamingData, 0);
        }

        #endregion
        #region Private Method
        private bool CheckEventData(string virtualSensorName)
        {
            // Compared against the actual sensor name that GetDataForVirtualSensor gets from
            // VirtualSensors, not the display name.
            if (eventBasedVirtualSensors.Contains(virtualSensorName))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Unpack the streaming data.
        /// </summary>
        /// <param name="sensorIDPosition">Contains the sensor ID position in the streaming ID.</param>
        private void UnpackStreamingData(ref byte sensorIDPosition)
        {
            try
            {

                

                // The ID byte decides the payload length. Each branch below checks that the last
                // payload byte exists, then decodes it, copies ID plus payload into _tempRaw and
                // moves the cursor onto the packet's last byte so the caller's +1 lands on the
                // next ID.
                int sensorID = _streamingData[sensorIDPosition];
                byte lengthOfData = 0;
                switch (sensorID)
                {

                    // Three-axis packets carry six payload bytes after the ID. The first four IDs
                    // of the pair lists, such as ACCELEROMETER_PASSTHROUGH, are non-wakeup keys,
                    // so an incomplete packet of those IDs is saved for the non-wakeup FIFO.
                    case (int)SensorId.ACCELEROMETER:
                    case (int)SensorId.ACCELEROMETER_PASSTHROUGH:
                    case (int)SensorId.ACCELEROMETER_RAW:
                    case (int)SensorId.ACCELEROMETER_CORRECTED:
                    case (int)SensorId.ACCELEROMETER_UNCALIBRATED:
                    case (int)SensorId.ACCELEROMETER_BIAS:
                    case (int)SensorId.GYROSCOPE:
                    case (int)SensorId.GYROSCOPE_RAW:
                    case (int)SensorId.GYROSCOPE_CORRECTED:
                    case (int)SensorId.GYROSCOPE_UNCALIBRATED:
                    case (int)SensorId.GYRO_BIAS:
                    case (int)SensorId.GYROSCOPE_PASSTHROUGH:
                    case (int)SensorId.MAGNETOMETER:
                    case (int)SensorId.MAGNETOMETER_PASSTHROUGH:
                    case (int)SensorId.MAGNETOMETER_CORRECTED:
                    case (int)SensorId.MAGNETOMETER_UNCALIBRATED:
                    case (int)SensorId.MAGNETOMETER_BIAS:
                    case (int)SensorId.BSX_MAGNETOMETERE:
                    case (int)SensorId.ORIENTATION:
                    case (int)SensorId.BSX_ORIENTATION:
                    case (int)SensorId.GRAVITY:
                    case (int)SensorId.LINEAR_ACCELERATION:
                    case (int)SensorId.GRAVITY_CORRECTED:
                    case (int)SensorId.LINEAR_ACCELERATION_CORRECTED:
                        lengthOfData = 6;
                        // The last payload byte is at sensorIDPosition + lengthOfData. For
                        // example, with the ID at 10 and a length of 6 it is at index 16, so a
                        // 17-byte buffer holds the packet and a 16-byte buffer sends it to the
                        // carry-over path.
                        if ((sensorIDPosition + lengthOfData) < _streamingData.Length)
                        {
                            Unpack3AxesData(sensorID, sensorIDPosition);
                            // The raw copy is seven bytes, the ID plus six payload bytes, so the
                            // raw log can be replayed with its IDs.
                            _tempRaw.Data.Add(CopyValues(sensorIDPosition, (byte)(lengthOfData + 1)));
                            sensorIDPosition = (byte)(sensorIDPosition + lengthOfData);
                        }
                        else
                        {
                            // A packet cut off at the end of the batch is saved from its ID onward
                            // and put back in front of the next batch for the same FIFO, so the
                            // packet is decoded whole later instead of being split.
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                            
                        }
                        break;

                    case (int)SensorId.HEAD_ORIENTATION_EULER_IMU:
                    case (int)SensorId.HEAD_ORIENTATION_EULER_NDOF:
                        // Euler head-orientation packets have seven payload bytes, one more than
                        // the other three-axis packets. Unpack3AxesData copies all seven so the
                        // extra byte reaches the sample object.
                        lengthOfData = 7;
                        if ((sensorIDPosition + lengthOfData) < _streamingData.Length)
                        {
                            Unpack3AxesData(sensorID, sensorIDPosition);
                            _tempRaw.Data.Add(CopyValues(sensorIDPosition, (byte)(lengthOfData + 1)));

                            sensorIDPosition = (byte)(sensorIDPosition + lengthOfData);
                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                        }
                        break;

                    case (int)SensorId.BAROMETER_WAKEUP:
                    case (int)SensorId.BSX_BAROMETER:
                        lengthOfData = 3;
                        if ((sensorIDPosition + lengthOfData) < _streamingData.Length)
                        {
                            _tempRaw.Data.Add(CopyValues(sensorIDPosition, (byte)(lengthOfData + 1)));
                            // The 24-bit little-endian pressure is built from three bytes. For
                            // example, 00 32 00 gives 0x3200 = 12800, which UnpackPressureData
                            // scales by 1/128 to 100.0.
                            double pressureValue = _streamingData[sensorIDPosition + 1]
                                                    | _streamingData[sensorIDPosition + 2] << 8
                                                    | _streamingData[sensorIDPosition + 3] << 16;
                            UnpackPressureData(sensorID, pressureValue);
                            sensorIDPosition = (byte)(sensorIDPosition + lengthOfData);
                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }

                        }
                        break;

                    case (int)SensorId.HUMIDITY_WAKEUP:
                    case (int)SensorId.BSX_HUMIDITY:
                    case (int)SensorId.TEMPERATURE:
                    case (int)SensorId.BSX_LIGHT:
                        // One payload byte, passed straight to UnpackEventData. SensorDetails
                        // gives these IDs a scale of 1, so the stored Value equals the byte.
                        lengthOfData = 1;
                        if ((sensorIDPosition + lengthOfData) < _streamingData.Length)
                        {
                            _tempRaw.Data.Add(CopyValues(sensorIDPosition, (byte)(lengthOfData + 1)));
                            UnpackEventData(sensorID, _streamingData[sensorIDPosition + 1]);
                            sensorIDPosition = (byte)(sensorIDPosition + lengthOfData);
                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                        }
                        break;

                    // A gas packet cut off at the end is carried forward like the other packets.
                    case (int)SensorId.GAS_SENSOR_WAKEUP:
                    case (int)SensorId.BSX_GAS_SENSOR:
                        // Four payload bytes form a 32-bit little-endian value in UnpackGasData.
                        // This branch does not add a raw copy to _tempRaw.
                        lengthOfData = 4;
                        if ((sensorIDPosition + lengthOfData) < _streamingData.Length)
                        {
                            UnpackGasData(sensorID, sensorIDPosition);
                            sensorIDPosition = (byte)(sensorIDPosition + lengthOfData);
                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                        }
                        break;

                    case (int)SensorId.TEMPERATURE_WAKEUP:
                    case (int)SensorId.BSX_TEMPERATURE:
                        // Two payload bytes are decoded by Unpack1AxisData, which copies them into
                        // a three-byte buffer whose last byte stays zero. SensorDetails supplies
                        // the scale of 0.01.
                        lengthOfData = 2;
                        if ((sensorIDPosition + lengthOfData) < _streamingData.Length)
                        {
                            _tempRaw.Data.Add(CopyValues(sensorIDPosition, (byte)(lengthOfData + 1)));
                            Unpack1AxisData(sensorID, sensorIDPosition, 2);
                            sensorIDPosition = (byte)(sensorIDPosition + lengthOfData);
                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                        }
                        break;

                    case (int)SensorId.ROTATION_VECTOR:
                    case (int)SensorId.GEOMAGNETIC_ROTATION_VECTOR:
                    case (int)SensorId.GAME_ROTATION_VECTOR:
                    case (int)SensorId.BSX_ROTATION_VECTOR:
                    case (int)SensorId.BSX_GAME_ROTATION_VECTOR:
                    case (int)SensorId.BSX_GEOMAGNETIC_ROTATION_VECTOR:
                    case (int)SensorId.HEAD_ORIENTATION_MISALIGNMENT:
                    case (int)SensorId.HEAD_ORIENTATION_QUATERNION_IMU:
                    case (int)SensorId.HEAD_ORIENTATION_QUATERNION_NDOF:
                        // Four-axis packets carry ten payload bytes after the ID. Unpack4AxesData
                        // decides how many of them go to the sample object.
                        lengthOfData = 10;
                        if ((sensorIDPosition + lengthOfData) < _streamingData.Length)
                        {
                            Unpack4AxesData(sensorID, sensorIDPosition);
                            _tempRaw.Data.Add(CopyValues(sensorIDPosition, (byte)(lengthOfData + 1)));
                            sensorIDPosition = (byte)(sensorIDPosition + lengthOfData);
                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                        }
                        break;

                    // Event packets with no payload: the ID byte is the whole packet. The cursor
                    // stays on the ID, the event is recorded with a value of 1, and the raw copy
                    // is just the ID byte.
                    case (int)SensorId.WAKEUP_SIGNIFICANT_MOTION:
                    case (int)SensorId.BSX_WU_SIGNIFICANT_MOTION:
                        WakeupSignificantMotion = true;
                        UnpackEventData(sensorID, 1);
                        _tempRaw.Data.Add(CopyValues(sensorIDPosition, 1));
                        break;

                    case (int)SensorId.NON_WAKEUP_STEP_DETECTOR:
                    case (int)SensorId.BSX_NONWU_STEP_DETECTOR:
                        NonWakeupStepDetector = true;
                        UnpackEventData(sensorID, 1);
                        _tempRaw.Data.Add(CopyValues(sensorIDPosition, 1));
                        break;

                    case (int)SensorId.TILT_DETECTOR:
                        TiltDetector = true;
                        UnpackEventData(sensorID, 1);
                        _tempRaw.Data.Add(CopyValues(sensorIDPosition, 1));
                        break;

                    case (int)SensorId.WAKE_GESTURE:
                        WakeGesture = true;
                        UnpackEventData(sensorID, 1);
                        _tempRaw.Data.Add(CopyValues(sensorIDPosition, 1));
                        break;

                    case (int)SensorId.GLANCE_GESTURE:
                        GlanceGesture = true;
                        UnpackEventData(sensorID, 1);
                        _tempRaw.Data.Add(CopyValues(sensorIDPosition, 1));
                        break;

                    case (int)SensorId.PICK_UP_GESTURE:
                        PickupGesture = true;
                        UnpackEventData(sensorID, 1);
                        _tempRaw.Data.Add(CopyValues(sensorIDPosition, 1));
                        break;
                    // These events have no flag property of their own. Only a sample with a value
                    // of 1 and a log entry are produced.
                    case (int)SensorId.DEVICE_ORIENTATION:
                    case (int)SensorId.LOW_GRAVITY_EVENT:
                    case (int)SensorId.HIGH_GRAVITY_EVENT:
                    case (int)SensorId.NO_MOTION_BSX:
                    case (int)SensorId.SIGNIFICANT_MOTION_BSX:
                        UnpackEventData(sensorID, 1);
                        _tempRaw.Data.Add(CopyValues(sensorIDPosition, 1));
                        break;
                    case (int)SensorId.WRIST_WEAR_WAKE_UP:
                        WristWear = true;
                        UnpackEventData(sensorID, 1);
                        _tempRaw.Data.Add(CopyValues(sensorIDPosition, 1));
                        break;
                    case (int)SensorId.BSX_NONWU_SIGNIFICANT_MOTION:
                        NonWakeupSignificantMotion = true;
                        UnpackEventData(sensorID, 1);
                        _tempRaw.Data.Add(CopyValues(sensorIDPosition, 1));
                        break;
                    case (int)SensorId.WAKEUP_STEP_DETECTOR:
                        WakeupStepDetector = true;
                        UnpackEventData(sensorID, 1);
                        _tempRaw.Data.Add(CopyValues(sensorIDPosition, 1));
                        break;
                    case (int)SensorId.BSX_WU_STEP_DETECTOR:
                        WakeupStepDetector = true;
                        UnpackEventData(sensorID, 1);
                        _tempRaw.Data.Add(CopyValues(sensorIDPosition, 1));
                        break;
                    case (int)SensorId.STEP_COUNTER:
                    case (int)SensorId.BSX_STEP_COUNTER:
                    case (int)SensorId.STEP_COUNTER_WAKEUP:
                    case (int)SensorId.STEP_COUNTER_BSX_WU:
                        // Four payload bytes hold the count. It is read into the wakeup or
                        // non-wakeup property first, and that property is then logged as the event
                        // value, so both views share one number.
                        if ((sensorIDPosition + 4) < _streamingData.Length)
                        {
                            StepCounterStatus = true;
                            ObtainStepCounterValue(sensorID, sensorIDPosition);
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                UnpackEventData(sensorID, NonWakeupStepCount);
                            }
                            else
                            {
                                UnpackEventData(sensorID, WakeupStepCount);
                            }
                            _tempRaw.Data.Add(CopyValues(sensorIDPosition, 4 + 1));
                            sensorIDPosition = (byte)(sensorIDPosition + 4);
                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                        }
                        break;

                    // The tap packet is the ID plus two bytes. There is no length check or
                    // carry-over path here, and only the first payload byte is decoded.
                    case (int)SensorId.TAP_DETECTOR:
                        TapDetector = true;
                        UnpackTapData(sensorID, sensorIDPosition);
                        sensorIDPosition = (byte)(sensorIDPosition + 2);
                        break;

                    // Two payload bytes are decoded as a single value and also appended to
                    // WakeupActivityInformation with the current clock time. A cut-off packet is
                    // saved for the wakeup FIFO no matter which list the ID is in.
                    case (int)SensorId.ACTIVITY_RECOGNITION:
                    case (int)SensorId.STATIONARY_DETECT:
                        if (sensorIDPosition + 2 < _streamingData.Length)
                        {
                            Unpack1AxisData(sensorID, sensorIDPosition, 2);
                            _tempRaw.Data.Add(CopyValues(sensorIDPosition, 3));
                            ObtainWakeupActivityData(sensorIDPosition, currentSensorTime);
                            sensorIDPosition = (byte)(sensorIDPosition + 2);
                        }
                        else
                        {
                            CopyRemainingValuesWakeup(ref sensorIDPosition);
                        }

                        break;

                    case (int)SensorId.CUSTOM_SENSOR_1:
                    case (int)SensorId.CUSTOM_SENSOR_2:
                        // Custom sensor packets have no fixed length: it comes from the "Value1"
                        // parameter list in the sensor's details. If any lookup fails, the cursor
                        // is not advanced, so only the ID byte is consumed.
                        if (_bhySensor.VirtualSensors.CustomSensorDetails.Count > 0)
                        {
                            var sensorName = _bhySensor.VirtualSensors.GetNameBySid(sensorID);

                            if (_bhySensor.VirtualSensors.CustomSensorDetails.ContainsKey(sensorName))
                            {
                                var sensorDetail = _bhySensor.VirtualSensors.CustomSensorDetails[sensorName];

                                if (sensorDetail.Count > 3)
                                {
                                    // Entry 3 of the sensor's detail list is expected to be a
                                    // dictionary of parameter lists. Its "Value1" list gives byte
                                    // length, scaling and a calibration flag, in that order.
                                    var parameters = (Dictionary<string, List<object>>)sensorDetail[3];
                                    if (parameters != null && parameters.Count > 0 && parameters.ContainsKey("Value1"))
                                    {
                                        var parameterDetails = parameters["Value1"];
                                        if (parameterDetails != null && parameterDetails.Count > 0)
                                        {
                                            byte lengthOfValue1 = Convert.ToByte(parameterDetails[0]);
                                            var scalingValue1 = Convert.ToDouble(parameterDetails[1]);
                                            var phyCalValue1 = Convert.ToInt32(parameterDetails[2]);

                                            if (((sensorIDPosition + lengthOfValue1) < _streamingData.Length))
                                            {
                                                // Unlike the other branches, the raw copy starts
                                                // after the ID and holds only the payload bytes.
                                                _tempRaw.Data.Add(CopyValues((byte)(sensorIDPosition + 1), lengthOfValue1));
                                                UnpackCustomSensorData(sensorID, sensorIDPosition, lengthOfValue1, scalingValue1);
                                                sensorIDPosition = (byte)(sensorIDPosition + lengthOfValue1);
                                            }
                                            else
                                            {
                                                // A cut-off custom packet replaces _streamingData
                                                // with its tail instead of going to a FIFO-specific
                                                // buffer. At the end of AssignStreamingData that
                                                // tail is kept and prefixed to the next batch
                                                // whatever sensorId that call gets.
                                                CopyRemainingValues(ref sensorIDPosition);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case (int)SensorId.WRIST_GESTURE:
                        // One payload byte holds the gesture code, which UnpackWristGestureData
                        // turns into text through the wristGesture table.
                        if (sensorIDPosition + 1 < _streamingData.Length)
                        {
                            WristGesture = true;
                            UnpackWristGestureData(sensorID, sensorIDPosition);
                            sensorIDPosition = (byte)(sensorIDPosition + 1);
                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                        }
                        break;

                    case (int)SensorId.TIMESTAMP_SMALL_DELTA:
                    case (int)SensorId.BSX_TIMESTAMP_DELTA_SMALL:
                        if (sensorIDPosition + 1 < _streamingData.Length)
                        {
                            // Assigning through the property also adds the delta to Time.
                            TimeStampSmallDelta = _streamingData[sensorIDPosition + 1];

                            // The ID decides which clock moves. TIMESTAMP_SMALL_DELTA is a
                            // non-wakeup key, so it updates _nonWakeUpTime, and other small-delta
                            // IDs update the wakeup clock.
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {

                                _nonWakeUpSmallDeltaTimestamp = _timeSmallDelta;
                                // A nonzero delta starts a new sample period. The previous record
                                // is flushed first when export is on and it holds data, and then
                                // fresh _temp and _tempRaw objects are started.
                                if (_nonWakeUpSmallDeltaTimestamp != 0)
                                {

                                    if (DataExportEnabled && _isDataAvailable)
                                    {
                                        dataForLogging.M_WriteOneSample(_temp);
                                        DataForLoggingRaw.M_WriteOneSample(_tempRaw);
                                        _isDataAvailable = false;
                                    }
                                    _temp = new DataLog();
                                    _tempRaw = new DataWithTimestamp();
                                    // Ticks are 1/64000 s. For example, a delta of 64 adds 64 /
                                    // 64000 = 0.001 s to the non-wakeup clock.
                                    _nonWakeUpTime = _nonWakeUpTime + ((double)(_nonWakeUpSmallDeltaTimestamp) / 64000);
                                    currentSensorTime = _nonWakeUpTime;
                                    // Each record starts with a marker ID and the time in seconds.
                                    // Non-wakeup records use TIMESTAMP_LARGE_DELTA as the marker
                                    // and wakeup records use BSX_TIMESTAMP_DELTA_LARGE, whatever
                                    // the packet type was.
                                    _temp.Data.Add((int)SensorId.TIMESTAMP_LARGE_DELTA);
                                    _temp.Data.Add(_nonWakeUpTime);

                                    
                                }
                                else if (_nonWakeUpfullTimeStamp == 0 && _nonWakeUpLargeDeltaTimestamp == 0)
                                {
                                    currentSensorTime = _nonWakeUpTime;
                                    _temp.Data.Add((int)SensorId.TIMESTAMP_LARGE_DELTA);
                                    _temp.Data.Add(_nonWakeUpTime);
                                }


                            }
                            else
                            {
                                _wakeUpSmallDeltaTimestamp = _timeSmallDelta;
                                if (_wakeUpSmallDeltaTimestamp != 0)
                                {
                                    if (DataExportEnabled && _isDataAvailable)
                                    {
                                        dataForLogging.M_WriteOneSample(_temp);
                                        DataForLoggingRaw.M_WriteOneSample(_tempRaw);
                                        _isDataAvailable = false;
                                    }
                                    _temp = new DataLog();
                                    _tempRaw = new DataWithTimestamp();
                                    _wakeUpTime = _wakeUpTime + ((double)(_wakeUpSmallDeltaTimestamp) / 64000);
                                    currentSensorTime = _wakeUpTime;
                                    _temp.Data.Add((int)SensorId.BSX_TIMESTAMP_DELTA_LARGE);
                                    _temp.Data.Add(_wakeUpTime);
                                }
                                else if (_wakeUpfullTimeStamp == 0 && _wakeUpLargeDeltaTimestamp == 0)
                                {
                                    currentSensorTime = _wakeUpTime;
                                    _temp.Data.Add((int)SensorId.BSX_TIMESTAMP_DELTA_LARGE);
                                    _temp.Data.Add(_wakeUpTime);
                                }

                            }
                            sensorIDPosition = (byte)(sensorIDPosition + 1);
                            // The raw record keeps the latest bytes of all three timestamp kinds,
                            // including values left over from earlier packets.
                            _tempRaw.TimeStampSmallDelta = TimeStampSmallDelta;
                            _tempRaw.TimeStampLargeDelta[0] = TimeStampLargeDataLSB;
                            _tempRaw.TimeStampLargeDelta[1] = TimeStampLargeDataMSB;
                            _tempRaw.FullTimestamp[0] = FullTimeStampLSB;
                            _tempRaw.FullTimestamp[1] = FullTimeStampB1;
                            _tempRaw.FullTimestamp[2] = FullTimeStampB2;
                            _tempRaw.FullTimestamp[3] = FullTimeStampB3;
                            _tempRaw.FullTimestamp[4] = FullTimeStampMSB;
                            // Marks the open record as having content, so the next nonzero delta
                            // or full timestamp flushes it to the ring buffers.
                            _isDataAvailable = true;
                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                        }
                        break;

                    case (int)SensorId.TIMESTAMP_LARGE_DELTA:
                    case (int)SensorId.BSX_TIMESTAMP_DELTA_LARGE:
                        if ((sensorIDPosition + 2) < _streamingData.Length)
                        {
                            // The LSB has to be stored before the MSB, because the MSB setter
                            // builds _timeLargeDelta and adds it to Time.
                            TimeStampLargeDataLSB = _streamingData[sensorIDPosition + 1];
                            TimeStampLargeDataMSB = _streamingData[sensorIDPosition + 2];
                            sensorIDPosition = (byte)(sensorIDPosition + 2);

                            // As with the small delta, TIMESTAMP_LARGE_DELTA is a non-wakeup key
                            // and the other large-delta IDs drive the wakeup clock.
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                _nonWakeUpLargeDeltaTimestamp = _timeLargeDelta;
                                if (_nonWakeUpLargeDeltaTimestamp != 0)
                                {
                                    if (DataExportEnabled && _isDataAvailable)
                                    {
                                        dataForLogging.M_WriteOneSample(_temp);
                                        DataForLoggingRaw.M_WriteOneSample(_tempRaw);
                                        _isDataAvailable = false;
                                    }
                                    _temp = new DataLog();
                                    _tempRaw = new DataWithTimestamp();
                                    // For example, 528 ticks add 528 / 64000 = 0.00825 s to the
                                    // non-wakeup clock.
                                    _nonWakeUpTime = _nonWakeUpTime + ((_nonWakeUpLargeDeltaTimestamp) / 64000d);
                                    currentSensorTime = _nonWakeUpTime;
                                    _temp.Data.Add((int)SensorId.TIMESTAMP_LARGE_DELTA);
                                    _temp.Data.Add(_nonWakeUpTime);
                                }
                                else if (_nonWakeUpfullTimeStamp == 0 && _nonWakeUpSmallDeltaTimestamp == 0)
                                {
                                    currentSensorTime = _nonWakeUpTime;
                                    _temp.Data.Add((int)SensorId.TIMESTAMP_LARGE_DELTA);
                                    _temp.Data.Add(_nonWakeUpTime);
                                }
                            }
                            else
                            {
                                _wakeUpLargeDeltaTimestamp = _timeLargeDelta;
                                if (_wakeUpLargeDeltaTimestamp != 0)
                                {
                                    if (DataExportEnabled && _isDataAvailable)
                                    {
                                        dataForLogging.M_WriteOneSample(_temp);
                                        DataForLoggingRaw.M_WriteOneSample(_tempRaw);
                                        _isDataAvailable = false;
                                    }
                                    _temp = new DataLog();
                                    _tempRaw = new DataWithTimestamp();
                                    _wakeUpTime = _wakeUpTime + ((_wakeUpLargeDeltaTimestamp) / 64000d);
                                    currentSensorTime = _wakeUpTime;
                                    _temp.Data.Add((int)SensorId.BSX_TIMESTAMP_DELTA_LARGE);
                                    _temp.Data.Add(_wakeUpTime);
                                }
                                else if (_wakeUpfullTimeStamp == 0 && _wakeUpSmallDeltaTimestamp == 0)
                                {
                                    currentSensorTime = _wakeUpTime;
                                    _temp.Data.Add((int)SensorId.BSX_TIMESTAMP_DELTA_LARGE);
                                    _temp.Data.Add(_wakeUpTime);
                                }
                            }
                            _tempRaw.TimeStampSmallDelta = TimeStampSmallDelta;
                            _tempRaw.TimeStampLargeDelta[0] = TimeStampLargeDataLSB;
                            _tempRaw.TimeStampLargeDelta[1] = TimeStampLargeDataMSB;
                            _tempRaw.FullTimestamp[0] = FullTimeStampLSB;
                            _tempRaw.FullTimestamp[1] = FullTimeStampB1;
                            _tempRaw.FullTimestamp[2] = FullTimeStampB2;
                            _tempRaw.FullTimestamp[3] = FullTimeStampB3;
                            _tempRaw.FullTimestamp[4] = FullTimeStampMSB;
                            _isDataAvailable = true;
                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                        }

                        break;

                    case (int)SensorId.TIMESTAMP_FULL:
                    case (int)SensorId.BSX_TIMESTAMP_FULL:
                        if ((sensorIDPosition + 5) < _streamingData.Length)
                        {
                            // The open record is flushed before the full timestamp resets the
                            // clock. Unlike the delta handlers, this branch does not clear
                            // _isDataAvailable, because it is set to true again below.
                            if (DataExportEnabled && _isDataAvailable)
                            {
                                dataForLogging.M_WriteOneSample(_temp);
                                DataForLoggingRaw.M_WriteOneSample(_tempRaw);
                            }
                            _temp = new DataLog();

                            // The four lower bytes are stored first, so the final FullTimeStampMSB
                            // assignment finds them in place when it builds the 40-bit value.
                            FullTimeStampLSB = _streamingData[sensorIDPosition + 1];
                            FullTimeStampB1 = _streamingData[sensorIDPosition + 2];
                            FullTimeStampB2 = _streamingData[sensorIDPosition + 3];
                            FullTimeStampB3 = _streamingData[sensorIDPosition + 4];
                            FullTimeStampMSB = _streamingData[sensorIDPosition + 5];

                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                // handle timestamp cases for Non-wakeup sensors
                                _nonWakeUpfullTimeStamp = _fullTimeStamp;
                                // The clock is set from the absolute value instead of being
                                // advanced. For example, 64000 ticks give 1.0 s. The stored full
                                // timestamp also turns off the zero-delta labelling branches for
                                // this clock.
                                _nonWakeUpTime = (double)(_nonWakeUpfullTimeStamp / 64000);
                                currentSensorTime = _nonWakeUpTime;
                                _temp.Data.Add((int)SensorId.TIMESTAMP_LARGE_DELTA);
                                _temp.Data.Add(_nonWakeUpTime);
                            }
                            else
                            {
                                // handle timestamp cases for wakeup sensors
                                _wakeUpfullTimeStamp = _fullTimeStamp;
                                _wakeUpTime = (double)(_wakeUpfullTimeStamp / 64000);
                                currentSensorTime = _wakeUpTime;
                                _temp.Data.Add((int)SensorId.BSX_TIMESTAMP_DELTA_LARGE);
                                _temp.Data.Add(_wakeUpTime);
                            }
                            // Moves the cursor to the fifth payload byte, after the raw record has
                            // been replaced with a new one that holds the current timestamp bytes.
                            sensorIDPosition = (byte)(sensorIDPosition + 5);
                            _tempRaw = new DataWithTimestamp();
                            _tempRaw.TimeStampSmallDelta = TimeStampSmallDelta;
                            _tempRaw.TimeStampLargeDelta[0] = TimeStampLargeDataLSB;
                            _tempRaw.TimeStampLargeDelta[1] = TimeStampLargeDataMSB;
                            _tempRaw.FullTimestamp[0] = FullTimeStampLSB;
                            _tempRaw.FullTimestamp[1] = FullTimeStampB1;
                            _tempRaw.FullTimestamp[2] = FullTimeStampB2;
                            _tempRaw.FullTimestamp[3] = FullTimeStampB3;
                            _tempRaw.FullTimestamp[4] = FullTimeStampMSB;
                            _isDataAvailable = true;

                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                        }

                        break;


                    case (int)SensorId.META_EVENTS:
                    case (int)SensorId.BSX_META_EVENTS:
                        // Meta packets have three payload bytes. They are logged as the ID
                        // followed by the three bytes, and also queued in MetaEventInformation
                        // with IsMetaEventOccured set.
                        if ((sensorIDPosition + 3) < _streamingData.Length)
                        {
                            _tempRaw.Data.Add(CopyValues(sensorIDPosition, (byte)(3 + 1)));
                            _temp.Data.Add(sensorID);
                            _temp.Data.Add((int)_streamingData[sensorIDPosition + 1]);
                            _temp.Data.Add((int)_streamingData[sensorIDPosition + 2]);
                            _temp.Data.Add((int)_streamingData[sensorIDPosition + 3]);
                            ObtainMetaEventsInformation(sensorIDPosition);
                            sensorIDPosition = (byte)(sensorIDPosition + 3);
                        }
                        else
                        {
                            if (nonWakeupSidWithName.ContainsKey(sensorID))
                            {
                                CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                            }
                            else
                            {
                                CopyRemainingValuesWakeup(ref sensorIDPosition);
                            }
                        }
                        break;

                    case (int)SensorId.DEBUG_OUTPUT_0:
                    case (int)SensorId.DEBUG_OUTPUT_1:
                        // Debug packets are copied to the raw record only: 22 payload bytes for
                        // these IDs and 17 for DEBUG_OUTPUT. A cut-off debug packet is saved as
                        // non-wakeup data whatever its ID.
                        lengthOfData = 22;
                        if ((sensorIDPosition + lengthOfData) < _streamingData.Length)
                        {
                            _tempRaw.Data.Add(CopyValues(sensorIDPosition, (byte)(lengthOfData + 1))); // no data to store                                                                                       
                            sensorIDPosition = (byte)(sensorIDPosition + lengthOfData);
                        }
                        else
                        {
                            CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                        }
                        break;

                    case (int)SensorId.DEBUG_OUTPUT:

                        lengthOfData = 17;
                        if ((sensorIDPosition + lengthOfData) < _streamingData.Length)
                        {
                            _tempRaw.Data.Add(CopyValues(sensorIDPosition, (byte)(lengthOfData + 1))); // no data to store             
                            sensorIDPosition = (byte)(sensorIDPosition + lengthOfData);
                        }
                        else
                        {
                            CopyRemainingValuesNonWakeup(ref sensorIDPosition);
                        }
                        break;

                    // Zero bytes, which the carry-over helpers write over the buffer, are stepped
                    // over one at a time. ID 255 is handled the same way.
                    case 0:
                        break;

                    case 255:
                        break;

                    // An unknown ID skips itself and the next byte, because this +1 is followed by
                    // the caller's +1.
                    default:
                        sensorIDPosition = (byte)(sensorIDPosition + 1);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Unpack the event based data.
        /// </summary>
        /// <param name="sensorID">Unique sensor.</param>
        /// <param name="value">Data value.</param>
        private void UnpackEventData(int sensorID, ulong value)
        {
            try
            {
                string sensorName;
                double scalingFactor;

                // IDs that SensorDetails does not list produce no sample and no log entry.
                if (!SensorDetails(sensorID, out sensorName, out scalingFactor))
                {
                    return;
                }

                // For one shot sensors data once streamed we have to disable the sensor.
                if (_bhySensor.VirtualSensors.OneShotSensorsSidBhy2.Contains(sensorID))
                {
                    _bhySensor.VirtualSensors.DisableOneShotAfterTrigger(sensorID);
                }

                var temp = new BhyEventStreaming();
                temp.Name = sensorName;
                // The product is converted with Convert.ToUInt32, which rounds to the nearest
                // integer. A result outside the uint range throws, and the catch below then drops
                // the sample.
                temp.Value = Convert.ToUInt32(value * scalingFactor);
                _sensorDataCollection.Add(temp);
                _temp.Data.Add(sensorID);
                _temp.Data.Add(temp.Value);

                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unpack the pressure sensor data.
        /// </summary>
        /// <param name="sensorID">Unique sensor.</param>
        /// <param name="value">Data value.</param>
        private void UnpackPressureData(int sensorID, double value)
        {
            string sensorName;
            double scalingFactor;

            if (!SensorDetails(sensorID, out sensorName, out scalingFactor))
            {
                return;
            }

            var temp = new BhyEventStreaming();
            temp.Name = sensorName;
            // Barometer IDs use the scale 0.0078125 (1/128) from SensorDetails.
            temp.PressureValue = value * scalingFactor;
            _sensorDataCollection.Add(temp);
            _temp.Data.Add(sensorID);
            _temp.Data.Add(temp.PressureValue);
        }

        /// <summary>
        /// Unpack the tap the event data.
        /// </summary>
        /// <param name="sensorID">Unique sensor.</param>
        /// <param name="dataStartPosition">Position of sensor id.</param>
        private void UnpackTapData(int sensorID, int dataStartPosition)
        {
            string sensorName;
            double scalingFactor;

            if (!SensorDetails(sensorID, out sensorName, out scalingFactor))
            {
                return;
            }

            var temp = new BhyEventStreaming();
            temp.Name = sensorName;
            byte[] dataArray = new byte[1];
            Buffer.BlockCopy(_streamingData, (dataStartPosition + 1), dataArray, 0, 1);
            byte data = dataArray[0];
            // Only the first set bit among bits 0 to 2 counts, checked from bit 0 up. For example,
            // 0x06 gives 2. A byte with none of these bits leaves Value at 0.
            if ((data & (0x01)) == 0x01)
            {
                temp.Value = 1;
            }
            else if (((data >> 1) & 0x01) == 0x01)
            {
                temp.Value = 2;
            }
            else if (((data >> 2) & 0x01) == 0x01)
            {
                temp.Value = 3;
            }
            _sensorDataCollection.Add(temp);
            _temp.Data.Add(sensorID);
            _temp.Data.Add(temp.Value);
        }

        /// <summary>
        /// Unpack the gas data
        /// </summary>
        /// <param name="sensorID">Unique sensor.</param>
        /// <param name="dataStartPosition">Position of sensor id.</param>
        private void UnpackGasData(int sensorID, int dataStartPosition)
        {
            string sensorName;
            double scalingFactor;

            if (!SensorDetails(sensorID, out sensorName, out scalingFactor))
            {
                return;
            }

            var temp = new BhyEventStreaming();
            temp.Name = sensorName;
            byte[] dataArray = new byte[4];
            Buffer.BlockCopy(_streamingData, (dataStartPosition + 1), dataArray, 0, 4);

            // Little-endian 32-bit value. For example, 10 27 00 00 gives 10000. The scale from
            // SensorDetails is not applied.
            temp.Value = (((uint)dataArray[3] << 24) | ((uint)dataArray[2] << 16) | ((uint)dataArray[1] << 8)
                                | (uint)dataArray[0]);
            _sensorDataCollection.Add(temp);
            _temp.Data.Add(sensorID);
            _temp.Data.Add(temp.Value);
        }

        private void UnpackWristGestureData(int sensorID, int dataStartPosition)
        {
            try
            {
                string sensorName;
                double scalingFactor;

                if (!SensorDetails(sensorID, out sensorName, out scalingFactor))
                {
                    return;
                }

                var temp = new BhyEventStreaming();
                temp.Name = sensorName;
                var value = new byte[0];
                temp.Value = _streamingData[dataStartPosition + 1];
                // The text lookup happens after Value is set but before the sample is added, so an
                // unknown gesture byte leaves no trace in the collection or in the log.
                WristGestureActivity.Add(wristGesture[_streamingData[dataStartPosition + 1]]);
                _sensorDataCollection.Add(temp);
                _temp.Data.Add(sensorID);
                _temp.Data.Add(temp.Value);
            }
            catch(Exception) { }
            
        }

        /// <summary>
        /// Unpack the 1-axis data.
        /// </summary>
        /// <param name="sensorID">Sensor Id.</param>
        /// <param name="dataStartPosition">Position of sensorID.</param>
        /// <param name="size">Size of the data.</param>
        private void Unpack1AxisData(int sensorID, byte dataStartPosition, int size)
        {
            string sensorName;
            double scalingFactor;

            if (!SensorDetails(sensorID, out sensorName, out scalingFactor))
            {
                return;
            }

            BhyGeneralStreaming temp = new BhyGeneralStreaming(sensorName, scalingFactor);
            // The buffer is three bytes whatever the size, so the unused high bytes stay zero. For
            // example, a two-byte temperature fills bytes 0 and 1.
            var data = new byte[3];
            Buffer.BlockCopy(_streamingData, (dataStartPosition + 1), data, 0, size);
            temp.AssignData(data);
            _sensorDataCollection.Add(temp);
            _temp.Data.Add(sensorID);
            _temp.Data.Add(temp.XValue);
        }

        private void UnpackCustomSensorData(int sensorID, byte dataStartPotition, int size, double scaling)
        {
            string sensorName;
            double scalingFactor;

            if (!SensorDetails(sensorID, out sensorName, out scalingFactor))
            {
                return;
            }

            var temp = new BhyEventStreaming();
            var data = new byte[4];
            Buffer.BlockCopy(_streamingData, (dataStartPotition + 1), data, 0, size);

            double pressure = 0;
            double humidity = 0;

            // CUSTOM_SENSOR_1 uses only the first payload byte. CUSTOM_SENSOR_2 reads four bytes
            // little-endian and multiplies by the scaling argument, not by the factor from
            // SensorDetails. For example, 10 27 00 00 with a scaling of 0.01 gives 100.0.
            switch ((int)sensorID)
            {
                case (int)SensorId.CUSTOM_SENSOR_1:
                    humidity = Convert.ToDouble(data[0]);
                    temp.Name = sensorName;
                    temp.PressureValue = humidity;
                    _sensorDataCollection.Add(temp);
                    _temp.Data.Add(sensorID);
                    _temp.Data.Add(temp.PressureValue);
                    break;

                case (int)SensorId.CUSTOM_SENSOR_2:
                    pressure = Convert.ToDouble(((data[3] << 24) | (data[2] << 16) | (data[1] << 8) | data[0]) * scaling);
                    temp.Name = sensorName;
                    temp.PressureValue = pressure;
                    _sensorDataCollection.Add(temp);
                    _temp.Data.Add(sensorID);
                    _temp.Data.Add(temp.PressureValue);
                    break;
            }
        }
        /// <summary>
        /// Unpack the 3-axis data.
        /// </summary>
        /// <param name="sensorID">Sensor Id.</param>
        /// <param name="dataStartPosition">_streamingData position of sensror ID.</param>
        private void Unpack3AxesData(int sensorID, byte dataStartPosition)
        {
            string sensorName;
            double scalingFactor;

            if (!SensorDetails(sensorID, out sensorName, out scalingFactor))
            {
                return;
            }

            var temp = new Bhy3AxesStreaming(sensorName, scalingFactor);
            Accuracy = temp.Accuracy;
            byte[] dataBuffer;


            // Euler head-orientation samples pass all seven payload bytes to AssignData, while
            // other three-axis sensors pass six.
            if (sensorID == (int)SensorId.HEAD_ORIENTATION_EULER_IMU ||
                sensorID == (int)SensorId.HEAD_ORIENTATION_EULER_NDOF)
            {
                dataBuffer = new byte[7];
                Buffer.BlockCopy(_streamingData, (dataStartPosition + 1), dataBuffer, 0, 7);
            }
            else
            {
                dataBuffer = new byte[6];
                Buffer.BlockCopy(_streamingData, (dataStartPosition + 1), dataBuffer, 0, 6);
            }
            temp.AssignData(dataBuffer);
            _sensorDataCollection.Add(temp);
            _temp.Data.Add(sensorID);
            _temp.Data.Add(temp.XValue);
            _temp.Data.Add(temp.YValue);
            _temp.Data.Add(temp.ZValue);
        }

        /// <summary>
        /// Unpack the 4-axis data.
        /// </summary>
        /// <param name="sensorID">Sensor Id.</param>
        /// <param name="dataStartPosition">Position of sensorID.</param>
        private void Unpack4AxesData(int sensorID, byte dataStartPosition)
        {
            try
            {
                string sensorName;
                double scalingFactor;

                if (!SensorDetails(sensorID, out sensorName, out scalingFactor))
                {
                    return;
                }

                var temp = new Bhy4AxesStreaming(sensorName, scalingFactor);
                // The misalignment output keeps its accuracy byte, the last of the ten payload
                // bytes, in Bhy4AxisAccuracy and sets HeadMisalignMent. Only the first eight bytes
                // go to AssignData.
                if (sensorID == (int)SensorId.HEAD_ORIENTATION_MISALIGNMENT)
                {
                    Bhy4AxisAccuracy = _streamingData[(dataStartPosition + 9)];
                    var dataBuffer = new byte[8];
                    Buffer.BlockCopy(_streamingData, (dataStartPosition + 1), dataBuffer, 0, 8);
                    temp.AssignData(dataBuffer);
                    HeadMisalignMent = true;
                }
                else if (sensorID == (int)SensorId.HEAD_ORIENTATION_QUATERNION_IMU ||
                    sensorID == (int)SensorId.HEAD_ORIENTATION_QUATERNION_NDOF)
                {
                    // Head-orientation quaternions pass nine bytes so AssignData also gets the
                    // accuracy byte. Other four-axis sensors pass eight of the ten payload bytes.
                    var dataBuffer = new byte[9];
                    Buffer.BlockCopy(_streamingData, (dataStartPosition + 1), dataBuffer, 0, 9);
                    temp.AssignData(dataBuffer);
                }
                else
                {
                    var dataBuffer = new byte[8];
                    Buffer.BlockCopy(_streamingData, (dataStartPosition + 1), dataBuffer, 0, 8);
                    temp.AssignData(dataBuffer);
                }

                _sensorDataCollection.Add(temp);
                _temp.Data.Add(sensorID);
                _temp.Data.Add(temp.XValue);
                _temp.Data.Add(temp.YValue);
                _temp.Data.Add(temp.ZValue);
                _temp.Data.Add(temp.WValue);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Extract the sensor name and scaling factor by using the sensor ID.
        /// </summary>
        /// <param name="sensorID">Sensor ID.</param>
        /// <param name="sensorName">Sensor name by id.</param>
        /// <param name="scalingFactor">Sensor scaling factor.</param>
        /// <returns>is sensor id identified.</returns>
        private bool SensorDetails(int sensorID, out string sensorName, out double scalingFactor)
        {
            bool isSensorIdFound = true;
            sensorName = string.Empty;
            scalingFactor = 1;
            // The name comes from VirtualSensors for every ID, including IDs that fall to the
            // default case and return false.
            sensorName = _bhySensor.VirtualSensors.GetNameBySid(sensorID);

            switch (sensorID)
            {
                case (int)SensorId.ACCELEROMETER:
                case (int)SensorId.ACCELEROMETER_PASSTHROUGH:
                case (int)SensorId.ACCELEROMETER_RAW:
                case (int)SensorId.ACCELEROMETER_CORRECTED:
                case (int)SensorId.ACCELEROMETER_UNCALIBRATED:
                case (int)SensorId.ACCELEROMETER_BIAS:

                    // A factor of 0 means SetScaleFactor has not run yet. In that case 1 is used,
                    // so values are not scaled by a range.
                    scalingFactor = (_accelScaleFactor != 0) ? _accelScaleFactor : 1;
                    break;
                case (int)SensorId.MAGNETOMETER_PASSTHROUGH:
                case (int)SensorId.MAGNETOMETER_UNCALIBRATED:
                case (int)SensorId.MAGNETOMETER_CORRECTED:
                case (int)SensorId.MAGNETOMETER:
                case (int)SensorId.MAGNETOMETER_BIAS:
                case (int)SensorId.BSX_MAGNETOMETERE:
                    scalingFactor = (_magScaleFactor != 0) ? _magScaleFactor : 1;
                    break;

                case (int)SensorId.GYROSCOPE_PASSTHROUGH:
                case (int)SensorId.GYROSCOPE_UNCALIBRATED:
                case (int)SensorId.GYROSCOPE_CORRECTED:
                case (int)SensorId.GYROSCOPE:
                case (int)SensorId.GYROSCOPE_RAW:
                case (int)SensorId.GYRO_BIAS:
                    scalingFactor = (_gyroScaleFactor != 0) ? _gyroScaleFactor : 1;
                    break;

                case (int)SensorId.ORIENTATION:
                case (int)SensorId.BSX_ORIENTATION:
                case (int)SensorId.HEAD_ORIENTATION_EULER_IMU:
                case (int)SensorId.HEAD_ORIENTATION_EULER_NDOF:
                    // 2^15 / 360 ≈ 91.02 counts per degree for orientation and Euler outputs.
                    scalingFactor = Math.Pow(2, 15) / 360.0f;
                    break;

                case (int)SensorId.GRAVITY:
                case (int)SensorId.BSX_GRAVITY:
                    scalingFactor = (_gravityScaleFactor != 0) ? _gravityScaleFactor : 1;
                    break;

                case (int)SensorId.LINEAR_ACCELERATION:
                case (int)SensorId.BSX_LINEAR_ACCELERATION:
                    scalingFactor = (_linearAccelScaleFactor != 0) ? _linearAccelScaleFactor : 1;
                    break;

                case (int)SensorId.ROTATION_VECTOR:
                case (int)SensorId.GEOMAGNETIC_ROTATION_VECTOR:
                case (int)SensorId.GAME_ROTATION_VECTOR:
                case (int)SensorId.BSX_ROTATION_VECTOR:
                case (int)SensorId.BSX_GAME_ROTATION_VECTOR:
                case (int)SensorId.BSX_GEOMAGNETIC_ROTATION_VECTOR:
                case (int)SensorId.HEAD_ORIENTATION_MISALIGNMENT:
                case (int)SensorId.HEAD_ORIENTATION_QUATERNION_IMU:
                case (int)SensorId.HEAD_ORIENTATION_QUATERNION_NDOF:
                    // 2^14 = 16384 counts per unit for rotation vectors, quaternions and
                    // misalignment.
                    scalingFactor = (float)Math.Pow(2, 14);
                    break;

                case (int)SensorId.TEMPERATURE_WAKEUP:
                case (int)SensorId.BSX_TEMPERATURE:
                    scalingFactor = 0.01;
                    break;

                case (int)SensorId.BAROMETER_WAKEUP:
                case (int)SensorId.BSX_BAROMETER:
                    // 0.0078125 is 1/128. For example, 12800 counts give 100.0.
                    scalingFactor = 0.0078125;
                    break;

                case (int)SensorId.TEMPERATURE:
                    break;

                case (int)SensorId.CUSTOM_SENSOR_1:
                    scalingFactor = 1;
                    break;

                case (int)SensorId.CUSTOM_SENSOR_2:
                    scalingFactor = 0.01;
                    break;

                // Event, counter, gesture and timestamp IDs are known but unscaled, so they keep
                // the factor of 1 set above.
                case (int)SensorId.TILT_DETECTOR:
                case (int)SensorId.NON_WAKEUP_STEP_DETECTOR:
                case (int)SensorId.STEP_COUNTER:
                case (int)SensorId.WAKEUP_SIGNIFICANT_MOTION:
                case (int)SensorId.WAKE_GESTURE:
                case (int)SensorId.GLANCE_GESTURE:
                case (int)SensorId.PICK_UP_GESTURE:
                case (int)SensorId.ACTIVITY_RECOGNITION:
                case (int)SensorId.STEP_COUNTER_WAKEUP:
                case (int)SensorId.WAKEUP_STEP_DETECTOR:
                case (int)SensorId.GAS_SENSOR_WAKEUP:
                case (int)SensorId.BSX_GAS_SENSOR:
                case (int)SensorId.HUMIDITY_WAKEUP:
                case (int)SensorId.BSX_HUMIDITY:
                case (int)SensorId.BSX_NONWU_STEP_DETECTOR:
                case (int)SensorId.BSX_STEP_COUNTER:
                case (int)SensorId.DEVICE_ORIENTATION:
                case (int)SensorId.LOW_GRAVITY_EVENT:
                case (int)SensorId.HIGH_GRAVITY_EVENT:
                case (int)SensorId.NO_MOTION_BSX:
                case (int)SensorId.SIGNIFICANT_MOTION_BSX:
                case (int)SensorId.STATIONARY_DETECT:
                case (int)SensorId.BSX_NONWU_SIGNIFICANT_MOTION:
                case (int)SensorId.WRIST_WEAR_WAKE_UP:
                case (int)SensorId.STEP_COUNTER_BSX_WU:
                case (int)SensorId.BSX_WU_SIGNIFICANT_MOTION:
                case (int)SensorId.BSX_WU_STEP_DETECTOR:
                case (int)SensorId.BSX_LIGHT:
                case (int)SensorId.WRIST_GESTURE:
                case (int)SensorId.TAP_DETECTOR:
                case (int)SensorId.TIMESTAMP_SMALL_DELTA:
                case (int)SensorId.TIMESTAMP_LARGE_DELTA:
                case (int)SensorId.TIMESTAMP_FULL:
                case (int)SensorId.BSX_TIMESTAMP_DELTA_SMALL:
                case (int)SensorId.BSX_TIMESTAMP_DELTA_LARGE:
                case (int)SensorId.BSX_TIMESTAMP_FULL:
                    break;

                // Any other ID reports false, so the unpack helpers skip the packet.
                default:
                    isSensorIdFound = false;
                    break;
            }

            return isSensorIdFound;
        }

        /// <summary>
        /// Copy the streaming data to tempory Byte Array.
        /// </summary>
        /// <param name="startPosition">Start position of the array which need to copy.</param>
        /// <param name="length">Number of bytes that need to copy.</param>
        private byte[] CopyValues(byte startPosition, byte length)
        {
            // Copies length bytes starting at startPosition. Callers pass the ID position and
            // payload length plus one, so the copy includes the ID.
            byte[] tempBuff = new byte[length];
            System.Buffer.BlockCopy(_streamingData, startPosition, tempBuff, 0, length);
            return tempBuff;
        }

        private void CopyRemainingValues(ref byte sensorIDPosition)
        {
            // The tail from the current ID onward becomes the new _streamingData. The cursor is
            // set to the old length so the parse loop ends, and AssignStreamingData then decides
            // whether to keep this tail for the next batch.
            var tempStreamingBuffer = new byte[_streamingData.Length - sensorIDPosition];
            System.Array.Copy(_streamingData, sensorIDPosition, tempStreamingBuffer, 0, tempStreamingBuffer.Length);
            sensorIDPosition = (byte)_streamingData.Length;
            System.Array.Clear(_streamingData, 0, _streamingData.Length);
            _streamingData = tempStreamingBuffer;
        }

        private void CopyRemainingValuesNonWakeup(ref byte sensorIDPosition)
        {
            // Saves the tail from the current ID for the next non-wakeup call, then zeroes the
            // whole buffer. The zero bytes are skipped if read, and the buffer is emptied at the
            // end of AssignStreamingData.
            remainingNonWakeupFifoData = new byte[_streamingData.Length - sensorIDPosition];
            System.Array.Copy(_streamingData, sensorIDPosition, remainingNonWakeupFifoData, 0, remainingNonWakeupFifoData.Length);
            sensorIDPosition = (byte)_streamingData.Length;
            System.Array.Clear(_streamingData, 0, _streamingData.Length);
        }

        private void CopyRemainingValuesWakeup(ref byte sensorIDPosition)
        {
            // Same as the non-wakeup version, but the tail is put back in front of the next call
            // made with sensorId 1.
            remainingWakeupFifoData = new byte[_streamingData.Length - sensorIDPosition];
            System.Array.Copy(_streamingData, sensorIDPosition, remainingWakeupFifoData, 0, remainingWakeupFifoData.Length);
            sensorIDPosition = (byte)_streamingData.Length;
            System.Array.Clear(_streamingData, 0, _streamingData.Length);
        }

        /// <summary>
        /// Raw log entry: the latest small, large and full timestamp bytes, plus one byte array per
        /// packet decoded in that sample period.
        /// </summary>
        public class DataWithTimestamp
        {
            private byte _timestampSmallDelta;
            public byte[] TimeStampLargeDelta
            {
                get
                {
                    return _timestampLargeDelta;
                }

                set
                {
                    _timestampLargeDelta = value;
                }
            }

            /// <summary>
            /// Small delta timestamp of the data.
            /// </summary>
            public byte TimeStampSmallDelta
            {
                get
                {
                    return _timestampSmallDelta;
                }

                set
                {
                    _timestampSmallDelta = value;
                }
            }

            public byte[] FullTimestamp
            {
                get
                {
                    return _fullTimeStamp;
                }

                set
                {
                    _fullTimeStamp = value;
                }
            }

            public List<byte[]> Data
            {
                get
                {
                    return _data;
                }

                set
                {
                    _data = value;
                }
            }

            /// <summary>
            /// Two bytes, LSB first, filled from TimeStampLargeDataLSB and TimeStampLargeDataMSB.
            /// </summary>
            private byte[] _timestampLargeDelta = new byte[2];


            /// <summary>
            /// Five bytes, least significant first, matching the order the full-timestamp handler
            /// reads them from the stream.
            /// </summary>
            private byte[] _fullTimeStamp = new byte[5];

            private List<byte[]> _data = new List<byte[]>();
        }

        /// <summary>
        /// Decoded log entry as a flat list of doubles: a marker ID and the time in seconds, then
        /// for each packet its ID followed by its values.
        /// </summary>
        public class DataLog
        {
            public List<double> Data
            {
                get
                {
                    return _data;
                }

                set
                {
                    _data = value;
                }
            }

            private List<double> _data = new List<double>();
        }

        /// <summary>
        /// Sample for event, counter, gas, tap, gesture, pressure and custom sensors. Most use the
        /// integer Value, while barometer and custom sensors use PressureValue.
        /// </summary>
        public class BhyEventStreaming
        {
            /// <summary>
            /// Name of the sensor.
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Value of the sensor.
            /// </summary>
            public UInt32 Value { get; set; }

            /// <summary>
            /// Filled by UnpackPressureData and UnpackCustomSensorData. GetDataForVirtualSensor
            /// reads it for the pressure names and for names in CustomSensorList.
            /// </summary>
            public double PressureValue { get; set; }
        }

        #endregion
    }
}
