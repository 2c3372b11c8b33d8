/*
 * Decodes a byte stream of ID-tagged sensor packets into named readings, event flags, timestamps
 * and log records. Each chunk passed to AssignStreamingData is appended to any tail kept from the
 * previous call. UnpackStreamingData then decodes one packet at a time, and a packet cut off at
 * the end is kept through CopyRemainingValues until more bytes arrive. Decoded readings fill a
 * per-call collection that GetDataForVirtualSensor and GetAllData read. Timestamp packets close a
 * frame of decoded values and raw bytes, which is written to two ring buffers when export is on.
 * SetScaleFactor should run first; until then the range-based factors fall back to 1.
 */
using LorveZo;
using DralaDor.Properties;
using VelviRex;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using static DralaDor.BhyStreamingManager;

namespace DralaDor
{
    /// <summary>
    /// One instance serves one byte stream. The tail buffer, the timestamp halves, the open frame
    /// and the meta, activity and debug stores all carry over between AssignStreamingData calls, so
    /// chunks must be passed in the order they were received.
    /// </summary>
    public class BhyStreamingManager
    {
        #region Variable Declaration
        #region Fields
        /// <summary>
        /// Holds received bytes that are not yet decoded. Between calls it is either empty or holds
        /// only the tail of a packet that was cut off. AssignStreamingData appends each new chunk
        /// to it, and CopyRemainingValues replaces it with the unread tail.
        /// </summary>
        private byte[] _streamingData;

        /// <summary>
        /// Backing byte for TimeMSWMSB.
        /// </summary>
        private byte _timeMSWMsb;

        /// <summary>
        /// Upper 16 bits of the timestamp. The TimeMSWMSB setter rebuilds it from both MSW bytes,
        /// and the 0xF7 or 0xFD packets copy it into _wakeUpMSW or _nonWakeUpMSW.
        /// </summary>
        private ushort _timeMSW;

        /// <summary>
        /// Backing byte for TimeLSWMSB.
        /// </summary>
        private byte _timeLSWMsb;

        /// <summary>
        /// Lower 16 bits of the timestamp. The TimeLSWMSB setter rebuilds it, and the 0xF6 or 0xFC
        /// packets copy it into _wakeUpLSW or _nonWakeUpLSW.
        /// </summary>
        private ushort _timeLSW;

        /// <summary>
        /// Time in seconds taken from whichever 0xF6 or 0xFC packet came last. Activity and debug
        /// packets decoded afterwards are stamped with this value.
        /// </summary>
        private double currentSensorTime;

        /// <summary>
        /// Sensor data streaming collection
        /// </summary>
        List<Object> _sensorDataCollection = new List<object>();

        /// <summary>
        /// Device that supplies the custom sensor list, the per-ID custom payload lengths and
        /// names, and the configured ranges. The default decoding branch, SensorDetails and
        /// SetScaleFactor read it.
        /// </summary>
        private CSensorBHY _bhySensor;

        /// <summary>
        /// Composite format that right-aligns each value in 12 characters with four decimals and
        /// adds a trailing comma. For example, 1.5 becomes six spaces, then 1.5000, then a comma.
        /// </summary>
        readonly string _datalogFormat = "{0,12:F4},";

        /// <summary>
        /// Non wake up msw
        /// </summary>
        private ushort _nonWakeUpMSW;
        /// <summary>
        /// Non wake up lsw
        /// </summary>
        private ushort _nonWakeUpLSW;
        /// <summary>
        /// Wake up msw
        /// </summary>
        private ushort _wakeUpMSW;
        /// <summary>
        /// Wake up lsw
        /// </summary>
        private ushort _wakeUpLSW;
        /// <summary>
        /// Wake up time
        /// </summary>
        private double _wakeUpTime;
        /// <summary>
        /// NOn wake up time
        /// </summary>
        private double _nonWakeUpTime;

        /// <summary>
        /// Scalefactors
        /// </summary>
        private double _accelScaleFactor, _magScaleFactor, _gyroScaleFactor, _gravityScaleFactor, _LinearAccelScaleFactor,
            _uncalibMagScaleFactor, _uncalibGyroScaleFactor, _rawAccelScalefactor, _rawMagScaleFactor, _rawGyroScaleFactor;

        /// <summary>
        /// storing the meta event information
        /// </summary>
        byte[] _metaEventInformation = null;

        /// <summary>
        /// Wakeup activity Information
        /// </summary>
        byte[] _wakeupActivityInformation = null;

        /// <summary>
        /// Nonwakeup activity Information
        /// </summary>
        byte[] _nonWakeupActivityInformation = null;

        /// <summary>
        /// Payload length of a 0xF5 debug packet; the whole packet is this value plus the ID byte,
        /// so 14 bytes by default. The packet length is cast to byte in UnpackStreamingData, so
        /// values up to 254 keep it in range.
        /// </summary>
        public byte LengthOfDebugData = 13;

        /// <summary>
        /// Decoded frames waiting for export, constructed with a size argument of 1023. Each frame
        /// is written when the next timestamp packet arrives, provided DataExportEnabled is set and
        /// a frame is open.
        /// </summary>
        public RingBuffer<DataLog> _dataForLogging = new RingBuffer<DataLog>(1023);
        /// <summary>
        /// Raw byte frames that match _dataForLogging one for one; they are written at the same
        /// points.
        /// </summary>
        public RingBuffer<DataWithTimestamp> _dataForLoggingRaw = new RingBuffer<DataWithTimestamp>(1023);

        /// <summary>
        /// To check the data availablility
        /// </summary>
        private bool _isDataAvailable = false;

        /// <summary>
        /// The decoded frame built since the last 0xF6 or 0xFC packet. That packet starts the frame
        /// with its ID and its time in seconds. Each unpack step then appends a sensor ID followed
        /// by that sensor's values.
        /// </summary>
        DataLog _temp = new DataLog();
        /// <summary>
        /// The raw counterpart of _temp. It holds the timestamp bytes and a byte copy of every
        /// packet decoded since, ID byte included.
        /// </summary>
        DataWithTimestamp _tempRaw = new DataWithTimestamp();
        #endregion

        #region Public Field
        /// <summary>
        /// To store the time value.
        /// </summary>
        public uint Time { get; private set; }

        /// <summary>
        /// Denotes whether event data is available or not.
        /// </summary>
        public bool IsMetaEventOccured { get; set; }

        /// <summary>
        /// Denotes whether Debug Information Data is available or not.
        /// </summary>
        public bool IsDebugInfoAvailable { get; set; }

        /// <summary>
        /// Denotes whether wakeup Activity event occured or not.
        /// </summary>
        public bool IsWakeupActivityEventOccured { get; set; }


        /// <summary>
        /// Stream time in seconds of the latest activity packet, whether wakeup or non-wakeup. It
        /// is overwritten on every activity packet.
        /// </summary>
        public double ActivityDataTime;
        public double wakeupTimeActivity;
        public double nonWakeupTimeActivity;

        /// <summary>
        /// Denotes whether non wakeup Activity event occured or not.
        /// </summary>
        public bool IsNonWakeupActivityEventOccured { get; set; }

        /// <summary>
        /// Set when a stored meta event's first data byte is 15. Nothing in this class clears it,
        /// so callers reset it.
        /// </summary>
        public bool IsSelfTestMetaEvent { get; set; }

        /// <summary>
        /// To store the debug informations.
        /// </summary>
        private List<byte> _debugInformation = new List<byte>();

        /// <summary>
        /// Holds one stream time per debug packet. Entries pair in order with the
        /// LengthOfDebugData-byte blocks appended to _debugInformation.
        /// </summary>
        List<double> _debugDataTime = new List<double>();

        public List<double> DebugDataTime { get { return _debugDataTime; } set { _debugDataTime = value; } }
        #endregion
        #endregion

        public BhyStreamingManager(CSensorBHY bhy)
        {
            // Only stores the device. All scale factors stay zero, so SensorDetails uses 1 until
            // SetScaleFactor runs.
            _bhySensor = bhy;
        }

        #region Private Properties

        #region Time Fields

        /// <summary>
        /// To store the Timestamp - MSW - LSB value.
        /// </summary>
        private byte TimeMSWLSB { get; set; }

