namespace BNO055.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>The plug-in's texts and calibration status images, from Resources.resx.</summary>
    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager
        {
            get { return _resourceManager ?? (_resourceManager = new ResourceManager("BNO055.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static Bitmap CalibrationStatusImage0 { get { return (Bitmap)ResourceManager.GetObject("CalibrationStatusImage0"); } }
        internal static Bitmap CalibrationStatusImage1 { get { return (Bitmap)ResourceManager.GetObject("CalibrationStatusImage1"); } }
        internal static Bitmap CalibrationStatusImage2 { get { return (Bitmap)ResourceManager.GetObject("CalibrationStatusImage2"); } }
        internal static Bitmap CalibrationStatusImage3 { get { return (Bitmap)ResourceManager.GetObject("CalibrationStatusImage3"); } }
        internal static Bitmap CalibrationStatusImage4 { get { return (Bitmap)ResourceManager.GetObject("CalibrationStatusImage4"); } }
        internal static string EmptyMessage { get { return ResourceManager.GetString("EmptyMessage"); } }
        internal static string FirmwareUpdateDone { get { return ResourceManager.GetString("FirmwareUpdateDone"); } }
        internal static string FirmwareUpdateFailed { get { return ResourceManager.GetString("FirmwareUpdateFailed"); } }
        internal static string InValidFile { get { return ResourceManager.GetString("InValidFile"); } }
        internal static string ResetConditionInitiated { get { return ResourceManager.GetString("ResetConditionInitiated"); } }
        internal static string SameVersionFound { get { return ResourceManager.GetString("SameVersionFound"); } }
        internal static string SWUpdateTitle { get { return ResourceManager.GetString("SWUpdateTitle"); } }
    }
}
