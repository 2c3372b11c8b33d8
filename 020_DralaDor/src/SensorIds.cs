namespace DralaDor
{
    /// <summary>
    /// Virtual sensor IDs of the BHI260 FIFO, as CSensorBHY_2 registers them. A name that
    /// CSensorBHY_2 does not list takes the hub's ID for that sensor where one exists (wakeup
    /// timestamps and meta events 245-248, debug 250, non-wakeup timestamps and meta events
    /// 251-254, custom sensors from 160), else a free ID, so that no two cases of a switch share a
    /// value. The names in Bhy2StreamingManager's non-wakeup table take the non-wakeup IDs.
    /// </summary>
    public enum SensorId
    {
        ACCELEROMETER_PASSTHROUGH = 1, ACCELEROMETER_UNCALIBRATED = 3, ACCELEROMETER_CORRECTED = 4,
        ACCELEROMETER_BIAS = 5, ACCELEROMETER = 6, ACCELEROMETER_RAW = 7,
        GYROSCOPE_PASSTHROUGH = 10, GYROSCOPE_UNCALIBRATED = 12, GYROSCOPE_CORRECTED = 13,
        GYRO_BIAS = 14, GYROSCOPE = 15, GYROSCOPE_RAW = 16,
        MAGNETOMETER_PASSTHROUGH = 19, MAGNETOMETER_UNCALIBRATED = 21, MAGNETOMETER_CORRECTED = 22,
        MAGNETOMETER_BIAS = 23, MAGNETOMETER = 24, BSX_MAGNETOMETERE = 25,
        GRAVITY_CORRECTED = 28, GRAVITY = 29, BSX_GRAVITY = 30,
        LINEAR_ACCELERATION_CORRECTED = 31, LINEAR_ACCELERATION = 32, BSX_LINEAR_ACCELERATION = 33,
        ROTATION_VECTOR = 34, BSX_ROTATION_VECTOR = 35, GAME_ROTATION_VECTOR = 37, BSX_GAME_ROTATION_VECTOR = 38,
        GEOMAGNETIC_ROTATION_VECTOR = 40, BSX_GEOMAGNETIC_ROTATION_VECTOR = 41, ORIENTATION = 43, BSX_ORIENTATION = 44,
        TILT_DETECTOR = 48, NON_WAKEUP_STEP_DETECTOR = 50, STEP_COUNTER = 52, STEP_COUNTER_WAKEUP = 53,
        WAKEUP_SIGNIFICANT_MOTION = 55, WAKE_GESTURE = 57, GLANCE_GESTURE = 59, PICK_UP_GESTURE = 61,
        ACTIVITY_RECOGNITION = 63, DEVICE_ORIENTATION = 69, STATIONARY_DETECT = 75, WAKEUP_STEP_DETECTOR = 94,
        LOW_GRAVITY_EVENT = 100, HIGH_GRAVITY_EVENT = 101, SIGNIFICANT_MOTION_BSX = 102, TEMPERATURE = 103,
        HEAD_ORIENTATION_MISALIGNMENT = 120, HEAD_ORIENTATION_QUATERNION_IMU = 121, HEAD_ORIENTATION_QUATERNION_NDOF = 122,
        HEAD_ORIENTATION_EULER_IMU = 123, HEAD_ORIENTATION_EULER_NDOF = 124,
        TEMPERATURE_WAKEUP = 128, BAROMETER_WAKEUP = 129, HUMIDITY_WAKEUP = 130, BSX_GAS_SENSOR = 131,
        BSX_TEMPERATURE = 132, BSX_BAROMETER = 133, BSX_HUMIDITY = 134, GAS_SENSOR_WAKEUP = 135,
        BSX_STEP_COUNTER = 136, BSX_NONWU_STEP_DETECTOR = 137, BSX_NONWU_SIGNIFICANT_MOTION = 138,
        BSX_SIGNIFICANT_MOTION = 138, STEP_COUNTER_BSX_WU = 139, BSX_WU_STEP_DETECTOR = 140, BSX_WU_SIGNIFICANT_MOTION = 141,
        BSX_LIGHT = 146, TAP_DETECTOR = 153, WRIST_GESTURE = 156, WRIST_WEAR_WAKE_UP = 158, NO_MOTION_BSX = 159,
        CUSTOM_SENSOR_1 = 160, CUSTOM_SENSOR_2 = 161,
        DEBUG_OUTPUT_1 = 244, BSX_TIMESTAMP_DELTA_SMALL = 245, BSX_TIMESTAMP_DELTA_LARGE = 246, BSX_TIMESTAMP_FULL = 247,
        BSX_META_EVENTS = 248, DEBUG_OUTPUT_0 = 249, DEBUG_OUTPUT = 250,
        TIMESTAMP_SMALL_DELTA = 251, TIMESTAMP_LARGE_DELTA = 252, TIMESTAMP_FULL = 253, META_EVENTS = 254
    }

    /// <summary>Output codes of the wrist gesture detector, in the order Bhy2StreamingManager lists them.</summary>
    public enum WristGestureEvent : byte
    {
        WGS_RESERVED_0, WGS_RESERVED_1, WGS_EMPTY_SIGNAL, WGS_SHAKE_DETECTED, WGS_FLICK_IN_DETECTED, WGS_FLICK_OUT_DETECTED
    }

    /// <summary>
    /// Shuttle IDs of the BHY1 hubs (VelviRex.Utility.Bhy1SensorId) compared with CBoard.SID:
    /// the two with a 16-bit accelerometer (BHI160, BHI160B) and the two with a 14-bit one.
    /// </summary>
    public static class SensorID
    {
        public const ushort BMX160_SID = 0x59;
        public const ushort BMX160_LIS2DW12_WITH_MAG_SID = 0x99;
        public const ushort BMX055_BMG250_WITH_BMM150_SID = 0x79;
        public const ushort BMA456_BMM150_BMX055_BMI270_SID = 0xB9;
    }

    /// <summary>Feature codes of the board replies that Protocol.Controlsupdate hands on (GarmeZo decoder table).</summary>
    public enum EEventID : byte
    {
        ANALOG_SWITCH = 0x03, IO_DIRECTION = 0x04, IO_PIN = 0x05, SPI_MODE = 0x06, SPI_LENGTH = 0x07,
        SPI_SPEED = 0x08, I2C_SPEED = 0x09, SPI_PARAMETERS = 0x19, GET_AXIS_MAP = 0x20
    }

    /// <summary>Multi-IO pin numbers 0 to 8 carried in a reply's second parameter.</summary>
    public enum EMASKIDS : byte
    {
        MASK_0, MASK_1, MASK_2, MASK_3, MASK_4, MASK_5, MASK_6, MASK_7, MASK_8
    }
}