        /// <summary>
        /// To store the Timestamp - MSW - MSB value.
        /// </summary>
        private byte TimeMSWMSB
        {
            get
            {
                return _timeMSWMsb;
            }
            // Setting the MSB rebuilds _timeMSW from this byte and the current TimeMSWLSB, so
            // TimeMSWLSB must be set first. For example, LSB 0x34 and then MSB 0x12 give 0x1234.
            // Time is not updated here.
            set
            {
                _timeMSWMsb = value;
                _timeMSW = (ushort)((_timeMSWMsb << 8) | TimeMSWLSB);
            }
        }

        /// <summary>
        /// To store the Timestamp - LSW - LSB value.
        /// </summary>
        private byte TimeLSWLSB { get; set; }

        /// <summary>
        /// To store the Timestamp - LSW - MSB value.
        /// </summary>
        private byte TimeLSWMSB
        {
            get
            {
                return _timeLSWMsb;
            }
            // TimeLSWLSB must be set before this. The setter rebuilds _timeLSW and then Time,
            // using the last _timeMSW. For example, MSW 0x0001 and LSW 0xF400 give Time
            // 0x0001F400, which is 128000.
            set
            {
                _timeLSWMsb = value;
                _timeLSW = (ushort)((_timeLSWMsb << 8) | TimeLSWLSB);
                Time = (uint)(_timeMSW << 16 | _timeLSW);
            }
        }
        #endregion

        /// <summary>
        /// Meta Events Information
        /// </summary>  
        public byte[] MetaEventInformation { get { return _metaEventInformation; } set { _metaEventInformation = value; } }

        /// <summary>
        /// Debug Information
        /// </summary>
        public List<byte> DebugInformation { get { return _debugInformation; } set { _debugInformation = value; } }

        /// <summary>
        /// Wakeup Activity Information
        /// </summary>  
        public byte[] WakeupActivityInformation { get { return _wakeupActivityInformation; } set { _wakeupActivityInformation = value; } }
        /// <summary>
        /// Non wakeup Activity Information
        /// </summary>  
        public byte[] NonWakeupActivityInformation { get { return _nonWakeupActivityInformation; } set { _nonWakeupActivityInformation = value; } }

        /// <summary>
        /// Buffer Stream
        /// </summary>  
        public byte[] BufferData { get { return _streamingData; } set { _streamingData = value; } }

        /// <summary>
        /// To store the Non Wakeup step count.
        /// </summary>
        public UInt16 NonWakeupStepCount { get; set; }

        /// <summary>
        /// To store the Wakeup step count.
        /// </summary>
        public UInt16 WakeupStepCount { get; set; }

        /// <summary>
        /// To check the step detect status.
        /// </summary>
        public bool StepCounterStatus { get; set; }


        /// <summary>
        /// Event flags for a single call. AssignStreamingData clears all twelve of them before
        /// decoding. UnpackStreamingData then sets the one that matches each event packet's type
        /// and its 0x20 bit.
        /// </summary>
        public bool NonWakeupStepDetector { get; set; }
        public bool NonWakeupSignificantMotion { get; set; }
        public bool WakeupStepDetector { get; set; }
        public bool WakeupSignificantMotion { get; set; }

        public bool NonWakeupTiltDetector { get; set; }
        public bool NonWakeupWakeGesture { get; set; }
        public bool WakeupTiltDetector { get; set; }
        public bool WakeupWakeGesture { get; set; }

        public bool NonWakeupGlanceGesture { get; set; }
        public bool NonWakeupPickupGesture { get; set; }
        public bool WakeupGlanceGesture { get; set; }
        public bool WakeupPickupGesture { get; set; }

        /// <summary>
        /// Decoding sets these three flags but never clears them, so each stays true from the first
        /// packet of its kind until a caller resets it.
        /// </summary>
        public bool RRIntervalDataAvailable { get; set; } = false;
        public bool CalorimeterDataAvailable { get; set; } = false;
        public bool HeartRateDataAvailable { get; set; } = false;

        /// <summary>
        /// When true, each completed frame is copied into both ring buffers. The three ranges feed
        /// the raw BSX scale factors in SetScaleFactor, and a range of zero leaves its factor
        /// unchanged.
        /// </summary>
        public bool DataExportEnabled { get; set; }
        public int AccelActualRange { get; set; }
        public int MagActualRange { get; set; }
        public int GyroActualRange { get; set; }
        /// <summary>
        /// Latest heart rate, RR interval and calorimeter readings. Each pair is overwritten by its
        /// own packet type and kept across calls.
        /// </summary>
        public int HeartRateValue { get; set; } = 0;
        public byte HeartRateAccuracy { get; set; } = 0;
        public int RRIntervalValue { get; set; } = 0;
        public byte RRIntervalAccuracy { get; set; } = 0;
        public int CalorimeterValue { get; set; } = 0;
        public byte CalorimeterAccuracy { get; set; } = 0;
        #endregion

        #region Public Methods
        /// <summary>
        /// To assign the streaming data.
        /// </summary>
        /// <param name="streamingData"></param>
        public void AssignStreamingData(byte[] streamingData)
        {
            // Empties the previous call's readings, so the collection and the event flags describe
            // only this chunk plus any completed tail.
            _sensorDataCollection.Clear();
            WakeupSignificantMotion = false;
            WakeupStepDetector = false;
            NonWakeupSignificantMotion = false;
            NonWakeupStepDetector = false;
            WakeupTiltDetector = false;
            WakeupWakeGesture = false;
            NonWakeupTiltDetector = false;
            NonWakeupWakeGesture = false;
            WakeupPickupGesture = false;
            WakeupGlanceGesture = false;
            NonWakeupPickupGesture = false;
            NonWakeupGlanceGesture = false;
            // StepCounterStatus is reset too. The step counts themselves are kept, so
            // GetDataForVirtualSensor can return them later.
            StepCounterStatus = false;

            // Appending to the existing buffer lets this chunk complete a packet that was cut off
            // at the end of the previous chunk. A null argument throws when streamingData.Length
            // is read.
            var destinationOffset = 0;

            if (_streamingData != null)
                destinationOffset = _streamingData.Length;

            // Increase the size of data buffer (by appending null)
            Array.Resize(ref _streamingData, destinationOffset + streamingData.Length);

            // Insert new data at end of buffer
            Array.Copy(streamingData, 0, _streamingData, destinationOffset, streamingData.Length);

            // Only reached when the kept tail and the new chunk are both empty; then there is
            // nothing to decode.
            if (_streamingData.Length == 0)
                return;

            // Index of the current packet's ID byte. A byte can only reach 255. That is enough
            // because the decoded front is dropped after every packet, so i never runs much past
            // one packet's length.
            byte i = 0;

            int streamLength = _streamingData.Length;

            // Keeps the buffer reference so the loop can detect when CopyRemainingValues swaps in
            // a new array.
            var currentData = _streamingData;
            bool isPartialKept = false;

            // Unpackign of the data. Decoded bytes are dropped from the front after each packet,
            // so the byte position always stays small.
            do
            {
                // UnpackStreamingData leaves i on the packet's last byte, or on the ID for
                // one-byte and unknown types, so i++ moves to the next packet's ID.
                UnpackStreamingData(ref i);
                i++;

                // A different reference means the packet was incomplete and its tail is now the
                // whole buffer. Decoding stops, and the tail waits for the next call.
                if (!ReferenceEquals(currentData, _streamingData))
                {
                    isPartialKept = true;
                    break;
                }

                // Drops the decoded bytes. Example: with buffer 05 AA BB 01 11, the 3-byte type 5
                // packet brings i to 3 and the buffer becomes 01 11. The next pass finds the
                // 8-byte type 1 packet short and keeps those two bytes.
                if (i < _streamingData.Length)
                {
                    _streamingData = _streamingData.Skip(i).ToArray();
                    currentData = _streamingData;
                    streamLength = _streamingData.Length;
                    i = 0;
                }
            }
            while (i < streamLength);

            // After a partial packet, CopyRemainingValues has replaced the buffer with only the
            // leftover tail. That tail survives to the next call. Otherwise the whole buffer is
            // dropped.
            if (!isPartialKept)
                Array.Resize(ref _streamingData, 0);
        }

