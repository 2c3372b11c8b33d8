using System.Collections.Generic;
using XMLConfigData;

namespace XMLConfigLib
{
    /// <summary>
    /// A class for the ReadInertialSensorConfig class implementation.
    /// </summary>
    public class ReadInertialSensorConfig : ReadConfiguredData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReadInertialSensorConfig"/> class,
        /// which is specifically for reading inertial sensors.
        /// </summary>
        /// <param name="xmlFile">The XML file containing sensor configuration data.</param>
        public ReadInertialSensorConfig(string xmlFile) : base(xmlFile)
        {
        }

        #region method
        /// <summary>
        /// Gets the configured Accl sensor data, initializes it if necessary.
        /// </summary>
        /// <returns>Returns Accl XML config data.</returns>
        public AccelConfiguredData GetConfiguredAccelData()
        {
            // The object is created first and then filled by ReadAccelData. The result is cached
            // for later calls.
            if (_objAccelConfiguredData == null)
            {
                _objAccelConfiguredData = new AccelConfiguredData();
                ReadAccelData();
            }          
            return _objAccelConfiguredData;
        }

        /// <summary>
        /// Gets the configured Gyro sensor data, initializes it if necessary.
        /// </summary>
        /// <returns>The configured Gyro sensor data.</returns>
        public GyroConfiguredData GetConfiguredGyroData()
        {
            // The gyro data is cached in the same way as the accel data.
            if (_objGyroConfiguredData == null)
            {
                _objGyroConfiguredData = new GyroConfiguredData();
                ReadGyroData();
            }
            
            return _objGyroConfiguredData;
        }

        /// <summary>
        /// Constructs and returns a list of ASIC configured data objects for accel and gyro sensors.
        /// </summary>
        /// <returns>A list containing configured data for inertial sensors.</returns>
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            // Filled only on the first call. The order is fixed: accel at index 0, gyro at index
            // 1.
            if (_objAsicConfiguredDatalist.Count == 0)
            {
                _objAsicConfiguredDatalist.Add(GetConfiguredAccelData());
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
            if (_objAccelConfiguredData == null)
            {
                // Each sensor is loaded here if no getter has run yet, so the bounds are never
                // read from a null object.
                _objAccelConfiguredData = new AccelConfiguredData();
                ReadAccelData();
            }
            // Accel bounds drive the "accel" mem_map_type row filtering in the UI tables.
            _objUserInterfaceController.AccelMemMapMin = _objAccelConfiguredData.MemoryMapMinRange;
            _objUserInterfaceController.AccelMemMapMax = _objAccelConfiguredData.MemoryMapMaxRange;

            if (_objGyroConfiguredData == null)
            {
                _objGyroConfiguredData = new GyroConfiguredData();
                ReadGyroData();
            }           
            // Gyro bounds are set independently, so a table tagged "gyro" is limited to the gyro
            // range even on this inertial device.
            _objUserInterfaceController.GyroMemMapMin = _objGyroConfiguredData.MemoryMapMinRange;
            _objUserInterfaceController.GyroMemMapMax = _objGyroConfiguredData.MemoryMapMaxRange;

        }

        #endregion
    }
}
