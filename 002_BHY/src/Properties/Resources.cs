namespace BHY.Properties
{
    /// <summary>
    /// Strings and images the plug-in reads: messages for the status boxes, the virtual sensor names as
    /// DralaDor registers them, and the calibration status images (blank placeholders, no art shipped).
    /// </summary>
    internal static class Resources
    {
        internal const string EmptyMessage = "";
        internal const string FirmwareDownloadInprogress = "Firmware download in progress...";
        internal const string FirmwareUpdateDone = "Firmware update done";
        internal const string InValidFile = "Invalid firmware file";
        internal const string ORIENTATION_NON_WAKEUP = "Orientation(Non-Wakeup)";
        internal const string ORIENTATION_WAKEUP = "Orientation(Wakeup)";
        internal const string ROTATION_VECTOR_NON_WAKEUP = "Rotation Vector(Non-Wakeup)";
        internal const string ROTATION_VECTOR_WAKEUP = "Rotation Vector(Wakeup)";

        internal static System.Drawing.Bitmap CalibrationStatusImage0 { get { return Blank(); } }
        internal static System.Drawing.Bitmap CalibrationStatusImage1 { get { return Blank(); } }
        internal static System.Drawing.Bitmap CalibrationStatusImage2 { get { return Blank(); } }
        internal static System.Drawing.Bitmap CalibrationStatusImage3 { get { return Blank(); } }
        internal static System.Drawing.Bitmap CalibrationStatusImage4 { get { return Blank(); } }

        private static System.Drawing.Bitmap Blank()
        {
            return new System.Drawing.Bitmap(16, 16);
        }
    }
}
