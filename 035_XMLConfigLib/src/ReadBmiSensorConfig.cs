/*
 * Reads BMI configuration, with an optional magnetometer, from an XML file through the
 * ReadConfiguredData base. The BMI and magnetometer objects are each created lazily and read once.
 * They are then shared by the getters, the list builder and SetMemoryMapRange.
 */
using System;
using System.Collections.Generic;
using XMLConfigData;

namespace XMLConfigLib
{
    public class ReadBmiSensorConfig : ReadConfiguredData
    {
        #region Constructor
        public ReadBmiSensorConfig(String xmlFileName) :
            base(xmlFileName)
        {
        }
        #endregion

        #region Public Methods.
        /// <summary>
        /// This Gets Configured Bmi Data
        /// </summary>
        /// <returns></returns>
        public BmiConfiguredData GetConfiguredBmiData()
        {
            // The field is set before ReadBmiData runs so that call can populate it. Later calls
            // return the cached object.
            if (_objBmiConfiguredData == null)
            {
                _objBmiConfiguredData = new BmiConfiguredData();
                ReadBmiData();
            }
            return _objBmiConfiguredData;
        }
        /// <summary>
        /// This Gets Configured Mag Data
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
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            // The BMI entry always comes first. The mag entry is added after it only when the
            // configuration reports mag support, so the list has one or two items.
            if (_objAsicConfiguredDatalist.Count == 0)
            {
                _objAsicConfiguredDatalist.Add(GetConfiguredBmiData());
                if (SupportsAsic("mag") == true)
                {
                    _objAsicConfiguredDatalist.Add(GetConfiguredMagData());
                }
            }
            return _objAsicConfiguredDatalist;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Only the BMI range is pushed to the controller; no magnetometer range is set here.
        /// </summary>
        protected override void SetMemoryMapRange()
        {
            if (_objBmiConfiguredData == null)
            {
                _objBmiConfiguredData = new BmiConfiguredData();
                ReadBmiData();
            }
            _objUserInterfaceController.BmiMemMapMin = _objBmiConfiguredData.MemoryMapMinRange;
            _objUserInterfaceController.BmiMemMapMax = _objBmiConfiguredData.MemoryMapMaxRange;
        }
        #endregion
    }
}
