namespace PrilaVo
{
    /// <summary>
    /// Register map of the BMI3xy. Its registers are 16 bits wide and 010 reads their layout from
    /// its configuration files; this map holds the register bytes and their notifications.
    /// </summary>
    public class CAALH2WXMMP : RegisterMap
    {
        public delegate void BinaryViewUpdate(byte byindex);

        public static event BinaryViewUpdate BinaryViewUpdateEvent;

        private readonly CAALH2WX _asic;

        public CAALH2WXMMP(CAALH2WX asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
        }

        protected override void WriteRegister(byte index, byte value)
        {
            _asic.WriteByte(index, value);
        }

        protected override void UpdateBinaryView(byte index)
        {
            BinaryViewUpdateEvent?.Invoke(index);
        }
    }
}
