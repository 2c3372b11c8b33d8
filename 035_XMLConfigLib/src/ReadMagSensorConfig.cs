using System.Collections.Generic;
using XMLConfigData;

namespace XMLConfigLib
{
    /// <summary>
    /// A class for the ReadMagSensorConfig class implementation.
    /// </summary>
    public class ReadMagSensorConfig : ReadConfiguredData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReadMagSensorConfig"/> class,
        /// which is specifically for reading magnetometers.
        /// </summary>
        /// <param name="xmlFile">The XML file containing sensor configuration data.</param>
        public ReadMagSensorConfig(string xmlFile) : base(xmlFile)
        {
        }

        #region method
        /// <summary>
        /// Gets the configured Mag sensor data, initializes it if necessary.
        /// </summary>
        /// <returns>The configured Mag sensor data.</returns>
        public MagConfiguredData GetConfiguredMagData()
        {
            // The object is created before ReadMagData so the read fills it. Later calls return
            // the cached copy.
            if (_objMagConfiguredData == null)
            {
                _objMagConfiguredData = new MagConfiguredData();
                ReadMagData();
            }
            
            return _objMagConfiguredData;
        }

        /// <summary>
        /// Constructs and returns a list of ASIC configured data objects for the mag sensor.
        /// </summary>
        /// <returns>A list containing configured data for the mag sensor.</returns>
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            // Filled only while empty, so repeated calls return the same single-entry list.
            if (_objAsicConfiguredDatalist.Count == 0)
            {
                _objAsicConfiguredDatalist.Add(GetConfiguredMagData());
            }

            return _objAsicConfiguredDatalist;
        }

        /// <summary>
        /// Gets the min and max configured reg values.
        /// </summary>
        protected override void SetMemoryMapRange()
        {
            //message type updates as per device type logic
            if (_objMagConfiguredData == null)
            {
                // The mag data may not be loaded yet when bounds are needed, so it is read here
                // first.
                _objMagConfiguredData = new MagConfiguredData();
                ReadMagData();
            }           
            // These values bound the register rows kept in tables whose mem_map_type is "mag".
            _objUserInterfaceController.MagMemMapMin = _objMagConfiguredData.MemoryMapMinRange;
            _objUserInterfaceController.MagMemMapMax = _objMagConfiguredData.MemoryMapMaxRange;

        }

        #endregion
    }
}
