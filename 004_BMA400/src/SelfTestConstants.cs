namespace BMA400
{
    public partial class BMA400
    {
        /// <summary>Register values the self-test writes: normal power mode, oversampling ratio 8.</summary>
        public static class BMA400Enums
        {
            public enum AccPowerMode : byte { PWR_MODE_NORMAL = 2 }

            public enum OSR : byte { OSR_8 = 3 }
        }

        /// <summary>Register addresses the self-test reads.</summary>
        public static class BMA400Defs
        {
            public enum BMA400_ADDRESS : byte { BMA400_ACC_X_LSB_ADDRESS = 0x04 }
        }
    }

    namespace AppResources
    {
        /// <summary>Lengths the self-test reads: six data registers, answered from index 7 to 12.</summary>
        public static class Constants
        {
            public const int REGISTER_LEN_6 = 6;
            public const int LEN_12 = 12;
        }
    }
}