        /// <summary>
        /// To get the list of data for the sensor.
        /// </summary>
        /// <param name="virtualSensorName"> Name of the sensor needs to be checked </param>
        /// <returns></returns>
        public List<List<double>> GetDataForVirtualSensor(string virtualSensorName)
        {
            // Builds one inner list per matching entry in this call's collection, in arrival
            // order. Several samples of one sensor in a chunk therefore give several inner lists.
            // Names are compared exactly.
            List<List<double>> dataList = new List<List<double>>();
            foreach (object obj in _sensorDataCollection)
            {
                // Each type branch checks the entry's name against the request and copies between
                // one and four axis values.
                if (obj is BhyGeneralStreaming)
                {
                    BhyGeneralStreaming data = (BhyGeneralStreaming)obj;

                    if (data.SensorName == virtualSensorName)
                    {
                        List<double> dataValues = new List<double>();
                        dataValues.Add(data.XValue);
                        dataList.Add(dataValues);
                    }
                }
                else if (obj is Bhy3AxesStreaming)
                {
                    Bhy3AxesStreaming data = (Bhy3AxesStreaming)obj;

                    if (data.SensorName == virtualSensorName)
                    {
                        List<double> dataValues = new List<double>();
                        dataValues.Add(data.XValue);
                        dataValues.Add(data.YValue);
                        dataValues.Add(data.ZValue);
                        dataList.Add(dataValues);
                    }
                }
                else if (obj is Bhy32bit3AxesStreaming)
                {
                    Bhy32bit3AxesStreaming data = (Bhy32bit3AxesStreaming)obj;

                    if (data.SensorName == virtualSensorName)
                    {
                        List<double> dataValues = new List<double>();
                        dataValues.Add(data.XValue);
                        dataValues.Add(data.YValue);
                        dataValues.Add(data.ZValue);
                        dataList.Add(dataValues);
                    }
                }

                else if (obj is Bhy4AxesStreaming)
                {
                    Bhy4AxesStreaming data = (Bhy4AxesStreaming)obj;

                    if (data.SensorName == virtualSensorName)
                    {
                        List<double> dataValues = new List<double>();
                        dataValues.Add(data.XValue);
                        dataValues.Add(data.YValue);
                        dataValues.Add(data.ZValue);
                        dataValues.Add(data.WValue);
                        dataList.Add(dataValues);
                    }
                }

                else if (obj is BhyEventStreaming)
                {
                    // Event entries carry 1 for detector and gesture events, or the count for step
                    // counters, as written by UnpackEventData.
                    BhyEventStreaming data = (BhyEventStreaming)obj;

                    if (data.Name == virtualSensorName)
                    {
                        List<double> dataValues = new List<double>();
                        dataValues.Add(data.Value);
                        dataList.Add(dataValues);
                    }
                }
            }

            // Event values.
            if (dataList.Count == 0 && CheckEventData(virtualSensorName))
            {
                // With no entry in this call, an event sensor reports a single 0, meaning no event
                // occurred in this chunk.
                List<double> dataValues = new List<double>();
                dataValues.Add(0);
                dataList.Add(dataValues);
            }
            else if (dataList.Count == 0 && virtualSensorName == Resources.STEP_COUNTER_NON_WAKEUP)
            {
                // A step counter with no packet in this call returns the count stored from its
                // last packet, which persists across calls.
                List<double> dataValues = new List<double>();
                dataValues.Add(NonWakeupStepCount);
                dataList.Add(dataValues);
            }
            else if (dataList.Count == 0 && virtualSensorName == Resources.STEP_COUNTER_WAKEUP)
            {
                List<double> dataValues = new List<double>();
                dataValues.Add(WakeupStepCount);
                dataList.Add(dataValues);
            }
            // Any other sensor with no entry in this call gets an empty list.
            return dataList;
        }

        /// <summary>
        /// To get all data.
        /// </summary>
        /// <returns></returns>
        public StringBuilder GetAllData()
        {
            // Writes one line per collection entry: the name followed by its values. Single-value
            // entries use the current culture's default ToString, while three- and four-axis
            // entries use invariant fixed-width formatting. An entry that matches none of the
            // three type checks, such as an event, still adds an empty line.
            var allData = new StringBuilder();
            foreach (object obj in _sensorDataCollection)
            {
                if (obj is BhyGeneralStreaming)
                {
                    BhyGeneralStreaming data = (BhyGeneralStreaming)obj;
                    var dataValues = new List<double>();
                    allData.Append(data.SensorName + " : " + data.XValue.ToString());
                }
                else if (obj is Bhy3AxesStreaming)
                {
                    Bhy3AxesStreaming data = (Bhy3AxesStreaming)obj;
                    var dataValues = new List<double>();
                    allData.Append(data.SensorName + " : ");
                    allData.Append(string.Format(CultureInfo.InvariantCulture, _datalogFormat, data.XValue));
                    allData.Append(string.Format(CultureInfo.InvariantCulture, _datalogFormat, data.YValue));
                    allData.Append(string.Format(CultureInfo.InvariantCulture, _datalogFormat, data.ZValue));

                }
                else if (obj is Bhy4AxesStreaming)
                {
                    Bhy4AxesStreaming data = (Bhy4AxesStreaming)obj;
                    var dataValues = new List<double>();
                    allData.Append(data.SensorName + " : ");
                    allData.Append(string.Format(CultureInfo.InvariantCulture, _datalogFormat, data.XValue));
                    allData.Append(string.Format(CultureInfo.InvariantCulture, _datalogFormat, data.YValue));
                    allData.Append(string.Format(CultureInfo.InvariantCulture, _datalogFormat, data.ZValue));
                    allData.Append(string.Format(CultureInfo.InvariantCulture, _datalogFormat, data.WValue));
                }
                allData.AppendLine();
            }
            return allData;
        }

        /// <summary>
        /// To start the streaming.
        /// </summary>
        /// <param name="isEnabled"></param>
        public void StartStreaming(bool isEnabled)
        {
            // With true, closes any open frame and clears the decoded log buffer, so no earlier
            // frame is exported into the new session. The raw buffer is not cleared here, and
            // false does nothing.
            if (isEnabled)
            {
                _isDataAvailable = false;
                _dataForLogging.M_ClearBuffer();
            }
        }
        #endregion


        #region Private Method.
        /// <summary>
        /// Returns true for the twelve detector and gesture names, in both wakeup and non-wakeup
        /// forms. Step counters are not included, so GetDataForVirtualSensor can give them their
        /// stored count.
        /// </summary>
        private bool CheckEventData(string virtualSensorName)
        {
            if (virtualSensorName == Resources.SIGNIFICANT_MOTION_WAKEUP ||
                virtualSensorName == Resources.SIGNIFICANT_MOTION_NON_WAKEUP ||
                virtualSensorName == Resources.STEP_DETECTOR_WAKEUP ||
                virtualSensorName == Resources.STEP_DETECTOR_NON_WAKEUP ||
                virtualSensorName == Resources.TILT_DETECTOR_WAKEUP ||
                virtualSensorName == Resources.TILT_DETECTOR_NON_WAKEUP ||
                virtualSensorName == Resources.WAKE_GESTURE_WAKEUP ||
                virtualSensorName == Resources.WAKE_GESTURE_NON_WAKEUP ||
                virtualSensorName == Resources.GLANCE_GESTURE_WAKEUP ||
                virtualSensorName == Resources.GLANCE_GESTURE_NON_WAKEUP ||
                virtualSensorName == Resources.PICKUP_GESTURE_WAKEUP ||
                virtualSensorName == Resources.PICKUP_GESTURE_NON_WAKEUP)
                return true;
            else
                return false;
        }

