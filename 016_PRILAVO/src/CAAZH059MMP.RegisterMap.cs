/*
 * Keeps a byte-for-byte cache of a sensor register map and turns it into typed values that views
 * can bind to. Configuration fields are read straight from the cached bytes. Writing a field
 * merges it into its register byte, which a shadow map stores and announces, while a live map
 * sends it to the device through the owning object. Register reads go the other way: after a
 * cached byte changes, AssignInterpretedValue is called with its index and pushes each field of
 * that byte, or the signed word it belongs to, into the matching property. The write path is fixed
 * at construction, and two public flags choose the notification style and whether anything is
 * transmitted.
 */
using System;
using System.ComponentModel;
using GarmeZo;

namespace PrilaVo
{
    /// <summary>
    /// The register bytes of the BMI160 map, its live/shadow plumbing, the text tables its
    /// properties show, the configuration fields the driver sets (ACC_CONF 0x40, ACC_RANGE 0x41,
    /// GYR_CONF 0x42, GYR_RANGE 0x43, MAG_CONF 0x44) and the decoding of each user-page register.
    /// </summary>
    public partial class CAAZH059MMP : INotifyPropertyChanged
    {
        /// <summary>
        /// Register cache indexed by register address. Its 0x80 bytes cover addresses 0x00 to 0x7F,
        /// the range the default _memoryMapSize names. Field, Word, the register getters and
        /// AssignInterpretedValue all read from here, so a value is only as current as the last
        /// byte stored into this array.
        /// </summary>
        private byte[] _regValue = new byte[0x80];
        /// <summary>
        /// Chooses the write path in SetField for the life of the object. True keeps writes in the
        /// cache and notifies; false forwards them to the device and leaves the cache untouched.
        /// </summary>
        private readonly bool _shadowMemoryMap;
        /// <summary>
        /// Highest register address, not a length: the setter below allocates one byte more than
        /// this, so the default 0x7F matches the 128-byte initial array.
        /// </summary>
        private byte _memoryMapSize = 0x7F;
        /// <summary>
        /// Device object whose Write receives merged register bytes when this is a live map with
        /// TransmitToBoard set; it is the only outgoing path in this file.
        /// </summary>
        private readonly CAAZH059 oCAAZH059;

        /// <summary>
        /// Raised by SetField with the register index on a shadow map when UpdateControl is false,
        /// so byte-level views can redraw that one register instead of a named property; nothing
        /// happens when it has no subscribers.
        /// </summary>
        public event BinaryViewUpdate BinaryViewUpdateEvent;

        /// <summary>
        /// On a shadow map, selects property-level notification (true) over the byte-level
        /// BinaryViewUpdateEvent (false); only one of the two is attempted per write.
        /// </summary>
        public bool UpdateControl { get; set; }
        /// <summary>
        /// Gates the device write on a live map. When it is false, a set on a live map changes
        /// neither the device nor the cache.
        /// </summary>
        public bool TransmitToBoard { get; set; }
        /// <summary>Set when the chip is a BMG250, whose PMU_TRIGGER fields are one bit narrower.</summary>
        public bool Bmg250Enabled { get; set; }

        public CAAZH059MMP(CAAZH059 asic, bool shadowMemoryMap)
        {
            oCAAZH059 = asic;
            _shadowMemoryMap = shadowMemoryMap;
            // Runs last, after oCAAZH059 and _shadowMemoryMap are assigned, so it can rely on
            // both.
            InitializeInterpretedProperties();
        }

        /// <summary>
        /// Returns the cache array itself, not a copy, so a caller that writes into it changes what
        /// the getters here read. After MemorymapSize is set, a reference fetched earlier points at
        /// the discarded array.
        /// </summary>
        public byte[] MemoryMap { get { return _regValue; } }

        /// <summary>
        /// Setting this replaces the cache with a new zero-filled array of value + 1 bytes and
        /// drops every stored register; for example, 0x7F gives 128 bytes and 0xFF gives 256.
        /// Reading returns the address last set, not the array length.
        /// </summary>
        public byte MemorymapSize
        {
            get { return _memoryMapSize; }
            set { _memoryMapSize = value; _regValue = new byte[value + 1]; }
        }

