/*
 * Two register pages of one chip, each a typed view over the 128-byte image kept by the
 * RegisterMap base. Properties pass a register index and bit mask to the base's Field, SetField,
 * Flag and SetFlag helpers. The WriteRegister and UpdateBinaryView overrides send a byte to the
 * chip, or a notice to the binary views, tagged with the page number. The CAAMN944 object holds a
 * live instance and a shadow instance of each page, told apart by the constructor flag. When a
 * byte enters the live map without a field name, RegisterChanged copies it into the matching
 * shadow map. For page 0 the shadow instance then raises named property notices.
 */
namespace PrilaVo
{
    /// <summary>
    /// Register map of the BNO055, page 0: SW_REV_ID 0x04/0x05, PAGE_ID 0x07, UNIT_SEL 0x3B,
    /// OPR_MODE 0x3D, PWR_MODE 0x3E, SYS_TRIGGER 0x3F, TEMP_SOURCE 0x40, AXIS_MAP_CONFIG 0x41 and
    /// AXIS_MAP_SIGN 0x42.
    /// </summary>
    public class CAAMN944MMP1 : RegisterMap
    {
        /// <summary>
        /// Shape of the page-0 property notice: the page number (0 in every call below), the name
        /// listeners switch on, and the value read from the image.
        /// </summary>
        public delegate void AsicProperty(int memoryMapPage, string prop, byte value);
        /// <summary>
        /// Hides the base's BinaryViewUpdate delegate with an identical shape, so this page can
        /// declare its own static event tagged with a page number.
        /// </summary>
        public new delegate void BinaryViewUpdate(byte memoryMapPage, byte byindex);

        /// <summary>
        /// Static, so the live and shadow instances share one subscriber list. RegisterChanged is
        /// the only code that raises it, and it does so only from the shadow instance.
        /// </summary>
        public static event AsicProperty ASICPropertyUpdateEvent;
        /// <summary>
        /// Raised by UpdateBinaryView with page 0. All instances of this class share it, so a
        /// handler sees the page and the index but not which instance raised it.
        /// </summary>
        public static event BinaryViewUpdate BinaryViewUpdateEvent;

        /// <summary>
        /// Owning chip object. It supplies the Write call used for page 0 and the shadow map that
        /// RegisterChanged fills.
        /// </summary>
        private readonly CAAMN944 _asic;

        /// <summary>
        /// shadowMemoryMap goes to the base and also sets AllowIndexToUpdateAgain, so a live map
        /// passes on every byte and a shadow map only changed ones.
        /// </summary>
        public CAAMN944MMP1(CAAMN944 asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
            // Every byte read back from the chip is passed on, changed or not.
            AllowIndexToUpdateAgain = !shadowMemoryMap;
        }

