namespace PrilaVo
{
    /// <summary>
    /// Register map of the BMP180: calibration 0xAA..0xBF, chip id 0xD0, soft reset 0xE0,
    /// ctrl_meas 0xF4 and the result registers 0xF6..0xF8.
    /// </summary>
    public class CAAZO291MMP : RegisterMap
    {
        public delegate void BinaryViewUpdate(byte byindex);

        public static event BinaryViewUpdate EvtBinaryViewUpdate;

        private readonly CAAZO291 _asic;

        public CAAZO291MMP(CAAZO291 asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
            TransmitToBoard = true;
        }

        public bool bTransmittoBoard { get { return TransmitToBoard; } set { TransmitToBoard = value; } }
        public bool bUpdateControl { get { return UpdateControl; } set { UpdateControl = value; } }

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