        /// <summary>
        /// Display texts for the decoded settings, one entry per code. The two-entry tables serve
        /// single-bit settings, one text per bit state.
        /// </summary>
        private static readonly string[] _edgeCtrl = { "Level", "Edge" };
        private static readonly string[] _level = { "Active low", "Active high" };
        private static readonly string[] _od = { "Push-pull", "Open drain" };
        private static readonly string[] _direction = { "Input", "Output" };
        /// <summary>
        /// Sixteen latch texts for codes 0 to 15. Code 0 is non-latched, code 15 is latched, and
        /// codes 1 to 14 double in time from 312.5 us up to 2.56 s.
        /// </summary>
        private static readonly string[] _intlatchString = { "Non latched", "312.5 us", "625 us", "1.25 ms", "2.5 ms", "5 ms", "10 ms", "20 ms", "40 ms", "80 ms", "160 ms", "320 ms", "640 ms", "1.28 s", "2.56 s", "Latched" };
        private static readonly string[] _lowModeString = { "Single", "Sum" };
        /// <summary>
        /// Four hold times, each double the last after zero: 0, 640, 1280 and 2560 ms.
        /// </summary>
        private static readonly string[] _flatHoldTimeString = { "0 ms", "640 ms", "1280 ms", "2560 ms" };
        /// <summary>
        /// Eight tap windows for a three-bit code, matching the PositionLen03 field that case 99
        /// reads for InterruptTapDuration.
        /// </summary>
        private static readonly string[] _tapDuration = { "50 ms", "100 ms", "150 ms", "200 ms", "250 ms", "375 ms", "625 ms", "1000 ms" };
        private static readonly string[] _tapShock = { "50 ms", "75 ms" };
        private static readonly string[] _tapQuiet = { "30 ms", "20 ms" };
        /// <summary>
        /// Codes 0 and 3 both read "Symmetrical", so two distinct register values show the same
        /// text.
        /// </summary>
        private static readonly string[] _orientModeString = { "Symmetrical", "High asymmetrical", "Low asymmetrical", "Symmetrical" };
        private static readonly string[] _orientBlockingString = { "No blocking", "Theta blocking", "Theta or slope > 0.2 g blocking", "Theta or slope > 0.4 g blocking" };
        private static readonly string[] _orientEnableString = { "Disabled", "Enabled" };
        private static readonly string[] _orientAxesExString = { "Z axis", "X axis" };
        /// <summary>
        /// Eight sleep-trigger texts against four wake-up texts. Case 108 reads the sleep field as
        /// PositionLen03, or PositionLen02 on a BMG250, and the wake-up field as PositionLen32, or
        /// PositionLen31 on a BMG250.
        /// </summary>
        private static readonly string[] _sleepTriggerString = { "None", "No motion", "Any motion", "No or any motion", "INT1", "INT2", "INT1 or INT2", "Any interrupt" };
        private static readonly string[] _wakeUpTriggerString = { "None", "Any motion", "INT1", "INT2" };
        private static readonly string[] _sleepStateString = { "Fast power-up", "Suspend" };
        private static readonly string[] _wakeUpIntString = { "Disabled", "Enabled" };

        /// <summary>
        /// Read-only views of register 0x03 with no backing store. They are recomputed from the
        /// cached byte on every read, which is why case 3 below only raises PropertyChanged for
        /// them.
        /// </summary>
        public byte PowerModeStatusMag { get { return BitMaskPosition.GetParamValue(_regValue[0x03], BitMaskPosition.PositionLen02); } }
        public byte PowerModeStatusGyro { get { return BitMaskPosition.GetParamValue(_regValue[0x03], BitMaskPosition.PositionLen22); } }
        public byte PowerModeStatusAcc { get { return BitMaskPosition.GetParamValue(_regValue[0x03], BitMaskPosition.PositionLen42); } }

