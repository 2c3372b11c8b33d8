/*
 * Shared constants for three sensor variants: identifiers, name strings, a device address, supply
 * values and enums for mode, oversampling and filter settings.
 */
namespace BME6xy
{
    public static partial class Bme6XyConstants
    {
        public const int Bme680ShuttleId = 147; // For bme680 and bme688
        public const int Bme688ShuttleId = 147;
        public const int Bme690ShuttleId = 147; // For bme690
        /// <summary>
        /// Shuttle IDs and device addresses are equal across all variants, so only these IDs and
        /// the name strings tell the variants apart.
        /// </summary>
        public const int Bme680VariantId = 0;
        public const int Bme688VariantId = 1;
        public const int Bme690VariantId = 2;
        public const string Bme680Sensor = "BME680";
        public const string Bme688Sensor = "BME688";
        public const string Bme690Sensor = "BME690";
        public const int Bme68xDevAddress = 0x76;
        public const int Bme69xDevAddress = 0x76;
        public const int EmptyFunctionId = 2399;

        public const int vddValue = 1800;
        public const int vddIoValue = 1800;

        public enum ModeIndex : byte
        {
            /*! Sleep mode. */
            Sleep,

            /*! Forced mode.*/
            Force,

            /*! Parallel mode.*/
            Parallel,

            /*! Sequential mode.*/
            Sequential,
        }

        /// <summary>
        /// The last three members all mean 16x, so casting 5, 6 or 7 to this enum yields a 16x
        /// member.
        /// </summary>
        public enum OverSampling
        {
            Skipped,
            OSx1,
            OSx2,
            OSx4,
            OSx8,
            OSx16_1,
            OSx16_2,
            OSx16_3
        }

        /// <summary>
        /// Ordinal n stands for filter size 2^n minus 1; for example, Filter_15 is ordinal 4.
        /// </summary>
        public enum FilterValues
        {
            FilterOff,
            Filter_1,
            Filter_3,
            Filter_7,
            Filter_15,
            Filter_31,
            Filter_63,
            Filter_127
        }

        /// <summary>
        /// Values follow ModeIndex order, so casting a ModeIndex to byte gives the matching
        /// SensorMode value.
        /// </summary>
        public enum SensorMode : byte
        {
            Sleep = 0x00,
            Force = 0x01,
            Parallel = 0x02,
            Sequential = 0x03
        }
    }
}
