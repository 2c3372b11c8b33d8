/*
 * Maps named bit fields onto the register bytes held by the RegisterMap base, so callers can read
 * and set single flags or multi-bit fields by name instead of masking bytes themselves. Each
 * property passes a register index and a mask to the base Flag/Field helpers. The two 11-bit
 * quantities are split across a low byte and the 0x07 field of the next register. Writes reach the
 * chip through the CAALZ44W object given at construction. Register changes go out as static
 * events: one per named field for four configuration registers, and one per register index for the
 * binary view.
 */
namespace PrilaVo
{
    /// <summary>
    /// Register map of the BMA55x: the register bytes, their notifications and the named fields the plug-in (006)
    /// reads and sets. The field positions follow the registers 006 reads and writes around each field: status 0x0C,
    /// accelerometer configuration 0x1A/0x1B (past the data registers 0x0E-0x13 and the FIFO: fill level 0x14/0x15, data 0x16),
    /// FIFO configuration 0x1D and watermark 0x1F/0x20 (11 bits, as the view's limit of 2047), interrupt configuration 0x22 and map 0x23,
    /// feature (VAD/retrim) configuration 0x28/0x29, firmware mode 0x77, command 0x7E.
    /// </summary>
    public class CAALZ44WMMP : RegisterMap
    {
        /// <summary>
        /// Keys of ASICPropertyUpdateEvent, all raised in RegisterChanged below. ACC_MODE carries
        /// the whole MODE byte, ODR carries the acc_odr field, and every other key carries a flag
        /// as 0 or 1.
        /// </summary>
        public enum ResponseType { ACCEL_EN, ACC_MODE, ACC_RANGE, ENABLE_XAXIS, ENABLE_ZAXIS, FILT2, INIT, ODR, POWER_MODE, TEMP_EN, X_EN, Z_EN }

        public delegate void AsicProperty(ResponseType response, byte value);

        /// <summary>
        /// Both events are static, so every instance, shadow or live, shares one subscriber list,
        /// and a handler is not told which map raised it.
        /// </summary>
        public static event AsicProperty ASICPropertyUpdateEvent;
        public static event BinaryViewUpdate BinaryViewUpdateEvent;

        /// <summary>
        /// Every register write goes through this object; the map itself does not talk to the
        /// hardware.
        /// </summary>
        private readonly CAALZ44W _asic;

        public CAALZ44WMMP(CAALZ44W asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
        }

        /// <summary>
        /// These indices address both the base array and the chip, so changing one moves every
        /// property and switch case that uses it.
        /// </summary>
        private const byte STATUS = 0x0C, FIFO_LENGTH_0 = 0x14, FIFO_LENGTH_1 = 0x15, ACC_CONF_0 = 0x1A, ACC_CONF_1 = 0x1B, FIFO_CONF = 0x1D,
            FIFO_WM_0 = 0x1F, FIFO_WM_1 = 0x20, INT_CONF = 0x22, INT_MAP = 0x23,
            FEATURE_CONF = 0x28, RETRIM_CONF = 0x29, MODE = 0x77, CMD = 0x7E;

