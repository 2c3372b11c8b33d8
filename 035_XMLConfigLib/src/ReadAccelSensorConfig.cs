/*
 * Reads accelerometer-only configuration from an XML file through the ReadConfiguredData base and
 * exposes it as one cached AccelConfiguredData. The getter, the list builder and the memory-map
 * override all share this object. ReadAccelData is called from here only while the object is still
 * null.
 */
using System.Collections.Generic;
using XMLConfigData;

namespace XMLConfigLib
{
    public class ReadAccelSensorConfig : ReadConfiguredData
    {
        #region Constructor
        public ReadAccelSensorConfig(string xmlFile) :
            base(xmlFile)
        {
        }
        #endregion

        #region Public methods
        /// <summary>
        /// method to Get Configured Acceleromter Data 
        /// </summary>
        /// <returns></returns>
        public AccelConfiguredData GetConfiguredAccelData()
        {
            // The object is created and stored before ReadAccelData runs, so that call can fill
            // the field. Later calls skip the read and return the same instance.
            if (_objAccelConfiguredData == null)
            {
                _objAccelConfiguredData = new AccelConfiguredData();
                ReadAccelData();
            }
            return _objAccelConfiguredData;
        }

        /// <summary>
        /// this method Gets the List of Config Data for the form Initialization . 
        /// </summary>
        /// <returns></returns>
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            // An empty list means nothing has been added yet. Once the list is filled, repeated
            // calls return it with its single entry instead of adding duplicates.
            if (_objAsicConfiguredDatalist.Count == 0)
            {
                _objAsicConfiguredDatalist.Add(GetConfiguredAccelData());
            }
            return _objAsicConfiguredDatalist;
        }
        #endregion

        #region Protected Methods.
        /// <summary>
        /// This will set the Memory MAP Range.
        /// </summary>
        protected override void SetMemoryMapRange()
        {
            // Uses the same lazy read as GetConfiguredAccelData, so the range is valid even when
            // this runs before any getter.
            if(_objAccelConfiguredData == null)
            {
                _objAccelConfiguredData = new AccelConfiguredData();
                ReadAccelData();
            }
            _objUserInterfaceController.AccelMemMapMin = _objAccelConfiguredData.MemoryMapMinRange;
            _objUserInterfaceController.AccelMemMapMax = _objAccelConfiguredData.MemoryMapMaxRange;

        }
        #endregion
    }
}