        /// <summary>
        /// To unpack the data.
        /// </summary>
        private void UnpackStreamingData(ref byte sensorIDPosition)
        {
            // Decodes the one packet whose ID sits at sensorIDPosition. Each case checks that the
            // whole packet is buffered, records its raw bytes and decoded values, and moves the
            // position to the packet's last byte. A cut-off packet is handed to
            // CopyRemainingValues instead.
            int sensorID = _streamingData[sensorIDPosition];
            var wakeupBit = 0x1F;
            var nonWakeupBit = 0x20;

            // IDs below 200 carry a type in the low five bits and a wakeup flag in bit 0x20. For
            // example, 0x21 and 0x01 are both type 1, the accelerometer, in wakeup and non-wakeup
            // form. IDs of 200 and above are used whole as the type.
            int sensorType = sensorID;
            var isWakeup = ((sensorID & nonWakeupBit) != 0);
            if (sensorID < 200)
                sensorType = sensorID & wakeupBit;
            switch (sensorType)
            {
                // Type 0 has no payload. The position stays on it, so the caller's i++ skips that
                // one byte.
                case 0x0:
                    break;

                case 0x1:
                case 0x2:
                case 0x3:
                case 0x4:
                case 0x9:
                case 0xA:
                    // Check whether sufficient data or not.
                    if ((sensorIDPosition + 7) < _streamingData.Length)
                    {
                        // The packet is the ID plus 7 bytes. The check above requires position+7
                        // to be a valid index.
                        Unpack3AxesData(sensorID, sensorIDPosition);

                        // The raw copy starts at the ID byte, so the frame keeps the full 8-byte
                        // packet.
                        var x = CopyValues(sensorIDPosition, 8);

                        _tempRaw.Data.Add(x);

                        sensorIDPosition += 7;
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                    }

                    break;

                case 0xE: //3 AXEs CAL
                case 0x10:
                    // Check whether sufficient data or not.
                    if ((sensorIDPosition + 13) < _streamingData.Length)
                    {
                        // The packet is the ID plus 13 bytes, but Unpack3AxesData decodes only the
                        // first 7 payload bytes. All 14 bytes go to the raw frame.
                        Unpack3AxesData(sensorID, sensorIDPosition);

                        var x = CopyValues(sensorIDPosition, 14);

                        _tempRaw.Data.Add(x);

                        sensorIDPosition += 13;
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                    }

                    break;

                case 0x5:
                case 0x7:
                case 0x8:
                case 0xC:
                case 0xD:
                    // Check whether sufficient data or not.
                    if ((sensorIDPosition + 2) < _streamingData.Length)
                    {
                        // These 3-byte types are not decoded into the collection or the frame;
                        // only their raw bytes are logged.
                        var x = CopyValues(sensorIDPosition, 3);

                        _tempRaw.Data.Add(x);

                        sensorIDPosition += 2;
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                    }
                    break;
                case 0x06:
                    // Skips the ID plus 3 payload bytes without decoding.
                    if ((sensorIDPosition + 3) < _streamingData.Length)
                        sensorIDPosition += 3;
                    else
                        CopyRemainingValues(ref sensorIDPosition);
                    break;

                // Not reached; type 6 is handled by the case above.
                case 0xB:
                case 0xF:
                case 0x14:
                    // Check whether sufficient data or not.
                    if ((sensorIDPosition + 10) < _streamingData.Length)
                    {
                        // Four-axis packets are the ID plus 10 bytes.
                        Unpack4AxesData(sensorID, sensorIDPosition);

                        var x = CopyValues(sensorIDPosition, 11);

                        _tempRaw.Data.Add(x);

                        sensorIDPosition += 10;
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                    }
                    break;

                case 0x11:
                case 0x12:
                case 0x13:
                case 0x16:
                case 0x17:
                case 0x18:
                case 0x19:
                    // Check whether sufficient data or not.
                    if ((sensorIDPosition + 2) < _streamingData.Length)
                    {
                        // Detector and gesture types set their flag and then add an event valued
                        // 1. Only the ID byte is copied to the raw frame, and the position stays
                        // on the ID, so the caller's i++ advances by one byte. Three bytes must
                        // still be present before any of this runs.
                        if (sensorType == 0x11)
                        {
                            if (!isWakeup)
                                NonWakeupSignificantMotion = true;
                            else
                                WakeupSignificantMotion = true;
                        }
                        else if (sensorType == 0x12)
                        {
                            if (!isWakeup)
                                NonWakeupStepDetector = true;
                            else
                                WakeupStepDetector = true;
                        }
                        else if (sensorType == 0x13)
                        {
                            // Step counter: the 16-bit count after the ID is stored first, and
                            // then an event carrying that count is added. The return skips the
                            // generic value-1 event below.
                            StepCounterStatus = true;
                            ObtainStepCounterValue(sensorID, sensorIDPosition);
                            if (!isWakeup)
                                UnpackEventData(sensorID, NonWakeupStepCount);
                            else
                                UnpackEventData(sensorID, WakeupStepCount);

                            // The raw copy covers the ID and the two count bytes.
                            var stepData = CopyValues(sensorIDPosition, 3);

                            _tempRaw.Data.Add(stepData);

                            sensorIDPosition += 2;
                            return;
                        }
                        else if (sensorType == 0x16)
                        {
                            if (!isWakeup)
                                NonWakeupTiltDetector = true;
                            else
                                WakeupTiltDetector = true;
                        }
                        else if (sensorType == 0x17)
                        {
                            if (!isWakeup)
                                NonWakeupWakeGesture = true;
                            else
                                WakeupWakeGesture = true;
                        }
                        else if (sensorType == 0x18)
                        {
                            if (!isWakeup)
                                NonWakeupGlanceGesture = true;
                            else
                                WakeupGlanceGesture = true;
                        }
                        else if (sensorType == 0x19)
                        {
                            if (!isWakeup)
                                NonWakeupPickupGesture = true;
                            else
                                WakeupPickupGesture = true;
                        }

                        UnpackEventData(sensorID, 1);

                        var x = CopyValues(sensorIDPosition, 1);

                        _tempRaw.Data.Add(x);
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                        return;
                    }
                    break;

                case 0x15:
                    // Check whether sufficient data or not.
                    if ((sensorIDPosition + 2) < _streamingData.Length)
                    {
                        // Only ID 21, the form without bit 0x20, sets HeartRateDataAvailable. Both
                        // forms update the heart rate value and accuracy.
                        if (_streamingData[sensorIDPosition] == 21)
                        {
                            HeartRateDataAvailable = true;
                        }

                        UnpackHeartRateData(sensorID, sensorIDPosition);

                        var x = CopyValues(sensorIDPosition, 3);

                        _tempRaw.Data.Add(x);

                        sensorIDPosition += 2;
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                    }
                    break;

                case 0x1F:
                    if ((sensorIDPosition + 2) < _streamingData.Length)
                    {
                        // Activity packets are the ID plus 2 bytes. They are decoded as a
                        // one-value reading and also stored, with the current stream time, as
                        // wakeup or non-wakeup activity bytes.
                        Unpack1AxisData(sensorID, sensorIDPosition, 2);

                        var x = CopyValues(sensorIDPosition, 3);
                        _tempRaw.Data.Add(x);

                        if (isWakeup)
                            ObtainWakeupActivityData(sensorIDPosition, currentSensorTime);
                        else
                            ObtainNonWakeupActivityData(sensorIDPosition, currentSensorTime);
                        sensorIDPosition += 2;
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                    }
                    break;

                case 0xFB:
                case 0xFA:
                case 0xF9:
                    // Check whether sufficient data or not.
                    if ((sensorIDPosition + 16) < _streamingData.Length)
                    {
                        // BSX_A, BSX_B and BSX_C packets are the ID plus 16 bytes.
                        Unpack32bit3AxesData(sensorID, sensorIDPosition);

                        var x = CopyValues(sensorIDPosition, 17);
                        _tempRaw.Data.Add(x);

                        sensorIDPosition += 16;
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                    }
                    break;
                case 0xF6:
                case 0xFC:
                    // Check whether sufficient data or not.
                    if ((sensorIDPosition + 2) < _streamingData.Length)
                    {
                        // Timestamp-LSW packet. It first writes the frame built since the previous
                        // timestamp, if export is on and a frame is open.
                        if (DataExportEnabled && _isDataAvailable)
                        {
                            _dataForLogging.M_WriteOneSample(_temp);
                            _dataForLoggingRaw.M_WriteOneSample(_tempRaw);
                        }

                        // The LSB must be set before the MSB, because the MSB setter composes
                        // _timeLSW and Time.
                        TimeLSWLSB = _streamingData[sensorIDPosition + 1];
                        TimeLSWMSB = _streamingData[sensorIDPosition + 2];
                        sensorIDPosition += 2;

                        // Starts a new decoded frame, headed by this timestamp's ID and time.
                        _temp = new DataLog();

                        // Seconds are the 32-bit count divided by 32000, using the MSW from the
                        // last 0xF7 packet (for 0xF6) or the last 0xFD packet (for 0xFC). For
                        // example, MSW 0x0001 and LSW 0xF400 give 128000 / 32000 = 4.0.
                        if (sensorID == 0xF6)
                        {
                            _wakeUpLSW = _timeLSW;
                            _wakeUpTime = (uint)(_wakeUpMSW << 16 | _wakeUpLSW) / 32000.0d;
                            currentSensorTime = _wakeUpTime;
                            _temp.Data.Add(0xF6);
                            _temp.Data.Add(_wakeUpTime);
                        }
                        else
                        {
                            _nonWakeUpLSW = _timeLSW;
                            _nonWakeUpTime = (uint)(_nonWakeUpMSW << 16 | _nonWakeUpLSW) / 32000.0d;
                            currentSensorTime = _nonWakeUpTime;
                            _temp.Data.Add(0xFC);
                            _temp.Data.Add(_nonWakeUpTime);
                        }

                        // The new raw frame carries both timestamp halves. The MSW bytes are the
                        // ones from the last MSW packet.
                        _tempRaw = new DataWithTimestamp();

                        _tempRaw.TimestampLSW[0] = TimeLSWLSB;

                        _tempRaw.TimestampLSW[1] = TimeLSWMSB;

                        _tempRaw.TimestampMSW[0] = TimeMSWLSB;
                        _tempRaw.TimestampMSW[1] = TimeMSWMSB;

                        // Marks the frame as open, so the next timestamp packet of either kind
                        // writes it out.
                        _isDataAvailable = true;
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                    }
                    break;

                case 0xF7:
                case 0xFD:
                    // Check whether sufficient data or not.
                    if ((sensorIDPosition + 2) < _streamingData.Length)
                    {
                        // Timestamp-MSW packet. It writes any open frame and then closes it. _temp
                        // is not replaced here; the next 0xF6 or 0xFC packet replaces it, and
                        // because the frame is now closed, that packet does not write it again.
                        if (DataExportEnabled && _isDataAvailable)
                        {
                            _dataForLogging.M_WriteOneSample(_temp);
                            _dataForLoggingRaw.M_WriteOneSample(_tempRaw);

                            _isDataAvailable = false;
                        }

                        // The LSB goes first, because the TimeMSWMSB setter composes _timeMSW from
                        // both bytes.
                        TimeMSWLSB = _streamingData[sensorIDPosition + 1];
                        TimeMSWMSB = _streamingData[sensorIDPosition + 2];

                        // Keeps the upper half per stream, so wakeup and non-wakeup times are
                        // built from their own MSW.
                        if (sensorID == 0xF7)
                        {
                            _wakeUpMSW = _timeMSW;
                        }
                        else
                        {
                            _nonWakeUpMSW = _timeMSW;
                        }

                        sensorIDPosition += 2;

                        // Restarts the raw frame with only the MSW bytes. The following LSW packet
                        // replaces it again.
                        _tempRaw = new DataWithTimestamp();

                        _tempRaw.TimestampMSW[0] = TimeMSWLSB;
                        _tempRaw.TimestampMSW[1] = TimeMSWMSB;
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                    }
                    break;

                case 0xF8:
                case 0xFE:
                    if ((sensorIDPosition + 3) < _streamingData.Length)
                    {
                        // Meta events are the ID plus 3 bytes, appended to the current frame as
                        // four values.
                        var x = CopyValues(sensorIDPosition, 4);
                        _tempRaw.Data.Add(x);

                        _temp.Data.Add(sensorID);
                        _temp.Data.Add(_streamingData[sensorIDPosition + 1]);
                        _temp.Data.Add(_streamingData[sensorIDPosition + 2]);
                        _temp.Data.Add(_streamingData[sensorIDPosition + 3]);

                        // Only the first meta event is stored until a caller sets
                        // MetaEventInformation back to null.
                        ObtainMetaEventsInformation(sensorIDPosition);
                        sensorIDPosition += 3;
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                    }
                    break;

                case 0xF5:
                    if ((sensorIDPosition + LengthOfDebugData) < _streamingData.Length)
                    {
                        // Debug packets are the ID plus LengthOfDebugData bytes, stamped with the
                        // current stream time.
                        var x = CopyValues(sensorIDPosition, (byte)(LengthOfDebugData + 1));
                        _tempRaw.Data.Add(x);

                        ObtainDebugInformation(sensorIDPosition, currentSensorTime);

                        sensorIDPosition += (byte)(LengthOfDebugData);
                    }
                    else
                    {
                        CopyRemainingValues(ref sensorIDPosition);
                    }
                    break;
                default:
                    {
                        // Custom types are checked before 0x1D and 0x1E, so a custom entry for
                        // either of those types takes precedence. The payload length comes from
                        // the device's table, keyed by the full ID.
                        if (_bhySensor.CustomSensors.Contains(sensorType))
                        {
                            if ((sensorIDPosition + _bhySensor.VirtualSensors.customSensorLength[sensorID]) < _streamingData.Length)
                            {
                                UnpackCustomSensorData(sensorID, sensorIDPosition);

                                var x = CopyValues(sensorIDPosition, (byte)((_bhySensor.VirtualSensors.customSensorLength[sensorID]) + 1));
                                _tempRaw.Data.Add(x);

                                sensorIDPosition += (byte)(_bhySensor.VirtualSensors.customSensorLength[sensorID]);
                            }
                            else
                            {
                                CopyRemainingValues(ref sensorIDPosition);
                            }
                        }
                        else if (sensorType == 0x1D)
                        {
                            // Check whether sufficient data or not.
                            if ((sensorIDPosition + 3) < _streamingData.Length)
                            {
                                // RR interval packets are the ID plus 3 bytes.
                                RRIntervalDataAvailable = true;
                                UnpackRRIntervalData(sensorID, sensorIDPosition);

                                var x = CopyValues(sensorIDPosition, 4);
                                _tempRaw.Data.Add(x);

                                sensorIDPosition += 3;
                            }
                            else
                            {
                                CopyRemainingValues(ref sensorIDPosition);
                            }
                        }
                        else if (sensorType == 0x1E)
                        {
                            // Check whether sufficient data or not.
                            if ((sensorIDPosition + 5) < _streamingData.Length)
                            {
                                // Calorimeter packets are the ID plus 5 bytes.
                                CalorimeterDataAvailable = true;
                                UnpackCalorimeterData(sensorID, sensorIDPosition);

                                var x = CopyValues(sensorIDPosition, 6);
                                _tempRaw.Data.Add(x);
                                sensorIDPosition += 5;
                            }
                            else
                            {
                                CopyRemainingValues(ref sensorIDPosition);
                            }
                        }
                        // Any other type changes nothing. The caller's i++ skips one byte and
                        // reads the next byte as an ID.
                        break;
                    }
            }
        }