        public bool feature_intb_status { get { return Flag(STATUS, 0x08); } set { SetFlag(STATUS, 0x08, value); } }
        /// <summary>
        /// A multi-bit field under mask 0x03, unlike the single-bit flags around it; its value is
        /// also what the ODR event carries.
        /// </summary>
        public byte acc_odr { get { return Field(ACC_CONF_0, 0x03); } set { SetField(ACC_CONF_0, 0x03, value); } }
        public bool power_mode { get { return Flag(ACC_CONF_0, 0x04); } set { SetFlag(ACC_CONF_0, 0x04, value); } }
        public bool acc_range { get { return Flag(ACC_CONF_0, 0x08); } set { SetFlag(ACC_CONF_0, 0x08, value); } }
        public bool filter_bypass { get { return Flag(ACC_CONF_0, 0x10); } set { SetFlag(ACC_CONF_0, 0x10, value); } }
        public bool acc_en { get { return Flag(ACC_CONF_1, 0x01); } set { SetFlag(ACC_CONF_1, 0x01, value); } }
        public bool init { get { return Flag(ACC_CONF_1, 0x02); } set { SetFlag(ACC_CONF_1, 0x02, value); } }
        public bool x_en { get { return Flag(ACC_CONF_1, 0x04); } set { SetFlag(ACC_CONF_1, 0x04, value); } }
        public bool z_en { get { return Flag(ACC_CONF_1, 0x08); } set { SetFlag(ACC_CONF_1, 0x08, value); } }
        public bool temp_meas_en { get { return Flag(ACC_CONF_1, 0x10); } set { SetFlag(ACC_CONF_1, 0x10, value); } }
        public bool fifo_en { get { return Flag(FIFO_CONF, 0x01); } set { SetFlag(FIFO_CONF, 0x01, value); } }
        public bool fifo_header_en { get { return Flag(FIFO_CONF, 0x02); } set { SetFlag(FIFO_CONF, 0x02, value); } }
        public bool fifo_stop_on_full_en { get { return Flag(FIFO_CONF, 0x04); } set { SetFlag(FIFO_CONF, 0x04, value); } }
        public ushort FIFOWM
        {
            // Example: FIFO_WM_0 = 0xDC and a field value of 5 in FIFO_WM_1 give 0xDC | 5 << 8 =
            // 1500. The shift binds tighter than the OR, so it needs no parentheses.
            get { return (ushort)(_regValue[FIFO_WM_0] | Field(FIFO_WM_1, 0x07) << 8); }
            // The low byte goes to FIFO_WM_0 and the bits above it to the 0x07 field of FIFO_WM_1,
            // as two separate register updates; 1500 splits into 0xDC and 5.
            set { SetField(FIFO_WM_0, 0xFF, value & 0xFF); SetField(FIFO_WM_1, 0x07, value >> 8); }
        }
        public ushort FIFOLength
        {
            // Same low-byte plus three-bit layout as FIFOWM, applied to the FIFO fill-level
            // registers.
            get { return (ushort)(_regValue[FIFO_LENGTH_0] | Field(FIFO_LENGTH_1, 0x07) << 8); }
            set { SetField(FIFO_LENGTH_0, 0xFF, value & 0xFF); SetField(FIFO_LENGTH_1, 0x07, value >> 8); }
        }
        public bool int_latch_en { get { return Flag(INT_CONF, 0x01); } set { SetFlag(INT_CONF, 0x01, value); } }
        public bool fifowmint { get { return Flag(INT_MAP, 0x01); } set { SetFlag(INT_MAP, 0x01, value); } }
        public bool fifofullint { get { return Flag(INT_MAP, 0x02); } set { SetFlag(INT_MAP, 0x02, value); } }
        public bool acc_drdy_int { get { return Flag(INT_MAP, 0x04); } set { SetFlag(INT_MAP, 0x04, value); } }
        public bool featureinta { get { return Flag(INT_MAP, 0x08); } set { SetFlag(INT_MAP, 0x08, value); } }
        public bool featureintb { get { return Flag(INT_MAP, 0x10); } set { SetFlag(INT_MAP, 0x10, value); } }
        public bool pad_mode_en { get { return Flag(FEATURE_CONF, 0x01); } set { SetFlag(FEATURE_CONF, 0x01, value); } }
        public bool enable_x_axis { get { return Flag(FEATURE_CONF, 0x02); } set { SetFlag(FEATURE_CONF, 0x02, value); } }
        public bool enable_z_axis { get { return Flag(FEATURE_CONF, 0x04); } set { SetFlag(FEATURE_CONF, 0x04, value); } }
        public bool large_offset_en { get { return Flag(RETRIM_CONF, 0x01); } set { SetFlag(RETRIM_CONF, 0x01, value); } }
        public byte sample_count { get { return Field(RETRIM_CONF, 0x06); } set { SetField(RETRIM_CONF, 0x06, value); } }
        public byte noise_level { get { return Field(RETRIM_CONF, 0x18); } set { SetField(RETRIM_CONF, 0x18, value); } }
        /// <summary>
        /// Whole-byte access: the getter reads the array directly and the setter uses an all-ones
        /// mask.
        /// </summary>
        public byte modecommand { get { return _regValue[MODE]; } set { SetField(MODE, 0xFF, value); } }
        public byte cmd { get { return _regValue[CMD]; } set { SetField(CMD, 0xFF, value); } }

        /// <summary>
        /// A byte read back from the chip: besides the views of the register, the live map tells the plug-in's
        /// controls the fields of that register (ASICPropertyUpdateEvent).
        /// </summary>
        protected override void RegisterChanged(byte index, string name = null)
        {
            base.RegisterChanged(index, name);
            // Field events are raised only for a live map, only for changes that carry no name,
            // and only when someone has subscribed. The subscriber check also keeps the direct
            // invocations below from running on a null delegate.
            if (_shadowMemoryMap || name != null || ASICPropertyUpdateEvent == null)
                return;
            // Only four registers produce field events; any other index, including STATUS and the
            // FIFO and interrupt registers, stops after the base handling.
            switch (index)
            {
                case ACC_CONF_0:
                    ASICPropertyUpdateEvent(ResponseType.ODR, acc_odr);
                    // Flags are turned into 0 or 1 so that every field fits the single byte-valued
                    // delegate.
                    ASICPropertyUpdateEvent(ResponseType.POWER_MODE, (byte)(power_mode ? 1 : 0));
                    ASICPropertyUpdateEvent(ResponseType.ACC_RANGE, (byte)(acc_range ? 1 : 0));
                    ASICPropertyUpdateEvent(ResponseType.FILT2, (byte)(filter_bypass ? 1 : 0));
                    break;
                case ACC_CONF_1:
                    ASICPropertyUpdateEvent(ResponseType.INIT, (byte)(init ? 1 : 0));
                    ASICPropertyUpdateEvent(ResponseType.X_EN, (byte)(x_en ? 1 : 0));
                    ASICPropertyUpdateEvent(ResponseType.Z_EN, (byte)(z_en ? 1 : 0));
                    ASICPropertyUpdateEvent(ResponseType.TEMP_EN, (byte)(temp_meas_en ? 1 : 0));
                    ASICPropertyUpdateEvent(ResponseType.ACCEL_EN, (byte)(acc_en ? 1 : 0));
                    break;
                case FEATURE_CONF:
                    ASICPropertyUpdateEvent(ResponseType.ENABLE_XAXIS, (byte)(enable_x_axis ? 1 : 0));
                    ASICPropertyUpdateEvent(ResponseType.ENABLE_ZAXIS, (byte)(enable_z_axis ? 1 : 0));
                    break;
                case MODE:
                    ASICPropertyUpdateEvent(ResponseType.ACC_MODE, modecommand);
                    break;
            }
        }

        protected override void WriteRegister(byte index, byte value)
        {
            // The byte is passed straight to the chip object, with no masking or check here.
            _asic.WriteByte(index, value);
        }

        protected override void UpdateBinaryView(byte index)
        {
            // Null-conditional call: with no subscribers, the update is dropped.
            BinaryViewUpdateEvent?.Invoke(index);
        }
    }
}
