namespace PrilaVo
{
    /// <summary>
    /// Register map of the BMM150: data and self-test bits 0x42..0x49, power control 0x4B, operation
    /// mode, data rate and self test 0x4C, repetitions 0x51/0x52 and the trim registers 0x5D..0x71.
    /// </summary>
    public class CAAZL161MMP : RegisterMap
    {
        /// <summary>The values the power-mode list of the configuration file uses.</summary>
        public enum OperationMode : byte { Normal = 0, Sleep = 1, ForceMeasurement = 2, Suspend = 3 }

        /// <summary>Same order as MagAsic.OutputDataRate and as the data rate bits of 0x4C.</summary>
        public enum OutputDataRate : byte { DATARATE10Hz, DATARATE2Hz, DATARATE6Hz, DATARATE8Hz, DATARATE15Hz, DATARATE20Hz, DATARATE25Hz, DATARATE30Hz }

        /// <summary>Same order as MagAsic.OperationalMode: the repetition presets.</summary>
        public enum OperationalModeValues : byte { LowPower, Regular, HighAccuracy, EnhancedRegular, InterruptMode }

        public delegate void MagAsicProperty(string prop, byte value);
        public delegate void MagBinaryViewUpdate(byte byindex);

        public static event MagAsicProperty EvtMagASICProperty;
        public static event MagBinaryViewUpdate EvtMagBinaryViewUpdate;

        /// <summary>Repetitions (REPXY, REPZ) of each preset, in the order of OperationalModeValues.</summary>
        private static readonly byte[,] Repetitions = { { 0x01, 0x02 }, { 0x04, 0x0E }, { 0x17, 0x52 }, { 0x07, 0x1A } };

        private readonly CAAZL161 _asic;

        public CAAZL161MMP(CAAZL161 asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
            TransmitToBoard = true;
        }

        public bool PowerControl { get { return Flag(0x4B, 0x01); } set { SetFlag(0x4B, 0x01, value); } }
        public bool SoftReset { get { return Flag(0x4B, 0x82); } set { SetField(0x4B, 0x82, value ? 0x41 : 0); } }
        public bool SelfTest { get { return Flag(0x4C, 0x01); } set { SetFlag(0x4C, 0x01, value); } }
        /// <summary>
        /// The advanced self test: a forced measurement with the positive (11b in bits 7:6 of 0x4C), then one with the
        /// negative (10b) coil current, each followed by the read of Z and the hall resistance (0x46..0x49); then the
        /// current is switched off and the mode set before the test (bits 2:1) comes back.
        /// </summary>
        public bool SETADVANCEDSELFTEST
        {
            get { return Field(0x4C, 0xC0) == 3; }
            set
            {
                byte mode = Field(0x4C, 0x06);
                if (value && !_shadowMemoryMap)
                {
                    foreach (byte current in new byte[] { 3, 2 })
                    {
                        SetMode(OperationMode.ForceMeasurement);
                        WriteCurrents(current << 6 | 0x02);
                        _asic.ReadBytes(0x46, 4);
                    }
                    WriteCurrents(mode << 1);
                }
                else
                    SetField(0x4C, 0xC6, mode);
            }
        }

        /// <summary>
        /// Writes the self-test currents and the mode (0x4C bits 7:6 and 2:1) whatever TransmitToBoard is: the plug-in turns it
        /// off while it takes in a reply on the board's thread (the reads of the self-test give them), and a write then was lost.
        /// </summary>
        private void WriteCurrents(int bits)
        {
            _regValue[0x4C] = (byte)(_regValue[0x4C] & ~0xC6 | bits);
            WriteRegister(0x4C, _regValue[0x4C]);
        }

        public bool NORMAL { set { SetMode(OperationMode.Normal); } }
        public bool SLEEP { set { SetMode(OperationMode.Sleep); } }
        public bool FORCEDMEASUREMENT { set { SetMode(OperationMode.ForceMeasurement); } }
        public bool SUSPEND { set { SetMode(OperationMode.Suspend); } }

        public OperationMode PowerModeValue { get; private set; }

        public OutputDataRate ODRValue
        {
            get { return (OutputDataRate)Field(0x4C, 0x38); }
            set { SetField(0x4C, 0x38, (byte)value); }
        }

        public OperationalModeValues OperationalMode
        {
            get
            {
                for (int mode = 0; mode < Repetitions.GetLength(0); mode++)
                    if (_regValue[0x51] == Repetitions[mode, 0] && _regValue[0x52] == Repetitions[mode, 1])
                        return (OperationalModeValues)mode;
                return OperationalModeValues.InterruptMode;
            }
            set
            {
                if ((int)value >= Repetitions.GetLength(0))
                    return;
                SetField(0x51, 0xFF, Repetitions[(int)value, 0]);
                SetField(0x52, 0xFF, Repetitions[(int)value, 1]);
            }
        }

