using System;

namespace BaseMasterView
{
    public class BaseUtilityManager
    {
        /// <summary>
        /// Created on first Instance access and never cleared, so the flags keep their values
        /// across screens.
        /// </summary>
        private static BaseUtilityManager _instance;

        #region Initilization Check

        public bool IsSensorInitialized { get; set; } = false;
        #endregion

        // Private constructor to prevent instantiation
        private BaseUtilityManager()
        {
        }

        // Public property to access the singleton instance
        public static BaseUtilityManager Instance
        {
            get
            {
                // If the instance is null, create a new instance
                if (_instance == null)
                {
                    _instance = new BaseUtilityManager();
                }

                // Return the singleton instance
                return _instance;
            }
        }

        /// <summary>
        /// Null until a screen assigns it, so invoke with ?.Invoke. A new assignment replaces the
        /// earlier handler rather than adding to it.
        /// </summary>
        public Action CoinesReset { get; set; }
        public bool IsCalibrationDone { get; set; } = false;
    }
}