        /// <summary>
        /// To Get Sensor data.
        /// </summary>
        /// <param name="sensorID"></param>
        private void UnpackEventData(int sensorID, int value)
        {
            // Adds a named event entry with the given value and appends the ID and value to the
            // current frame. An ID that SensorDetails rejects adds nothing.
            string sensorName;
            double scaleFactor;


            if (SensorDetails(sensorID, out sensorName, out scaleFactor))
            {
                BhyEventStreaming bhyStreaming = new BhyEventStreaming();
                bhyStreaming.Name = sensorName;
                bhyStreaming.Value = value;
                _sensorDataCollection.Add(bhyStreaming);

                _temp.Data.Add(sensorID);
                _temp.Data.Add(bhyStreaming.Value);
            }
        }

        /// <summary>
        /// Unpack one axis data.
        /// </summary>
        /// <param name="dataStartPosition"></param>
        private void Unpack1AxisData(int sensorID, byte dataStartPosition, int size)
        {
            // Copies size bytes after the ID into a 3-byte array, so any unused bytes stay zero.
            // It stores the reading and appends the ID and its X value to the frame.
            string sensorName;
            double scaleFactor;

            if (SensorDetails(sensorID, out sensorName, out scaleFactor))
            {
                BhyGeneralStreaming bhyStreaming = new BhyGeneralStreaming(sensorName, scaleFactor);
                var temp = new byte[3];
                Buffer.BlockCopy(_streamingData, dataStartPosition + 1, temp, 0, size);
                bhyStreaming.AssignData(temp);
                _sensorDataCollection.Add(bhyStreaming);

                _temp.Data.Add(sensorID);
                _temp.Data.Add(bhyStreaming.XValue);
            }
        }

