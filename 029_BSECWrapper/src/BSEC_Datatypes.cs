/*
 * Defines the managed counterparts of the sensor library's data types: process bit masks,
 * sample-rate constants, structs whose field order sets their layout, and enums of input, output
 * and return codes. Many codes repeat across enums, so a value from one can be cast to another by
 * number, for example a BSEC_SampleRates value to PhysicalSensor. The non-const fields are
 * instance fields, so each object, including a BME688, carries its own copies. BME688 redeclares
 * several of these fields and nested types under the same names.
 */
using System;
using System.Runtime.InteropServices;

namespace BSEC_Wrapper
{
    public class BSEC_Datatypes
    {
        /// <summary>
        /// Each process bit is 1 shifted left by one less than the matching PhysicalSensor code.
        /// Temperature input 3 gives 1&lt;&lt;2 = 4, and profile part 24 gives 1&lt;&lt;23 =
        /// 8388608. Pressure, humidity, temperature and gas together give 1|2|4|8 = 15. Unlike the
        /// consts below, these are mutable instance fields set at construction.
        /// </summary>
        public int BSEC_PROCESS_PRESSURE = Convert.ToInt32(1);
        public int BSEC_PROCESS_TEMPERATURE = Convert.ToInt32(4);
        public const float BSEC_SAMPLE_RATE_CONT = (float)1;
        public int BSEC_PROCESS_HUMIDITY = Convert.ToInt32(2);
        public int BSEC_PROCESS_GAS = Convert.ToInt32(8);
        public int BSEC_PROCESS_PROFILE_PART = Convert.ToInt32(8388608);

        /// <summary>
        /// These are instance fields, so a subclass declaring the same names hides them rather than
        /// overriding them. Code that holds the object as BSEC_Datatypes still reads these copies.
        /// </summary>
        public int BSEC_NUMBER_OUTPUTS = 23;
        public int BSEC_OUTPUT_INCLUDED = 1072855535;

        /// <summary>
        /// From slowest to fastest the rates run ULP 0.0033333, SCAN 0.055556, LP 0.33333, then
        /// CONT 1. ULP is one hundredth of LP, and on-demand uses 0.
        /// </summary>
        public const float BSEC_SAMPLE_RATE_ULP = 0.0033333f;
        /// <summary>
        /// 65535 is exactly representable as a float, so exact equality checks against this
        /// constant hold.
        /// </summary>
        public const float BSEC_SAMPLE_RATE_DISABLED = 65535;
        public const float BSEC_SAMPLE_RATE_LP = 0.33333f;
        public const float BSEC_SAMPLE_RATE_ULP_MEASUREMENT_ON_DEMAND = (float)0;
        public const float BSEC_SAMPLE_RATE_SCAN = 0.055556f;

        /// <summary>
        /// Without a StructLayout attribute a C# struct still defaults to sequential layout, so
        /// reordering these fields changes the layout. sensorId takes an OutputSensor code.
        /// </summary>
        public struct Output
        {
            public Int64 timestamp;
            public float signal;
            public byte signal_dimensions;
            public byte sensorId;
            public byte accuracy;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct BSECVersion
        {
            public byte major;
            public byte minor;
            public byte major_bugfix;
            public byte minor_bugfix;
        }
        /// <summary>
        /// The fixed-size buffers need the unsafe modifier and keep both ten-element profiles
        /// inline, so the struct has one constant size and needs no separate allocation.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        unsafe public struct BSECBMESettings
        {

            public UInt64 next_call;											/*!< Timestamp in nanosecond for next call */
            public UInt32 process_data;											/*!< Bitfield with @ref bsec_process_data */
            public UInt16 heater_temperature;									/*!< Heater temperature in degree Celsius */
            public UInt16 heater_duration;										/*!< Heating duration in milliseconds */
            public fixed UInt16 heater_temperature_profile[10];				/*!< Array with heater temperature profile in degree Celsius */
            public fixed UInt16 heater_duration_profile[10];					/*!< Array with heating duration profile in milliseconds */
            public UInt16 heater_profile_len;									/*!< Variable to store the length of the heating profile */
            public Byte run_gas;												/*!< Variable to indicate whether gas run is to be made or not made */
            public Byte pressure_oversampling;									/*!< Variable to store pressure oversampling settings */
            public Byte temperature_oversampling;								/*!< Variable to store the temperature oversampling settings */
            public Byte humidity_oversampling;									/*!< Variable to store the humidity oversampling settings */
            public Byte trigger_measurement;									/*!< Variable to store trigger measurement settings */
            public Byte op_mode;												/*!< Variable to store operational mode settings */
        }

