namespace PrilaVo
{
    /// <summary>
    /// Register map of the BMI3xy. Its registers are 16 bits wide: register r stands in bytes 2r
    /// (bits 7..0) and 2r + 1 (bits 15..8), and a changed byte is written as the whole register.
    /// GYR_CONF 0x21 holds gyr_mode in bits 14..12, ALT_CONF 0x28 alt_gyr_mode_en in bit 4.
    /// </summary>
    public class CAALH2WXMMP : RegisterMap
    {
        public static event BinaryViewUpdate BinaryViewUpdateEvent;

        private readonly CAALH2WX _asic;

        public CAALH2WXMMP(CAALH2WX asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
        }

        /// <summary>The number of 16-bit registers; the map holds two bytes for each.</summary>
        public override byte MemorymapSize
        {
            get { return (byte)(_regValue.Length / 2); }
            set { _regValue = new byte[2 * value]; }
        }

        public byte GyrMode { get { return Field(2 * 0x21 + 1, 0x70); } set { SetField(2 * 0x21 + 1, 0x70, value); } }
        public bool AltGyrEn { get { return Flag(2 * 0x28, 0x10); } set { SetFlag(2 * 0x28, 0x10, value); } }

        protected override void WriteRegister(byte index, byte value)
        {
            int register = index / 2;
            _asic.WriteByte((byte)register, (ushort)(_regValue[2 * register] | _regValue[2 * register + 1] << 8));
        }

        protected override void UpdateBinaryView(byte index)
        {
            BinaryViewUpdateEvent?.Invoke((byte)(index / 2));
        }
    }
}