        /// <summary>
        /// The revision bytes use the whole register (mask 0xFF). Reads come straight from the
        /// image array rather than through Field.
        /// </summary>
        public byte SoftwareRevisionID_Lsb { get { return _regValue[0x04]; } set { SetField(0x04, 0xFF, value); } }
        public byte SoftwareRevisionID_Msb { get { return _regValue[0x05]; } set { SetField(0x05, 0xFF, value); } }
        /// <summary>The page the chip was last seen on (the plug-in sets it from each read of PAGE_ID); the image's byte 0x07 keeps what was read on this page.</summary>
        public byte PageID { get; set; }
        /// <summary>
        /// UNIT_SEL uses one bit per unit choice: accel bit 0, gyro bit 1, Euler bit 2, temperature
        /// bit 4 and orientation bit 7. Bits 3, 5 and 6 have no property here.
        /// </summary>
        public byte AccelUnit { get { return Field(0x3B, 0x01); } set { SetField(0x3B, 0x01, value); } }
        public byte GyroUnit { get { return Field(0x3B, 0x02); } set { SetField(0x3B, 0x02, value); } }
        public byte EulerUnit { get { return Field(0x3B, 0x04); } set { SetField(0x3B, 0x04, value); } }
        public byte TempUnit { get { return Field(0x3B, 0x10); } set { SetField(0x3B, 0x10, value); } }
        public byte ORIUnit { get { return Field(0x3B, 0x80); } set { SetField(0x3B, 0x80, value); } }
        /// <summary>
        /// Operating mode is the low nibble of 0x3D (mask 0x0F), so only codes 0..15 fit in the
        /// field.
        /// </summary>
        public byte OperationMode { get { return Field(0x3D, 0x0F); } set { SetField(0x3D, 0x0F, value); } }
        /// <summary>
        /// Power mode takes the two low bits of 0x3E, codes 0..3.
        /// </summary>
        public byte PowerMode { get { return Field(0x3E, 0x03); } set { SetField(0x3E, 0x03, value); } }
        /// <summary>
        /// Trigger bits are handled as booleans at masks 0x20 and 0x40. Any other bits of
        /// SYS_TRIGGER are not reachable from this class.
        /// </summary>
        public bool ResetSystem { get { return Flag(0x3F, 0x20); } set { SetFlag(0x3F, 0x20, value); } }
        public bool ResetInterrupt { get { return Flag(0x3F, 0x40); } set { SetFlag(0x3F, 0x40, value); } }
        /// <summary>
        /// Temperature source is the two low bits of 0x40. The shadow map reports it as
        /// "TemperatureSource" from RegisterChanged.
        /// </summary>
        public byte TempSource { get { return Field(0x40, 0x03); } set { SetField(0x40, 0x03, value); } }
        /// <summary>
        /// AXIS_MAP_CONFIG packs three two-bit selectors: X in bits 0-1, Y in bits 2-3 and Z in
        /// bits 4-5.
        /// </summary>
        public byte RemappedXValue { get { return Field(0x41, 0x03); } set { SetField(0x41, 0x03, value); } }
        public byte RemappedYValue { get { return Field(0x41, 0x0C); } set { SetField(0x41, 0x0C, value); } }
        public byte RemappedZValue { get { return Field(0x41, 0x30); } set { SetField(0x41, 0x30, value); } }
        /// <summary>
        /// AXIS_MAP_SIGN orders the axes the other way from 0x41: X is bit 2, Y bit 1, Z bit 0.
        /// </summary>
        public byte RemappedXSign { get { return Field(0x42, 0x04); } set { SetField(0x42, 0x04, value); } }
        public byte RemappedYSign { get { return Field(0x42, 0x02); } set { SetField(0x42, 0x02, value); } }
        public byte RemappedZSign { get { return Field(0x42, 0x01); } set { SetField(0x42, 0x01, value); } }

        /// <summary>
        /// Hands one byte to the chip object with page number 0, so this map can only address
        /// page-0 registers.
        /// </summary>
        protected override void WriteRegister(byte index, byte value)
        {
            _asic.Write(0, index, value);
        }

        /// <summary>
        /// Forwards the index to the static event with page 0, so one handler can serve both pages
        /// and tell them apart.
        /// </summary>
        protected override void UpdateBinaryView(byte index)
        {
            BinaryViewUpdateEvent?.Invoke(0, index);
        }

        /// <summary>A page holds 128 registers (0x00..0x7F), whatever number of bytes an image transfer takes.</summary>
        public override byte MemorymapSize { get { return 0x80; } set { } }

