/*
 * Reads compass configuration, an accelerometer plus a magnetometer, from an XML file through the
 * ReadConfiguredData base. Each sensor object is created on first use and read once. The same
 * objects feed the getters, the two-item list and the memory-map ranges, so the call order does
 * not matter.
 */
using System.Collections.Generic;
using XMLConfigData;

namespace XMLConfigLib
{
    public class ReadCompassSensorConfig : ReadConfiguredData
    {
        #region Constructor
        public ReadCompassSensorConfig(string xmlFile) :
            base(xmlFile)
        {
        }
        #endregion

        #region Public methods
        /// <summary>
        /// this gets the configured data for Magnetometer
        /// </summary>
        /// <returns></returns>
        public MagConfiguredData GetConfiguredMagData()
        {
            // The object is stored before ReadMagData runs so that call can fill it. Later calls
            // return the cached object.
            if (_objMagConfiguredData == null)
            {
                _objMagConfiguredData = new MagConfiguredData();
                ReadMagData();
            }
            return _objMagConfiguredData;
        }
        /// <summary>
        /// thi gets teh configured data for Accelrometer
        /// </summary>
        /// <returns></returns>
        public AccelConfiguredData GetConfiguredAccelData()
        {
            if (_objAccelConfiguredData == null)
            {
                _objAccelConfiguredData = new AccelConfiguredData();
                ReadAccelData();
            }
            return _objAccelConfiguredData;
        }

        /// <summary>
        /// This gets teh list of configured data for the the form initialization 
        /// </summary>
        /// <returns></returns>
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            // Adds accel then mag, and only while the list is empty, so repeated calls keep
            // exactly two entries.
            if (_objAsicConfiguredDatalist.Count == 0)
            {
                _objAsicConfiguredDatalist.Add(GetConfiguredAccelData());
                _objAsicConfiguredDatalist.Add(GetConfiguredMagData());
            }
            return _objAsicConfiguredDatalist;
        }
        #endregion

        #region Protected Methods.
        /// <summary>
        /// this sits the Memory MAP Range
        /// </summary>
        protected override void SetMemoryMapRange()
        {
            // Accel and mag are each loaded on demand before their ranges are copied, so this can
            // run before any getter.
            if(_objAccelConfiguredData == null)
            {
                _objAccelConfiguredData = new AccelConfiguredData();
                ReadAccelData();
            }
            _objUserInterfaceController.AccelMemMapMin = _objAccelConfiguredData.MemoryMapMinRange;
            _objUserInterfaceController.AccelMemMapMax = _objAccelConfiguredData.MemoryMapMaxRange;
            // Reuses the magnetometer object if GetConfiguredMagData or the list builder already
            // created it.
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
