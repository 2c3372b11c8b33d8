using System;
using System.Runtime.InteropServices;

namespace BSEC_Wrapper
{
    /// <summary>
    /// Device variant; members declared here hide the same-named members of the base class instead
    /// of overriding them.
    /// </summary>
    public class BME688 : BSEC_Datatypes
    {
        /// <summary>
        /// Same rate as the base scan rate, one sample every 18 seconds.
        /// </summary>
        public const float BSEC_SAMPLE_RATE_HIGH_PERFORMANCE = 0.055556f;

        /// <summary>
        /// These hide the base fields. Code that reaches this object through a BSEC_Datatypes
        /// reference still reads the base copies.
        /// </summary>
        public int BSEC_NUMBER_OUTPUTS = 23;
        public int BSEC_OUTPUT_INCLUDED = 1072855535;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        unsafe public struct BSECBMESettings
        {

            public UInt64 next_call;											/*!< Timestamp in nanosecond for next call (current or future) */
            public UInt32 process_data;											/*!< Bitfield with @ref bsec_process_data */
            public UInt16 heater_temperature;									/*!< Heater temperature for all measurements in degree Celsius */
            public UInt16 heating_duration;										/*!< Heating duration for all measurements in milliseconds */
            public fixed UInt16 heater_temperature_profile[10];		            /*!< Array with heater temperature profile in degree Celsius for max 10 steps */
            public fixed UInt16 heater_duration_profile[10];					/*!< Array with heating duration profile in milliseconds for max 10 steps */
            public Byte heater_profile_len;                                     /*!< Length of the heating profile array */
            public Byte run_gas;												/*!< Variable to indicate whether gas run is to be made or not made */
            public Byte pressure_oversampling;									/*!< Pressure oversampling settings */
            public Byte temperature_oversampling;								/*!< Temperature oversampling settings */
            public Byte humidity_oversampling;									/*!< Humidity oversampling settings */
            public Byte trigger_measurement;									/*!< Trigger settings for performing measurement with @ref next_call. When set to 1 the measurement is triggered. Please set to 0 to disable triggering */
            public Byte op_mode;                                                /*!< Operational mode to set @ref bsec_op_mode */
        }

        /// <summary>
        /// Holds only one code and does not hide the base enum, so every other return value comes
        /// from BSEC_Datatypes.LibraryReturnValue.
        /// </summary>
        public enum LibraryReturnValue
        {
            BSEC_I_SU_GASESTIMATEPRECEDENCE = 13,
        }
 
        public new enum OutputSensor : byte
        {
            BSEC_OUTPUT_IAQ = 1,
            BSEC_OUTPUT_STATIC_IAQ = 2,
            BSEC_OUTPUT_CO2_EQUIVALENT = 3,
            BSEC_OUTPUT_BREATH_VOC_EQUIVALENT = 4,

            BSEC_OUTPUT_RAW_TEMPERATURE = 6,
            BSEC_OUTPUT_RAW_PRESSURE = 7,
            BSEC_OUTPUT_RAW_HUMIDITY = 8,
            BSEC_OUTPUT_RAW_GAS = 9,


            BSEC_OUTPUT_STABILIZATION_STATUS = 12,
            BSEC_OUTPUT_RUN_IN_STATUS = 13,

            BSEC_OUTPUT_SENSOR_HEAT_COMPENSATED_TEMPERATURE = 14,
            BSEC_OUTPUT_SENSOR_HEAT_COMPENSATED_HUMIDITY = 15,

            BSEC_OUTPUT_COMPENSATED_GAS = 18,

            BSEC_OUTPUT_GAS_PERCENTAGE = 21,

            BSEC_OUTPUT_GAS_ESTIMATE_1 = 22,
            BSEC_OUTPUT_GAS_ESTIMATE_2 = 23,
            BSEC_OUTPUT_GAS_ESTIMATE_3 = 24,
            BSEC_OUTPUT_GAS_ESTIMATE_4 = 25,

            BSEC_OUTPUT_RAW_GAS_INDEX = 26,

            BSEC_OUTPUT_REGRESSION_ESTIMATE_1 = 27,
            BSEC_OUTPUT_REGRESSION_ESTIMATE_2 = 28,
            BSEC_OUTPUT_REGRESSION_ESTIMATE_3 = 29,
            BSEC_OUTPUT_REGRESSION_ESTIMATE_4 = 30,
        };

        /// <summary>
        /// Only the profile-part input is declared here; the other input codes must be taken from
        /// the base enum.
        /// </summary>
        public new enum PhysicalSensor : byte
        {
            BSEC_INPUT_PROFILE_PART = 24,
        };

        /// <summary>
        /// The same limits as the base enum, listed in a different order; the order changes no
        /// values.
        /// </summary>
        public new enum BSECConstants
        {
            BSEC_MAX_WORKBUFFER_SIZE = 4 * 1024,
            BSEC_MAX_PROPERTY_BLOB_SIZE = 2063,
            BSEC_MAX_STATE_BLOB_SIZE = 221,
        }
    }
}
