namespace PrilaVo
{
    /// <summary>
    /// Register map of the BNO055, page 0: SW_REV_ID 0x04/0x05, PAGE_ID 0x07, UNIT_SEL 0x3B,
    /// OPR_MODE 0x3D, PWR_MODE 0x3E, SYS_TRIGGER 0x3F, TEMP_SOURCE 0x40, AXIS_MAP_CONFIG 0x41 and
    /// AXIS_MAP_SIGN 0x42.
    /// </summary>
    public class CAAMN944MMP1 : RegisterMap
    {
        public delegate void AsicProperty(int memoryMapPage, string prop, byte value);
        public delegate void BinaryViewUpdate(byte memoryMapPage, byte byindex);

        public static event AsicProperty ASICPropertyUpdateEvent;
        public static event BinaryViewUpdate BinaryViewUpdateEvent;

        private readonly CAAMN944 _asic;

        public CAAMN944MMP1(CAAMN944 asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
        }

        public byte SoftwareRevisionID_Lsb { get { return _regValue[0x04]; } set { SetField(0x04, 0xFF, value); } }
        public byte SoftwareRevisionID_Msb { get { return _regValue[0x05]; } set { SetField(0x05, 0xFF, value); } }
        public byte PageID { get { return _regValue[0x07]; } set { SetField(0x07, 0xFF, value); } }
        public byte AccelUnit { get { return Field(0x3B, 0x01); } set { SetField(0x3B, 0x01, value); } }
        public byte GyroUnit { get { return Field(0x3B, 0x02); } set { SetField(0x3B, 0x02, value); } }
        public byte EulerUnit { get { return Field(0x3B, 0x04); } set { SetField(0x3B, 0x04, value); } }
        public byte TempUnit { get { return Field(0x3B, 0x10); } set { SetField(0x3B, 0x10, value); } }
        public byte ORIUnit { get { return Field(0x3B, 0x80); } set { SetField(0x3B, 0x80, value); } }
        public byte OperationMode { get { return Field(0x3D, 0x0F); } set { SetField(0x3D, 0x0F, value); } }
        public byte PowerMode { get { return Field(0x3E, 0x03); } set { SetField(0x3E, 0x03, value); } }
        public bool ResetSystem { get { return Flag(0x3F, 0x20); } set { SetFlag(0x3F, 0x20, value); } }
        public bool ResetInterrupt { get { return Flag(0x3F, 0x40); } set { SetFlag(0x3F, 0x40, value); } }
        public byte TempSource { get { return Field(0x40, 0x03); } set { SetField(0x40, 0x03, value); } }
        public byte RemappedXValue { get { return Field(0x41, 0x03); } set { SetField(0x41, 0x03, value); } }
        public byte RemappedYValue { get { return Field(0x41, 0x0C); } set { SetField(0x41, 0x0C, value); } }
        public byte RemappedZValue { get { return Field(0x41, 0x30); } set { SetField(0x41, 0x30, value); } }
        public byte RemappedXSign { get { return Field(0x42, 0x04); } set { SetField(0x42, 0x04, value); } }
        public byte RemappedYSign { get { return Field(0x42, 0x02); } set { SetField(0x42, 0x02, value); } }
        public byte RemappedZSign { get { return Field(0x42, 0x01); } set { SetField(0x42, 0x01, value); } }

        protected override void WriteRegister(byte index, byte value)
        {
            _asic.Write(0, index, value);
        }

        protected override void UpdateBinaryView(byte index)
        {
            BinaryViewUpdateEvent?.Invoke(0, index);
        }

        protected override void RegisterChanged(byte index, string name = null)
        {
            base.RegisterChanged(index, name);
            if (_shadowMemoryMap && index == 0x3D) ASICPropertyUpdateEvent?.Invoke(0, "OperationMode", OperationMode);
            if (_shadowMemoryMap && index == 0x3E) ASICPropertyUpdateEvent?.Invoke(0, "PowerMode", PowerMode);
        }
    }

    /// <summary>
    /// Register map of the BNO055, page 1: PAGE_ID 0x07, ACC_Config 0x08, MAG_Config 0x09 and
    /// GYR_Config_0 0x0A.
    /// </summary>
    public class CAAMN944MMP2 : RegisterMap
    {
        public delegate void BinaryViewUpdate(byte memoryMapPage, byte byindex);

        public static event BinaryViewUpdate EvtBinaryViewUpdate;

        private readonly CAAMN944 _asic;

        public CAAMN944MMP2(CAAMN944 asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
        }

        public byte PageID { get { return _regValue[0x07]; } set { SetField(0x07, 0xFF, value); } }
        public byte AccelRange { get { return Field(0x08, 0x03); } set { SetField(0x08, 0x03, value); } }
        public byte AccelSamplingRate { get { return Field(0x08, 0x1C); } set { SetField(0x08, 0x1C, value); } }
        public byte MagSamplingRate { get { return Field(0x09, 0x07); } set { SetField(0x09, 0x07, value); } }
        public byte GyroRange { get { return Field(0x0A, 0x07); } set { SetField(0x0A, 0x07, value); } }
        public byte GyroSamplingRate { get { return Field(0x0A, 0x38); } set { SetField(0x0A, 0x38, value); } }

        protected override void WriteRegister(byte index, byte value)
        {
            _asic.Write(1, index, value);
        }

        protected override void UpdateBinaryView(byte index)
        {
            EvtBinaryViewUpdate?.Invoke(1, index);
        }
    }
}
