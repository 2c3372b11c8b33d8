namespace BMA510
{
    /// <summary>
    /// Register addresses, masks and field values the plug-in names. Addresses are those of the
    /// chip's register map as CAALZ409MMP holds it.
    /// </summary>
    public static class BMA510_Enums
    {
        public enum Registers : byte
        {
            /// <summary>First accelerometer data register; the polling block reads from here.</summary>
            ACC_VALUE_START = 0x18,
            /// <summary>First of the four clear-on-write interrupt status registers.</summary>
            INTERRUPT_STATUS1 = 0x12,
            /// <summary>Register of Int1_int_mode and Int1_level, written after those fields change.</summary>
            INT_MAP_DATA = 0x34,
            /// <summary>Register of acc_drdy_int_map, written after that field changes.</summary>
            PAD_DRIVE3 = 0x36,
            CMD = 0x7E,
        }

        /// <summary>
        /// Offsets within the polling data block: AUX_DATA_X_LSB is its first byte; the block
        /// (BNY_X_AXIS_LSB - AUX_DATA_X_LSB + 6 bytes over I2C) holds what CAALZ409STR parses from it:
        /// 6 accelerometer bytes, the temperature and 3 sensor time bytes.
        /// </summary>
        public enum SENSORPARAMETERS : byte
        {
            INT_MAP_ANDROID_EN_MASK = 0x01,
            AUX_DATA_X_LSB = 0x00,
            BNY_X_AXIS_LSB = 0x04,
        }

        public enum Accelregister : byte
        {
        }

        /// <summary>Indexes of the interrupt plotter's y-axes: two for INT1/INT2, then A..H.</summary>
        public enum InterruptIndex
        {
            YAxisIndexForA = 2,
            YAxisIndexForB,
            YAxisIndexForC,
            YAxisIndexForD,
            YAxisIndexForE,
            YAxisIndexForF,
            YAxisIndexForG,
            YAxisIndexForH,
        }

        /// <summary>Values of acc_drdy_int_map (0 unmapped, 1 INT1).</summary>
        public enum ENUM_ACC_INT_MAP : byte
        {
            DATA_INT_OFF = 0,
            DATA_INT_INT1 = 1,
        }

        /// <summary>Values of Int1_int_mode: latched while streaming, pulsed for data ready.</summary>
        public enum ENUM_INT_MODE_SEL : byte
        {
            LATCH = 1,
            DRDY = 2,
        }

        public enum ESensorID : byte
        {
            ACCELEROMETER = 1,
        }
    }
}

namespace BMA510
{
    /// <summary>Number of accelerometer axes.</summary>
    public enum Axes
    {
        ACCEL_AXES = 3,
    }
}

namespace BMA510
{
    public partial class BMA510
    {
        /// <summary>Registers the FIFO view names: Data0 is the FIFO data register, after FIFO_LEVEL_0/1 (0x22, 0x23).</summary>
        public enum Register : byte
        {
            Data0 = 0x24,
        }
    }
}
