using System.Collections.Generic;
using XMLConfigData;

namespace XMLConfigLib
{
    /// <summary>
    /// A class for the ReadPressureSensorConfig class implementation.
    /// </summary>
    public class ReadPressureSensorConfig : ReadConfiguredData, IMarkerInterface
    {
        #region method
        /// <summary>
        /// Initializes a new instance of the <see cref="ReadPressureSensorConfig"/> class,
        /// which is specifically for reading pressure sensors.
        /// </summary>
        /// <param name="xmlFile">The XML file containing sensor configuration data.</param>
        public ReadPressureSensorConfig(string xmlFile) : base(xmlFile)
        {
        }

        /// <summary>
        /// Gets the configured Pressure sensor data, initializes it if necessary.
        /// </summary>
        /// <returns>The configured Pressure sensor data.</returns>
        public PressureConfiguredData GetConfiguredPressureData()
        {
            // The object is created before ReadPressureData populates it. It is cached afterwards.
            if (_objPressureConfiguredData == null)
            {
                _objPressureConfiguredData = new PressureConfiguredData();
                ReadPressureData();
            }
            
            return _objPressureConfiguredData;
        }

        /// <summary>
        /// Constructs and returns a list of ASIC configured data objects for the pressure sensor.
        /// </summary>
        /// <returns>A list containing configured data for the pressure sensor.</returns>
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            // Filled once. Later calls return the same list holding the single pressure entry.
            if (_objAsicConfiguredDatalist.Count == 0)
            {
                _objAsicConfiguredDatalist.Add(GetConfiguredPressureData());
            }

            return _objAsicConfiguredDatalist;
        }
        #endregion
    }
}