        /// <summary>
        /// A byte read back from the chip into the live map goes on to the shadow map, so that the
        /// views bound to it show it; the shadow map tells the view of the fields of that register,
        /// changed or not.
        /// </summary>
        protected override void RegisterChanged(byte index, string name = null)
        {
            // Copying happens only in the live map and only when no field name is passed. The
            // shadow instance fails the first test, so its own RegisterChanged never copies again
            // and no loop forms.
            if (!_shadowMemoryMap && name == null)
            {
                // Both switches are raised on the shadow map just for this one store. They are
                // lowered again right after it, so edits made later in the shadow map run with the
                // switches off.
                _asic.ObjCAAMN944MMP1Shadow.UpdateControl = _asic.ObjCAAMN944MMP1Shadow.AllowIndexToUpdateAgain = true;
                // The shadow map receives the live byte through its indexer, at the same register
                // index.
                _asic.ObjCAAMN944MMP1Shadow[index] = _regValue[index];
                _asic.ObjCAAMN944MMP1Shadow.UpdateControl = _asic.ObjCAAMN944MMP1Shadow.AllowIndexToUpdateAgain = false;
            }
            // The base handling runs after the copy, so the shadow map already holds the byte when
            // the live map's own notices go out.
            base.RegisterChanged(index, name);
            // Property notices come only from the shadow instance, and only when a listener is
            // attached. The live map stops here.
            if (!_shadowMemoryMap || ASICPropertyUpdateEvent == null) return;
            // One notice per register. For example, a change at 0x3D sends the operation mode read
            // back through the 0x0F mask.
            if (index == 0x3D) ASICPropertyUpdateEvent(0, "OperationMode", OperationMode);
            if (index == 0x3E) ASICPropertyUpdateEvent(0, "PowerMode", PowerMode);
            if (index == 0x40) ASICPropertyUpdateEvent(0, "TemperatureSource", TempSource);
            // Each revision byte sends its own raw value under the one name "SoftwareVersion", as
            // two separate notices.
            if (index == 0x04 || index == 0x05) ASICPropertyUpdateEvent(0, "SoftwareVersion", _regValue[index]);
            // A change to 0x3B reports four of the unit fields. ORIUnit (bit 7) is not among them.
            if (index == 0x3B)
            {
                ASICPropertyUpdateEvent(0, "AccelUnit", AccelUnit);
                ASICPropertyUpdateEvent(0, "GyroUnit", GyroUnit);
                ASICPropertyUpdateEvent(0, "EulerUnit", EulerUnit);
                ASICPropertyUpdateEvent(0, "TemperatureUnit", TempUnit);
            }
        }
    }

    /// <summary>
    /// Register map of the BNO055, page 1: PAGE_ID 0x07, ACC_Config 0x08, MAG_Config 0x09 and
    /// GYR_Config_0 0x0A.
    /// </summary>
    public class CAAMN944MMP2 : RegisterMap
    {
        /// <summary>
        /// Page-1 counterpart of the binary-view delegate. It hides the base member of the same
        /// name.
        /// </summary>
        public new delegate void BinaryViewUpdate(byte memoryMapPage, byte byindex);

        /// <summary>
        /// Static event shared by all page-1 instances, raised with page 1.
        /// </summary>
        public static event BinaryViewUpdate EvtBinaryViewUpdate;

        /// <summary>
        /// Owning chip object. It gives the page-1 write path and the page-1 shadow map.
        /// </summary>
        private readonly CAAMN944 _asic;

        public CAAMN944MMP2(CAAMN944 asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
            // Every byte read back from the chip is passed on, changed or not.
            AllowIndexToUpdateAgain = !shadowMemoryMap;
        }

