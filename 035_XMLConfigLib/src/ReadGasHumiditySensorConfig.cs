using System.Collections.Generic;
using XMLConfigData;

namespace XMLConfigLib
{
    /// <summary>
    /// A class for the gasSensor configKeyInformation class implementation.
    /// </summary>
    public class ReadGasHumiditySensorConfig : ReadConfiguredData, IMarkerInterface
    {
        /// <summary>
        /// String for xml file name
        /// </summary>
        private string _xmlFile = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadGasHumiditySensorConfig"/> class.
        /// </summary>
        /// <param name="xmlFile">The xml file.</param>
        public ReadGasHumiditySensorConfig(string xmlFile) : base(xmlFile)
        {
            // The file name is also kept here, separate from the copy passed to the base
            // constructor.
            _xmlFile = xmlFile;
        }

        /// <summary>
        /// Gets the configured gas sensor data.
        /// </summary>
        /// <returns>An Object containing gas sensor configuration data.</returns>
        public GasHumidityConfiguredData GetGasSensorConfiguredData()
        {
            // The instance is created before ReadGasHumiditySensorData so that the read fills this
            // object. Later calls return the cached instance without reading the file again.
            if (_objGasHumiditySensorConfiguredData == null)
            {

                _objGasHumiditySensorConfiguredData = new GasHumidityConfiguredData();
                ReadGasHumiditySensorData();
            }

            return _objGasHumiditySensorConfiguredData;
        }

        /// <summary>
        /// Gets the ASIC configured data list.
        /// </summary>
        /// <returns>An object containing the gas sensor configured data list.</returns>
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            // The shared list is cleared and refilled on each call, so it always holds exactly one
            // gas-humidity entry.
            if (_objAsicConfiguredDatalist.Count != 0)
            {
                _objAsicConfiguredDatalist.Clear();
            }

            _objAsicConfiguredDatalist.Add(GetGasSensorConfiguredData());
            return _objAsicConfiguredDatalist;
        }
    }
}
