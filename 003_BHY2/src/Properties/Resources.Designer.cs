namespace BHY2.Properties
{
    /// <summary>
    /// The plug-in's resources: the virtual sensor names it compares with DralaDor's names, its messages,
    /// and blank placeholders for the calibration status images.
    /// </summary>
    internal static class Resources
    {
        internal const string EmptyMessage = "";
        internal const string FirmwareUpdateDone = "Firmware update done";
        internal const string FirmwareUpdateInProgress = "Firmware update in progress";
        internal const string InValidFile = "Invalid file";
        internal const string HEAD_ORIENTATION_MISALIGNMENT = "Head Orientation Misalignment(Non-Wakeup)";
        internal const string IMU_HEAD_ORIENTATION_EULER = "IMU Head Orientation Euler";
        internal const string IMU_HEAD_ORIENTATION_QUATERNION = "IMU Head Orientation Quaternion(Non-Wakeup)";
        internal const string NDOF_HEAD_ORIENTATION_EULER = "NDOF Head Orientation Euler";
        internal const string NDOF_HEAD_ORIENTATION_QUATERNION = "NDOF Head Orientation Quaternion";
        internal const string ORIENTATION_NON_WAKEUP = "Orientation(Non-Wakeup)";
        internal const string ORIENTATION_WAKEUP = "Orientation(Wakeup)";
        internal const string ROTATION_VECTOR_NON_WAKEUP = "Rotation Vector(Non-Wakeup)";
        internal const string ROTATION_VECTOR_WAKEUP = "Rotation Vector(Wakeup)";

        internal static System.Drawing.Bitmap CalibrationStatusImage0 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap CalibrationStatusImage1 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap CalibrationStatusImage2 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap CalibrationStatusImage3 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap CalibrationStatusImage4 { get { return new System.Drawing.Bitmap(16, 16); } }
    }
}
