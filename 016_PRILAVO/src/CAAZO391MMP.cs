/*
 * Holds the register map of a pressure and temperature sensor and a decoder that turns its
 * measurement bytes into Pa and °C. CAAZO391MMP keeps the register bytes, sends writes to the chip
 * through the shared CAAZO391 object and, in its shadow copy only, tells the plug-in the mode and
 * oversampling settings found in 0xF4. CAAZO391STR reads the calibration words from that map on
 * every frame. Calibration changes therefore apply from the next decoded frame.
 */
namespace PrilaVo
{
    /// <summary>
    /// Register map of the BMP280 with CRC: calibration words 0x88..0x9F, CRC 0xA2, chip id 0xD0
    /// and ctrl_meas 0xF4 (temperature oversampling bits 7..5, pressure oversampling bits 4..2,
    /// mode bits 1..0).
    /// </summary>
    public class CAAZO391MMP : RegisterMap
    {
        /// <summary>The oversampling codes; the other names are the ones the plug-ins write.</summary>
        public enum OverSampling : byte
        {
            /// <summary>
            /// The three-bit fields can hold 6 and 7 too; such values cast to an OverSampling with
            /// no name and are not rejected.
            /// </summary>
            Skipped, X1, X2, X4, X8, X16,
            /// <summary>
            /// Each alias has the same value as its short name, so both names compare equal.
            /// </summary>
            SkippedSample = Skipped, Oversamplingx1 = X1, OverSampling1 = X1, Oversamplingx2 = X2, Oversamplingx4 = X4, Oversamplingx8 = X8, Oversamplingx16 = X16
        }

        /// <summary>The mode codes; the other names are the ones the plug-ins write.</summary>
        public enum SensorMode : byte
        {
            Sleep = 0, Forced = 1, Normal = 3,
            /// <summary>
            /// Code 2 has no name here, and the mode mapping in RegisterChanged reports it as
            /// Forced.
            /// </summary>
            SleepMode = Sleep, ForcedMode = Forced, FORCE = Forced, SingleShotMode = Forced, NormalMode = Normal
        }

        public delegate void AsicProperty(string prop, byte value);

        /// <summary>
        /// The event is static, so one subscriber hears the shadow maps of every CAAZO391MMP
        /// instance.
        /// </summary>
        public static event AsicProperty EvtPressureASICProperty;
        public static event BinaryViewUpdate EvtBinaryViewUpdate;

        protected readonly CAAZO391 _asic;

        public CAAZO391MMP(CAAZO391 asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
            TransmitToBoard = true;
        }

        public byte ChipID { get { return _regValue[0xD0]; } }
        /// <summary>
        /// Virtual so that a derived map can read the CRC from a different place.
        /// </summary>
        public virtual byte CRC { get { return _regValue[0xA2]; } }
        /// <summary>
        /// The words are little-endian (low byte first). Words 00 and 03 are cast to unsigned and
        /// all the others stay signed.
        /// </summary>
        public ushort CWord00 { get { return (ushort)Word(0x88); } }
        public short CWord01 { get { return Word(0x8A); } }
        public short CWord02 { get { return Word(0x8C); } }
        public ushort CWord03 { get { return (ushort)Word(0x8E); } }
        public short CWord04 { get { return Word(0x90); } }
        public short CWord05 { get { return Word(0x92); } }
        public short CWord06 { get { return Word(0x94); } }
        public short CWord07 { get { return Word(0x96); } }
        public short CWord08 { get { return Word(0x98); } }
        public short CWord09 { get { return Word(0x9A); } }
        public short CWord10 { get { return Word(0x9C); } }
        public short CWord11 { get { return Word(0x9E); } }

        /// <summary>
        /// A field value of 6 or 7 becomes an unnamed OverSampling.
        /// </summary>
        public OverSampling TemperatureOversampling { get { return (OverSampling)Field(0xF4, 0xE0); } set { SetField(0xF4, 0xE0, (int)value); } }
        public OverSampling PressureOverSampling { get { return (OverSampling)Field(0xF4, 0x1C); } set { SetField(0xF4, 0x1C, (int)value); } }
        public SensorMode Mode { get { return (SensorMode)Field(0xF4, 0x03); } set { SetField(0xF4, 0x03, (int)value); } }

        protected short Word(int index)
        {
            // Example: 0x88 = 0x70 and 0x89 = 0x6B give 0x6B70 = 27504.
            return (short)(_regValue[index] | _regValue[index + 1] << 8);
        }

        protected override void WriteRegister(byte index, byte value)
        {
            _asic.Write(index, value);
        }

        protected override void UpdateBinaryView(byte index)
        {
            EvtBinaryViewUpdate?.Invoke(index);
        }

