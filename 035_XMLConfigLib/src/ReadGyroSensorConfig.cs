using System.Collections.Generic;
using XMLConfigData;

namespace XMLConfigLib
{
    /// <summary>
    /// A class for the ReadGyroSensorConfig class implementation.
    /// </summary>
    public class ReadGyroSensorConfig : ReadConfiguredData 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReadGyroSensorConfig"/> class,
        /// which is specifically for reading gyro sensors.
        /// </summary>
        /// <param name="xmlFile">The XML file containing sensor configuration data.</param>
        public ReadGyroSensorConfig(string xmlFile) : base(xmlFile)
        {
        }

        #region method
        /// <summary>
        /// Gets the configured Gyro sensor data, initializes it if necessary.
        /// </summary>
        /// <returns>The configured Gyro sensor data.</returns>
        public GyroConfiguredData GetConfiguredGyroData()
        {
            // The object is created before ReadGyroData runs so the read populates it. Later calls
            // reuse it and do not parse again.
            if (_objGyroConfiguredData == null)
            {
                _objGyroConfiguredData = new GyroConfiguredData();
                ReadGyroData();
            }
            
            return _objGyroConfiguredData;
        }

        /// <summary>
        /// Constructs and returns a list of ASIC configured data objects for the gyro sensor
        /// </summary>
        /// <returns>A list containing configured data for the gyro sensor.</returns>
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            // The list is filled only while it is empty. After the first call, the same list with
            // its single gyro entry is returned unchanged.
            if (_objAsicConfiguredDatalist.Count == 0)
            {
                _objAsicConfiguredDatalist.Add(GetConfiguredGyroData());
            }

            return _objAsicConfiguredDatalist;
        }

        /// <summary>
        /// Gets the min and max configured reg values.
        /// </summary>
        protected override void SetMemoryMapRange()
        {
            //message type updates as per device type logic
            if (_objGyroConfiguredData == null)
            {
                // Memory map bounds can be requested before GetConfiguredGyroData has ever run, so
                // the gyro data is loaded here on demand.
                _objGyroConfiguredData = new GyroConfiguredData();
                ReadGyroData();
            }           
            // These bounds later limit which register rows PopulateTableLayoutPanel keeps when a
            // table's mem_map_type is "gyro".
            _objUserInterfaceController.GyroMemMapMin = _objGyroConfiguredData.MemoryMapMinRange;
            _objUserInterfaceController.GyroMemMapMax = _objGyroConfiguredData.MemoryMapMaxRange;

        }

        #endregion
    }
}
