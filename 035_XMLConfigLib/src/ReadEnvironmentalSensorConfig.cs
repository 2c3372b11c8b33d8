using System.Collections.Generic;
using XMLConfigData;

namespace XMLConfigLib
{
    /// <summary>
    /// Reads pressure configuration and, when GasEnabled is set, gas configuration too. Each sensor
    /// block is read once and then cached.
    /// </summary>
    public class ReadEnvironmentalSensorConfig : ReadConfiguredData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReadEnvironmentalSensorConfig"/> class,
        /// which is specifically for reading pressure and gas sensors.
        /// </summary>
        /// <param name="xmlFile">The XML file containing sensor configuration data.</param>
        public ReadEnvironmentalSensorConfig(string xmlFile) : base(xmlFile)
        {
        }
        /// <summary>
        /// Gets or sets a value indicating whether the gas sensor is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if the gas sensor is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool GasEnabled { get; set; }


        /// <summary>
        /// Gets the configured pressure sensor data, initializes it if necessary.
        /// </summary>
        /// <returns>The configured pressure sensor data.</returns>
        public PressureConfiguredData GetConfiguredPressureExtendedData()
        {
            // The object is assigned before ReadPressureExtendedData runs, so the read method can
            // fill this instance in place.
            if (_objPressureExtendedConfiguredData == null)
            {
                _objPressureExtendedConfiguredData = new PressureConfiguredData();
                ReadPressureExtendedData();
            }

            return _objPressureExtendedConfiguredData;
        }

        /// <summary>
        /// Gets the configured gas sensor data, initializes it if necessary.
        /// </summary>
        /// <returns>The configured gas sensor data.</returns>
        public GasConfiguredData GetGasSensorConfiguredData()
        {
            if (_objGasSensorConfiguredData == null)
            {

                _objGasSensorConfiguredData = new GasConfiguredData();
                ReadGasSensorData();
            }

            return _objGasSensorConfiguredData;
        }

        /// <summary>
        /// Constructs and returns a list of ASIC configured data objects for environmental sensors (e.g., pressure, gas).
        /// </summary>
        /// <returns>A list containing configured data for environmental sensors.</returns>
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            // The list is rebuilt on every call because GasEnabled can change between calls. A
            // list cached by an earlier call could leave out the gas entry or keep a stale one.
            if (_objAsicConfiguredDatalist.Count != 0)
            {
                _objAsicConfiguredDatalist.Clear();
            }

            // Pressure always comes first. Gas is appended only when GasEnabled is set, so callers
            // get one entry or two.
            if (GasEnabled)
            {
                _objAsicConfiguredDatalist.Add(GetConfiguredPressureExtendedData());
                _objAsicConfiguredDatalist.Add(GetGasSensorConfiguredData());
            }
            else
            {
                _objAsicConfiguredDatalist.Add(GetConfiguredPressureExtendedData());
            }

            return _objAsicConfiguredDatalist;
        }
    }
}