        /// <summary>
        /// The fields at 0x40 to 0x44 read and write the cached bytes through Field and SetField.
        /// AccelConfigOutputDataRate and AccelConfigBandwidth share register 0x40, so a set on one
        /// keeps the other's bits as they stand in the cache.
        /// </summary>
        public byte AccelConfigOutputDataRate { get { return Field(0x40, BitMaskPosition.PositionLen04); } set { SetField(0x40, BitMaskPosition.PositionLen04, value, "AccelConfigOutputDataRate"); } }
        public byte AccelConfigBandwidth { get { return Field(0x40, BitMaskPosition.PositionLen43); } set { SetField(0x40, BitMaskPosition.PositionLen43, value, "AccelConfigBandwidth"); } }
        public byte AccelRange { get { return Field(0x41, BitMaskPosition.PositionLen04); } set { SetField(0x41, BitMaskPosition.PositionLen04, value, "AccelRange"); } }
        public byte GyroConfigOutputDataRate { get { return Field(0x42, BitMaskPosition.PositionLen04); } set { SetField(0x42, BitMaskPosition.PositionLen04, value, "GyroConfigOutputDataRate"); } }
        /// <summary>
        /// GyroConfigBandwidth uses the PositionLen42 descriptor, while the accelerometer bandwidth
        /// uses PositionLen43. The two are therefore not interchangeable, even though both sit
        /// beside a PositionLen04 rate field.
        /// </summary>
        public byte GyroConfigBandwidth { get { return Field(0x42, BitMaskPosition.PositionLen42); } set { SetField(0x42, BitMaskPosition.PositionLen42, value, "GyroConfigBandwidth"); } }
        /// <summary>
        /// GyroRange uses PositionLen03, unlike the PositionLen04 of AccelRange at 0x41.
        /// </summary>
        public byte GyroRange { get { return Field(0x43, BitMaskPosition.PositionLen03); } set { SetField(0x43, BitMaskPosition.PositionLen03, value, "GyroRange"); } }
        /// <summary>
        /// Only the PositionLen04 field of 0x44 is exposed; other bits of that register are kept by
        /// SetField's merge but never shown here.
        /// </summary>
        public byte MagConfigOutputDataRate { get { return Field(0x44, BitMaskPosition.PositionLen04); } set { SetField(0x44, BitMaskPosition.PositionLen04, value, "MagConfigOutputDataRate"); } }

        /// <summary>
        /// Extracts one field from the cached byte and never reads the device. On a live map the
        /// result is whatever was last stored into _regValue, not the value just set.
        /// </summary>
        private byte Field(byte index, BitMaskPosition.S_ParamDesc position)
        {
            return BitMaskPosition.GetParamValue(_regValue[index], position);
        }

        /// <summary>
        /// Merges a configuration field into its register: the shadow map keeps the byte and tells
        /// the views, the live map writes it to the chip when TransmitToBoard is set.
        /// </summary>
        private void SetField(byte index, BitMaskPosition.S_ParamDesc position, byte value, string name)
        {
            // The merge starts from the cached byte, not a fresh device read, so the other fields
            // of the register are written back with their cached contents.
            byte registerValue = BitMaskPosition.SetParamValue(_regValue[index], position, value);
            // Live maps skip this branch, so a set on a live map never updates their cache.
            if (_shadowMemoryMap)
            {
                _regValue[index] = registerValue;
                // PropertyChanged carries the caller's name, which is why each setter above passes
                // its own property name; the byte-level event is used instead when UpdateControl
                // is false.
                if (UpdateControl) OnPropertyChanged(name);
                else BinaryViewUpdateEvent?.Invoke(index);
            }
            else if (TransmitToBoard)
            {
                // Only the merged byte goes out. No change notification is raised on this path,
                // and the cache holds the new value only once something else stores the register
                // again.
                oCAAZH059.Write(index, registerValue);
            }
        }

        /// <summary>
        /// Joins two cached bytes little-endian into a signed 16-bit value: the byte at lsbIndex is
        /// the low half and the byte at lsbIndex + 1 the high half. For example, 0x34 at 18 and
        /// 0xFF at 19 give 0xFF34, which the cast to short turns into -204.
        /// </summary>
        private short Word(int lsbIndex)
        {
            // Shift binds tighter than OR, so the high byte moves up before the merge. Both bytes
            // are promoted to int first, and the short cast keeps the low 16 bits as two's
            // complement.
            return (short)(_regValue[lsbIndex] | _regValue[lsbIndex + 1] << 8);
        }