        /// <summary>The page the chip was last seen on (the plug-in sets it from each read of PAGE_ID); the image's byte 0x07 keeps what was read on this page.</summary>
        public byte PageID { get; set; }
        /// <summary>
        /// ACC_Config layout: range in bits 0-1, bandwidth in bits 2-4 (AccelBandwidth) and power
        /// mode in bits 5-7.
        /// </summary>
        public byte AccelRange { get { return Field(0x08, 0x03); } set { SetField(0x08, 0x03, value); } }
        /// <summary>Sampling rates in Hz: twice the accelerometer bandwidth, the magnetometer output rate, the rate of the gyroscope filter.</summary>
        private static readonly double[] AccelRates = { 15.6, 31.2, 62.5, 125, 250, 500, 1000, 2000 };
        /// <summary>
        /// Indexed by MagDataOutputRate, a three-bit field, so all eight codes have an entry. Code
        /// 0 gives 2.
        /// </summary>
        private static readonly double[] MagRates = { 2, 6, 8, 10, 15, 20, 25, 30 };
        /// <summary>
        /// Indexed by GyroBandwidth. Codes 6 and 7 repeat the 200 and 100 of codes 4 and 5.
        /// </summary>
        private static readonly double[] GyroRates = { 2000, 2000, 1000, 400, 200, 100, 200, 100 };
        /// <summary>
        /// Looks up the table with the bandwidth code. For example, code 3 gives 125 and code 7
        /// gives 2000.
        /// </summary>
        public double AccelSamplingRate { get { return AccelRates[AccelBandwidth]; } }
        public double MagSamplingRate { get { return MagRates[MagDataOutputRate]; } }
        /// <summary>
        /// GYR_Config_0 layout: range in bits 0-2 and bandwidth in bits 3-5 (GyroBandwidth, mask
        /// 0x38).
        /// </summary>
        public byte GyroRange { get { return Field(0x0A, 0x07); } set { SetField(0x0A, 0x07, value); } }
        public double GyroSamplingRate { get { return GyroRates[GyroBandwidth]; } }
        public byte AccelBandwidth { get { return Field(0x08, 0x1C); } set { SetField(0x08, 0x1C, value); } }
        public byte AccelPowerMode { get { return Field(0x08, 0xE0); } set { SetField(0x08, 0xE0, value); } }
        public byte MagDataOutputRate { get { return Field(0x09, 0x07); } set { SetField(0x09, 0x07, value); } }
        public byte MagOperationMode { get { return Field(0x09, 0x18); } set { SetField(0x09, 0x18, value); } }
        public byte MagPowerMode { get { return Field(0x09, 0x60); } set { SetField(0x09, 0x60, value); } }
        public byte GyroBandwidth { get { return Field(0x0A, 0x38); } set { SetField(0x0A, 0x38, value); } }
        /// <summary>
        /// The sleep registers 0x0C and 0x0E pair a mode bit (bit 0) with a duration in bits 1-4
        /// (mask 0x1E). 0x0D holds two three-bit gyroscope durations.
        /// </summary>
        public byte GyroPowerMode { get { return Field(0x0B, 0x07); } set { SetField(0x0B, 0x07, value); } }
        public byte AccelSleepMode { get { return Field(0x0C, 0x01); } set { SetField(0x0C, 0x01, value); } }
        public byte AccelSleepDuration { get { return Field(0x0C, 0x1E); } set { SetField(0x0C, 0x1E, value); } }
        public byte GyroSleepDuration { get { return Field(0x0D, 0x07); } set { SetField(0x0D, 0x07, value); } }
        public byte GyroAutoSleepDuration { get { return Field(0x0D, 0x38); } set { SetField(0x0D, 0x38, value); } }
        public byte MagSleepMode { get { return Field(0x0E, 0x01); } set { SetField(0x0E, 0x01, value); } }
        public byte MagSleepDuration { get { return Field(0x0E, 0x1E); } set { SetField(0x0E, 0x1E, value); } }
        /// <summary>
        /// Accelerometer interrupt settings. The thresholds and the high-g duration fill a whole
        /// byte, while the any-motion duration uses only bits 0-1 of 0x12.
        /// </summary>
        public byte AccelIntAnyMotionThres { get { return Field(0x11, 0xFF); } set { SetField(0x11, 0xFF, value); } }
        public byte AccelIntAnyMotionDur { get { return Field(0x12, 0x03); } set { SetField(0x12, 0x03, value); } }
        public byte AccelIntHighGDur { get { return Field(0x13, 0xFF); } set { SetField(0x13, 0xFF, value); } }
        public byte AccelIntHighGThres { get { return Field(0x14, 0xFF); } set { SetField(0x14, 0xFF, value); } }
        public byte AccelIntSlowNoMotionThres { get { return Field(0x15, 0xFF); } set { SetField(0x15, 0xFF, value); } }
        /// <summary>
        /// 0x16 splits into a mode bit (bit 0) and a six-bit duration (bits 1-6).
        /// AccelSlowNoModeValue and AccelSlowNoDurationValue read both fields.
        /// </summary>
        public byte AccelIntSlowNoMotionInt { get { return Field(0x16, 0x01); } set { SetField(0x16, 0x01, value); } }
        public byte AccelIntSlowNoMotionDur { get { return Field(0x16, 0x7E); } set { SetField(0x16, 0x7E, value); } }
        public byte GyroIntAnyMotionFilter { get { return Field(0x17, 0x40); } set { SetField(0x17, 0x40, value); } }
        public byte GyroIntHighRateFilter { get { return Field(0x17, 0x80); } set { SetField(0x17, 0x80, value); } }
        /// <summary>
        /// Each axis has one byte with the threshold in bits 0-4 and the hysteresis in bits 5-6,
        /// followed by a whole-byte duration.
        /// </summary>
        public byte GyroIntHighRateXThres { get { return Field(0x18, 0x1F); } set { SetField(0x18, 0x1F, value); } }
        public byte GyroIntHighRateXThresHyst { get { return Field(0x18, 0x60); } set { SetField(0x18, 0x60, value); } }
        public byte GyroIntHighRateXDuration { get { return Field(0x19, 0xFF); } set { SetField(0x19, 0xFF, value); } }
        public byte GyroIntHighRateYThres { get { return Field(0x1A, 0x1F); } set { SetField(0x1A, 0x1F, value); } }
        public byte GyroIntHighRateYThresHyst { get { return Field(0x1A, 0x60); } set { SetField(0x1A, 0x60, value); } }
        public byte GyroIntHighRateYDuration { get { return Field(0x1B, 0xFF); } set { SetField(0x1B, 0xFF, value); } }
        public byte GyroIntHighRateZThres { get { return Field(0x1C, 0x1F); } set { SetField(0x1C, 0x1F, value); } }
        public byte GyroIntHighRateZThresHyst { get { return Field(0x1C, 0x60); } set { SetField(0x1C, 0x60, value); } }
        public byte GyroIntHighRateZDuration { get { return Field(0x1D, 0xFF); } set { SetField(0x1D, 0xFF, value); } }
        /// <summary>
        /// The any-motion threshold uses seven bits. 0x1F holds a two-bit sample count (bits 0-1)
        /// and a two-bit awake duration (bits 2-3).
        /// </summary>
        public byte GyroIntAnyMotionThres { get { return Field(0x1E, 0x7F); } set { SetField(0x1E, 0x7F, value); } }
        public byte GyroIntAnyMotionSlopeSamples { get { return Field(0x1F, 0x03); } set { SetField(0x1F, 0x03, value); } }
        public byte GyroIntAnyMotionAwakeDur { get { return Field(0x1F, 0x0C); } set { SetField(0x1F, 0x0C, value); } }
        /// <summary>
        /// The mask register 0x0F and the enable register 0x10 give each interrupt source the same
        /// bit: 0x04, 0x08, 0x20, 0x40 and 0x80.
        /// </summary>
        public bool GyroIntAnyMotionMask { get { return Flag(0x0F, 0x04); } set { SetFlag(0x0F, 0x04, value); } }
        public bool GyroIntHighRateMask { get { return Flag(0x0F, 0x08); } set { SetFlag(0x0F, 0x08, value); } }
        public bool AccelIntHighGMask { get { return Flag(0x0F, 0x20); } set { SetFlag(0x0F, 0x20, value); } }
        public bool AccelIntAnyMotionMask { get { return Flag(0x0F, 0x40); } set { SetFlag(0x0F, 0x40, value); } }
        public bool AccelIntNoMotionMask { get { return Flag(0x0F, 0x80); } set { SetFlag(0x0F, 0x80, value); } }
        public bool GyroIntAnyMotion { get { return Flag(0x10, 0x04); } set { SetFlag(0x10, 0x04, value); } }
        public bool GyroIntHighRate { get { return Flag(0x10, 0x08); } set { SetFlag(0x10, 0x08, value); } }
        public bool AccelIntHighG { get { return Flag(0x10, 0x20); } set { SetFlag(0x10, 0x20, value); } }
        public bool AccelIntAnyMotion { get { return Flag(0x10, 0x40); } set { SetFlag(0x10, 0x40, value); } }
        public bool AccelIntNoMotion { get { return Flag(0x10, 0x80); } set { SetFlag(0x10, 0x80, value); } }
        /// <summary>
        /// The axis enables share 0x12 with AccelIntAnyMotionDur, which sits in bits 0-1.
        /// </summary>
        public bool AccelIntAnyNoMotionX { get { return Flag(0x12, 0x04); } set { SetFlag(0x12, 0x04, value); } }
        public bool AccelIntAnyNoMotionY { get { return Flag(0x12, 0x08); } set { SetFlag(0x12, 0x08, value); } }
        public bool AccelIntAnyNoMotionZ { get { return Flag(0x12, 0x10); } set { SetFlag(0x12, 0x10, value); } }
        public bool AccelIntHighGX { get { return Flag(0x12, 0x20); } set { SetFlag(0x12, 0x20, value); } }
        public bool AccelIntHighGY { get { return Flag(0x12, 0x40); } set { SetFlag(0x12, 0x40, value); } }
        public bool AccelIntHighGZ { get { return Flag(0x12, 0x80); } set { SetFlag(0x12, 0x80, value); } }
        /// <summary>
        /// 0x17 holds six axis bits (0-5) next to the two filter flags in bits 6 and 7.
        /// </summary>
        public bool GyroIntAnyMotionX { get { return Flag(0x17, 0x01); } set { SetFlag(0x17, 0x01, value); } }
        public bool GyroIntAnyMotionY { get { return Flag(0x17, 0x02); } set { SetFlag(0x17, 0x02, value); } }
        public bool GyroIntAnyMotionZ { get { return Flag(0x17, 0x04); } set { SetFlag(0x17, 0x04, value); } }
        public bool GyroIntHighRateX { get { return Flag(0x17, 0x08); } set { SetFlag(0x17, 0x08, value); } }
        public bool GyroIntHighRateY { get { return Flag(0x17, 0x10); } set { SetFlag(0x17, 0x10, value); } }
        public bool GyroIntHighRateZ { get { return Flag(0x17, 0x20); } set { SetFlag(0x17, 0x20, value); } }

