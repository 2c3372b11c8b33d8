namespace PrilaVo
{
    /// <summary>
    /// Register map of the BMP180: calibration 0xAA..0xBF, chip id 0xD0, soft reset 0xE0,
    /// ctrl_meas 0xF4 and the result registers 0xF6..0xF8;
    /// the 0xA6..0xA9 block that the plug-in reads with the calibration.
    /// </summary>
    public class CAAZO291MMP : RegisterMap
    {
        public static event BinaryViewUpdate EvtBinaryViewUpdate;

        private readonly CAAZO291 _asic;

        public CAAZO291MMP(CAAZO291 asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
            TransmitToBoard = true;
        }

        /// <summary>Wafer id (0xA6, 0xA7) and die position (Y 0xA8, X 0xA9), in the order of CAAZO291BMP.</summary>
        public ushort WaferId { get { return (ushort)(_regValue[0xA6] | _regValue[0xA7] << 8); } }
        public byte YPOSITION { get { return _regValue[0xA8]; } }
        public byte XPOSITION { get { return _regValue[0xA9]; } }

        /// <summary>
        /// A changed calibration register (0xAA..0xBF, eleven words, MSB first) is handed on to the
        /// stream decoder, whose compensation uses AC1..AC6, B1, B2, MB, MC and MD.
        /// </summary>
        protected override void RegisterChanged(byte index, string name = null)
        {
            base.RegisterChanged(index, name);
            CAAZO291STR decoder = _asic.oCAAZO291STR;
            if (index < 0xAA || index > 0xBF || decoder == null)
                return;
            decoder.ACC1 = (short)Word(0xAA);
            decoder.ACC2 = (short)Word(0xAC);
            decoder.ACC3 = (short)Word(0xAE);
            decoder.ACC4 = Word(0xB0);
            decoder.ACC5 = Word(0xB2);
            decoder.ACC6 = Word(0xB4);
            decoder.BVal1 = (short)Word(0xB6);
            decoder.BVal2 = (short)Word(0xB8);
            decoder.MBVal = (short)Word(0xBA);
            decoder.MCVal = (short)Word(0xBC);
            decoder.MDVal = (short)Word(0xBE);
        }

        private ushort Word(int index)
        {
            return (ushort)(_regValue[index] << 8 | _regValue[index + 1]);
        }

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