        public bool MODEUPDATE { set { GetModeRegistersValue(); EvtMagASICProperty?.Invoke("PowerMode", (byte)PowerModeValue); } }
        public bool ODRUpdate { set { EvtMagASICProperty?.Invoke("ODR", (byte)ODRValue); } }
        /// <summary>The presets in the order of the view's operation-mode list, whose item values are their places here.</summary>
        private static readonly OperationalModeValues[] ListOrder = { OperationalModeValues.Regular, OperationalModeValues.EnhancedRegular, OperationalModeValues.LowPower, OperationalModeValues.HighAccuracy, OperationalModeValues.InterruptMode };
        public bool OperationalModeUpdate { set { EvtMagASICProperty?.Invoke("Mode", (byte)System.Array.IndexOf(ListOrder, OperationalMode)); } }

        public string SelftestXvalue { get { return SelfTestResult(0x42); } }
        public string SelftestYvalue { get { return SelfTestResult(0x44); } }
        public string SelftestZvalue { get { return SelfTestResult(0x46); } }

        public sbyte XOffset { get { return (sbyte)_regValue[0x5D]; } }
        public sbyte YOffset { get { return (sbyte)_regValue[0x5E]; } }
        public short DeltaRoverR { get { return Word(0x62); } }
        public sbyte XGain { get { return (sbyte)_regValue[0x64]; } }
        public sbyte YGain { get { return (sbyte)_regValue[0x65]; } }
        public short SVo { get { return Word(0x68); } }
        public ushort Si { get { return (ushort)Word(0x6A); } }
        public ushort R25 { get { return (ushort)Word(0x6C); } }
        public short TCo { get { return Word(0x6E); } }
        public sbyte Tcs2TCR { get { return (sbyte)_regValue[0x70]; } }
        public byte Tcs1TCR { get { return _regValue[0x71]; } }

        /// <summary>Interrupt status (0x4A), interrupt enables (0x4D) and interrupt pin settings (0x4E).</summary>
        public bool Overflow { get { return Flag(0x4A, 0x40); } }
        public bool OverrunIntEn { get { return Flag(0x4D, 0x80); } set { SetFlag(0x4D, 0x80, value); } }
        public bool IntEnablePinEn { get { return Flag(0x4E, 0x40); } set { SetFlag(0x4E, 0x40, value); } }
        public bool IntLatchEn { get { return Flag(0x4E, 0x02); } set { SetFlag(0x4E, 0x02, value); } }
        public bool IntPolarityXEn { get { return Flag(0x4E, 0x01); } set { SetFlag(0x4E, 0x01, value); } }
        public bool LowIntXEn { get { return Flag(0x4D, 0x01); } set { SetFlag(0x4D, 0x01, value); } }
        public bool LowIntYEn { get { return Flag(0x4D, 0x02); } set { SetFlag(0x4D, 0x02, value); } }
        public bool LowIntZEn { get { return Flag(0x4D, 0x04); } set { SetFlag(0x4D, 0x04, value); } }
        public bool HighIntXEn { get { return Flag(0x4D, 0x08); } set { SetFlag(0x4D, 0x08, value); } }
        public bool HighIntYEn { get { return Flag(0x4D, 0x10); } set { SetFlag(0x4D, 0x10, value); } }
        public bool HighIntZEn { get { return Flag(0x4D, 0x20); } set { SetFlag(0x4D, 0x20, value); } }
        public bool DRPolarity { get { return Flag(0x4E, 0x04); } set { SetFlag(0x4E, 0x04, value); } }
        public bool ChannelXIntEn { get { return Flag(0x4E, 0x08); } set { SetFlag(0x4E, 0x08, value); } }
        public bool ChannelYIntEn { get { return Flag(0x4E, 0x10); } set { SetFlag(0x4E, 0x10, value); } }
        public bool ChannelZIntEn { get { return Flag(0x4E, 0x20); } set { SetFlag(0x4E, 0x20, value); } }
        public bool DataReadyPinEn { get { return Flag(0x4E, 0x80); } set { SetFlag(0x4E, 0x80, value); } }
        public byte RepetitionXY { get { return _regValue[0x51]; } set { SetField(0x51, 0xFF, value); } }
        public byte RepetitionZ { get { return _regValue[0x52]; } set { SetField(0x52, 0xFF, value); } }

