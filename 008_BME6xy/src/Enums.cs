namespace BME6xy
{
    /// <summary>Measurement mode of the sensor (the mode combo's index).</summary>
    public enum Mode : byte
    {
        ForcedMode = 1,
    }

    public partial class BME6xy
    {
        /// <summary>The plug-in's mode (_bMode): raw sensor data, IAQ, or a parallel-mode scan (classification, regression).</summary>
        private enum Bme680Modesselection : byte
        {
            SensorMode = 0,
            IAQMode = 1,
            ParallelMode = 2,
        }

        /// <summary>The pressure display mode (Mode): the third mode shows the absolute pressure only.</summary>
        private enum BMEModesselection : byte
        {
            ForcedMode = 2,
        }

        private enum BMETemperatureunit : byte
        {
            DegC = 0,
            DegF = 1,
            Kelvin = 2,
        }

        /// <summary>Bits of a data field's status byte.</summary>
        private enum Statusbitmask : uint
        {
            GasStab = 0x10,
            GasValid = 0x20,
        }

        private enum Registeraddress : byte
        {
            /// <summary>The gas resistance LSB register of field 0; its low four bits hold the gas range.</summary>
            GasRangeReg = 0x2B,
        }

        private enum Threshold : uint
        {
            GasRangeDataouput = 0x0F,
        }

        private enum eDataFileMode : byte
        {
            APPEND = 0x01,
            OVERWRITE = 0x02,
        }

        private enum eGUIPanel : byte
        {
            CALIBRATION = 0,
        }

        private enum EepromMemory : byte
        {
            ADDRESS_ZERO = 0x00,
            NO_OF_BYTES_READ = 0x80,
        }

        private static class CCommon
        {
            public const byte FORCED_MODE = 1;
            public const uint MASK_04_16_BIT_POSITION = 0x10;
            public const uint MASK_05_32_BIT_POSITION = 0x20;
        }
    }

    public static partial class Bme6XyConstants
    {
        /// <summary>Register of the variant id, which tells BME680, BME688 and BME690 apart.</summary>
        public const int BME68X_VARIANT_ID_REG = 0xF0;

        public enum VariantIds
        {
            BME680_VARIANT = Bme680VariantId,
            BME688_VARIANT = Bme688VariantId,
            BME690_VARIANT = Bme690VariantId,
        }

        /// <summary>Wake-up period codes of the sensor, as the ODR combo writes them.</summary>
        public enum ODR
        {
            TP_None = 0,
            TP_20 = 1,
            TP_62_5 = 2,
            TP_125 = 3,
            TP_250 = 4,
            TP_500 = 5,
            TP_0_59 = 6,
            TP_10 = 7,
            MERGE_NONE = 8,
        }
    }
}
