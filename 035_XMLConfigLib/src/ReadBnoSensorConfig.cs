/*
 * Reads single-device BNO configuration from an XML file via the ReadConfiguredData base. It keeps
 * one lazily created BnoConfiguredData that the getter, the one-item list and the memory-map range
 * all share.
 */
using System;
using System.Collections.Generic;
using XMLConfigData;

namespace XMLConfigLib
{
    public class ReadBnoSensorConfig : ReadConfiguredData
    {
        #region Constructor
        public ReadBnoSensorConfig(String xmlFileName) :
            base(xmlFileName)
        {
        } 
        #endregion
        #region Public Methods.
        /// <summary>
        /// This Gets Configured Bno Data
        /// </summary>
        /// <returns></returns>
        public BnoConfiguredData GetConfiguredBnoData()
        {
            // The object is created and stored before ReadBnoData runs so that call can fill it.
            // The read happens only while the field is null.
            if (_objBnoConfiguredData == null)
            {
                _objBnoConfiguredData = new BnoConfiguredData();
                ReadBnoData();
            }
            return _objBnoConfiguredData;
        }
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            if (_objAsicConfiguredDatalist.Count == 0)
            {
                _objAsicConfiguredDatalist.Add(GetConfiguredBnoData());
            }
            return _objAsicConfiguredDatalist;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Loads the BNO data if no getter has run yet, then copies its min and max range to the
        /// controller's Bno properties.
        /// </summary>
        protected override void SetMemoryMapRange()
        {
            if (_objBnoConfiguredData == null)
            {
                _objBnoConfiguredData = new BnoConfiguredData();
                ReadBnoData();
            }
            _objUserInterfaceController.BnoMemMapMin = _objBnoConfiguredData.MemoryMapMinRange;
            _objUserInterfaceController.BnoMemMapMax = _objBnoConfiguredData.MemoryMapMaxRange;
        }
        #endregion
    }
}