        /// <summary>
        /// Raw byte aliases into the cache. Their getters and setters touch _regValue directly,
        /// with no field masking and no notification.
        /// </summary>
        private byte AccelDataXLSB { get { return _regValue[18]; } set { _regValue[18] = value; } }
        private byte AccelDataXMSB { get { return _regValue[19]; } set { _regValue[19] = value; } }
        private byte AccelDataYLSB { get { return _regValue[20]; } set { _regValue[20] = value; } }
        private byte AccelDataYMSB { get { return _regValue[21]; } set { _regValue[21] = value; } }
        private byte AccelDataZLSB { get { return _regValue[22]; } set { _regValue[22] = value; } }
        private byte AccelDataZMSB { get { return _regValue[23]; } set { _regValue[23] = value; } }
        private byte FIFOLengthLSB { get { return _regValue[34]; } set { _regValue[34] = value; } }
        private byte FIFOLengthMSB { get { return _regValue[35]; } set { _regValue[35] = value; } }
        private byte GyroDataXLSB { get { return _regValue[12]; } set { _regValue[12] = value; } }
        private byte GyroDataXMSB { get { return _regValue[13]; } set { _regValue[13] = value; } }
        private byte GyroDataYLSB { get { return _regValue[14]; } set { _regValue[14] = value; } }
        private byte GyroDataYMSB { get { return _regValue[15]; } set { _regValue[15] = value; } }
        private byte GyroDataZLSB { get { return _regValue[16]; } set { _regValue[16] = value; } }
        private byte GyroDataZMSB { get { return _regValue[17]; } set { _regValue[17] = value; } }
        private byte MagDataXLSB { get { return _regValue[4]; } set { _regValue[4] = value; } }
        private byte MagDataXMSB { get { return _regValue[5]; } set { _regValue[5] = value; } }
        private byte MagDataYLSB { get { return _regValue[6]; } set { _regValue[6] = value; } }
        private byte MagDataYMSB { get { return _regValue[7]; } set { _regValue[7] = value; } }
        private byte MagDataZLSB { get { return _regValue[8]; } set { _regValue[8] = value; } }
        private byte MagDataZMSB { get { return _regValue[9]; } set { _regValue[9] = value; } }
        private byte RhallLSB { get { return _regValue[10]; } set { _regValue[10] = value; } }
        private byte RhallMSB { get { return _regValue[11]; } set { _regValue[11] = value; } }
        private byte SensorTimeLSB { get { return _regValue[24]; } set { _regValue[24] = value; } }
        private byte SensorTimeMSB { get { return _regValue[26]; } set { _regValue[26] = value; } }
        private byte TemperatureLSB { get { return _regValue[32]; } set { _regValue[32] = value; } }
        private byte TemperatureMSB { get { return _regValue[33]; } set { _regValue[33] = value; } }

