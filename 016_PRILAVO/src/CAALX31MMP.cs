/*
 * Mirrors the accelerometer and gyroscope registers one byte per address and exposes each setting
 * as a masked property over that mirror. WriteRegister sends a single byte to the asic, and
 * RegisterChanged turns changes to the four accelerometer configuration registers into
 * ASICPropertyUpdateEvent calls; gyroscope registers raise none.
 */
using PrilaVo;

namespace PRILAVO
{
    /// <summary>
    /// Register map of the BMI08x accelerometer (ACC_CONF 0x40, ACC_RANGE 0x41, ACC_PWR_CONF
    /// 0x7C, ACC_PWR_CTRL 0x7D, ACC_SOFTRESET 0x7E) and gyroscope (GYRO_RANGE 0x0F,
    /// GYRO_BANDWIDTH 0x10, GYRO_LPM1 0x11).
    /// </summary>
    public class CAALX31MMP : RegisterMap
    {
        public enum ResponseType { AccelEn, AccelODR, AccelPowerMode, RangeAccel }

        public delegate void AsicProperty(ResponseType response, byte value);

        /// <summary>
        /// Both events are static, so every instance, shadow or live, raises them to the same
        /// subscribers.
        /// </summary>
        public static event AsicProperty ASICPropertyUpdateEvent;
        public static event BinaryViewUpdate BinaryViewUpdateEvent;

        private readonly Asic _asic;

        public CAALX31MMP(Asic asic, bool shadowMemoryMap) : base(shadowMemoryMap)
        {
            _asic = asic;
        }

        public byte AccelODR { get { return Field(0x40, 0x0F); } set { SetField(0x40, 0x0F, value); } }
        public byte AccelRange { get { return Field(0x41, 0x03); } set { SetField(0x41, 0x03, value); } }
        /// <summary>
        /// AccelPowerMode reads and writes the full ACC_PWR_CONF byte, with no mask.
        /// </summary>
        public byte AccelPowerMode { get { return _regValue[0x7C]; } set { SetField(0x7C, 0xFF, value); } }
        /// <summary>
        /// The setter overwrites the whole byte: true writes 0x04, false writes 0x00.
        /// </summary>
        public bool AccelEnable { get { return Flag(0x7D, 0x04); } set { SetField(0x7D, 0xFF, value ? 0x04 : 0x00); } }
        public byte ResetSensor { get { return _regValue[0x7E]; } set { SetField(0x7E, 0xFF, value); } }
        public byte GyroRange { get { return _regValue[0x0F]; } set { SetField(0x0F, 0xFF, value); } }
        /// <summary>
        /// Bit 7 is masked off, so a register holding 0x82 reads as 0x02.
        /// </summary>
        public byte GyroODR { get { return Field(0x10, 0x7F); } set { SetField(0x10, 0x7F, value); } }
        /// <summary>GYRO_LPM1 is 0x00 in normal mode and 0x80 in suspend.</summary>
        public bool GyroEnable { get { return !Flag(0x11, 0x80); } set { SetField(0x11, 0xFF, value ? 0x00 : 0x80); } }

        protected override void WriteRegister(byte index, byte value)
        {
            _asic.Write(index, value);
        }

        protected override void UpdateBinaryView(byte index)
        {
            BinaryViewUpdateEvent?.Invoke(index);
        }

        protected override void RegisterChanged(byte index, string name = null)
        {
            base.RegisterChanged(index, name);
            // The base handling runs even when no one subscribes.
            if (ASICPropertyUpdateEvent == null)
                return;
            if (index == 0x40) ASICPropertyUpdateEvent(ResponseType.AccelODR, AccelODR);
            if (index == 0x41) ASICPropertyUpdateEvent(ResponseType.RangeAccel, AccelRange);
            if (index == 0x7C) ASICPropertyUpdateEvent(ResponseType.AccelPowerMode, AccelPowerMode);
            // The flag is sent as 1 or 0, not as the raw bit 0x04.
            if (index == 0x7D) ASICPropertyUpdateEvent(ResponseType.AccelEn, (byte)(AccelEnable ? 1 : 0));
        }
    }
}
