/*
 * Supplies the virtual sensor names as compile-time string constants, sorted by constant name
 * rather than by sensor ID, so a new entry belongs in alphabetical order. Being const, each value
 * is copied into every place that uses it when that code is built, and it can serve as a case
 * label in a switch on a string. Most sensors have a pair of entries that differ only in the mode
 * suffix. A sensor offered in one mode alone has just one entry.
 */
namespace DralaDor.Properties
{
    /// <summary>
    /// Virtual sensor names that CSensorBHY, CSensorBHY_2 and the stream managers register and
    /// compare: the name the plug-ins compare against, then "(Non-Wakeup)" or "(Wakeup)", which
    /// VirtualSensorCollection.GetActualSensorName strips again. IDs 136 to 143 are named as
    /// low-power sensors on BHI3 hubs and as non-BSX sensors on BHI260.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The suffix follows the name with no space, so "Accelerometer Corrected(Non-Wakeup)"
        /// leaves "Accelerometer Corrected" before the parenthesis. A name written with a space
        /// before the parenthesis, or in other letter case, would not equal this constant under the
        /// string == operator, which compares character by character.
        /// </summary>
        internal const string ACCELEROMETER_CORRECTED_NON_WAKEUP = "Accelerometer Corrected(Non-Wakeup)";
        internal const string ACCELEROMETER_CORRECTED_WAKEUP = "Accelerometer Corrected(Wakeup)";
        internal const string ACCELEROMETER_NON_WAKEUP = "Accelerometer(Non-Wakeup)";
        /// <summary>
        /// Offset has only a non-wakeup entry, as do the passthrough entries; there is no wakeup
        /// constant for either.
        /// </summary>
        internal const string ACCELEROMETER_OFFSET_NON_WAKEUP = "Accelerometer Offset(Non-Wakeup)";
        internal const string ACCELEROMETER_PASSTHROUGH_NON_WAKEUP = "Accelerometer Passthrough(Non-Wakeup)";
        internal const string ACCELEROMETER_UNCALIBRATED_NON_WAKEUP = "Accelerometer Uncalibrated(Non-Wakeup)";
        internal const string ACCELEROMETER_UNCALIBRATED_WAKEUP = "Accelerometer Uncalibrated(Wakeup)";
        internal const string ACCELEROMETER_WAKEUP = "Accelerometer(Wakeup)";
        internal const string ACTIVITY_NON_WAKEUP = "Activity(Non-Wakeup)";
        /// <summary>
        /// "Activity Recognition(Wakeup)" and "Activity(Wakeup)" are separate strings, so a
        /// comparison made with one never matches the other, though both are wakeup names.
        /// </summary>
        internal const string ACTIVITY_RECOG_WAKEUP = "Activity Recognition(Wakeup)";
        internal const string ACTIVITY_WAKEUP = "Activity(Wakeup)";
        internal const string AMBIENT_TEMP_NON_WAKEUP = "Ambient Temperature(Non-Wakeup)";
        internal const string AMBIENT_TEMP_WAKEUP = "Ambient Temperature(Wakeup)";
        internal const string ANY_MOTION_NON_WAKEUP = "Any Motion(Non-Wakeup)";
        internal const string ANY_MOTION_WAKEUP = "Any Motion(Wakeup)";
        /// <summary>
        /// The BHI3 entry exists only in wakeup form and adds "Low Power", so its text before the
        /// parenthesis, "Any Motion Low Power", differs from that of ANY_MOTION_WAKEUP.
        /// </summary>
        internal const string ANY_MOTION_WAKEUP_BHI3 = "Any Motion Low Power(Wakeup)";
        /// <summary>
        /// BAROMETER and PRESSURE hold identical text in both modes, so either constant matches the
        /// same incoming name. The two cannot both be case labels in one switch, since C# rejects
        /// duplicate case values.
        /// </summary>
        internal const string BAROMETER_NON_WAKEUP = "Pressure(Non-Wakeup)";
        internal const string BAROMETER_WAKEUP = "Pressure(Wakeup)";
        internal const string DEVICE_ORIENTATION_NON_WAKEUP = "Device Orientation(Non-Wakeup)";
        internal const string DEVICE_ORIENTATION_WAKEUP = "Device Orientation(Wakeup)";
        internal const string GAME_ROTATION_VECTOR_NON_WAKEUP = "Game Rotation Vector(Non-Wakeup)";
        internal const string GAME_ROTATION_VECTOR_WAKEUP = "Game Rotation Vector(Wakeup)";
        internal const string GAS_NON_WAKEUP = "Gas(Non-Wakeup)";
        internal const string GAS_WAKEUP = "Gas(Wakeup)";
        internal const string GEOMAG_ROTATION_VECTOR_NON_WAKEUP = "Geomagnetic Rotation Vector(Non-Wakeup)";
        internal const string GEOMAG_ROTATION_VECTOR_WAKEUP = "Geomagnetic Rotation Vector(Wakeup)";
        internal const string GLANCE_GESTURE_NON_WAKEUP = "Glance Gesture(Non-Wakeup)";
        internal const string GLANCE_GESTURE_WAKEUP = "Glance Gesture(Wakeup)";
        internal const string GRAVITY_NON_WAKEUP = "Gravity(Non-Wakeup)";
        internal const string GRAVITY_WAKEUP = "Gravity(Wakeup)";
        internal const string GYROSCOPE_CORRECTED_NON_WAKEUP = "Gyroscope Corrected(Non-Wakeup)";
        internal const string GYROSCOPE_CORRECTED_WAKEUP = "Gyroscope Corrected(Wakeup)";
        internal const string GYROSCOPE_NON_WAKEUP = "Gyroscope(Non-Wakeup)";
        internal const string GYROSCOPE_OFFSET_NON_WAKEUP = "Gyroscope Offset(Non-Wakeup)";
        internal const string GYROSCOPE_PASSTHROUGH_NON_WAKEUP = "Gyroscope Passthrough(Non-Wakeup)";
        internal const string GYROSCOPE_UNCALIBRATED_NON_WAKEUP = "Gyroscope Uncalibrated(Non-Wakeup)";
        internal const string GYROSCOPE_UNCALIBRATED_WAKEUP = "Gyroscope Uncalibrated(Wakeup)";
        internal const string GYROSCOPE_WAKEUP = "Gyroscope(Wakeup)";
        internal const string HEAD_ORIENTATION_MISALIGNMENT_NON_WAKEUP = "Head Orientation Misalignment(Non-Wakeup)";
        internal const string HEART_RATE_NON_WAKEUP = "Heart Rate(Non-Wakeup)";
        internal const string HEART_RATE_WAKEUP = "Heart Rate(Wakeup)";
        internal const string HUMIDITY_NON_WAKEUP = "Humidity(Non-Wakeup)";
        internal const string HUMIDITY_WAKEUP = "Humidity(Wakeup)";
        /// <summary>
        /// One of three entries with no mode suffix, together with the two NDOF head orientation
        /// names, so there is no parenthesis in it; the IMU quaternion name next to it does carry
        /// one.
        /// </summary>
        internal const string IMU_HEAD_ORIENTATION_EULER = "IMU Head Orientation Euler";
        internal const string IMU_HEAD_ORIENTATION_QUATERNION_NON_WAKEUP = "IMU Head Orientation Quaternion(Non-Wakeup)";
        internal const string LIGHT_NON_WAKEUP = "Light(Non-Wakeup)";
        internal const string LIGHT_WAKEUP = "Light(Wakeup)";
        internal const string LINEAR_ACCEL_NON_WAKEUP = "Linear Acceleration(Non-Wakeup)";
        internal const string LINEAR_ACCEL_WAKEUP = "Linear Acceleration(Wakeup)";
        internal const string MAGNETOMETER_CORRECTED_NON_WAKEUP = "Magnetometer Corrected(Non-Wakeup)";
        internal const string MAGNETOMETER_CORRECTED_WAKEUP = "Magnetometer Corrected(Wakeup)";
        internal const string MAGNETOMETER_NON_WAKEUP = "Magnetometer(Non-Wakeup)";
        internal const string MAGNETOMETER_OFFSET_NON_WAKEUP = "Magnetometer Offset(Non-Wakeup)";
        internal const string MAGNETOMETER_PASSTHROUGH_NON_WAKEUP = "Magnetometer Passthrough(Non-Wakeup)";
        internal const string MAGNETOMETER_UNCALIBRATED_NON_WAKEUP = "Magnetometer Uncalibrated(Non-Wakeup)";
        internal const string MAGNETOMETER_UNCALIBRATED_WAKEUP = "Magnetometer Uncalibrated(Wakeup)";
        internal const string MAGNETOMETER_WAKEUP = "Magnetometer(Wakeup)";
        internal const string MOTION_DETECT_WAKEUP = "Motion Detect(Wakeup)";
        internal const string MULTI_TAP_DETECTOR_NON_WAKEUP = "Multi Tap Detector(Non-Wakeup)";
        /// <summary>
        /// Neither NDOF head orientation name has a mode suffix or a wakeup counterpart.
        /// </summary>
        internal const string NDOF_HEAD_ORIENTATION_EULER = "NDOF Head Orientation Euler";
        internal const string NDOF_HEAD_ORIENTATION_QUATERNION = "NDOF Head Orientation Quaternion";
        /// <summary>
        /// The Non-BSX camera and GPS names exist only in non-wakeup form; the Non-BSX significant
        /// motion, step counter and step detector names have both forms.
        /// </summary>
        internal const string NON_BSX_EX_CAMERA_NON_WAKEUP = "Non-BSX External Camera(Non-Wakeup)";
        internal const string NON_BSX_GPS_NON_WAKEUP = "Non-BSX GPS(Non-Wakeup)";
        internal const string NON_BSX_SIG_MOTION_NON_WAKEUP = "Non-BSX Significant Motion(Non-Wakeup)";
        internal const string NON_BSX_SIG_MOTION_WAKEUP = "Non-BSX Significant Motion(Wakeup)";
        internal const string NON_BSX_STEP_COUNTER_NON_WAKEUP = "Non-BSX Step Counter(Non-Wakeup)";
        internal const string NON_BSX_STEP_COUNTER_WAKEUP = "Non-BSX Step Counter(Wakeup)";
        internal const string NON_BSX_STEP_DETECTOR_NON_WAKEUP = "Non-BSX Step Detector(Non-Wakeup)";
        internal const string NON_BSX_STEP_DETECTOR_WAKEUP = "Non-BSX Step Detector(Wakeup)";
        /// <summary>
        /// Although marked for BHI3, its text has no "Low Power" part, unlike the other BHI3
        /// entries, and no non-wakeup form is listed for it.
        /// </summary>
        internal const string NO_MOTION_WAKEUP_BHI3 = "No Motion(Wakeup)";
        internal const string ORIENTATION_NON_WAKEUP = "Orientation(Non-Wakeup)";
        internal const string ORIENTATION_WAKEUP = "Orientation(Wakeup)";
        internal const string PICKUP_GESTURE_NON_WAKEUP = "Pickup Gesture(Non-Wakeup)";
        internal const string PICKUP_GESTURE_WAKEUP = "Pickup Gesture(Wakeup)";
        internal const string PRESSURE_NON_WAKEUP = "Pressure(Non-Wakeup)";
        internal const string PRESSURE_WAKEUP = "Pressure(Wakeup)";
        internal const string PROXIMITY_NON_WAKEUP = "Proximity(Non-Wakeup)";
        internal const string PROXIMITY_WAKEUP = "Proximity(Wakeup)";
        internal const string ROTATION_VECTOR_NON_WAKEUP = "Rotation Vector(Non-Wakeup)";
        internal const string ROTATION_VECTOR_WAKEUP = "Rotation Vector(Wakeup)";
        internal const string SIGNIFICANT_MOTION_NON_WAKEUP = "Significant Motion(Non-Wakeup)";
        internal const string SIGNIFICANT_MOTION_WAKEUP = "Significant Motion(Wakeup)";
        internal const string STATIONARY_DETECT_WAKEUP = "Stationary Detect(Wakeup)";
        internal const string STEP_COUNTER_NON_WAKEUP = "Step Counter(Non-Wakeup)";
        /// <summary>
        /// Each BHI3 step counter and step detector entry adds "Low Power" in both modes. All four
        /// therefore differ from the plain STEP_COUNTER and STEP_DETECTOR names, and a plain step
        /// name never matches them.
        /// </summary>
        internal const string STEP_COUNTER_NON_WAKEUP_BHI3 = "Step Counter Low Power(Non-Wakeup)";
        internal const string STEP_COUNTER_WAKEUP = "Step Counter(Wakeup)";
        internal const string STEP_COUNTER_WAKEUP_BHI3 = "Step Counter Low Power(Wakeup)";
        internal const string STEP_DETECTOR_NON_WAKEUP = "Step Detector(Non-Wakeup)";
        internal const string STEP_DETECTOR_NON_WAKEUP_BHI3 = "Step Detector Low Power(Non-Wakeup)";
        internal const string STEP_DETECTOR_WAKEUP = "Step Detector(Wakeup)";
        internal const string STEP_DETECTOR_WAKEUP_BHI3 = "Step Detector Low Power(Wakeup)";
        /// <summary>
        /// "Temperature" and "Ambient Temperature" are different names in each mode, so these
        /// constants do not match the AMBIENT_TEMP ones.
        /// </summary>
        internal const string TEMPERATURE_NON_WAKEUP = "Temperature(Non-Wakeup)";
        internal const string TEMPERATURE_WAKEUP = "Temperature(Wakeup)";
        internal const string TILT_DETECTOR_NON_WAKEUP = "Tilt Detector(Non-Wakeup)";
        internal const string TILT_DETECTOR_WAKEUP = "Tilt Detector(Wakeup)";
        /// <summary>
        /// "Uncalibrated Gyroscope" reverses the word order of "Gyroscope Uncalibrated", so the
        /// UNCALIB_GYRO and GYROSCOPE_UNCALIBRATED constants never equal each other; the
        /// UNCALIB_MAG and MAGNETOMETER_UNCALIBRATED names differ in the same way.
        /// </summary>
        internal const string UNCALIB_GYRO_NON_WAKEUP = "Uncalibrated Gyroscope(Non-Wakeup)";
        internal const string UNCALIB_GYRO_WAKEUP = "Uncalibrated Gyroscope(Wakeup)";
        internal const string UNCALIB_MAG_NON_WAKEUP = "Uncalibrated Magnetometer(Non-Wakeup)";
        internal const string UNCALIB_MAG_WAKEUP = "Uncalibrated Magnetometer(Wakeup)";
        internal const string WAKE_GESTURE_NON_WAKEUP = "Wake Gesture(Non-Wakeup)";
        internal const string WAKE_GESTURE_WAKEUP = "Wake Gesture(Wakeup)";
        /// <summary>
        /// The wrist gesture detector, wrist tilt and wrist wear names exist only in wakeup form,
        /// and no non-wakeup constant is listed for them.
        /// </summary>
        internal const string WRIST_GESTURE_DETECTOR_WAKEUP = "Wrist Gesture Detector(Wakeup)";
        internal const string WRIST_TILT_WAKEUP = "Wrist Tilt(Wakeup)";
        internal const string WRIST_WEAR_WAKEUP = "Wrist Wear(Wakeup)";
    }
}
