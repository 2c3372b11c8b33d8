/*
 * Builds per-sensor configuration objects for an algorithm plug-in from an already parsed
 * sensor-configuration XML element, not from a file. GetAsicConfiguredDataList checks accel, bmi,
 * mag and gyro in that order. For each supported ASIC it first reads the shared fields (name,
 * address remapping, communication, chip ID, power control) through
 * ReadAlgoPluginAsicConfiguredData. It then reads the type-specific hex values and the raw
 * configvalue bytes. Hardware IDs and byte arrays are exposed as properties that later blocks can
 * overwrite. FormFactorDetected is raised by any ASIC that carries a chipid element.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using XMLConfigData;
using VelviRex;
using System.Collections.Generic;

namespace XMLConfigLib
{
    public class ReadAlgoPluginConfig : ReadConfiguredData
    {   
        /// <summary>
        /// Stores the element in the inherited SensorConfigurationEle field. No file is loaded, so
        /// the element must contain an asicconfiguration child before the list is requested.
        /// </summary>
        public ReadAlgoPluginConfig(XElement SensorConfigElement) 
        {
            SensorConfigurationEle = SensorConfigElement;
        }
        public byte AccelHWID { get; private set; }
        public byte MagHWID { get; private set; }   
        /// <summary>
        /// Each array stays null until a block with a configvalue attribute sets it. The bmi block
        /// writes the same properties as the accel, mag and gyro blocks, so the last block read in
        /// accel, bmi, mag, gyro order wins.
        /// </summary>
        public byte[] AccelAsicValues { get; private set; }
        public byte[] MagAsicValues { get; private set; }

        public byte[] GyroAsicValues { get; private set; }

        /// <summary>
        /// Set to true by ReadChipIDInfo; nothing here sets it back to false.
        /// </summary>
        public bool FormFactorDetected { get; set; }
        public override List<AsicConfiguredData> GetAsicConfiguredDataList()
        {
            try
            {
                // Only an empty list triggers parsing. If an exception stops parsing after some
                // ASICs were added, the list keeps those entries and later calls do not retry.
                if (_objAsicConfiguredDatalist.Count == 0)
                {
                    if (SupportsAsic("accel") == true)
                    {
                        _objAccelConfiguredData = new AccelConfiguredData();
                        XElement AccelelementElement = ReadAlgoPluginAsicConfiguredData(_objAccelConfiguredData, "accel");
                        XElement AccelResolution = AccelelementElement.Element("resolution");
                        string accelResolution = AccelResolution.Value;
                        // The resolution text is parsed as hexadecimal, so "1F" becomes 31.
                        _objAccelConfiguredData.Resolution = Convert.ToInt32(accelResolution, 16);
                        XElement hwidElement = AccelelementElement.Element("hwid");
                        // The hex text is parsed into a byte. A value above FF, such as "100",
                        // throws an OverflowException that ends in the catch below.
                        AccelHWID = Convert.ToByte(hwidElement.Value, 16);
                        XElement accelAddressremappingElement = AccelelementElement.Element("addressremapping");
                        ReadAddressRemappingElement(accelAddressremappingElement, _objAccelConfiguredData);
                        AccelAsicValues = ReadSensorConfigForAlgoplugin(AccelelementElement);
                        _objAsicConfiguredDatalist.Add(_objAccelConfiguredData);
                    }
                    if (SupportsAsic("bmi") == true)
                    {
                        _objBmiConfiguredData = new BmiConfiguredData();
                        XElement bmiAsic = ReadAlgoPluginAsicConfiguredData(_objBmiConfiguredData, "bmi");
                        XElement bmiResolution = bmiAsic.Element("resolution");
                        string resolution = string.Empty;
                        // The bmi resolution element must hold accel and gyro children with value
                        // attributes. A missing child throws and stops the remaining blocks.
                        resolution = bmiResolution.Element("accel").Attribute("value").Value;
                        _objBmiConfiguredData.AccelerometerResolution = Convert.ToInt32(resolution, 16);
                        resolution = bmiResolution.Element("gyro").Attribute("value").Value;
                        _objBmiConfiguredData.GyroscopeResolution = Convert.ToInt32(resolution, 16);
                        XElement bmiLibraryConfigElement = bmiAsic.Element("libraryconfig");
                        // libraryconfig is optional. When it is present, its accel and gyro
                        // children are required, while mag is optional and marks the magnetometer
                        // as available.
                        if(bmiLibraryConfigElement != null)
                        {
                            XElement bmiAccellibConfigData = bmiLibraryConfigElement.Element("accel");                     
                            AccelAsicValues = ReadSensorConfigForAlgoplugin(bmiAccellibConfigData);
                            XElement bmiGyrolibConfigData = bmiLibraryConfigElement.Element("gyro");
                            GyroAsicValues = ReadSensorConfigForAlgoplugin(bmiGyrolibConfigData);
                            if (bmiLibraryConfigElement.Element("mag") != null)
                            {
                                XElement bmiMaglibConfigData = bmiLibraryConfigElement.Element("mag");
                                MagAsicValues = ReadSensorConfigForAlgoplugin(bmiMaglibConfigData);
                                _objBmiConfiguredData.IsMagAvailable = true;
                            }                            
                        } 
                        _objAsicConfiguredDatalist.Add(_objBmiConfiguredData);
                    }
                    if (SupportsAsic("mag") == true)
                    {
                        _objMagConfiguredData = new MagConfiguredData();
                        XElement magElementElement = ReadAlgoPluginAsicConfiguredData(_objMagConfiguredData, "mag");
                        XElement magHwidElement = magElementElement.Element("hwid");
                        MagHWID = Convert.ToByte(magHwidElement.Value, 16);
                        MagAsicValues = ReadSensorConfigForAlgoplugin(magElementElement);
                        XElement MagAddressRemappingElement = magElementElement.Element("addressremapping");
                        ReadAddressRemappingElement(MagAddressRemappingElement, _objMagConfiguredData);
                        _objAsicConfiguredDatalist.Add(_objMagConfiguredData);
                    }
                    if (SupportsAsic("gyro") == true)
                    {
                        _objGyroConfiguredData = new GyroConfiguredData();
                        XElement gyroElementElement = ReadAlgoPluginAsicConfiguredData(_objGyroConfiguredData, "gyro");
                        XElement gyroResolutionElement = gyroElementElement.Element("resolution");
                        string gyroRes = gyroResolutionElement.Value;
                        _objGyroConfiguredData.Resolution = Convert.ToInt32(gyroRes, 16);
                        GyroAsicValues = ReadSensorConfigForAlgoplugin(gyroElementElement);
                        XElement gyroAddressremappingElement = gyroElementElement.Element("addressremapping");
                        ReadAddressRemappingElement(gyroAddressremappingElement, _objGyroConfiguredData);
                        _objAsicConfiguredDatalist.Add(_objGyroConfiguredData);
                    }
                }                
            }
            catch(Exception ex)
            {
                // Errors are logged, not rethrown, so callers get whatever list was built so far,
                // possibly an empty one.
                LogError(ex);
            }
            return _objAsicConfiguredDatalist;
        }

        /// <summary>
        /// Reads the fields every ASIC type shares from the first matching element under
        /// asicconfiguration. It returns that element so the caller can read the type-specific
        /// children. ElementAt(0) throws when no element matches.
        /// </summary>
        private XElement ReadAlgoPluginAsicConfiguredData(AsicConfiguredData objConfigData, string asicType)
        {
            XElement asicconfigelement = SensorConfigurationEle.Element("asicconfiguration");
            XElement asicElement = GetAsicElements(asicType, asicconfigelement).ElementAt(0);
            objConfigData.Name = asicElement.Attribute("name").Value;
            XElement communicationElement = asicElement.Element("communication");
            XElement addressremappingElement = asicElement.Element("addressremapping");
            XElement chipidElement = asicElement.Element("chipid");
            XElement PowerCntrlElement = asicElement.Element("powercontrol");
            
            ReadAddressRemappingElement(addressremappingElement, objConfigData);
            ReadAsicCommunication(objConfigData, communicationElement);
            ReadChipIDInfo(objConfigData, chipidElement);
            ReadPowerControlInfo(objConfigData, PowerCntrlElement);
            return asicElement;
        }
        private byte[] ReadSensorConfigForAlgoplugin(XElement asicElement)
        {
            // Returns null when the attribute is absent, which leaves the matching property null.
            // asicElement itself must not be null.
            XAttribute configAttrib = asicElement.Attribute("configvalue");
            if (configAttrib != null)
            {
                return Utility.ConvertStringToByteArray(configAttrib.Value);
            }
            return null;
        }
        private void ReadChipIDInfo(AsicConfiguredData objConfigData, XElement chipidElement)
        {
            if (chipidElement != null)
            {
                // A single chipid element on any ASIC is enough to flag the form factor as
                // detected.
                FormFactorDetected = true;
                // Both attributes are hex bytes, passed to RegisterInfo as value then location. A
                // missing attribute throws.
                byte value = Convert.ToByte(chipidElement.Attribute("value").Value, 16);
                byte location = Convert.ToByte(chipidElement.Attribute("location").Value, 16);
                RegisterInfo chipid = new RegisterInfo(value, location);
                objConfigData.ChipIDInfo = chipid;
            }
        }
        private void ReadPowerControlInfo(AsicConfiguredData objConfigData, XElement powerctrlElem)
        {
            // Power control is optional; without the element, PowerControl is left unchanged.
            if (powerctrlElem != null)
            {
                byte value = Convert.ToByte(powerctrlElem.Attribute("value").Value, 16);
                byte location = Convert.ToByte(powerctrlElem.Attribute("location").Value, 16);
                RegisterInfo powerctrl = new RegisterInfo(value, location);
                objConfigData.PowerControl = powerctrl;
            }
        }
    }    
}