        /// <summary>
        /// To unpack the heart rate data
        /// </summary>
        /// <param name="sensorID"></param>
        private void UnpackHeartRateData(int sensorID, byte dataStartPosition)
        {
            // The byte after the ID is the rate and the next byte is its accuracy. The position
            // parameter is a local copy, so advancing it does not move the caller's position.
            HeartRateValue = _streamingData[++dataStartPosition];
            HeartRateAccuracy = _streamingData[++dataStartPosition];
        }

        /// <summary>
        /// To unpack the RR interval data
        /// </summary>
        /// <param name="sensorID"></param>
        private void UnpackRRIntervalData(int sensorID, byte dataStartPosition)
        {
            // Bytes 1 and 2 after the ID form a little-endian 16-bit interval, and byte 3 is its
            // accuracy. For example, 20 03 gives 0x0320, which is 800.
            var temp = new byte[4];
            Buffer.BlockCopy(_streamingData, dataStartPosition + 1, temp, 0, 3);
            RRIntervalValue = (temp[1] << 8) | temp[0];
            RRIntervalAccuracy = (temp[2]);
        }

        /// <summary>
        /// To unpack the calorimeter data
        /// </summary>
        /// <param name="sensorID"></param>
        private void UnpackCalorimeterData(int sensorID, byte dataStartPosition)
        {
            // Four little-endian bytes form the value and the fifth is the accuracy. For example,
            // 10 27 00 00 gives 10000. The bytes are shifted into an int, so a top byte of 0x80 or
            // more yields a negative value.
            var temp = new byte[6];
            Buffer.BlockCopy(_streamingData, dataStartPosition + 1, temp, 0, 5);
            CalorimeterValue = (temp[3] << 24) | (temp[2] << 16) | (temp[1] << 8) | (temp[0]);
            CalorimeterAccuracy = (temp[4]);
        }

        /// <summary>
        /// Unpack three axes data.
        /// </summary>
        /// <param name="dataStartPosition"></param>
        private void Unpack3AxesData(int sensorID, byte dataStartPosition)
        {
            // Copies the 7 payload bytes after the ID and lets Bhy3AxesStreaming decode them with
            // the factor from SensorDetails. The ID and then X, Y and Z go to the frame. An
            // unknown ID adds nothing.
            string sensorName;
            double scaleFactor;

            if (SensorDetails(sensorID, out sensorName, out scaleFactor))
            {
                Bhy3AxesStreaming bhyStreaming = new Bhy3AxesStreaming(sensorName, scaleFactor);
                var temp = new byte[7];
                Buffer.BlockCopy(_streamingData, dataStartPosition + 1, temp, 0, 7);
                bhyStreaming.AssignData(temp);
                _sensorDataCollection.Add(bhyStreaming);

                _temp.Data.Add(sensorID);
                _temp.Data.Add(bhyStreaming.XValue);
                _temp.Data.Add(bhyStreaming.YValue);
                _temp.Data.Add(bhyStreaming.ZValue);
            }
        }


        /// <summary>
        /// Unpack three axes data.
        /// </summary>
        /// <param name="dataStartPosition"></param>
        private void Unpack32bit3AxesData(int sensorID, byte dataStartPosition)
        {
            // Copies 16 payload bytes into an 18-byte array, leaving the last two bytes zero. The
            // ID and X, Y and Z are appended to the frame.
            string sensorName;
            double scaleFactor;

            if (SensorDetails(sensorID, out sensorName, out scaleFactor))
            {
                Bhy32bit3AxesStreaming bhyStreaming = new Bhy32bit3AxesStreaming(sensorName, scaleFactor);
                var temp = new byte[18];
                Buffer.BlockCopy(_streamingData, dataStartPosition + 1, temp, 0, 16);
                bhyStreaming.AssignData(temp);
                _sensorDataCollection.Add(bhyStreaming);

                _temp.Data.Add(sensorID);
                _temp.Data.Add(bhyStreaming.XValue);
                _temp.Data.Add(bhyStreaming.YValue);
                _temp.Data.Add(bhyStreaming.ZValue);
            }
        }

        /// <summary>
        /// Unpack four axes data.
        /// </summary>
        /// <param name="dataStartPosition"></param>
        private void Unpack4AxesData(int sensorID, byte dataStartPosition)
        {
            // Copies the 10 payload bytes for X, Y, Z and W. The ID and all four values are
            // appended to the frame.
            string sensorName;
            double scaleFactor;

            if (SensorDetails(sensorID, out sensorName, out scaleFactor))
            {
                Bhy4AxesStreaming bhyStreaming = new Bhy4AxesStreaming(sensorName, scaleFactor);
                var temp = new byte[10];
                Buffer.BlockCopy(_streamingData, dataStartPosition + 1, temp, 0, 10);
                bhyStreaming.AssignData(temp);
                _sensorDataCollection.Add(bhyStreaming);

                _temp.Data.Add(sensorID);
                _temp.Data.Add(bhyStreaming.XValue);
                _temp.Data.Add(bhyStreaming.YValue);
                _temp.Data.Add(bhyStreaming.ZValue);
                _temp.Data.Add(bhyStreaming.WValue);
            }
        }

        /// <summary>
        /// Unpack the custom data .
        /// </summary>
        /// <param name="sensorID"></param>
        /// <param name="dataStartPosition"></param>
        private void UnpackCustomSensorData(int sensorID, byte dataStartPosition)
        {
            // The payload length comes from customSensorLength, keyed by the full ID. Each decoded
            // value is appended to the frame after the ID.
            string sensorName;
            double scaleFactor;
            // Get the sensor details.
            if (SensorDetails(sensorID, out sensorName, out scaleFactor))
            {
                BhyCustomSensorStreaming bhyStreaming = new BhyCustomSensorStreaming(sensorName);

                var temp = new byte[_bhySensor.VirtualSensors.customSensorLength[sensorID]];
                Buffer.BlockCopy(_streamingData, dataStartPosition + 1, temp, 0, _bhySensor.VirtualSensors.customSensorLength[sensorID]);
                bhyStreaming.AssignData(temp);
                _sensorDataCollection.Add(bhyStreaming);

                _temp.Data.Add(sensorID);

                for (int i = 0; i < _bhySensor.VirtualSensors.customSensorLength[sensorID]; i++)
                {
                    _temp.Data.Add(bhyStreaming.customSensorData[i]);
                }
            }
        }