        public enum PhysicalSensor : byte
        {
            BSEC_INPUT_PRESSURE = 1,
            BSEC_INPUT_HUMIDITY = 2,
            BSEC_INPUT_TEMPERATURE = 3,
            BSEC_INPUT_GASRESISTOR = 4,

            BSEC_INPUT_HEATSOURCE = 14,

            BSEC_INPUT_DISABLE_BASELINE_TRACKER = 23,
            BSEC_INPUT_PROFILE_PART = 24,
        };

        public enum OutputSensor : byte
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

        public enum BSECConstants
        {
            BSEC_MAX_PHYSICAL_SENSOR = 8,

            BSEC_MAX_STATE_BLOB_SIZE = 221,
            BSEC_MAX_PROPERTY_BLOB_SIZE = 2063,
            BSEC_MAX_WORKBUFFER_SIZE = 4 * 1024,
        }



        /// <summary>
        /// Error codes (E) are negative and warning or info codes (W, I) are positive, so a sign
        /// test splits failures from successes. OK and BSEC_OK share the value 0, so ToString or a
        /// switch on 0 cannot tell which name was meant.
        /// </summary>
        public enum LibraryReturnValue
        {
            BSEC_OK = 0,

            BSEC_E_DOSTEPS_INVALIDINPUT = -1,
            BSEC_E_DOSTEPS_VALUELIMITS = -2,
            BSEC_E_DOSTEPS_DUPLICATEINPUT = -6,

            BSEC_I_DOSTEPS_NOOUTPUTSRETURNABLE = 2,
            BSEC_W_DOSTEPS_EXCESSOUTPUTS = 3,
            BSEC_W_DOSTEPS_TSINTRADIFFOUTOFRANGE = 4,
            BSEC_W_DOSTEPS_GASINDEXMISS = 5,

            BSEC_E_SU_WRONGDATARATE = -10,
            BSEC_E_SU_SAMPLERATELIMITS = -12,
            BSEC_E_SU_DUPLICATEGATE = -13,
            BSEC_E_SU_INVALIDSAMPLERATE = -14,
            BSEC_E_SU_GATECOUNTEXCEEDSARRAY = -15,
            BSEC_E_SU_SAMPLINTVLINTEGERMULT = -16,
            BSEC_E_SU_MULTGASSAMPLINTVL = -17,
            BSEC_E_SU_HIGHHEATERONDURATION = -18,

            BSEC_W_SU_UNKNOWNOUTPUTGATE = 10,
            BSEC_W_SU_MODINNOULP = 11,
            BSEC_I_SU_SUBSCRIBEDOUTPUTGATES = 12,
            BSEC_I_SU_GASESTIMATEPRECEDENCE = 13,
            BSEC_W_SU_SAMPLERATEMISMATCH = 14,

            BSEC_E_PARSE_SECTIONEXCEEDSWORKBUFFER = -32,

            BSEC_E_CONFIG_FAIL = -33,
            BSEC_E_CONFIG_VERSIONMISMATCH = -34,
            BSEC_E_CONFIG_FEATUREMISMATCH = -35,
            BSEC_E_CONFIG_CRCMISMATCH = -36,
            BSEC_E_CONFIG_EMPTY = -37,
            BSEC_E_CONFIG_INSUFFICIENTWORKBUFFER = -38,
            BSEC_E_CONFIG_INVALIDSTRINGSIZE = -40,
            BSEC_E_CONFIG_INSUFFICIENTBUFFER = -41,

            BSEC_E_SET_INVALIDCHANNELIDENTIFIER = -100,
            BSEC_E_SET_INVALIDLENGTH = -104,

            BSEC_W_SC_CALL_TIMING_VIOLATION = 100,
            BSEC_W_SC_MODEXCEEDULPTIMELIMIT = 101,
            BSEC_W_SC_MODINSUFFICIENTWAITTIME = 102,

            // Answers of UnmanagedLibrary.UpdateULPPlusSubscription.
            OK = 0,
            ULPPLUS_ERROR = 110,
            ULPPLUS_LASTRUN_ERROR = 111,
            OLD_DATE_ERROR = 112,
        }

        /// <summary>
        /// Input channels as the plug-in names them (codes of PhysicalSensor).
        /// </summary>
        public enum BSEC_SampleRates : byte
        {
            /// <summary>
            /// These values cast directly onto the input enum; for example,
            /// (PhysicalSensor)BSEC_SampleRates.Gas is BSEC_INPUT_GASRESISTOR (4).
            /// </summary>
            Pressure = 1,
            Humidity = 2,
            Temperature = 3,
            Gas = 4,
        }