        /// <summary>Accelerometer steps of 2 g per range code (±2, 4, 8, 16 g).</summary>
        private int AccelRangeFactor { get { return 1 << AccelRange; } }

        /// <summary>Full scale of the gyroscope range code, 2000 °/s down to 125 °/s.</summary>
        private double GyroFullScale { get { return 2000.0 / (1 << System.Math.Min((int)GyroRange, 4)); } }

        /// <summary>
        /// The "0.##" format keeps at most two decimals and drops trailing zeros, and the invariant
        /// culture keeps the point as the separator. For example, 78.2 with "mg" gives "78.2 mg".
        /// </summary>
        private static string Text(double value, string unit)
        {
            return value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + " " + unit;
        }

        /// <summary>
        /// Threshold code times 3.91 times the range multiplier. For example, code 10 at range code
        /// 1 gives 10*3.91*2 = 78.2 mg.
        /// </summary>
        public string AccelAnyMotionThresholdValue { get { return Text(AccelIntAnyMotionThres * 3.91 * AccelRangeFactor, "mg"); } }
        /// <summary>
        /// Codes count from zero, so a stored 0 reads as 1 sample and 3 as 4 samples.
        /// </summary>
        public string AccelAnyMotionDurationValue { get { return (AccelIntAnyMotionDur + 1) + " samples"; } }
        public string AccelHighGthresholdValue { get { return Text(AccelIntHighGThres * 7.81 * AccelRangeFactor, "mg"); } }
        /// <summary>
        /// (d+1)*2 ms: d = 0 gives 2 ms and d = 9 gives 20 ms.
        /// </summary>
        public string AccelHighGDurationValue { get { return Text((AccelIntHighGDur + 1) * 2, "ms"); } }
        /// <summary>
        /// Uses the same 3.91 step as the any-motion threshold, scaled by the range multiplier.
        /// </summary>
        public string AccelSlowNoThresholdValue { get { return Text(AccelIntSlowNoMotionThres * 3.91 * AccelRangeFactor, "mg"); } }
        public string AccelSlowNoModeValue { get { return AccelIntSlowNoMotionInt == 0 ? "Slow motion" : "No motion"; } }

