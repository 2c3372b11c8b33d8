namespace PrilaVo
{
    /// <summary>
    /// Register map of the BMA55x. The chip's field layout is not in the tree, so this map holds
    /// the register bytes and their notifications; the named fields are still to be added.
    /// </summary>
    public class CAALZ44WMMP : RegisterMap
    {
        public enum ResponseType { ACCEL_EN, ACC_MODE, ACC_RANGE, ENABLE_XAXIS, ENABLE_ZAXIS, FILT2, INIT, ODR, POWER_MODE, TEMP_EN, X_EN, Z_EN }

        public delegate void AsicProperty(ResponseType response, byte value);
        public delegate void BinaryViewUpdate(byte byindex);

        public static event AsicProperty ASICPropertyUpdateEvent;
        public static event BinaryViewUpdate BinaryViewUpdateEvent;

        private readonly CAALZ44W _asic;

        public CAALZ44WMMP(CAALZ44W asic, bool shadowMemoryMap) : base(shadowMemoryMap)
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
