namespace PrilaVo
{
    /// <summary>
    /// Register map of the BMP180: calibration 0xAA..0xBF, chip id 0xD0, soft reset 0xE0,
    /// ctrl_meas 0xF4 and the result registers 0xF6..0xF8;
    /// the 0xA6..0xA9 block that the plug-in reads with the calibration.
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

        /// <summary>Wafer id (0xA6, 0xA7) and die position (Y 0xA8, X 0xA9), in the order of CAAZO291BMP.</summary>
        public ushort WaferId { get { return (ushort)(_regValue[0xA6] | _regValue[0xA7] << 8); } }
        public byte YPOSITION { get { return _regValue[0xA8]; } }
        public byte XPOSITION { get { return _regValue[0xA9]; } }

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