        /// <summary>
        /// Backing stores for the decoded values. AssignInterpretedValue assigns the named members
        /// built on them, not these fields.
        /// </summary>
        private string _accelFIFODowns;
        private byte _accelMode;
        private string _anyDurationValue;
        private string _anyThresholdValue;
        private string _flatHoldTime;
        private string _flatTheta;
        private string _gyroFIFODowns;
        private byte _gyroMode;
        private string _highGDurationValue;
        private string _highGHysteresis;
        private string _highGThreshold;
        private string _int1DirLevel;
        private string _int1EdgeControl;
        private string _int1EdgeLevel;
        private string _int1OD;
        private string _int2DirLevel;
        private string _int2EdgeControl;
        private string _int2EdgeLevel;
        private string _int2OD;
        private string _intLatch;
        private string _lowGDurationValue;
        private string _lowGHysteresisValue;
        private string _lowGModeValue;
        private string _lowGThresholdValue;
        private string _lowHigh;
        private short _offsetGyroXValue;
        private short _offsetGyroYValue;
        private short _offsetGyroZValue;
        private string _orientAxesExchange;
        private string _orientBlocking;
        private string _orientEnable;
        private string _orientHysteresis;
        private string _orientMode;
        private string _orientTheta;
        private Page _page;
        private string _pludDown;
        private byte _significantAnyMotionEnable;
        private string _sleepState;
        private string _sleepTrigger;
        private string _slowDurationValue;
        private string _slowSelectionValue;
        private string _slowThresholdValue;
        private bool _stepCountEnable;
        private byte _stepCounterMode;
        private bool _stepDetectorEnable;
        private string _tapDown;
        private string _tapDurationValue;
        private string _tapQuietValue;
        private string _tapShockvalue;
        private string _tapThresholdValue;
        private string _wakeUpInt;
        private string _wakeUpTrigger;
        private bool bFastOffsetCompenGyroEnable;
        private bool bInterruptConfigInt1Direction;
        private bool bInterruptConfigInt1EdgeControl;
        private bool bInterruptConfigInt1Level;
        private bool bInterruptConfigInt1OpenDrain;
        private bool bInterruptConfigInt2Direction;
        private bool bInterruptConfigInt2EdgeControl;
        private bool bInterruptConfigInt2Level;
        private bool bInterruptConfigInt2OpenDrain;
        private bool bInterruptDataAnymotionSource;
        private bool bInterruptDataLowHighSource;
        private bool bInterruptDataTapSource;
        private bool bInterruptLowGMode;
        private bool bInterruptMapInt1AnyMotion;
        private bool bInterruptMapInt1DataReady;
        private bool bInterruptMapInt1DoubleTap;
        private bool bInterruptMapInt1FifoFull;
        private bool bInterruptMapInt1FifoWatermark;
        private bool bInterruptMapInt1Flat;
        private bool bInterruptMapInt1HighG;
        private bool bInterruptMapInt1LowG;
        private bool bInterruptMapInt1NoMotion;
        private bool bInterruptMapInt1Orientation;
        private bool bInterruptMapInt1PMU;
        private bool bInterruptMapInt1SingleTap;
        private bool bInterruptMapInt2AnyMotion;
        private bool bInterruptMapInt2DataReady;
        private bool bInterruptMapInt2DoubleTap;
        private bool bInterruptMapInt2FifoFull;
        private bool bInterruptMapInt2FifoWatermark;
        private bool bInterruptMapInt2Flat;
        private bool bInterruptMapInt2HighG;
        private bool bInterruptMapInt2LowG;
        private bool bInterruptMapInt2NoMotion;
        private bool bInterruptMapInt2Orientation;
        private bool bInterruptMapInt2PMU;
        private bool bInterruptMapInt2SingleTap;
        private bool bInterruptOrientAxesExchange;
        private bool bInterruptOrientUpDownBit;
        private bool bInterruptSlowNoMotionSelect;
        private bool bInterruptTapQuiet;
        private bool bInterruptTapShock;
        private bool bNvmProgrammingEnable;
        private bool bOffsetCompenAccelEnable;
        private bool bOffsetCompenConfigSpiEnable;
        private bool bOffsetCompenGyroEnable;
        private bool bPmuTriggerGyroSleepState;
        private bool bPmuTriggerGyroWakeupInit;
        private bool bSelfTestAccelAmplitude;
        private bool bSelfTestAccelSign;
        private bool bSelfTestGyroStart;
        private bool bSerialInterfaceConfigI2CWatchdogTimerEna;
        private bool bSerialInterfaceConfigI2CWatchdogTimerSel;
        private bool bSerialInterfaceConfigSPI;
        private byte byFastOffsetCompenAccelX;
        private byte byFastOffsetCompenAccelY;
        private byte byFastOffsetCompenAccelZ;
        private byte byInterruptAnyMotionDuration;
        private byte byInterruptAnyMotionThreshold;
        private byte byInterruptDataLowHighDownsampling;
        private byte byInterruptDataPludDownSampling;
        private byte byInterruptDataTapDownsampling;
        private byte byInterruptFlatHoldTime;
        private byte byInterruptFlatHysteresis;
        private byte byInterruptFlatThresholdAngle;
        private byte byInterruptHighGDelayTime;
        private byte byInterruptHighGHysteresis;
        private byte byInterruptHighGThreshold;
        private byte byInterruptLowGDelayTime;
        private byte byInterruptLowGHysteresis;
        private byte byInterruptLowGThreshold;
        private byte byInterruptMode;
        private byte byInterruptOrientationBlockingAngle;
        private byte byInterruptSlowNoMotionDuration;
        private byte byInterruptSlowNoMotionThreshold;
        private byte byInterruptTapDuration;
        private byte byInterruptTapOrientBlocking;
        private byte byInterruptTapOrientHysteresis;
        private byte byInterruptTapOrientMode;
        private byte byInterruptTapThreshold;
        /// <summary>
        /// Accelerometer offsets are signed bytes: cases 113 to 115 cast the whole register, so
        /// 0xF0 is stored as -16 and 0x7F as 127.
        /// </summary>
        private sbyte byOffsetCompenAccelX;
        private sbyte byOffsetCompenAccelY;
        private sbyte byOffsetCompenAccelZ;
        private byte byOffsetCompenConfigNVMCounter;
        private byte byOffsetCompenConfigSpareTrimBit;
        /// <summary>
        /// Gyro offset low parts come from registers 116 to 118 as unsigned bytes; their upper
        /// parts are separate fields read from register 119.
        /// </summary>
        private byte byOffsetCompenGyroX;
        private byte byOffsetCompenGyroXMSB;
        private byte byOffsetCompenGyroY;
        private byte byOffsetCompenGyroYMSB;
        private byte byOffsetCompenGyroZ;
        private byte byOffsetCompenGyroZMSB;
        private byte byPmuTriggerGyroSleep;
        private byte byPmuTriggerGyroWakeup;
        private byte bySelfTestAccelAxis;
        private byte bySerialInterfaceConfigMode;
        /// <summary>
        /// These short fields hold the words built from byte pairs, so each ranges from -32768 to
        /// 32767.
        /// </summary>
        private short sAccelDataX;
        private short sAccelDataY;
        private short sAccelDataZ;
        private short sFIFOLength;
        private short sGyroDataX;
        private short sGyroDataY;
        private short sGyroDataZ;
        private short sMagDataX;
        private short sMagDataY;
        private short sMagDataZ;
        private short sRhall;
        private short sSensorTime;
        private short sTemperature;