        protected override void RegisterChanged(byte index, string name = null)
        {
            base.RegisterChanged(index, name);
            // Only a change to 0xF4 reaches the plug-in, and all three values are sent together,
            // even when only one of them changed.
            if (index == 0xF4)
            {
                // The plug-in's power mode box lists Normal, Sleep and Forced, in that order.
                RaisePressureProperty("Mode", (byte)(Mode == SensorMode.Normal ? 0 : Mode == SensorMode.Sleep ? 1 : 2));
                RaisePressureProperty("TempOSS", (byte)TemperatureOversampling);
                RaisePressureProperty("PressureOSS", (byte)PressureOverSampling);
            }
        }

        /// <summary>Tells the plug-in a setting the shadow map took from the chip.</summary>
        protected void RaisePressureProperty(string prop, byte value)
        {
            // The live map stays silent here, so each setting reaches the plug-in once, through
            // the shadow copy.
            if (_shadowMemoryMap)
                EvtPressureASICProperty?.Invoke(prop, value);
        }
    }

    /// <summary>
    /// Turns the pressure and temperature bytes (press_msb..temp_xlsb, 0xF7..0xFC) into Pa and °C
    /// with the calibration words of the chip's register map.
    /// </summary>
    public class CAAZO391STR
    {
        protected readonly CAAZO391 _asic;

        public CAAZO391STR(CAAZO391 asic)
        {
            _asic = asic;
        }

        public double PressureinPascal { get; private set; }
        public double TemperatureinDegC { get; private set; }
        public byte PressureMSB { get; private set; }
        public byte PressureLSB { get; private set; }
        public byte PressureXLSB { get; private set; }
        public byte TemperatureMSB { get; private set; }
        public byte TemperatureLSB { get; private set; }
        public byte TemperatureXLSB { get; private set; }
        public int UnCompensatedPressure { get; private set; }
        public int UnCompensatedTemperature { get; private set; }

        /// <summary>The fine temperature of the last frame, which the other compensations use.</summary>
        protected double FineTemperature { get; private set; }

        /// <summary>
        /// Reads six bytes from startPosition in this order: pressure MSB, LSB and XLSB, then the
        /// same three for temperature. The length argument is not read.
        /// </summary>
        public virtual void BitAssignment(byte[] data, byte startPosition, byte length)
        {
            PressureMSB = data[startPosition];
            PressureLSB = data[startPosition + 1];
            PressureXLSB = data[startPosition + 2];
            TemperatureMSB = data[startPosition + 3];
            TemperatureLSB = data[startPosition + 4];
            TemperatureXLSB = data[startPosition + 5];
            // Builds a 20-bit value from the top four bits of XLSB. Example: 0x65, 0x5A, 0xC0 give
            // 0x655AC = 415148.
            int rawPressure = UnCompensatedPressure = PressureMSB << 12 | PressureLSB << 4 | PressureXLSB >> 4;
            int rawTemperature = UnCompensatedTemperature = TemperatureMSB << 12 | TemperatureLSB << 4 | TemperatureXLSB >> 4;
            CAAZO391MMP map = _asic.OCAAZO391MMP;
            // The temperature must be done first, because the pressure terms below start from the
            // fine temperature.
            double var1 = (rawTemperature / 16384.0 - map.CWord00 / 1024.0) * map.CWord01;
            double var2 = (rawTemperature / 131072.0 - map.CWord00 / 8192.0) * (rawTemperature / 131072.0 - map.CWord00 / 8192.0) * map.CWord02;
            double fineTemperature = FineTemperature = var1 + var2;
            // Example: a fine temperature of 128000 gives 25.0 °C.
            TemperatureinDegC = fineTemperature / 5120.0;
            var1 = fineTemperature / 2.0 - 64000.0;
            var2 = var1 * var1 * map.CWord08 / 32768.0 + var1 * map.CWord07 * 2.0;
            var2 = var2 / 4.0 + map.CWord06 * 65536.0;
            var1 = (map.CWord05 * var1 * var1 / 524288.0 + map.CWord04 * var1) / 524288.0;
            var1 = (1.0 + var1 / 32768.0) * map.CWord03;
            // var1 is zero when CWord03 is zero. The guard avoids the division below and leaves
            // the pressure at 0, while the temperature of this frame stays set.
            if (var1 == 0)
            {
                PressureinPascal = 0;
                return;
            }
            // The result is in Pa before the second-order correction from words 09 to 11.
            double pressure = (1048576.0 - rawPressure - var2 / 4096.0) * 6250.0 / var1;
            var1 = map.CWord11 * pressure * pressure / 2147483648.0;
            var2 = pressure * map.CWord10 / 32768.0;
            PressureinPascal = pressure + (var1 + var2 + map.CWord09) / 16.0;
        }
    }
}