        /// <summary>Slow motion counts samples; no motion counts seconds in three ranges of steps.</summary>
        public string AccelSlowNoDurationValue
        {
            get
            {
                // A six-bit code, 0..63, from bits 1-6 of 0x16.
                int duration = AccelIntSlowNoMotionDur;
                // Slow-motion mode uses only the low two bits of the code. For example, 0x05 gives
                // (5 & 3) + 1 = 2 samples.
                if (AccelIntSlowNoMotionInt == 0)
                    return ((duration & 3) + 1) + " samples";
                // In no-motion mode, codes 0..15 step by 1 s: 0 gives 1 s and 15 gives 16 s.
                if (duration < 16)
                    return (duration + 1) + " s";
                // Codes 16..31 step by 4 s: 16 gives (16-15)*4+16 = 20 s and 31 gives 80 s.
                if (duration < 32)
                    return ((duration - 15) * 4 + 16) + " s";
                // Codes 32..63 step by 8 s: 32 gives (32-31)*8+80 = 88 s and 63 gives 336 s.
                return ((duration - 31) * 8 + 80) + " s";
            }
        }

        /// <summary>
        /// The three axes share one converter, so a change of GyroRange rescales all three texts
        /// together.
        /// </summary>
        public string GyroHighRateXThreshold { get { return HighRateThreshold(GyroIntHighRateXThres); } }
        public string GyroHighRateYThreshold { get { return HighRateThreshold(GyroIntHighRateYThres); } }
        public string GyroHighRateZThreshold { get { return HighRateThreshold(GyroIntHighRateZThres); } }
        public string GyroHighRateXThresholdHysteresis { get { return HighRateHysteresis(GyroIntHighRateXThresHyst); } }
        public string GyroHighRateYThresholdHysteresis { get { return HighRateHysteresis(GyroIntHighRateYThresHyst); } }
        public string GyroHighRateZThresholdHysteresis { get { return HighRateHysteresis(GyroIntHighRateZThresHyst); } }
        /// <summary>
        /// (d+1)*2.5 ms: d = 0 gives 2.5 ms and d = 255 gives 640 ms.
        /// </summary>
        public string GyroHighRateXDuration { get { return Text((GyroIntHighRateXDuration + 1) * 2.5, "ms"); } }
        public string GyroHighRateYDuration { get { return Text((GyroIntHighRateYDuration + 1) * 2.5, "ms"); } }
        public string GyroHighRateZDuration { get { return Text((GyroIntHighRateZDuration + 1) * 2.5, "ms"); } }
        /// <summary>
        /// Code times full scale over 2000. At 2000 °/s a code of 10 reads 10 °/s; at 1000 °/s it
        /// reads 5 °/s.
        /// </summary>
        public string GyroAnyMotionThreshold { get { return Text(GyroIntAnyMotionThres * GyroFullScale / 2000.0, "°/s"); } }
        /// <summary>
        /// (n+1)*4: codes 0..3 give 4, 8, 12 and 16 samples.
        /// </summary>
        public string GyroAnyMotionSlopeSamples { get { return ((GyroIntAnyMotionSlopeSamples + 1) * 4) + " samples"; } }
        /// <summary>
        /// 8 shifted left by the two-bit code: codes 0..3 give 8, 16, 32 and 64 samples.
        /// </summary>
        public string GyroAnyMotionAwakeDuration { get { return (8 << GyroIntAnyMotionAwakeDur) + " samples"; } }