        /// <summary>Decodes one user-page register byte into the properties of its fields.</summary>
        public void AssignInterpretedValue(byte index)
        {
            // Call this after the byte at index has been stored in _regValue, because the switch
            // reads the cache and never the device. Indices with no case do nothing and raise no
            // notification from here: 0 to 2, 27 to 31, 36 to 81 (which includes the 0x40 to 0x44
            // configuration bytes), 110, 111, 120 to 122, and anything above 123.
            switch (index)
            {
                // Register 3 has no stored decoded value. Raising the three names makes bound
                // views re-read the getters above, which compute from the new byte.
                case 3:
                    OnPropertyChanged("PowerModeStatusAcc"); OnPropertyChanged("PowerModeStatusGyro"); OnPropertyChanged("PowerModeStatusMag");
                    break;
                // Each byte of a pair recomputes the same word from both cached halves, so
                // whichever byte arrives last produces the final value. After only the low byte is
                // stored, the word combines it with the old high byte.
                case 4:
                    MagDataX = Word(4);
                    break;
                case 5:
                    MagDataX = Word(4);
                    break;
                case 6:
                    MagDataY = Word(6);
                    break;
                case 7:
                    MagDataY = Word(6);
                    break;
                case 8:
                    MagDataZ = Word(8);
                    break;
                case 9:
                    MagDataZ = Word(8);
                    break;
                case 10:
                    Rhall = Word(10);
                    break;
                case 11:
                    Rhall = Word(10);
                    break;
                case 12:
                    GyroDataX = Word(12);
                    break;
                case 13:
                    GyroDataX = Word(12);
                    break;
                case 14:
                    GyroDataY = Word(14);
                    break;
                case 15:
                    GyroDataY = Word(14);
                    break;
                case 16:
                    GyroDataZ = Word(16);
                    break;
                case 17:
                    GyroDataZ = Word(16);
                    break;
                case 18:
                    AccelDataX = Word(18);
                    break;
                case 19:
                    AccelDataX = Word(18);
                    break;
                case 20:
                    AccelDataY = Word(20);
                    break;
                case 21:
                    AccelDataY = Word(20);
                    break;
                case 22:
                    AccelDataZ = Word(22);
                    break;
                case 23:
                    AccelDataZ = Word(22);
                    break;
                // A change to byte 24, 25 or 26 triggers the recompute, but the value is built
                // from bytes 24 and 25 only.
                case 24:
                    SensorTime = (short)(_regValue[24] | _regValue[25] << 8);
                    break;
                case 25:
                    SensorTime = (short)(_regValue[24] | _regValue[25] << 8);
                    break;
                case 26:
                    SensorTime = (short)(_regValue[24] | _regValue[25] << 8);
                    break;
                // Temperature and FIFO length follow the same pairing as the data words, at bytes
                // 32 to 33 and 34 to 35.
                case 32:
                    Temperature = Word(32);
                    break;
                case 33:
                    Temperature = Word(32);
                    break;
                case 34:
                    FIFOLength = Word(34);
                    break;
                case 35:
                    FIFOLength = Word(34);
                    break;
                // Only the PositionLen31 field of register 82 is decoded; no other bit of this
                // byte is reflected here.
                case 82:
                    StepDetectorEnable = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    break;
                case 83:
                    // Eight single-bit flags. Convert.ToBoolean maps any nonzero field to true, so
                    // a one-bit field gives false for 0 and true for 1. INT1 settings use
                    // descriptors 01 to 31 and INT2 settings use 41 to 71.
                    InterruptConfigInt1EdgeControl = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    InterruptConfigInt1Level = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    InterruptConfigInt1OpenDrain = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    InterruptConfigInt1Direction = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    InterruptConfigInt2EdgeControl = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    InterruptConfigInt2Level = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    InterruptConfigInt2OpenDrain = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    InterruptConfigInt2Direction = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;
                case 84:
                    // Only the PositionLen04 field is taken, so other bits of register 84 do not
                    // affect InterruptMode.
                    InterruptMode = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04);
                    break;
                case 85:
                    // Register 85 maps eight events to INT1, and register 87 maps the same eight,
                    // in the same descriptor order, to INT2.
                    InterruptMapInt1LowG = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    InterruptMapInt1HighG = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    InterruptMapInt1AnyMotion = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    InterruptMapInt1NoMotion = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    InterruptMapInt1DoubleTap = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    InterruptMapInt1SingleTap = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    InterruptMapInt1Orientation = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    InterruptMapInt1Flat = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;
                // Register 86 feeds both pins: the first four descriptors set INT2 flags and the
                // last four set INT1 flags.
                case 86:
                    InterruptMapInt2PMU = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    InterruptMapInt2FifoFull = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    InterruptMapInt2FifoWatermark = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    InterruptMapInt2DataReady = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    InterruptMapInt1PMU = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    InterruptMapInt1FifoFull = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    InterruptMapInt1FifoWatermark = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    InterruptMapInt1DataReady = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;
                case 87:
                    InterruptMapInt2LowG = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    InterruptMapInt2HighG = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    InterruptMapInt2AnyMotion = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    InterruptMapInt2NoMotion = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    InterruptMapInt2DoubleTap = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    InterruptMapInt2SingleTap = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    InterruptMapInt2Orientation = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    InterruptMapInt2Flat = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;
                // Two numbers and two flags come from one byte; the downsampling values are
                // three-bit fields (PositionLen03 and PositionLen43) and are stored as numbers,
                // not flags.
                case 88:
                    InterruptDataTapDownsampling = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03);
                    InterruptDataTapSource = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    InterruptDataLowHighDownsampling = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen43);
                    InterruptDataLowHighSource = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;
                case 89:
                    InterruptDataPludDownSampling = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03);
                    InterruptDataAnymotionSource = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;
                case 90:
                    // Full-byte registers use PositionLen08, so the value is the cached byte
                    // unchanged, from 0 to 255.
                    InterruptLowGDelayTime = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                case 91:
                    InterruptLowGThreshold = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                // Three settings share this byte: low-g hysteresis, the low-g mode flag and high-g
                // hysteresis.
                case 92:
                    InterruptLowGHysteresis = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02);
                    InterruptLowGMode = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    InterruptHighGHysteresis = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62);
                    break;
                case 93:
                    InterruptHighGDelayTime = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                case 94:
                    InterruptHighGThreshold = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                // Any-motion duration and slow/no-motion duration share register 95, read through
                // PositionLen02 and PositionLen26.
                case 95:
                    InterruptAnyMotionDuration = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02);
                    InterruptSlowNoMotionDuration = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen26);
                    break;
                case 96:
                    InterruptAnyMotionThreshold = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                case 97:
                    InterruptSlowNoMotionThreshold = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                // SignificantAnyMotionEnable is kept as a byte, not converted to bool like the
                // PositionLen01 flag read after it.
                case 98:
                    SignificantAnyMotionEnable = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11);
                    InterruptSlowNoMotionSelect = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    break;
                case 99:
                    InterruptTapDuration = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03);
                    InterruptTapShock = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    InterruptTapQuiet = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;
                // Tap threshold comes from the PositionLen05 field rather than the full byte.
                case 100:
                    InterruptTapThreshold = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05);
                    break;
                case 101:
                    InterruptOrientMode = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02);
                    InterruptOrientBlocking = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22);
                    InterruptOrientHysteresis = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44);
                    break;
                // Blocking angle is a PositionLen06 field; the two flags come from PositionLen61
                // and PositionLen71 of the same byte.
                case 102:
                    InterruptOrientationBlockingAngle = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen06);
                    InterruptOrientUpDownBit = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    InterruptOrientAxesExchange = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;
                case 103:
                    InterruptFlatThresholdAngle = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen06);
                    break;
                case 104:
                    InterruptFlatHysteresis = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04);
                    InterruptFlatHoldTime = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42);
                    break;
                // Accelerometer fast-offset targets are decoded Z, Y, X in rising descriptor
                // order, followed by the gyro enable flag.
                case 105:
                    FastOffsetCompenAccelZ = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02);
                    FastOffsetCompenAccelY = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22);
                    FastOffsetCompenAccelX = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42);
                    FastOffsetCompenGyroEnable = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    break;
                case 106:
                    NvmProgrammingEnable = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    break;
                case 107:
                    SerialInterfaceConfigSPI = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    SerialInterfaceConfigI2CWatchdogTimerSel = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    SerialInterfaceConfigI2CWatchdogTimerEna = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    SerialInterfaceConfigMode = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42);
                    break;
                // Bmg250Enabled picks the narrower descriptors for both trigger fields, so it must
                // be set before this case runs. Flipping it later leaves the previously decoded
                // values in place until register 108 is decoded again.
                case 108:
                    PmuTriggerGyroSleepState = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    PmuTriggerGyroWakeupInit = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    PmuTriggerGyroSleep = BitMaskPosition.GetParamValue(_regValue[index], Bmg250Enabled ? BitMaskPosition.PositionLen02 : BitMaskPosition.PositionLen03);
                    PmuTriggerGyroWakeup = BitMaskPosition.GetParamValue(_regValue[index], Bmg250Enabled ? BitMaskPosition.PositionLen31 : BitMaskPosition.PositionLen32);
                    break;
                // Axis is read as a number from PositionLen02; sign, amplitude and gyro start are
                // single-bit flags.
                case 109:
                    SelfTestAccelAxis = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02);
                    SelfTestAccelSign = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    SelfTestAccelAmplitude = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    SelfTestGyroStart = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    break;
                // Spare trim bits, the NVM counter and SPI enable come from one byte. They are
                // assigned in a different order from their descriptors, which does not matter
                // because each reads the same cached value.
                case 112:
                    OffsetCompenConfigSpareTrimBit = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen13);
                    OffsetCompenConfigNVMCounter = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44);
                    OffsetCompenConfigSpiEnable = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    break;
                // Casting to sbyte reinterprets the byte as two's complement: 0xF0 becomes -16 and
                // 0x80 becomes -128.
                case 113:
                    OffsetCompenAccelX = (sbyte)BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                case 114:
                    OffsetCompenAccelY = (sbyte)BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                case 115:
                    OffsetCompenAccelZ = (sbyte)BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                // Gyro offset low bytes stay unsigned; their upper bits arrive separately in
                // register 119.
                case 116:
                    OffsetCompenGyroX = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                case 117:
                    OffsetCompenGyroY = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                case 118:
                    OffsetCompenGyroZ = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08);
                    break;
                // Register 119 carries the upper parts of all three gyro offsets plus the two
                // offset-enable flags. It is decoded on its own, without touching the low parts
                // from 116 to 118.
                case 119:
                    OffsetCompenGyroXMSB = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02);
                    OffsetCompenGyroYMSB = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22);
                    OffsetCompenGyroZMSB = BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42);
                    OffsetCompenAccelEnable = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    OffsetCompenGyroEnable = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;
                // The step counting enable sits in register 123, apart from the step detector flag
                // decoded from register 82.
                case 123:
                    StepCountEnable = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    break;
            }
        }
    }
}