        /// <summary>
        /// To get the sensor details.
        /// </summary>
        /// <param name="sensorID"></param>
        /// <param name="sensorName"></param>
        /// <param name="scalingFactor"></param>
        /// <returns></returns>
        private bool SensorDetails(int sensorID, out string sensorName, out double scalingFactor)
        {
            // Maps an ID to its display name and scale factor, using the same type and wakeup
            // split as UnpackStreamingData. It returns false only for a default-branch ID that is
            // not a custom sensor. Timestamp and meta IDs return true with an empty name.
            bool isSensorAvailable = true;
            sensorName = string.Empty;
            // Types without a case-specific factor keep 1.
            scalingFactor = 1;
            var wakeupBit = 0x1F;
            var nonWakeupBit = 0x20;

            int sensorType = sensorID;
            var isWakeup = ((sensorID & nonWakeupBit) != 0);
            if (sensorID < 200)
                sensorType = sensorID & wakeupBit;
            switch (sensorType)
            {
                case 0x1:
                    if (!isWakeup)
                        sensorName = Resources.ACCELEROMETER_NON_WAKEUP;
                    else
                        sensorName = Resources.ACCELEROMETER_WAKEUP;
                    // A range-based factor falls back to 1 while it is still zero, that is, before
                    // SetScaleFactor has run.
                    scalingFactor = ((_accelScaleFactor != 0) ? _accelScaleFactor : 1);
                    break;

                case 0x2:
                    if (!isWakeup)
                        sensorName = Resources.MAGNETOMETER_NON_WAKEUP;
                    else
                        sensorName = Resources.MAGNETOMETER_WAKEUP;
                    scalingFactor = ((_magScaleFactor != 0) ? _magScaleFactor : 1);
                    break;

                case 0x3:
                    if (!isWakeup)
                        sensorName = Resources.ORIENTATION_NON_WAKEUP;
                    else
                        sensorName = Resources.ORIENTATION_WAKEUP;
                    // A fixed factor of 32768 / 360, about 91.02, used for both the wakeup and
                    // non-wakeup forms.
                    scalingFactor = Math.Pow(2, 15) / 360;
                    break;

                case 0x4:
                    if (!isWakeup)
                        sensorName = Resources.GYROSCOPE_NON_WAKEUP;
                    else
                        sensorName = Resources.GYROSCOPE_WAKEUP;
                    scalingFactor = ((_gyroScaleFactor != 0) ? _gyroScaleFactor : 1);
                    break;

                case 0x5:
                    if (!isWakeup)
                        sensorName = Resources.LIGHT_NON_WAKEUP;
                    else
                        sensorName = Resources.LIGHT_WAKEUP;
                    break;

                case 0x6:
                    if (!isWakeup)
                        sensorName = Resources.BAROMETER_NON_WAKEUP;
                    else
                        sensorName = Resources.BAROMETER_WAKEUP;
                    break;

                case 0x7:
                    if (!isWakeup)
                        sensorName = Resources.TEMPERATURE_NON_WAKEUP;
                    else
                        sensorName = Resources.TEMPERATURE_WAKEUP;
                    break;

                case 0x8:
                    if (!isWakeup)
                        sensorName = Resources.PROXIMITY_NON_WAKEUP;
                    else
                        sensorName = Resources.PROXIMITY_WAKEUP;
                    break;

                case 0x9:
                    if (!isWakeup)
                        sensorName = Resources.GRAVITY_NON_WAKEUP;
                    else
                        sensorName = Resources.GRAVITY_WAKEUP;
                    scalingFactor = ((_gravityScaleFactor != 0) ? _gravityScaleFactor : 1);
                    break;

                case 0xA:
                    if (!isWakeup)
                        sensorName = Resources.LINEAR_ACCEL_NON_WAKEUP;
                    else
                        sensorName = Resources.LINEAR_ACCEL_WAKEUP;
                    scalingFactor = ((_LinearAccelScaleFactor != 0) ? _LinearAccelScaleFactor : 1);
                    break;

                case 0xB:
                    if (!isWakeup)
                        sensorName = Resources.ROTATION_VECTOR_NON_WAKEUP;
                    else
                        sensorName = Resources.ROTATION_VECTOR_WAKEUP;
                    // A fixed factor of 2^14, which is 16384; the game and geomagnetic rotation
                    // vectors use the same value.
                    scalingFactor = Math.Pow(2, 14);
                    break;

                case 0xC:
                    if (!isWakeup)
                        sensorName = Resources.HUMIDITY_NON_WAKEUP;
                    else
                        sensorName = Resources.HUMIDITY_WAKEUP;
                    break;

                case 0xD:
                    if (!isWakeup)
                        sensorName = Resources.AMBIENT_TEMP_NON_WAKEUP;
                    else
                        sensorName = Resources.AMBIENT_TEMP_WAKEUP;
                    break;

                case 0xE:
                    if (!isWakeup)
                        sensorName = Resources.UNCALIB_MAG_NON_WAKEUP;
                    else
                        sensorName = Resources.UNCALIB_MAG_WAKEUP;
                    scalingFactor = ((_uncalibMagScaleFactor != 0) ? _uncalibMagScaleFactor : 1);
                    break;

                case 0xF:
                    if (!isWakeup)
                        sensorName = Resources.GAME_ROTATION_VECTOR_NON_WAKEUP;
                    else
                        sensorName = Resources.GAME_ROTATION_VECTOR_WAKEUP;
                    scalingFactor = Math.Pow(2, 14);
                    break;

                case 0x10:
                    if (!isWakeup)
                        sensorName = Resources.UNCALIB_GYRO_NON_WAKEUP;
                    else
                        sensorName = Resources.UNCALIB_GYRO_WAKEUP;
                    scalingFactor = ((_uncalibGyroScaleFactor != 0) ? _uncalibGyroScaleFactor : 1);
                    break;

                case 0x11:
                    if (!isWakeup)
                        sensorName = Resources.SIGNIFICANT_MOTION_NON_WAKEUP;
                    else
                        sensorName = Resources.SIGNIFICANT_MOTION_WAKEUP;
                    break;

                case 0x12:
                    if (!isWakeup)
                        sensorName = Resources.STEP_DETECTOR_NON_WAKEUP;
                    else
                        sensorName = Resources.STEP_DETECTOR_WAKEUP;
                    break;

                case 0x13:
                    if (!isWakeup)
                        sensorName = Resources.STEP_COUNTER_NON_WAKEUP;
                    else
                        sensorName = Resources.STEP_COUNTER_WAKEUP;
                    break;

                case 0x14:
                    if (!isWakeup)
                        sensorName = Resources.GEOMAG_ROTATION_VECTOR_NON_WAKEUP;
                    else
                        sensorName = Resources.GEOMAG_ROTATION_VECTOR_WAKEUP;
                    scalingFactor = Math.Pow(2, 14);
                    break;

                case 0x15:
                    if (!isWakeup)
                        sensorName = Resources.HEART_RATE_NON_WAKEUP;
                    else
                        sensorName = Resources.HEART_RATE_WAKEUP;
                    break;

                case 0x16:
                    if (!isWakeup)
                        sensorName = Resources.TILT_DETECTOR_NON_WAKEUP;
                    else
                        sensorName = Resources.TILT_DETECTOR_WAKEUP;
                    break;

                case 0x17:
                    if (!isWakeup)
                        sensorName = Resources.WAKE_GESTURE_NON_WAKEUP;
                    else
                        sensorName = Resources.WAKE_GESTURE_WAKEUP;
                    break;

                case 0x18:
                    if (!isWakeup)
                        sensorName = Resources.GLANCE_GESTURE_NON_WAKEUP;
                    else
                        sensorName = Resources.GLANCE_GESTURE_WAKEUP;
                    break;

                case 0x19:
                    if (!isWakeup)
                        sensorName = Resources.PICKUP_GESTURE_NON_WAKEUP;
                    else
                        sensorName = Resources.PICKUP_GESTURE_WAKEUP;
                    break;

                case 0x1F:
                    if (!isWakeup)
                        sensorName = Resources.ACTIVITY_NON_WAKEUP;
                    else
                        sensorName = Resources.ACTIVITY_WAKEUP;
                    break;

                case 0xF9:
                    // The raw BSX types have literal names with no wakeup form, and each uses its
                    // own raw factor.
                    sensorName = "BSX_C";
                    scalingFactor = ((_rawGyroScaleFactor != 0) ? _rawGyroScaleFactor : 1);
                    break;

                case 0xFA:
                    sensorName = "BSX_B";
                    scalingFactor = ((_rawMagScaleFactor != 0) ? _rawMagScaleFactor : 1);
                    break;

                case 0xFB:
                    sensorName = "BSX_A";
                    scalingFactor = ((_rawAccelScalefactor != 0) ? _rawAccelScalefactor : 1);
                    break;

                case 0xF6:
                case 0xF7:
                case 0xF8:
                case 0xFC:
                case 0xFD:
                case 0xFE:
                    break;

                default:
                    // A custom type whose ID has no key in customSensorName keeps an empty name
                    // but still counts as available.
                    if (_bhySensor.CustomSensors.Contains(sensorType))
                        foreach (var item in _bhySensor.VirtualSensors.customSensorName)
                        {
                            if (item.Key == sensorID)
                            {
                                sensorName = item.Value.ToString();
                            }
                        }
                    else
                        isSensorAvailable = false;
                    break;
            }
            return isSensorAvailable;
        }

