/*
 * Maps the accelerometer's range, bandwidth and power-mode fields onto register bytes through
 * RegisterMap's masked reads and merges. On a live map, each merged byte goes to the chip through
 * CAT8267.Write, because the constructor turns TransmitToBoard on. A shadow map reports the change
 * instead, reaching the static EvtBinaryViewUpdate while UpdateControl is off.
 */
namespace PrilaVo
{
    /// <summary>
    /// Register map of the accelerometer driven by CAT8267: range PMU_RANGE 0x0F, bandwidth
    /// PMU_BW 0x10 and power mode PMU_LPW 0x11 (suspend bit 7, low-power bit 6).
    /// </summary>
    public class CAT8267MMP : RegisterMap
    {
        public enum BW { BW_7_8 = 0x08, BW_15_6 = 0x09, BW_31_3 = 0x0A, BW_62_5 = 0x0B, BW_125 = 0x0C, BW_250 = 0x0D, BW_500 = 0x0E, BW_1000 = 0x0F }

        public enum Range { Range_2g = 0x03, Range_4g = 0x05, Range_8g = 0x08, Range_16g = 0x0C }

        /// <summary>
        /// Static, so one set of handlers hears changes from every instance.
        /// </summary>
        public static event BinaryViewUpdate EvtBinaryViewUpdate;

        private readonly CAT8267 _asic;

        public CAT8267MMP(CAT8267 asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
            TransmitToBoard = true;
        }

        public Range RANGESEL { get { return (Range)Field(0x0F, 0x0F); } set { SetField(0x0F, 0x0F, (int)value); } }
        public BW BANDWIDTH { get { return (BW)Field(0x10, 0x1F); } set { SetField(0x10, 0x1F, (int)value); } }
        /// <summary>
        /// Normal mode means bits 7:5 of 0x11 are all clear. Setting true clears them; setting
        /// false leaves the byte unchanged.
        /// </summary>
        public bool NORMALMODE { get { return Field(0x11, 0xE0) == 0; } set { if (value) SetField(0x11, 0xE0, 0); } }
        public bool LOWPOWEREN { get { return Flag(0x11, 0x40); } set { SetFlag(0x11, 0x40, value); } }
        public bool SUSPEND { get { return Flag(0x11, 0x80); } set { SetFlag(0x11, 0x80, value); } }

        protected override void WriteRegister(byte index, byte value)
        {
            _asic.Write(index, value);
        }

        protected override void UpdateBinaryView(byte index)
        {
            EvtBinaryViewUpdate?.Invoke(index);
        }
    }
}
