/*
 * Describes a sensor chip's registers, command bytes, modes and memory pages, and keeps values
 * read from it as properties that a bound view can follow. Trim bytes arrive one register address
 * at a time through AssignMagTrimValues, which rebuilds two-byte values from a low byte followed
 * by a high byte. Page switching goes out through SetPage, which writes a page byte to address
 * 0x7F, waits, and calls ReadImage. InterpretPages turns a page byte read back into PageSelected
 * and an address offset. The string configuration properties each store their text and call
 * OnPropertyChanged, while InitializeInterpretedProperties sets their starting texts directly in
 * the backing fields.
 */
using GarmeZo;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace PrilaVo
{
    /// <summary>
    /// This class holds all the interface for BMD160 Asic/MCU.
    /// </summary>
    public partial class CAAZH059MMP : INotifyPropertyChanged
    {
        #region enum declarations.

        /// <summary>
        /// Values 0 to 3 follow declaration order, and GetModeValue casts a decoded bit field
        /// straight into this type. The first three line up with CommandRegister: Accel_Suspend
        /// plus the mode value gives 0x10, 0x11 and 0x12, and LowPower2 has no matching command
        /// byte.
        /// </summary>
        public enum AccelerometerMode
        {
            Suspend,
            Normal,
            LowPower1,
            LowPower2,
        }

        /// <summary>
        /// Within each sensor group the command byte is a base plus the matching mode enum value,
        /// for example Gyro_FastPowerUp is 0x14 + 3 = 0x17 and Mag_LowPower1 is 0x18 + 2 = 0x1A;
        /// reordering a mode enum breaks that correspondence.
        /// </summary>
        public enum CommandRegister : byte
        {
            Accel_Suspend = 0x10,
            Accel_Normal = 0x11,
            Accel_LowPower1 = 0x12,
            Gyro_Suspend = 0x14,
            Gyro_Normal = 0x15,
            Gyro_Reserved = 0x16,
            Gyro_FastPowerUp = 0x17,
            Mag_Suspend = 0x18,
            Mag_Normal = 0x19,
            Mag_LowPower1 = 0x1A,
            ResetInterrupt = 0xB1,
            SoftReset = 0xB6
        };

        /// <summary>
        /// Reserved holds value 2 so that FastPowerUp stays at 3, the same offset Gyro_FastPowerUp
        /// has from Gyro_Suspend.
        /// </summary>
        public enum GyroscopeMode
        {
            Suspend,
            Normal,
            Reserved,
            FastPowerUp,
        }

        /// <summary>
        /// Mag_Suspend through Mag_LowPower1 are 0x18 plus the first three values here; LowPower2
        /// has no command byte.
        /// </summary>
        public enum MagnetometerMode
        {
            Suspend,
            Normal,
            LowPower1,
            LowPower2,
        }

        /// <summary>
        /// Three step counter settings, each paired by name with one entry of
        /// StepConfig0_StepCounterMode and one of StepConfig1_StepCounterMode.
        /// </summary>
        private enum Mode_StepCounter
        {
            Normal,
            Sensitive,
            Robust,
        }

        /// <summary>
        /// The offsets InterpretPages assigns to PageAddressThreshold equal each member's value
        /// times 0x80, from 0x0000 for UserPage to 0x0180 for GyroTrimPage, so declaration order
        /// matters.
        /// </summary>
        public enum Page
        {
            UserPage,           //Page address 0x80-0x8F
            ChipLevelTrimPage,  //Page address 0x90-0x9F
            AccelTrimPage,      //Page address 0xA0-0xAF
            GyroTrimPage        //Page address 0xB0-0xBF
        }

        /// <summary>
        /// Member values are not the g figures in the names (Range_2g is 3), so code that needs the
        /// number must use the enum value, and a cast from any other integer yields an unnamed
        /// member without error.
        /// </summary>
        public enum Range
        {
            Range_2g = 3,
            Range_4g = 5,
            Range_8g = 8,
            Range_16g = 12,
        }

        /// <summary>
        /// The enum is int-backed, so address users cast to byte, as AssignMagTrimValues does in
        /// its case labels. Addresses 0x25 to 0x3F, 0x48 to 0x4A, 0x6E, 0x6F, 0x78, 0x79, 0x7C,
        /// 0x7D and 0x7F have no member, which is why 0x6E, 0x6F and 0x7F appear as bare numbers
        /// elsewhere.
        /// </summary>
        public enum Register
        {
            ChipID = 0X00,


            RevisionIDMajor = 0X01,
            SensorError = 0X02,
            PowerModeStatus = 0X03,


            MagDataXLSB = 0X04,
            MagDataXMSB = 0X05,


            MagDataYLSB = 0X06,
            MagDataYMSB = 0X07,


            MagDataZLSB = 0X08,
            MagDataZMSB = 0X09,


            RhallLSB = 0X0A,
            RhalMSB = 0X0B,


            GyroDataXLSB = 0X0C,
            GyroDataXMSB = 0X0D,


            GyroDataYLSB = 0X0E,
            GyroDataYMSB = 0X0F,


            GyroDataZLSB = 0X10,
            GyroDataZMSB = 0X11,


            AccelDataXLSB = 0X12,
            AccelDataXMSB = 0X13,


            AccelDataYLSB = 0X14,
            AccelDataYMSB = 0X15,


            AccelDataZLSB = 0X16,
            AccelDataZMSB = 0X17,


            SensorTimeLSB = 0X18,
            SensorTimeMB = 0X19,
            SensorTimeMSB = 0X1A,


            SensorStatus = 0X1B,
            InterruptStatus0 = 0X1C,
            InterruptStatus1 = 0X1D,
            InterruptStatus2 = 0X1E,
            InterruptStatus3 = 0X1F,


            Temperature0 = 0X20,
            Temperature1 = 0X21,
            FIFOLengthLSB = 0X22,
            FIFOLengthMSB = 0X23,
            FIFOData = 0X24,


            AccelConfig = 0X40,
            AccelRange = 0X41,
            GyroConfig = 0X42,
            GyroRange = 0X43,
            MagConfigOutputDataRate = 0X44,


            FifoDownsampling = 0X45,
            FifoConfig0 = 0X46,


            FifoConfig1 = 0X47,
            MagInterface0 = 0X4B,
            MagInterface1 = 0X4C,
            MagInterface2 = 0X4D,
            MagInterface3 = 0X4E,
            MagInterface4 = 0X4F,


            InterruptEnable0 = 0X50,
            InterruptEnable1 = 0X51,
            InterruptEnable2 = 0X52,
            InterruptConfig = 0X53,
            InterruptMode = 0X54,
            InterruptMap0 = 0X55,
            InterruptMap1 = 0X56,
            InterruptMap2 = 0X57,
            InterruptData0 = 0X58,
            InterruptData1 = 0X59,
            InterruptLowHigh0 = 0X5A,
            InterruptLowHigh1 = 0X5B,
            InterruptLowHigh2 = 0X5C,
            /// <summary>
            /// From here through OffsetCompen0 the values double as trim addresses in
            /// AssignMagTrimValues, which matches them by number, so changing a value here moves a
            /// trim field.
            /// </summary>
            InterruptHighHigh3 = 0X5D,
            InterruptHighHigh4 = 0X5E,
            InterruptAnyMotion0 = 0X5F,
            InterruptAnyMotion1 = 0X60,
            InterruptSlowNoMotionThreshold = 0X61,
            InterruptSlowNoMotionSelect = 0X62,


            InterruptTap0 = 0X63,
            InterruptTapThreshold = 0X64,
            InterruptTapOrient0 = 0X65,
            InterruptOrientation1 = 0X66,
            InterruptFlat0 = 0X67,
            InterruptFlat1 = 0X68,
            FastOffsetCompen = 0X69,
            NvmProgrammingEnable = 0X6A,
            SerialInterfaceConfig = 0X6B,
            PmuTrigger = 0X6C,
            SelfTestAccel = 0X6D,
            OffsetCompenConfig = 0X70,
            OffsetCompen0 = 0X71,
            OffsetCompen1 = 0X72,
            OffsetCompen2 = 0X73,
            OffsetCompen3 = 0X74,
            OffsetCompen4 = 0X75,
            OffsetCompen5 = 0X76,
            OffsetCompen6 = 0X77,
            StepConfig0 = 0X7A,
            StepConfig1 = 0X7B,
            CommandRegister = 0X7E
        };

        /// <summary>
        /// Tags carried by the AsicProperty delegate; values follow declaration order from 0.
        /// </summary>
        public enum ResponseType
        {
            AccelBW,
            AccelRange,
            AccelODR,
            AccelMode,
            AccelUnderSampling,
            MagMode,
            MagODR,
            GyroBW,
            GyroRange,
            GyroODR,
            GyroMode,
        }

        /// <summary>
        /// Byte for the StepConfig0 register in each mode, paired by name with
        /// StepConfig1_StepCounterMode.
        /// </summary>
        private enum StepConfig0_StepCounterMode
        {
            Normalmode = 0x15,
            Sensitivemode = 0x2D,
            Robustmode = 0x1D
        }

        /// <summary>
        /// Sensitivemode has no bits set here, unlike the other two settings.
        /// </summary>
        private enum StepConfig1_StepCounterMode
        {
            Normalmode = 0x03,
            Sensitivemode = 0x0,
            Robustmode = 0x07
        }
        #endregion

        #region Trim Properties
        /// <summary>
        /// Signed trim bytes such as this come from a cast in AssignMagTrimValues, so a read byte
        /// of 0xFF becomes -1.
        /// </summary>
        public sbyte XOffset { get; set; }
        public sbyte YOffset { get; set; }
        public byte RefMatch { get; set; }
        public byte XCoordinate { get; set; }
        public byte YCoordinate { get; set; }
        public byte DeltaRoverRLsb { get; set; }
        public byte DeltaRoverRMsb { get; set; }
        /// <summary>
        /// Two-byte values like this are built in place by AssignMagTrimValues; between the
        /// low-byte and high-byte reads they hold only the low byte.
        /// </summary>
        public short DeltaRoverR { get; set; }
        public sbyte XGain { get; set; }
        public sbyte YGain { get; set; }
        public byte WaferIdLsb { get; set; }
        public byte WaferIdMsb { get; set; }
        public ushort WaferId { get; set; }
        public byte SVoLsb { get; set; }
        public byte SVoMsb { get; set; }
        public short SVo { get; set; }
        public byte SiLsb { get; set; }
        public byte SiMsb { get; set; }
        public ushort Si { get; set; }
        public byte R25Lsb { get; set; }
        public byte R25Msb { get; set; }
        public ushort R25 { get; set; }
        public byte TCoLsb { get; set; }
        public byte TCoMsb { get; set; }
        public short TCo { get; set; }
        public byte Tcs1TCR { get; set; }
        public byte Tcs2TCR { get; set; }

        #endregion

        /// <summary>
        /// Routes one byte read at register address index into the matching trim property; an
        /// address with no case changes nothing. Each two-byte value needs its low-byte address
        /// first: that case assigns the byte, clearing the upper half, and the high-byte case
        /// stores the byte and ORs it in shifted left by 8. Example for DeltaRoverR: 0x34 at 0x62
        /// gives 0x0034, then 0x12 at 0x63 gives 0x1234. If the high byte comes first, the later
        /// low-byte assignment erases it.
        /// </summary>
        public void AssignMagTrimValues(byte index, byte value)
        {
            switch (index)
            {
                case (byte)Register.InterruptHighHigh3:
                    
                    XOffset = (sbyte)value;
                    break;

                case (byte)Register.InterruptHighHigh4:
                   
                    YOffset = (sbyte)value;
                    break;

                case (byte)Register.InterruptAnyMotion0:
                    
                    RefMatch = value;
                    break;

                case (byte)Register.InterruptAnyMotion1:
                   
                    XCoordinate = value;
                    break;

                case (byte)Register.InterruptSlowNoMotionThreshold:

                    YCoordinate = value;
                    break;

                case (byte)Register.InterruptSlowNoMotionSelect:
                    
                    DeltaRoverR = value;
                    break;

                case (byte)Register.InterruptTap0:

                    DeltaRoverRMsb = value;
                    // OR works because the upper 8 bits are zero after the low-byte case. A high
                    // byte of 0x80 or more gives a negative short when the conversion is
                    // unchecked, so 0xFF then 0xFF yields -1.
                    DeltaRoverR |= (short)(DeltaRoverRMsb << 8);
                    break;

                case (byte)Register.InterruptTapThreshold:
                   
                    XGain = (sbyte)value;
                    break;

                case (byte)Register.InterruptTapOrient0:
                    
                    YGain = (sbyte)value;
                    break;

                case (byte)Register.InterruptOrientation1:
                    
                    WaferId = value;
                    break;

                case (byte)Register.InterruptFlat0:
                   
                    WaferIdMsb = value;
                    // Because this ORs, a second high byte without a fresh low byte keeps the
                    // earlier high bits set; WaferId is unsigned, so 0xFF then 0xFF gives 65535.
                    WaferId |= (ushort)(WaferIdMsb << 8);
                    break;

                case (byte)Register.InterruptFlat1:
                    
                    // SVo and TCo are signed like DeltaRoverR, while WaferId, Si and R25 are
                    // unsigned.
                    SVo = value;
                    break;

                case (byte)Register.FastOffsetCompen:
                   
                    SVoMsb = value;
                    SVo |= (short)(SVoMsb << 8);
                    break;

                case (byte)Register.NvmProgrammingEnable:

                    Si = value;
                    break;

                case (byte)Register.SerialInterfaceConfig:

                    SiMsb = value;
                    Si |= (ushort)(SiMsb << 8);
                    break;

                case (byte)Register.PmuTrigger:

                    R25 = value;
                    break;

                case (byte)Register.SelfTestAccel:

                    R25Msb = value;
                    R25 |= (ushort)(R25Msb << 8);
                    break;

                // No Register member has the values 0x6E and 0x6F, so these two labels are bare
                // addresses between SelfTestAccel at 0x6D and OffsetCompenConfig at 0x70.
                case 0x6E:
                    
                    TCo = value;
                    break;

                case 0x6F:
                    TCoMsb = value;
                    TCo |= (short)(TCoMsb << 8);
                    break;

                // The last two addresses hold single-byte values with no low and high pairing.
                case (byte)Register.OffsetCompenConfig:
                    Tcs1TCR = value;
                    break;

                case (byte)Register.OffsetCompen0:
                    Tcs2TCR = value;
                    break;
            }
        }

        /// <summary>
        /// Callback shape taking a ResponseType and a byte index.
        /// </summary>
        public delegate void AsicProperty(ResponseType response, byte index);
        public delegate void BinaryViewUpdate(byte byindex);



        /// <summary>
        /// Decodes two mode fields from one byte: BitMaskPosition.GetParamValue is called on
        /// modeValue with two different position descriptors, and each result is cast to its enum.
        /// An integer cast to an enum is not checked against the defined members, so an
        /// out-of-range field comes back as an unnamed mode rather than an error. Results return
        /// through ref parameters, so callers must pass assigned variables.
        /// </summary>
        public void GetModeValue(byte modeValue, ref AccelerometerMode accelMode, ref GyroscopeMode gyroMode)
        {
            accelMode = (AccelerometerMode)BitMaskPosition.GetParamValue(modeValue, BitMaskPosition.PositionLen22);
            gyroMode = (GyroscopeMode)BitMaskPosition.GetParamValue(modeValue, BitMaskPosition.PositionLen42);
        }

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; the name passed in must equal
        /// the property name exactly, since bindings match on that text. Virtual so derived types
        /// can extend or replace the notification.
        /// </summary>
        protected virtual void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #region interpret reading configurations
        /// <summary>
        /// Sets starting display texts by writing backing fields directly, so no PropertyChanged
        /// event fires for these values. Entries taken from lookup tables use index 0x00, so each
        /// table must have an entry there; the rest are literal texts such as "3.91 mg".
        /// </summary>
        private void InitializeInterpretedProperties()
        {
            _int1EdgeControl = _edgeCtrl[0x00];
            _int1EdgeLevel = _level[0x00];
            _int1DirLevel = _direction[0x00];
            _int1OD = _od[0x00];

            // Interrupt 2 starts from the same table entries as interrupt 1.
            _int2EdgeControl = _edgeCtrl[0x00];
            _int2EdgeLevel = _level[0x00];
            _int2DirLevel = _direction[0x00];
            _int2OD = _od[0x00];

            _tapDown = "1";
            _lowHigh = "1";
            _pludDown = "1";

            _lowGDurationValue = "2.5 ms";
            _lowGModeValue = _lowModeString[0x00];
            _lowGThresholdValue = "3.91 mg";
            _lowGHysteresisValue = "0 mg";

            _highGDurationValue = "2.5 ms";
            _highGHysteresis = "0 mg";
            _highGThreshold = "3.91 mg";

            _flatHoldTime = _flatHoldTimeString[0x00];
            _flatTheta = "0 °";

            _slowDurationValue = "1";
            _slowSelectionValue = "Slow motion";
            _slowThresholdValue = "1.95 mg";

            _anyDurationValue = "1";
            _anyThresholdValue = "1.95 mg";

            _tapDurationValue = _tapDuration[0x00];
            _tapQuietValue = _tapQuiet[0x00];
            _tapShockvalue = _tapShock[0x00];
            _tapThresholdValue = "62.5 mg";

            _orientAxesExchange = _orientAxesExString[0x00];
            _orientBlocking = _orientBlockingString[0x00];
            _orientEnable = _orientEnableString[0x00];
            _orientHysteresis = "0 mg";
            _orientTheta = "0 °";
            _orientMode = _orientModeString[0x00];

            _intLatch = _intlatchString[0x00];

            _sleepTrigger = _sleepTriggerString[0x00];
            _wakeUpTrigger = _wakeUpTriggerString[0x00];

            _sleepState = _sleepStateString[0x00];
            _wakeUpInt = _wakeUpIntString[0x00];
        }

        #endregion

        #region page change properties
        /// <summary>
        /// Only records the page; unlike SetPage it writes nothing through oCAAZH059 and raises no
        /// PropertyChanged.
        /// </summary>
        public Page PageSelected
        {
            get { return _page; }
            set { _page = value; }
        }

        /// <summary>
        /// Set only by InterpretPages in the shown code, to 0x0000, 0x0080, 0x0100 or 0x0180, one
        /// step of 0x80 per page in Page order.
        /// </summary>
        public Int16 PageAddressThreshold { get; set; }

        /// <summary>
        /// Write-only switch: records the page, writes its page byte to address 0x7F, then blocks
        /// the calling thread for 50 ms before calling ReadImage. The pause and the read still run
        /// when value is not a defined Page, in which case nothing is written and PageSelected
        /// keeps its old value.
        /// </summary>
        public Page SetPage
        {
            set
            {
                if (value == Page.UserPage)
                {
                    PageSelected = Page.UserPage;
                    // Page bytes match the address comments in Page: 0x80 user, 0x90 chip-level
                    // trim, 0xA0 accel trim, 0xB0 gyro trim.
                    oCAAZH059.Write(/*registerX_CMD*/0x7F, /*sinbyte*/0x80);
                }
                else if (value == Page.ChipLevelTrimPage)
                {
                    PageSelected = Page.ChipLevelTrimPage;
                    oCAAZH059.Write(/*registerX_CMD*/0x7F, /*sinbyte*/0x90);
                }
                else if (value == Page.AccelTrimPage)
                {
                    PageSelected = Page.AccelTrimPage;
                    oCAAZH059.Write(/*registerX_CMD*/0x7F, /*sinbyte*/0xA0);
                }
                else if (value == Page.GyroTrimPage)
                {
                    PageSelected = Page.GyroTrimPage;
                    oCAAZH059.Write(/*registerX_CMD*/0x7F, /*sinbyte*/0xB0);
                }

                // A thread joining itself waits out the whole timeout and returns false, so this
                // is a fixed 50 ms delay between the page write and the read.
                Thread.CurrentThread.Join(50);
                oCAAZH059.ReadImage();
            }
        }

        /// <summary>
        /// Turns a byte read back from the page register into PageSelected and
        /// PageAddressThreshold. The mask 0xB0 keeps only bits 7, 5 and 4: 0xB3 gives GyroTrimPage,
        /// 0x95 gives ChipLevelTrimPage, 0xC0 gives UserPage and 0x0F also gives UserPage. Masked
        /// results 0x10, 0x20 and 0x30 match no branch and leave both properties as they were.
        /// </summary>
        public void InterpretPages(byte value)
        {
            if ((value & 0xB0) == 0xB0)
            {
                PageSelected = Page.GyroTrimPage;
                PageAddressThreshold = 0x0180;
            }
            else if ((value & 0xB0) == 0x90)
            {
                PageSelected = Page.ChipLevelTrimPage;
                PageAddressThreshold = 0x0080;
            }
            else if ((value & 0xB0) == 0xA0)
            {
                PageSelected = Page.AccelTrimPage;
                PageAddressThreshold = 0x0100;
            }
            else if ((value & 0xB0) == 0x80 || (value & 0xB0) == 0x00)
            {
                PageSelected = Page.UserPage;
                PageAddressThreshold = 0x0000;
            }
        }
        #endregion

        #region Configuration Property     

        /// <summary>
        /// Each property below stores its text and raises PropertyChanged with its own name as a
        /// string literal, so a rename must change the literal too. There is no equality check, so
        /// assigning the same text again still raises the event.
        /// </summary>
        public string GyroFIFODownsValue
        {
            get { return _gyroFIFODowns; }
            set
            {
                _gyroFIFODowns = value;
                OnPropertyChanged("GyroFIFODownsValue");
            }
        }
        public string AccFIFODownsValue
        {
            get { return _accelFIFODowns; }
            set
            {
                _accelFIFODowns = value;
                OnPropertyChanged("AccFIFODownsValue");
            }
        }

        public string Int1EdgeControlValue
        {
            get { return _int1EdgeControl; }
            set
            {
                _int1EdgeControl = value;
                OnPropertyChanged("Int1EdgeControlValue");
            }
        }

        public string Int1EdgeLevelValue
        {
            get { return _int1EdgeLevel; }
            set
            {
                _int1EdgeLevel = value;
                OnPropertyChanged("Int1EdgeLevelValue");
            }
        }

        public string Int1DirLevelValue
        {
            get { return _int1DirLevel; }
            set
            {
                _int1DirLevel = value;
                OnPropertyChanged("Int1DirLevelValue");
            }
        }

        public string Int1ODValue
        {
            get { return _int1OD; }
            set
            {
                _int1OD = value;
                OnPropertyChanged("Int1ODValue");
            }
        }

        public string Int2EdgeControlValue
        {
            get { return _int2EdgeControl; }
            set
            {
                _int2EdgeControl = value;
                OnPropertyChanged("Int2EdgeControlValue");
            }
        }

        public string Int2EdgeLevelValue
        {
            get { return _int2EdgeLevel; }
            set
            {
                _int2EdgeLevel = value;
                OnPropertyChanged("Int2EdgeLevelValue");
            }
        }

        public string Int2DirLevelValue
        {
            get { return _int2DirLevel; }
            set
            {
                _int2DirLevel = value;
                OnPropertyChanged("Int2DirLevelValue");
            }
        }

        public string Int2ODValue
        {
            get { return _int2OD; }
            set
            {
                _int2OD = value;
                OnPropertyChanged("Int2ODValue");
            }
        }

        public string IntLatchValue
        {
            get { return _intLatch; }
            set
            {
                _intLatch = value;
                OnPropertyChanged("IntLatchValue");
            }
        }

        /// <summary>
        /// Starts as the text "1"; like the other properties here it holds display text, not a
        /// number.
        /// </summary>
        public string TapDownValue
        {
            get { return _tapDown; }
            set
            {
                _tapDown = value;
                OnPropertyChanged("TapDownValue");
            }
        }

        public string LowHighValue
        {
            get { return _lowHigh; }
            set
            {
                _lowHigh = value;
                OnPropertyChanged("LowHighValue");
            }
        }

        public string PludDownValue
        {
            get { return _pludDown; }
            set
            {
                _pludDown = value;
                OnPropertyChanged("PludDownValue");
            }
        }

        /// <summary>
        /// Starts as the literal "2.5 ms" from InitializeInterpretedProperties, the same as
        /// HighGDuration.
        /// </summary>
        public string LowGDuration
        {
            get { return _lowGDurationValue; }
            set
            {
                _lowGDurationValue = value;
                OnPropertyChanged("LowGDuration");
            }
        }

        public string LowGThreshold
        {
            get { return _lowGThresholdValue; }
            set
            {
                _lowGThresholdValue = value;
                OnPropertyChanged("LowGThreshold");
            }
        }

        public string LowGHysteresis
        {
            get { return _lowGHysteresisValue; }
            set
            {
                _lowGHysteresisValue = value;
                OnPropertyChanged("LowGHysteresis");
            }
        }

        public string LowGMode
        {
            get { return _lowGModeValue; }
            set
            {
                _lowGModeValue = value;
                OnPropertyChanged("LowGMode");
            }
        }

        public string HighGHysteresis
        {
            get { return _highGHysteresis; }
            set
            {
                _highGHysteresis = value;
                OnPropertyChanged("HighGHysteresis");
            }
        }

        public string HighGDuration
        {
            get { return _highGDurationValue; }
            set
            {
                _highGDurationValue = value;
                OnPropertyChanged("HighGDuration");
            }
        }

        public string HighGThreshold
        {
            get { return _highGThreshold; }
            set
            {
                _highGThreshold = value;
                OnPropertyChanged("HighGThreshold");
            }
        }

        public string AnyMotionDurationValue
        {
            get { return _anyDurationValue; }
            set
            {
                _anyDurationValue = value;
                OnPropertyChanged("AnyMotionDurationValue");
            }
        }

        public string AnyMotionThresholdValue
        {
            get { return _anyThresholdValue; }
            set
            {
                _anyThresholdValue = value;
                OnPropertyChanged("AnyMotionThresholdValue");
            }
        }

        public string SlowDurationValue
        {
            get { return _slowDurationValue; }
            set
            {
                _slowDurationValue = value;
                OnPropertyChanged("SlowDurationValue");
            }
        }

        public string SlowThresholdValue
        {
            get { return _slowThresholdValue; }
            set
            {
                _slowThresholdValue = value;
                OnPropertyChanged("SlowThresholdValue");
            }
        }

        public string SlowSelectionValue
        {
            get { return _slowSelectionValue; }
            set
            {
                _slowSelectionValue = value;
                OnPropertyChanged("SlowSelectionValue");
            }
        }

        public string TapDurationValue
        {
            get { return _tapDurationValue; }
            set
            {
                _tapDurationValue = value;
                OnPropertyChanged("TapDurationValue");
            }
        }

        public string TapShockValue
        {
            get { return _tapShockvalue; }
            set
            {
                _tapShockvalue = value;
                OnPropertyChanged("TapShockValue");
            }
        }

        public string TapQuietValue
        {
            get { return _tapQuietValue; }
            set
            {
                _tapQuietValue = value;
                OnPropertyChanged("TapQuietValue");
            }
        }

        public string TapThresholdValue
        {
            get { return _tapThresholdValue; }
            set
            {
                _tapThresholdValue = value;
                OnPropertyChanged("TapThresholdValue");
            }
        }

        /// <summary>
        /// Starting text is entry 0x00 of _orientModeString.
        /// </summary>
        public string OrientMode
        {
            get
            {
                return _orientMode;
            }
            set
            {
                _orientMode = value;
                OnPropertyChanged("OrientMode");
            }
        }

        public string OrientBlocking
        {
            get
            {
                return _orientBlocking;
            }
            set
            {
                _orientBlocking = value;
                OnPropertyChanged("OrientBlocking");
            }
        }

        public string OrientHysteresisValue
        {
            get { return _orientHysteresis; }
            set
            {
                _orientHysteresis = value;
                OnPropertyChanged("OrientHysteresisValue");
            }
        }

        public string OrientThetaValue
        {
            get { return _orientTheta; }
            set
            {
                _orientTheta = value;
                OnPropertyChanged("OrientThetaValue");
            }
        }

        public string OrientEnableValue
        {
            get
            {
                return _orientEnable;
            }
            set
            {
                _orientEnable = value;
                OnPropertyChanged("OrientEnableValue");
            }
        }

        public string OrientAxesExchangeValue
        {
            get
            {
                return _orientAxesExchange;
            }
            set
            {
                _orientAxesExchange = value;
                OnPropertyChanged("OrientAxesExchangeValue");
            }
        }

        public string FlatThetaValue
        {
            get { return _flatTheta; }
            set
            {
                _flatTheta = value;
                OnPropertyChanged("FlatThetaValue");
            }
        }

        /// <summary>
        /// Starting text is entry 0x00 of _flatHoldTimeString.
        /// </summary>
        public string FlatHoldTimeValue
        {
            get
            {
                return _flatHoldTime;
            }
            set
            {
                _flatHoldTime = value;
                OnPropertyChanged("FlatHoldTimeValue");
            }
        }

        /// <summary>
        /// The property name and its backing field differ: it reads and writes _sleepTrigger, whose
        /// starting text is entry 0x00 of _sleepTriggerString.
        /// </summary>
        public string GyroSleepTrigger
        {
            get
            {
                return _sleepTrigger;
            }
            set
            {
                _sleepTrigger = value;
                OnPropertyChanged("GyroSleepTrigger");
            }
        }

        public string WakeUpTrigger
        {
            get
            {
                return _wakeUpTrigger;
            }
            set
            {
                _wakeUpTrigger = value;
                OnPropertyChanged("WakeUpTrigger");
            }
        }

        public string SleepState
        {
            get
            {
                return _sleepState;
            }
            set
            {
                _sleepState = value;
                OnPropertyChanged("SleepState");
            }
        }

        /// <summary>
        /// Starting text is entry 0x00 of _wakeUpIntString, set without notification by
        /// InitializeInterpretedProperties.
        /// </summary>
        public string WakeUpInt
        {
            get
            {
                return _wakeUpInt;
            }
            set
            {
                _wakeUpInt = value;
                OnPropertyChanged("WakeUpInt");
            }
        }
        #endregion
    }
}
