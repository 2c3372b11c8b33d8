/*
 * Reads a three-sensor configuration (accelerometer, magnetometer, gyroscope) from an XML file
 * through the ReadConfiguredData base. Each sensor object is created on first request and read by
 * its matching inherited Read method. The objects are then shared by the getters, the list builder
 * and SetMemoryMapRange, so any of these can be called first.
 */
using System.Collections.Generic;
using XMLConfigData;

namespace XMLConfigLib
{
    public class ReadBmxSensorConfig : ReadConfiguredData
    {
        #region Constructors
        public ReadBmxSensorConfig(string xmlFileName) :
            base(xmlFileName)
        {
        }
        #endregion

        #region Public Methods.
        /// <summary>
        /// this method gets Configured Acceleromter Data
        /// </summary>
        /// <returns></returns>
        public AccelConfiguredData GetConfiguredAccelData()
        {
            // Assigning the field before ReadAccelData lets that call fill the new object. The
            // gyro and mag getters use the same pattern.
            if (_objAccelConfiguredData == null)
            {
                _objAccelConfiguredData = new AccelConfiguredData();
                ReadAccelData();
            }
            return _objAccelConfiguredData;
        }
        /// <summary>
        /// this method Gets Configured Gyroscopte data
        /// </summary>
        /// <returns></returns>
        public GyroConfiguredData GetConfiguredGyroData()
        {
            // A new GyroConfiguredData replaces only a null field. ReadGyroData is not called from
            // here again once the object exists.
            if (_objGyroConfiguredData == null)
            {
                _objGyroConfiguredData = new GyroConfiguredData();
                ReadGyroData();
            }
            return _objGyroConfiguredData;
        }
        /// <summary>
        /// this method gets configured Magenetometer Data
        /// </summary>
        /// <returns></returns>
        public MagConfiguredData GetConfiguredMagData()
        {
            if (_objMagConfiguredData == null)
            {
                _objMagConfiguredData = new MagConfiguredData();
                ReadMagData();
            }
            return _objMagConfiguredData;
        }
        /// <summary>
        /// this method Gets the List Of AsicConfiguredData Objects .
        /// </summary>
        /// <returns></returns>
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            // All three sensors are added in accel, mag, gyro order, and only on the first call
            // while the list is empty. Later calls return the same three entries.
            if (_objAsicConfiguredDatalist.Count == 0)
            {
                _objAsicConfiguredDatalist.Add(GetConfiguredAccelData());
                _objAsicConfiguredDatalist.Add(GetConfiguredMagData());
                _objAsicConfiguredDatalist.Add(GetConfiguredGyroData());
            }
            return _objAsicConfiguredDatalist;
        }
        #endregion

        #region Protected Methods.
        /// <summary>
        /// this sets memory map range . 
        /// </summary>
        protected override void SetMemoryMapRange()
        {
            // Each sensor is loaded on demand before its min and max are copied, so this works
            // even when no getter was called earlier.
            if (_objAccelConfiguredData == null)
            {
                _objAccelConfiguredData = new AccelConfiguredData();
                ReadAccelData();
            }
            _objUserInterfaceController.AccelMemMapMin = _objAccelConfiguredData.MemoryMapMinRange;
            _objUserInterfaceController.AccelMemMapMax = _objAccelConfiguredData.MemoryMapMaxRange;

            if (_objGyroConfiguredData == null)
            {
                _objGyroConfiguredData = new GyroConfiguredData();
                ReadGyroData();
            }
            _objUserInterfaceController.GyroMemMapMin = _objGyroConfiguredData.MemoryMapMinRange;
            _objUserInterfaceController.GyroMemMapMax = _objGyroConfiguredData.MemoryMapMaxRange;

            // The magnetometer is loaded last. If the getters already ran, all three checks fall
            // through and only the copies happen.
            if (_objMagConfiguredData == null)
            {
                _objMagConfiguredData = new MagConfiguredData();
                ReadMagData();
            }
            _objUserInterfaceController.MagMemMapMin = _objMagConfiguredData.MemoryMapMinRange;
            _objUserInterfaceController.MagMemMapMax = _objMagConfiguredData.MemoryMapMaxRange;
        }
        #endregion
    }
}