        /// <summary>
        /// Operating modes of the sensor that the library asks for in BSECBMESettings.op_mode.
        /// </summary>
        public enum BSEC_InputSettings : byte
        {
            BME68X_SLEEP_MODE = 0,
            BME68X_FORCED_MODE = 1,
            BME68X_PARALLEL_MODE = 2,
            BME68X_DEFAULT_MODE = 3,
        }

        /// <summary>
        /// Channel codes as the plug-in names them: the two extra inputs (codes of PhysicalSensor) and the outputs
        /// (codes of OutputSensor).
        /// </summary>
        public enum SensorDatatTypes : byte
        {
            /// <summary>
            /// The values 14 and 24 each appear twice in this enum: 14 as TEMPERATURE_OFFSET and
            /// COMP_TEMPERATURE, 24 as GASESTIMATE_2 and GAS_ESTIMATE_3. A raw byte of 14 or 24
            /// therefore does not show which member produced it, and Enum.ToString may return
            /// either name.
            /// </summary>
            BSEC_SAMPLE_RATE_TEMPERATURE_OFFSET = 14,
            BSEC_SAMPLE_RATE_GASESTIMATE_2 = 24,
            BSEC_SAMPLE_RATE_IAQ = 1,
            BSEC_SAMPLE_RATE_TEMPERATURE = 6,
            BSEC_SAMPLE_RATE_PRESSURE = 7,
            BSEC_SAMPLE_RATE_HUMIDITY = 8,
            BSEC_SAMPLE_RATE_GAS = 9,
            BSEC_SAMPLE_RATE_COMP_TEMPERATURE = 14,
            BSEC_SAMPLE_RATE_COMP_HUMIDITY = 15,
            BSEC_SAMPLE_RATE_GAS_ESTIMATE_1 = 22,
            BSEC_SAMPLE_RATE_GAS_ESTIMATE_2 = 23,
            BSEC_SAMPLE_RATE_GAS_ESTIMATE_3 = 24,
            BSEC_SAMPLE_RATE_GAS_ESTIMATE_4 = 25,
        }

        /// <summary>
        /// The other outputs the plug-in reads (codes of OutputSensor); the raw IAQ is the unscaled (static) IAQ.
        /// </summary>
        public enum VirtualSensors : byte
        {
            /// <summary>
            /// The values match OutputSensor, so a cast maps across; BSEC_OUTPUT_RAW_IAQ (2)
            /// becomes OutputSensor.BSEC_OUTPUT_STATIC_IAQ.
            /// </summary>
            BSEC_OUTPUT_RAW_IAQ = 2,
            BSEC_OUTPUT_CO2_EQUIVALENT = 3,
            BSEC_OUTPUT_BREATH_VOC_EQUIVALENT = 4,
            BSEC_OUTPUT_STABILIZATION_STATUS = 12,
            BSEC_OUTPUT_RUN_IN_STATUS = 13,
            BSEC_OUTPUT_GAS_PERCENTAGE = 21,
            BSEC_OUTPUT_REGRESSION_ESTIMATE_1 = 27,
            BSEC_OUTPUT_REGRESSION_ESTIMATE_2 = 28,
            BSEC_OUTPUT_REGRESSION_ESTIMATE_3 = 29,
            BSEC_OUTPUT_REGRESSION_ESTIMATE_4 = 30,
        }

        /// <summary>
        /// These are the same bits as the BSEC_PROCESS_* fields, but as compile-time constants.
        /// Cast them and combine with | to build a process_data mask; for example, PRESSURE|GAS
        /// gives 1|8 = 9.
        /// </summary>
        public enum Process
        {
            BSEC_PROCESS_PRESSURE = 1,
            BSEC_PROCESS_HUMIDITY = 2,
            BSEC_PROCESS_TEMPERATURE = 4,
            BSEC_PROCESS_GAS = 8,
        }

        /// <summary>
        /// Pairs one channel code with a rate. sampleRate is a float, the same type as the
        /// BSEC_SAMPLE_RATE_* constants, so those constants assign to it directly.
        /// </summary>
        public struct SensorConfiguration
        {
            public float sampleRate;
            public byte sensorId;
        }

        /// <summary>
        /// Input mirrors the first four fields of Output without accuracy. sensorId takes a
        /// PhysicalSensor code rather than an output code.
        /// </summary>
        public struct Input
        {
            public Int64 timestamp;
            public float signal;
            public byte signal_dimensions;
            public byte sensorId;
        }
    }
}