        /// <summary>
        /// The five-bit threshold divided into 32 steps of the full scale. At 2000 °/s, code 1
        /// gives 62.5 °/s and code 31 gives 1937.5 °/s.
        /// </summary>
        private string HighRateThreshold(byte threshold)
        {
            return Text(threshold * GyroFullScale / 32.0, "°/s");
        }

        /// <summary>
        /// (255 + 256*h)*4*fullScale/32768. At 2000 °/s, h = 0 gives 1020*2000/32768 = 62.26 °/s
        /// and h = 1 gives 124.76 °/s.
        /// </summary>
        private string HighRateHysteresis(byte hysteresis)
        {
            return Text((255 + 256 * hysteresis) * 4 * GyroFullScale / 32768.0, "°/s");
        }

        /// <summary>
        /// Page size is fixed at 128 registers, and the setter discards whatever it is given.
        /// </summary>
        public override byte MemorymapSize { get { return 0x80; } set { } }

        /// <summary>A byte read back from the chip into the live map goes on to the shadow map.</summary>
        protected override void RegisterChanged(byte index, string name = null)
        {
            // Same copy into the shadow map as on page 0. This page sends no property notices
            // afterwards.
            if (!_shadowMemoryMap && name == null)
            {
                _asic.ObjCAAMN944MMP2Shadow.UpdateControl = _asic.ObjCAAMN944MMP2Shadow.AllowIndexToUpdateAgain = true;
                _asic.ObjCAAMN944MMP2Shadow[index] = _regValue[index];
                _asic.ObjCAAMN944MMP2Shadow.UpdateControl = _asic.ObjCAAMN944MMP2Shadow.AllowIndexToUpdateAgain = false;
            }
            base.RegisterChanged(index, name);
        }

        /// <summary>
        /// The page number is the literal 1, so every write from this map goes to page 1.
        /// </summary>
        protected override void WriteRegister(byte index, byte value)
        {
            _asic.Write(1, index, value);
        }

        protected override void UpdateBinaryView(byte index)
        {
            // Tagged with page 1 so a shared handler can tell the pages apart.
            EvtBinaryViewUpdate?.Invoke(1, index);
        }
    }
}