        /// <summary>
        /// To set the scalefactor
        /// </summary>
        public void SetScaleFactor()
        {
            // Derives each factor as 32767 divided by the configured range. The range is read from
            // the wakeup entry and shared by both wakeup and non-wakeup IDs. Acceleration-type
            // ranges are multiplied by 9.80665 first; for example, a range of 4 gives 32767 /
            // 39.2266, about 835.3.
            string sensorName = Resources.ACCELEROMETER_WAKEUP;
            _accelScaleFactor = 32767 / (_bhySensor.VirtualSensors.GetRangeByName(sensorName) * 9.80665);

            sensorName = Resources.MAGNETOMETER_WAKEUP;
            _magScaleFactor = 32767 / _bhySensor.VirtualSensors.GetRangeByName(sensorName);

            sensorName = Resources.GYROSCOPE_WAKEUP;
            _gyroScaleFactor = 32767 / _bhySensor.VirtualSensors.GetRangeByName(sensorName);
            
            sensorName = Resources.GRAVITY_WAKEUP;
            _gravityScaleFactor = 32767 / (_bhySensor.VirtualSensors.GetRangeByName(sensorName) * 9.80665);

            sensorName = Resources.LINEAR_ACCEL_WAKEUP;
            _LinearAccelScaleFactor = 32767 / (_bhySensor.VirtualSensors.GetRangeByName(sensorName) * 9.80665);
            
            sensorName = Resources.UNCALIB_MAG_WAKEUP;
            _uncalibMagScaleFactor = 32767 / _bhySensor.VirtualSensors.GetRangeByName(sensorName);
            
            sensorName = Resources.UNCALIB_GYRO_WAKEUP;
            _uncalibGyroScaleFactor = 32767 / _bhySensor.VirtualSensors.GetRangeByName(sensorName);

            // The raw accelerometer factor depends on the board: 32767 for the two BMX160 IDs and
            // 8191 for the two other listed IDs. Any other board, or a zero range, leaves the
            // previous factor in place.
            if (AccelActualRange != 0)
            {
                if (CBoard.SID == SensorID.BMX160_SID || CBoard.SID == SensorID.BMX160_LIS2DW12_WITH_MAG_SID)
                    _rawAccelScalefactor = 32767 / (AccelActualRange * 9.80665);
                else if (CBoard.SID == SensorID.BMX055_BMG250_WITH_BMM150_SID || CBoard.SID == SensorID.BMA456_BMM150_BMX055_BMI270_SID)
                    _rawAccelScalefactor = 8191 / (AccelActualRange * 9.80665);
            }
            
            // A zero range skips the update, so the factor keeps its earlier value.
            if (MagActualRange != 0)
                _rawMagScaleFactor = 32767 / MagActualRange;

            if (GyroActualRange != 0)
                _rawGyroScaleFactor = 32767 / GyroActualRange;
        }

        /// <summary>
        /// Get the meta event informations.
        /// </summary>
        /// <param name="metaEventIdPosition"></param>
        public void ObtainMetaEventsInformation(byte metaEventIdPosition)
        {
            // Always sets the meta-event flag, but copies the three bytes after the ID only while
            // MetaEventInformation is null. Later events are ignored until a caller clears it.
            IsMetaEventOccured = true;
            if (MetaEventInformation == null)
            {
                MetaEventInformation = new byte[3];
                MetaEventInformation[0] = _streamingData[++metaEventIdPosition];
                if (MetaEventInformation[0] == 15)
                {
                    IsSelfTestMetaEvent = true;
                }
                MetaEventInformation[1] = _streamingData[++metaEventIdPosition];
                MetaEventInformation[2] = _streamingData[++metaEventIdPosition];
            }
        }

        /// <summary>
        /// To Get the activity data information.
        /// </summary>
        /// <param name="activityIdPosition"></param>
        /// <param name="time"></param>
        public void ObtainWakeupActivityData(byte activityIdPosition, double time)
        {
            // Updates the flag and time on every call, but keeps the two bytes after the ID only
            // while WakeupActivityInformation is null.
            IsWakeupActivityEventOccured = true;
            ActivityDataTime = time;
            if (WakeupActivityInformation == null)
            {
                WakeupActivityInformation = new byte[2];
                WakeupActivityInformation[0] = _streamingData[++activityIdPosition];
                WakeupActivityInformation[1] = _streamingData[++activityIdPosition];
            }
        }

        /// <summary>
        /// To Get the activity data information.
        /// </summary>
        /// <param name="activityIdPosition"></param>
        /// <param name="time"></param>
        public void ObtainNonWakeupActivityData(byte activityIdPosition, double time)
        {
            // Works the same way as the wakeup variant but uses the non-wakeup store. Both
            // variants write the shared ActivityDataTime.
            IsNonWakeupActivityEventOccured = true;
            ActivityDataTime = time;
            if (NonWakeupActivityInformation == null)
            {
                NonWakeupActivityInformation = new byte[2];
                NonWakeupActivityInformation[0] = _streamingData[++activityIdPosition];
                NonWakeupActivityInformation[1] = _streamingData[++activityIdPosition];
            }
        }

        /// <summary>
        /// To update step counter details.
        /// </summary>
        /// <param name="sensorType"></param>
        /// <param name="stepCounterPosition"></param>
        public void ObtainStepCounterValue(int sensorType, byte stepCounterPosition)
        {
            // Receives the full ID. Only 0x13 exactly writes the non-wakeup count; any other ID,
            // such as 0x33, writes the wakeup count. Bytes 1 and 2 after the ID are little-endian,
            // so 10 27 gives 10000.
            if (sensorType == 0x13)
            {
                NonWakeupStepCount = Convert.ToUInt16(_streamingData[stepCounterPosition + 2] << 8 | _streamingData[stepCounterPosition + 1]);
            }
            else
            {
                WakeupStepCount = Convert.ToUInt16(_streamingData[stepCounterPosition + 2] << 8 | _streamingData[stepCounterPosition + 1]);
            }
        }

        /// <summary>
        /// To Get the debug information.
        /// </summary>
        /// <param name="debugIdPosition"></param>
        /// <param name="dataTime"></param>
        public void ObtainDebugInformation(byte debugIdPosition, double dataTime)
        {
            // Appends one payload block and one time entry per packet. Neither list is cleared
            // here, so both grow until a caller empties or replaces them.
            IsDebugInfoAvailable = true;
            var tempInfo = new byte[LengthOfDebugData];
            Buffer.BlockCopy(_streamingData, debugIdPosition + 1, tempInfo, 0, LengthOfDebugData);
            _debugInformation.AddRange(tempInfo);
            _debugDataTime.Add(dataTime);
        }

        /// <summary>
        /// To clear the buffer.
        /// </summary>
        public void ClearBufferData()
        {
            // Discards any tail kept from a cut-off packet, so the next chunk is decoded from its
            // first byte.
            Array.Resize(ref _streamingData, 0);
        }

        /// <summary>
        /// Copies length bytes starting at the ID byte, for the raw frame.
        /// </summary>
        private byte[] CopyValues(byte startPosition, byte length)
        {
            var temp = new byte[length];
            Buffer.BlockCopy(_streamingData, startPosition, temp, 0, length);
            return temp;
        }

        /// <summary>
        /// Moves the unread tail, from the ID onward, into a new array that becomes _streamingData.
        /// The reference change is how AssignStreamingData notices and stops. The position is set
        /// to the old length cast to byte, and the old array is zeroed.
        /// </summary>
        private void CopyRemainingValues(ref byte sensorIDPosition)
        {
            var remainingData = new byte[_streamingData.Length - sensorIDPosition];
            Array.Copy(_streamingData, sensorIDPosition, remainingData, 0, remainingData.Length);
            sensorIDPosition = (byte)_streamingData.Length;
            Array.Clear(_streamingData, 0, _streamingData.Length);
            _streamingData = remainingData;
        }

        /// <summary>
        /// Raw frame: the timestamp bytes plus a byte copy of each packet decoded within the frame,
        /// in arrival order.
        /// </summary>
        public class DataWithTimestamp
        {
            private byte[] _timestampMSW = new byte[2];
            private byte[] _timestampLSW = new byte[2];
            private List<byte[]> _data = new List<byte[]>();

            public byte[] TimestampMSW { get { return _timestampMSW; } set { _timestampMSW = value; } }
            public byte[] TimestampLSW { get { return _timestampLSW; } set { _timestampLSW = value; } }
            public List<byte[]> Data { get { return _data; } set { _data = value; } }
        }

        /// <summary>
        /// Decoded frame: a flat list of IDs, each followed by its values. There is one DataLog per
        /// timestamp frame.
        /// </summary>
        public class DataLog
        {
            private List<double> _data = new List<double>();

            public List<double> Data { get { return _data; } set { _data = value; } }
        }

        /// <summary>
        /// Collection entry for an event or a step count. Value is 1 for detector and gesture
        /// events, or the count for step counters.
        /// </summary>
        public class BhyEventStreaming
        {
            public string Name { get; set; }
            public int Value { get; set; }

        }
        #endregion
    }
}