        /// <summary>Production data of the extended trim area read with the CRC block (0x54..0x71).</summary>
        public byte XCoordinate { get { return _regValue[0x60]; } }
        public byte YCoordinate { get { return _regValue[0x61]; } }
        public ushort WaferId { get { return (ushort)Word(0x66); } }
        public string SensorId { get { return "0x" + _regValue[0x40].ToString("X2"); } }

        /// <summary>Low (0x4F) and high (0x50) threshold, 6 µT a step.</summary>
        public byte LowThreshold { get { return _regValue[0x4F]; } set { SetField(0x4F, 0xFF, value); } }
        public byte HighThreshold { get { return _regValue[0x50]; } set { SetField(0x50, 0xFF, value); } }
        public string LowThresholdValue { get { return LowThreshold * 6 + " µT"; } }
        public string HighThresholdValue { get { return HighThreshold * 6 + " µT"; } }

        /// <summary>Repetitions: 1 + 2 × REPXY (0x51) and 1 + REPZ (0x52).</summary>
        public string XYRepetitionsValue { get { return (1 + 2 * _regValue[0x51]).ToString(); } }
        public string ZRepetitionsValue { get { return (1 + _regValue[0x52]).ToString(); } }

        /// <summary>The trim registers under their data sheet names.</summary>
        public string DigX1Value { get { return XOffset.ToString(); } }
        public string DigY1Value { get { return YOffset.ToString(); } }
        public string DigZ4Value { get { return DeltaRoverR.ToString(); } }
        public string DigX2Value { get { return XGain.ToString(); } }
        public string DigY2Value { get { return YGain.ToString(); } }
        public string DigZ2Value { get { return SVo.ToString(); } }
        public string DigZ1Value { get { return Si.ToString(); } }
        public string DigXYZ1Value { get { return R25.ToString(); } }
        public string DigZ3Value { get { return TCo.ToString(); } }
        public string DigXY2Value { get { return Tcs2TCR.ToString(); } }
        public string DigXY1Value { get { return Tcs1TCR.ToString(); } }

        /// <summary>Takes the power mode from the power control bit and the operation mode bits.</summary>
        public void GetModeRegistersValue()
        {
            if (!PowerControl)
                PowerModeValue = OperationMode.Suspend;
            else
                switch (Field(0x4C, 0x06))
                {
                    case 0: PowerModeValue = OperationMode.Normal; break;
                    case 1: PowerModeValue = OperationMode.ForceMeasurement; break;
                    default: PowerModeValue = OperationMode.Sleep; break;
                }
        }

        private void SetMode(OperationMode mode)
        {
            if (mode == OperationMode.Suspend)
            {
                PowerControl = false;
                return;
            }
            if (!PowerControl)
                PowerControl = true;
            SetField(0x4C, 0x06, mode == OperationMode.Normal ? 0 : mode == OperationMode.ForceMeasurement ? 1 : 3);
        }

        private string SelfTestResult(byte index)
        {
            return Flag(index, 0x01) ? "Pass" : "Fail";
        }

        private short Word(byte index)
        {
            return (short)(_regValue[index] | _regValue[index + 1] << 8);
        }

        protected override void WriteRegister(byte index, byte value)
        {
            _asic.Write(index, value);
            // What the live map writes reaches the shadow copy too, which the binary view's Write sends.
            if (!_shadowMemoryMap)
                RegisterChanged(index);
        }

        protected override void UpdateBinaryView(byte index)
        {
            EvtMagBinaryViewUpdate?.Invoke(index);
        }

        /// <summary>
        /// A byte read back from the chip into the live map reaches the shadow copy as well: the
        /// views (binary view, offset, interrupt, trim and self-test panels) show the shadow.
        /// </summary>
        protected override void RegisterChanged(byte index, string name = null)
        {
            CAAZL161MMP shadow = _asic.oCAAZL161MMPShadow;
            if (!_shadowMemoryMap && shadow != null && shadow[index] != _regValue[index])
            {
                bool updateControl = shadow.bUpdateControl;
                shadow.bUpdateControl = true;
                shadow[index] = _regValue[index];
                shadow.bUpdateControl = updateControl;
            }
            // A view's edit of a shadow field goes to the chip (its answer comes back through the live map), and the
            // views hear of it.
            if (_shadowMemoryMap && name != null && TransmitToBoard)
            {
                _asic.Write(index, _regValue[index]);
                OnPropertyChanged(name);
            }
            base.RegisterChanged(index, name);
        }
    }
}
