/*
 * Loads a sensor configuration document, parses it with LINQ to XML, and copies its values into
 * configured-data objects for accelerometer, magnetometer, gyroscope, pressure, gas and combined
 * sensors, plus board power, communication and production-line settings. The constructor first
 * resolves the file through Utility.DecryptFileAsXDocument and takes the root sensorconfiguration
 * element. That element becomes SensorConfigurationEle, the starting point for most lookups, while
 * several flags are read from direct children of the document root. Derived classes supply the
 * per-sensor objects and call the protected Read methods to fill them. Most readers catch every
 * exception and pass it to LogError, so a malformed entry ends that reader early instead of
 * throwing to the caller.
 */
using VelviRex;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Syncfusion.Windows.Forms.Tools;
using XMLConfigData;

namespace XMLConfigLib
{
    /// <summary>
    /// Abstract class for reading the data from the sensor configuration file
    /// </summary>
    public abstract class ReadConfiguredData
    {
        #region private variables

        /// <summary>
        /// The Read methods write into these per-sensor objects, but this class never creates them.
        /// A derived class must assign each one before calling its reader; otherwise the first
        /// property write throws, and the reader catches and logs the exception.
        /// </summary>
        protected AccelConfiguredData _objAccelConfiguredData;
        protected MagConfiguredData _objMagConfiguredData;
        protected GyroConfiguredData _objGyroConfiguredData;
        protected PressureConfiguredData _objPressureConfiguredData;
        protected PressureConfiguredData _objPressureExtendedConfiguredData;
        protected GasConfiguredData _objGasSensorConfiguredData;
        protected GasHumidityConfiguredData _objGasHumiditySensorConfiguredData;
        protected BnoConfiguredData _objBnoConfiguredData;
        protected BmiConfiguredData _objBmiConfiguredData;
        /// <summary>
        /// These three objects are created lazily by their Get methods and then cached. A second
        /// Get call returns the same instance without reading the document again.
        /// </summary>
        protected PowerDetails _objBoardPowerDetails;
        protected CommunicationSetting _objCommSettings;
        protected ProductionLineSettings _objProdSettings;
        /// <summary>
        /// Created on the first PopulateUIConfiguration call and reused on later calls.
        /// </summary>
        protected UserInterfaceController _objUserInterfaceController;
        /// <summary>
        /// Stays null under the default constructor. GetMasterViewXml then returns no document, and
        /// LogError prints an empty file name.
        /// </summary>
        private string _xmlFileName = null;
        #endregion 

        #region public functions
        /// <summary>
        /// abstract function that returns the list of asic configured data
        /// </summary>
        public abstract List<AsicConfiguredData> GetAsicConfiguredDataList();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="xmlFile">XML input file</param>
        protected ReadConfiguredData(string xmlFile)
        {
            // The order below matters. NameSpace must be set before GetSensorConfigurationEle
            // builds element names. _xmlFileName must be set before GetMasterViewXml reads it and
            // before any LogError call reports it.
            _objAsicConfiguredDatalist = new List<AsicConfiguredData>();
            NameSpace = "http://nextgen.org/ViewSchema.xsd";
            _xmlFileName = xmlFile;
            // If decryption fails, GetMasterViewXml throws InvalidDataException. Nothing here
            // catches it, so the object is never constructed.
            this.XMLFile = GetMasterViewXml();
            // If the root element is not sensorconfiguration in this namespace,
            // SensorConfigurationEle stays null. Every later reader then fails and logs the error.
            GetSensorConfigurationEle();
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        protected ReadConfiguredData()       
        {
            // An empty string converts to XNamespace.None, so element names are matched without a
            // namespace. This constructor leaves XMLFile and SensorConfigurationEle null. XMLFile
            // is private and is assigned only by the other constructor, so readers that go through
            // XMLFile.Root fail under this one.
            _objAsicConfiguredDatalist = new List<AsicConfiguredData>();
            this.NameSpace = string.Empty;
        }
        #endregion

        #region properties
        /// <summary>
        /// The getter is private, so a derived class can change the namespace but only this class
        /// reads it. Every element lookup prefixes the local name with this value.
        /// </summary>
        protected XNamespace NameSpace           {private get; set; }
        /// <summary>
        /// The root sensorconfiguration element. SupportsAsic, the communication, power and
        /// production-line readers, and the asicconfiguration lookups all start from here.
        /// </summary>
        protected XElement SensorConfigurationEle {get;set;}
        /// <summary>
        /// The whole decrypted document. Flags such as General, GradientPanel and the various
        /// Visibility elements are taken from direct children of its root.
        /// </summary>
        private XDocument XMLFile                   {get; set;}
        /// <summary>
        /// Created empty in both constructors and never filled in this class.
        /// </summary>
        protected List<AsicConfiguredData> _objAsicConfiguredDatalist;
        #endregion

        #region public functions
        public virtual PowerDetails GetBoardPowerDetails()
        {
            // The object is assigned before ReadBoardPowerData runs. If reading fails partway, the
            // partly filled object is still cached and returned on every later call with no retry.
            // GetCommSettings and GetProdSettings follow the same pattern.
            if (this._objBoardPowerDetails == null)
            {
                this._objBoardPowerDetails = new PowerDetails();
                this.ReadBoardPowerData();
            }

            return _objBoardPowerDetails;
        }

        public virtual CommunicationSetting GetCommSettings()
        {
            if (_objCommSettings == null)
            {
                _objCommSettings = new CommunicationSetting();
                this.ReadCommunicationSettings();
            }

            return _objCommSettings;
        }

        public virtual ProductionLineSettings GetProdSettings()
        {
            if (_objProdSettings == null)
            {
                _objProdSettings = new ProductionLineSettings();
                this.ReadProductionLineSettings();
            }

            return _objProdSettings;
        }

        public virtual bool IsSupportingSPI()
        {
            bool supported = true;
            try
            {
                // Counts spisettings children of communicationsettings, and only a count of
                // exactly one means supported. For example, zero or two such elements both return
                // false. A missing communicationsettings element, or a null
                // SensorConfigurationEle, throws here, and that case is logged and also reported
                // as unsupported.
                int seletedElementCount = (from spiElement in SensorConfigurationEle.Element(NameSpace + "communicationsettings").Elements(NameSpace + "spisettings")
                                           select spiElement).Count();
                   
                if (seletedElementCount != 1)
                {
                    return false;
                }
            }
            catch(Exception ex)
            {
                LogError(ex);
                supported = false;
            }
            
            return supported;
        }

        /// <summary>
        /// Same rule as IsSupportingSPI, applied to i2csettings: exactly one element means
        /// supported.
        /// </summary>
        public virtual bool IsSupportingI2C()
        {
            bool supported = true;
            try
            {
                int selectedElementCount = (from i2cElement in SensorConfigurationEle.Element(NameSpace + "communicationsettings").Elements(NameSpace + "i2csettings")
                                            select i2cElement).Count();

                if (selectedElementCount != 1)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
                supported = false;
            }

            return supported;
        }

        public bool IsI2CActive()
        {
            bool isactive = true;
            if (IsSupportingI2C() == false)
            {
                isactive = false;
            }
            else
            {
                try
                {
                    // The enabled attribute is parsed as a decimal integer. "0" gives false, and
                    // any other number, such as "1" or "5", gives true. A missing attribute or
                    // non-numeric text is logged and treated as inactive.
                    if (Convert.ToInt32(SensorConfigurationEle.Element(NameSpace + "communicationsettings").Element(NameSpace + "i2csettings").Attribute("enabled").Value, 10) == 0)
                        isactive = false;
                    else
                        isactive = true;
                }
                catch (Exception ex)
                {
                    LogError(ex);
                    isactive = false;
                }
            }

            return isactive;
        }

        public bool IsSPIActive()
        {
            // Returns true whenever IsI2CActive is false. That includes cases where the
            // i2csettings element is missing or unreadable. IsSupportingSPI is not consulted.
            return !IsI2CActive();
        }

        /// <summary>
        /// Read the UI configuration data and populate the user interface on the Main form
        /// </summary>
        /// <param name="dockMgr">Input Docking Manager</param>
        /// <param name="menu">Main form memu</param>
        public void PopulateUIConfiguration(DockingManager dockMgr, ToolStripMenuItem menu)
        {
            if (_objUserInterfaceController == null)
            {
                // The controller is built once with the first dock manager and menu. Later calls
                // reuse it, so different arguments passed on later calls do not reach it.
                _objUserInterfaceController = new UserInterfaceController(NameSpace, XMLFile, dockMgr, menu);
            }
            // The derived class's memory-map hook runs before each ReadXML call.
            SetMemoryMapRange();
            _objUserInterfaceController.ReadXML();
        }
        #endregion

        #region protected functions
        /// <summary>
        /// Read the Address Remapping sub element data
        /// </summary>
        /// <param name="addressRemappingEle">Input Address Remapping sub element information</param>
        /// <param name="asicConfigData">Input Asic configured data</param>
        protected void ReadAddressRemappingElement(XElement addressRemappingEle, AsicConfiguredData asicConfigData)
        {
            // The list is cleared first, so calling this again replaces the bitmasks instead of
            // appending. A null element leaves the list empty.
            asicConfigData.RemappedBitMask.Clear();

            if (addressRemappingEle != null)
            {
                // Each bitmask child becomes one BitMask, in document order. A malformed attribute
                // throws out of this method and ends the caller's reader.
                foreach (XElement addrRemapEle in addressRemappingEle.Elements(NameSpace + "bitmask"))
                {
                    asicConfigData.RemappedBitMask.Add(ReadBitMaskDetails(addrRemapEle));
                }
            }
        }

        /// <summary>
        /// An empty hook. A derived class can override it to set memory-map ranges before the UI
        /// reads its XML.
        /// </summary>
        protected virtual void SetMemoryMapRange()
        {
        }

        protected void ReadAccelData()
        {
            try
            {
                // SupportsAsic needs exactly one matching asic element anywhere under
                // SensorConfigurationEle. The lines below then take the first match under
                // asicconfiguration.
                if (!SupportsAsic("accel"))
                {
                    return;
                }

                int memoryMapMin, memoryMapMax;
                XElement asicConfigEle = SensorConfigurationEle.Element(NameSpace + "asicconfiguration");
                var asicEle = GetAsicElements("accel", asicConfigEle).ElementAt(0);
                var memoryMapEle = asicEle.Element(NameSpace + "memorymap");

                // The memorymap element and both of its range attributes are required here. If
                // either is missing, the exception skips everything after this line.
                ReadMinMax(memoryMapEle, out memoryMapMin, out memoryMapMax);
                _objAccelConfiguredData.MemoryMapMinRange = memoryMapMin;
                _objAccelConfiguredData.MemoryMapMaxRange = memoryMapMax;

                // The resolution value is hexadecimal, so "10" becomes 16.
                string resolutionValue = asicEle.Element(NameSpace + "resolution").Attribute("value").Value;
                _objAccelConfiguredData.Resolution = Convert.ToInt32(resolutionValue, 16);

                var addrRemapEle = asicEle.Element(NameSpace + "addressremapping");
                // Unlike the magnetometer reader, this passes the element without a null check. A
                // missing addressremapping element just leaves RemappedBitMask empty.
                ReadAddressRemappingElement(addrRemapEle, _objAccelConfiguredData);
                ReadAsicConfiguredData(_objAccelConfiguredData, "accel");
                // Attaches the chip-id table built from ChipIdAndRAMPatchName entries anywhere in
                // the document. The same table is also given to the BMI data.
                _objAccelConfiguredData.ChipIdsAndRAMPatches = ObtainBMA4xyChipIDsAndRAMImage();

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        protected void ReadBnoData()
        {
            try
            {
                int memoryMapMin, memoryMapMax;
                XElement asicConfigEle = SensorConfigurationEle.Element(NameSpace + "asicconfiguration");
                // No SupportsAsic check is made here. If there is no bno asic, ElementAt(0) throws
                // ArgumentOutOfRangeException, which is caught and logged.
                var asicEle = GetAsicElements("bno", asicConfigEle).ElementAt(0);
                var memoryMapEle = asicEle.Element(NameSpace + "memorymap");

                ReadMinMax(memoryMapEle, out memoryMapMin, out memoryMapMax);
                _objBnoConfiguredData.MemoryMapMinRange = memoryMapMin;
                _objBnoConfiguredData.MemoryMapMaxRange = memoryMapMax;

                XElement resolutionEle = asicEle.Element(NameSpace + "resolution");
                string resValue = string.Empty;

                // Both the accel and gyro children of resolution are required and are parsed as
                // hexadecimal.
                resValue = resolutionEle.Element(NameSpace + "accel").Attribute("value").Value;
                _objBnoConfiguredData.AccelerometerResolution = Convert.ToInt32(resValue, 16);

                resValue = resolutionEle.Element(NameSpace + "gyro").Attribute("value").Value;
                _objBnoConfiguredData.GyroscopeResolution = Convert.ToInt32(resValue, 16);
                            
                
                // This must run before the protocol-select pins are read. It fills SPIConfigList
                // and objI2CDetails, and ReadProtocolSelectPinDetails indexes into both.
                ReadAsicConfiguredData(_objBnoConfiguredData, "bno");
                XElement protocolSelectPinEle = asicEle.Element(NameSpace + "communication").Element(NameSpace + "protocolselectpinconfiguration");
                ReadProtocolSelectPinDetails(_objBnoConfiguredData, protocolSelectPinEle);

                XElement bootModePinEle = asicEle.Element(NameSpace + "communication").Element(NameSpace + "bootmodepinconfiguration");
                ReadBootModePinDetails(_objBnoConfiguredData, bootModePinEle);

                XElement GeneralEle = XMLFile.Root.Elements(NameSpace + "General").ElementAt(0);
                XElement SoftwareUpdateEle= GeneralEle.Element(NameSpace + "SoftwareUpdate");
                // Boolean.Parse rules apply, so "true" and "False" are accepted, but "1" throws
                // FormatException. A missing General or SoftwareUpdate element also ends the
                // reader.
                _objBnoConfiguredData.SoftwareUpdate = Convert.ToBoolean(SoftwareUpdateEle.Attribute("value").Value);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        protected void ReadBmiData()
        {
            try
            {
                // A single try block covers the whole method. The first failure stops all later
                // flags from being read, and values already set keep whatever they were given.
                if (!SupportsAsic("bmi"))
                {
                    return;
                }

                int memoryMapMin, memoryMapMax;
                XElement asicConfigEle = SensorConfigurationEle.Element(NameSpace + "asicconfiguration");
                var asicEle = GetAsicElements("bmi", asicConfigEle).ElementAt(0);
                var memoryMapEle = asicEle.Element(NameSpace + "memorymap");

                ReadMinMax(memoryMapEle, out memoryMapMin, out memoryMapMax);
                _objBmiConfiguredData.MemoryMapMinRange = memoryMapMin;
                _objBmiConfiguredData.MemoryMapMaxRange = memoryMapMax;

                // Unlike the bno reader, the resolution element and each of its accel and gyro
                // children are optional here. A missing one leaves that property unchanged.
                XElement resolutionEle = asicEle.Element(NameSpace + "resolution");
                string resValue = string.Empty;
                if (resolutionEle != null)
                {
                    if (resolutionEle.Element(NameSpace + "accel") != null)
                    {
                        resValue = resolutionEle.Element(NameSpace + "accel").Attribute("value").Value;
                        _objBmiConfiguredData.AccelerometerResolution = Convert.ToInt32(resValue, 16);
                    }
                    if (resolutionEle.Element(NameSpace + "gyro") != null)
                    {
                        resValue = resolutionEle.Element(NameSpace + "gyro").Attribute("value").Value;
                        _objBmiConfiguredData.GyroscopeResolution = Convert.ToInt32(resValue, 16);
                    }
                }

                ReadAsicConfiguredData(_objBmiConfiguredData, "bmi");

                // Only the first General element is used. Each of its four flag children is
                // optional, but if a flag is present its value attribute must parse as a Boolean.
                if (XMLFile.Root.Elements(NameSpace + "General").Count() != 0)
                {
                    XElement GeneralEle = XMLFile.Root.Elements(NameSpace + "General").ElementAt(0);
                    if (GeneralEle != null)
                    {
                        XElement quadratureEle = GeneralEle.Element(NameSpace + "quadratureenable");
                        if (quadratureEle != null)
                        {
                            this._objBmiConfiguredData.QuadratureEnabled = Convert.ToBoolean(quadratureEle.Attribute("value").Value);
                        }
                        XElement magEle = GeneralEle.Element(NameSpace + "magenable");
                        if (magEle != null)
                        {
                            this._objBmiConfiguredData.IsMagAvailable = Convert.ToBoolean(magEle.Attribute("value").Value);
                        }
                        XElement magSelfTestEle = GeneralEle.Element(NameSpace + "magselftestenable");
                        if (magSelfTestEle != null)
                        {
                            this._objBmiConfiguredData.MagSelfTestEnable = Convert.ToBoolean(magSelfTestEle.Attribute("value").Value);
                        }
                        XElement EngVersionEle = GeneralEle.Element(NameSpace + "EngineeringVersion");
                        if (EngVersionEle != null)
                        {
                            this._objBmiConfiguredData.EngineeringVersion = Convert.ToBoolean(EngVersionEle.Attribute("value").Value);
                        }
                    }
                }

                _objBmiConfiguredData.ChipIdsAndRAMPatches = ObtainBMA4xyChipIDsAndRAMImage();

                // With two or more GradientPanel elements, only the second one (index 1) is read.
                // Its ButtonAdv and Button children supply the two visibility flags.
                if (XMLFile.Root.Elements(NameSpace + "GradientPanel").Count() > 1)
                {
                    XElement GradPanel = XMLFile.Root.Elements(NameSpace + "GradientPanel").ElementAt(1);
                    if (GradPanel != null)
                    {
                        XElement ExportRegEle = GradPanel.Element(NameSpace + "ButtonAdv");
                        if (ExportRegEle != null)
                        {
                            this._objBmiConfiguredData.ExportRegVisibility = Convert.ToBoolean(ExportRegEle.Attribute("visibility").Value);
                        }

                        XElement GyroCrossSenseEvaluationEle = GradPanel.Element(NameSpace + "Button");
                        if (GyroCrossSenseEvaluationEle != null)
                        {
                            this._objBmiConfiguredData.GyroCrossSenseEvaluationVisibility = Convert.ToBoolean(GyroCrossSenseEvaluationEle.Attribute("visibility").Value);
                        }
                    }
                }

                // Each block below follows the same rule. If the named element exists as a direct
                // child of the root, the Visibility attribute of its first occurrence is parsed as
                // a Boolean. If the element is absent, the property keeps its previous value.
                if (XMLFile.Root.Elements(NameSpace + "NVMProgrammingVisibility").Count() > 0)
                {
                    XElement NVMProgrammingEle = XMLFile.Root.Elements(NameSpace + "NVMProgrammingVisibility").ElementAt(0);
                    if (NVMProgrammingEle != null)
                    {
                        bool NVMProgrammingVisibility = Convert.ToBoolean(NVMProgrammingEle.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.NVMProgrammingVisibility = NVMProgrammingVisibility;
                    }
                }


                if (XMLFile.Root.Elements(NameSpace + "ConfigFileVersionNumberBMI2xy").Count() > 0)
                {
                    XElement ConfigFileVersionNumberBMI2xy = XMLFile.Root.Elements(NameSpace + "ConfigFileVersionNumberBMI2xy").ElementAt(0);
                    if (ConfigFileVersionNumberBMI2xy != null)
                    {
                        bool ConfigFileVersionNumberBMI2xyVisibility = Convert.ToBoolean(ConfigFileVersionNumberBMI2xy.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.ConfigFileVersionNumberBMI2xy = ConfigFileVersionNumberBMI2xyVisibility;
                    }
                }

                if (XMLFile.Root.Elements(NameSpace + "ConfigFileVersionNumberBMA4xy").Count() > 0)
                {
                    XElement ConfigFileVersionNumberBMA4xy = XMLFile.Root.Elements(NameSpace + "ConfigFileVersionNumberBMA4xy").ElementAt(0);
                    if (ConfigFileVersionNumberBMA4xy != null)
                    {
                        bool ConfigFileVersionNumberBMA4xyVisibility = Convert.ToBoolean(ConfigFileVersionNumberBMA4xy.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.ConfigFileVersionNumberBMA4xy = ConfigFileVersionNumberBMA4xyVisibility;
                    }
                }

                if (XMLFile.Root.Elements(NameSpace + "BMI263C2Support").Count() > 0)
                {
                    XElement BMI263C2SupportEle = XMLFile.Root.Elements(NameSpace + "BMI263C2Support").ElementAt(0);
                    if (BMI263C2SupportEle != null)
                    {
                        bool BMI263C2Visibility = Convert.ToBoolean(BMI263C2SupportEle.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.BMI263C2Support = BMI263C2Visibility;
                    }
                }

                if (XMLFile.Root.Elements(NameSpace + "BMI263C3Support").Count() > 0)
                {
                    XElement BMI263C3SupportEle = XMLFile.Root.Elements(NameSpace + "BMI263C3Support").ElementAt(0);
                    if (BMI263C3SupportEle != null)
                    {
                        bool BMI263C3Visibility = Convert.ToBoolean(BMI263C3SupportEle.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.BMI263C3Support = BMI263C3Visibility;
                    }
                }

                if (XMLFile.Root.Elements(NameSpace + "BMI270HCSupport").Count() > 0)
                {
                    XElement BMI270HCSupportEle = XMLFile.Root.Elements(NameSpace + "BMI270HCSupport").ElementAt(0);
                    if (BMI270HCSupportEle != null)
                    {
                        bool BMI270HCSupportVisibility = Convert.ToBoolean(BMI270HCSupportEle.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.BMI270HCSupport = BMI270HCSupportVisibility;
                    }
                }

                if (XMLFile.Root.Elements(NameSpace + "BMI220ANSupport").Count() > 0)
                {
                    XElement BMI220SupportEle = XMLFile.Root.Elements(NameSpace + "BMI220ANSupport").ElementAt(0);
                    if (BMI220SupportEle != null)
                    {
                        bool BMI220SupportVisibility = Convert.ToBoolean(BMI220SupportEle.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.BMI220ANSupport = BMI220SupportVisibility;
                    }
                }

                if (XMLFile.Root.Elements(NameSpace + "BMI263MaxFIFO").Count() > 0)
                {
                    XElement BMI263MaxFIFOEle = XMLFile.Root.Elements(NameSpace + "BMI263MaxFIFO").ElementAt(0);
                    if (BMI263MaxFIFOEle != null)
                    {
                        bool BMI263MaxFIFOVisibility = Convert.ToBoolean(BMI263MaxFIFOEle.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.BMI263MaxFIFOSupport = BMI263MaxFIFOVisibility;
                    }
                }


                if (XMLFile.Root.Elements(NameSpace + "BMI260TOisTap").Count() > 0)
                {
                    XElement BMI260TOisTapEle = XMLFile.Root.Elements(NameSpace + "BMI260TOisTap").ElementAt(0);
                    if (BMI260TOisTapEle != null)
                    {
                        bool BMI260TOisTapVisibility = Convert.ToBoolean(BMI260TOisTapEle.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.BMI260TOisTap = BMI260TOisTapVisibility;
                    }
                }

                if (XMLFile.Root.Elements(NameSpace + "BMI260LPD").Count() > 0)
                {
                    XElement BMI260LPD_Ele = XMLFile.Root.Elements(NameSpace + "BMI260LPD").ElementAt(0);
                    if (BMI260LPD_Ele != null)
                    {
                        bool BMI260_LPDVisibility = Convert.ToBoolean(BMI260LPD_Ele.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.BMI260LPD = BMI260_LPDVisibility;
                    }
                }

                if (XMLFile.Root.Elements(NameSpace + "BMA422GalvorioImage").Count() > 0)
                {
                    XElement BMI422_AnyNoMotionVisbility = XMLFile.Root.Elements(NameSpace + "BMA422GalvorioImage").ElementAt(0);
                    if (BMI422_AnyNoMotionVisbility != null)
                    {
                        bool BMI422AnyNoMotion = Convert.ToBoolean(BMI422_AnyNoMotionVisbility.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.BMI422AnyNoMotion = BMI422AnyNoMotion;
                    }
                }

                if (XMLFile.Root.Elements(NameSpace + "BMA455GalvorioImage").Count() > 0)
                {
                    XElement BMA455_GalvorioVisbility = XMLFile.Root.Elements(NameSpace + "BMA455GalvorioImage").ElementAt(0);
                    if (BMA455_GalvorioVisbility != null)
                    {
                        bool BMA455Galvorio = Convert.ToBoolean(BMA455_GalvorioVisbility.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.BMA455Galvorio = BMA455Galvorio;
                    }
                }

                if (XMLFile.Root.Elements(NameSpace + "ProductionLineTest").Count() > 0)
                {
                    XElement ProdLineTestEle = XMLFile.Root.Elements(NameSpace + "ProductionLineTest").ElementAt(0);
                    if (ProdLineTestEle != null)
                    {
                        bool ProductionLineTestVisibility = Convert.ToBoolean(ProdLineTestEle.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.ProductionLineTest = ProductionLineTestVisibility;
                    }
                }

                // When SensorSelection is absent and there is exactly one GradientPanel, the else
                // branch reads ExportRegVisibility from that first panel. With one panel and
                // SensorSelection present, the export flag is not read at all.
                if (XMLFile.Root.Elements(NameSpace + "SensorSelection").Count() > 0)
                {
                    XElement SensSelEle = XMLFile.Root.Elements(NameSpace + "SensorSelection").ElementAt(0);
                    if (SensSelEle != null)
                    {
                        bool SensSelVisibility = Convert.ToBoolean(SensSelEle.Attribute("Visibility").Value.ToString());
                        _objBmiConfiguredData.SensorSelection = SensSelVisibility;
                    }
                }
                else if (XMLFile.Root.Elements(NameSpace + "GradientPanel").Count() == 1) // for BMI160
                {
                    XElement GradPanel = XMLFile.Root.Elements(NameSpace + "GradientPanel").ElementAt(0);
                    if (GradPanel != null)
                    {
                        XElement ExportRegEle = GradPanel.Element(NameSpace + "ButtonAdv");
                        if (ExportRegEle != null)
                        {
                            this._objBmiConfiguredData.ExportRegVisibility = Convert.ToBoolean(ExportRegEle.Attribute("visibility").Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Builds a two-level table: the hexadecimal ChipId value maps to a chip Name, which maps
        /// to a flat string array. Each ChipId element contributes three strings in a fixed order:
        /// BinaryFileName, XmlName, then Resolution, or an empty string when there is no
        /// Resolution.
        /// </summary>
        private Dictionary<int, Dictionary<string,string[]>> ObtainBMA4xyChipIDsAndRAMImage()
        {
            Dictionary<int, Dictionary<string,string[]>> chipIdsAndRAMPatterns = new Dictionary<int, Dictionary<string,string[]>>();
            IEnumerable<XElement> chipIds = XMLFile.Root.Elements(NameSpace + "ChipIdAndRAMPatchName").Descendants(NameSpace + "ChipId")
                .Select(elements => elements);

            foreach (XElement chipId in chipIds)
            {
                // Parsed as hexadecimal, so value "12" becomes key 18. The value, BinaryFileName,
                // XmlName and Name attributes are all required, and a missing one throws out of
                // this method.
                int chipIdValue = Convert.ToInt32(chipId.Attribute("value").Value, 16);
                string resolutionname = string.Empty;
                if (chipId.Attributes("Resolution").Any())
                {
                    resolutionname = chipId.Attribute("Resolution").Value;
                }
                string[] RAMfirmwareBlobName = { chipId.Attribute("BinaryFileName").Value, chipId.Attribute("XmlName").Value, resolutionname.ToString() };
                string chipname = chipId.Attribute("Name").Value;
                // Both the empty-table branch and the new-chip-id branch add a fresh inner
                // dictionary holding a single entry.
                if (chipIdsAndRAMPatterns.Count == 0)
                {
                   
                    chipIdsAndRAMPatterns.Add(chipIdValue, new Dictionary<string, string[]> { { chipname, RAMfirmwareBlobName } });
                }
                else
                {
                    // If the same id appears under a new name, a second inner entry is added. If
                    // the same id and name repeat, the existing array grows by three.
                    if (chipIdsAndRAMPatterns.ContainsKey(chipIdValue))
                    {
                        if (chipIdsAndRAMPatterns[chipIdValue].ContainsKey(chipname))
                        {
                            Dictionary<string, string[]> ExistingValue;
                            chipIdsAndRAMPatterns.TryGetValue(chipIdValue, out ExistingValue);
                            string[] RAMfirmwareBlobNameTemp;
                            ExistingValue.TryGetValue(chipname,out RAMfirmwareBlobNameTemp);
                            // Worked example: two ChipId elements with value "12" and Name "A"
                            // produce table[18]["A"] as a six-string array. Entries 0 to 2 come
                            // from the first element and entries 3 to 5 from the second.
                            int count = RAMfirmwareBlobNameTemp.Length;
                            Array.Resize(ref RAMfirmwareBlobNameTemp, RAMfirmwareBlobNameTemp.Length+3);
                            RAMfirmwareBlobNameTemp[count] = chipId.Attribute("BinaryFileName").Value;
                            RAMfirmwareBlobNameTemp[count+1] = chipId.Attribute("XmlName").Value;
                            RAMfirmwareBlobNameTemp[count+2] = resolutionname.ToString();
                            chipIdsAndRAMPatterns[chipIdValue][chipname] = RAMfirmwareBlobNameTemp;
                        }
                        else
                        {
                            chipIdsAndRAMPatterns[chipIdValue].Add(chipname, RAMfirmwareBlobName);
                        }
                    }
                    else
                    {

                        chipIdsAndRAMPatterns.Add(chipIdValue, new Dictionary<string, string[]> { { chipname, RAMfirmwareBlobName } });
                    }
                }
                
                
            }

            return chipIdsAndRAMPatterns;
        }    

        protected void ReadMagData()
        {
            try
            {
                if (!SupportsAsic("mag"))
                {
                    return;
                }

                int memoryMapMin, memoryMapMax;
                XElement asicConfigEle = SensorConfigurationEle.Element(NameSpace + "asicconfiguration");
                var asicEle = GetAsicElements("mag", asicConfigEle).ElementAt(0);
                var memoryMapEle = asicEle.Element(NameSpace + "memorymap");

                // Unlike the accelerometer and gyroscope readers, memorymap and addressremapping
                // are optional here. When memorymap is absent, the range properties keep their
                // earlier values.
                if (memoryMapEle != null)
                {
                    ReadMinMax(memoryMapEle, out memoryMapMin, out memoryMapMax);
                    _objMagConfiguredData.MemoryMapMinRange = memoryMapMin;
                    _objMagConfiguredData.MemoryMapMaxRange = memoryMapMax;
                }

                var addrRemapEle = asicEle.Element(NameSpace + "addressremapping");
                if (addrRemapEle != null)
                {
                    ReadAddressRemappingElement(addrRemapEle, _objMagConfiguredData);
                }
                ReadAsicConfiguredData(_objMagConfiguredData, "mag");
                // Reads the PerformanceEnhancement attribute of the first Enhancement element
                // under the root, parsed as a Boolean.
                if (XMLFile.Root.Elements(NameSpace + "Enhancement").Count() > 0)
                {
                    XElement perEle = XMLFile.Root.Elements(NameSpace + "Enhancement").ElementAt(0);
                    if (perEle != null)
                    {
                        bool perEnhances = Convert.ToBoolean(perEle.Attribute("PerformanceEnhancement").Value.ToString());
                        _objMagConfiguredData.PerformanceEnhancement = perEnhances;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        protected void ReadGyroData()
        {
            try
            {
                if (!SupportsAsic("gyro"))
                {
                    return;
                }
                int memoryMapMin, memoryMapMax;
                XElement asicConfigEle = SensorConfigurationEle.Element(NameSpace + "asicconfiguration");
                var asicEle = GetAsicElements("gyro", asicConfigEle).ElementAt(0);
                var memoryMapEle = asicEle.Element(NameSpace + "memorymap");

                // As with the accelerometer, memorymap and resolution are required, and both are
                // parsed as hexadecimal.
                ReadMinMax(memoryMapEle, out memoryMapMin, out memoryMapMax);
                _objGyroConfiguredData.MemoryMapMinRange = memoryMapMin;
                _objGyroConfiguredData.MemoryMapMaxRange = memoryMapMax;
                string resolutionValue = asicEle.Element(NameSpace + "resolution").Attribute("value").Value;
                _objGyroConfiguredData.Resolution = Convert.ToInt32(resolutionValue, 16);

                var addrRemapEle = asicEle.Element(NameSpace + "addressremapping");
                ReadAddressRemappingElement(addrRemapEle, _objGyroConfiguredData);
                ReadAsicConfiguredData(_objGyroConfiguredData, "gyro");
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        protected bool SupportsAsic(string asicType)
        {
            // This searches all descendants, not only those under asicconfiguration. An asic
            // element without a type attribute throws a NullReferenceException while being
            // counted.
            int seletedElementCount = GetAsicElements(asicType, SensorConfigurationEle).Count();
            if (seletedElementCount != 1)
            {
                return false;
            }

            return true;
        }

        private BitMask ReadBitMaskDetails(XElement elementName)
        {
            string varName = elementName.Attribute("name").Value;
            // address is hexadecimal while bitposition and bitlength are decimal, all as bytes.
            // For example, address "1A" is 26, and a value above 255 throws OverflowException.
            byte address = Convert.ToByte(elementName.Attribute("address").Value, 16);
            byte bitPosition = Convert.ToByte(elementName.Attribute("bitposition").Value);
            byte length = Convert.ToByte(elementName.Attribute("bitlength").Value);
            bool invert = false;
            // invert is optional and defaults to false when absent.
            if (elementName.Attribute("invert") != null)
            {
                invert = Convert.ToBoolean(elementName.Attribute("invert").Value);
            }

            return (new BitMask(varName, address, bitPosition, length, invert));
        }

        protected void ReadPressureData()
        {
            try
            {
                int memoryMapMin, memoryMapMax;
                XElement asicConfigEle = SensorConfigurationEle.Element(NameSpace + "asicconfiguration");
                // No SupportsAsic check is made; a missing pressure asic makes ElementAt(0) throw,
                // and the reader logs and stops. The displayname element and its value are
                // required.
                var asicEle = GetAsicElements("pressure", asicConfigEle).ElementAt(0);
                var displayEle = asicEle.Element(NameSpace + "displayname");
                _objPressureConfiguredData.DisplayName = displayEle.Attribute("value").Value;

                ReadAsicConfiguredData(_objPressureConfiguredData, "pressure");
                var memoryMapEle = asicEle.Element(NameSpace + "memorymap");
                if (memoryMapEle != null)
                {
                    ReadMinMax(memoryMapEle, out memoryMapMin, out memoryMapMax);
                    _objPressureConfiguredData.MemoryMapMinRange = memoryMapMin;
                    _objPressureConfiguredData.MemoryMapMaxRange = memoryMapMax;
                }
                // At least one General and one GradientPanel element must exist under the root, or
                // ElementAt(0) throws and none of the flags below are read.
                XElement GeneralEle = XMLFile.Root.Elements(NameSpace + "General").ElementAt(0);
                XElement CDSmode = GeneralEle.Element(NameSpace + "CDSmodeavailable");
                XElement panelEle = XMLFile.Root.Elements(NameSpace + "GradientPanel").ElementAt(0);
                if (CDSmode != null)
                {
                    this._objPressureConfiguredData._cdsModeAvailable = Convert.ToBoolean(CDSmode.Attribute("value").Value);
                }

                XElement Digp10 = GeneralEle.Element(NameSpace + "Digp10");
                if (Digp10 != null)
                {
                    this._objPressureConfiguredData.DigP10Name = Convert.ToString(Digp10.Attribute("name").Value);
                }
                
                // Every GradientPanel is visited in order, so the last panel that has a ButtonAdv
                // decides ExportRegVisibility.
                for (int index=0;index< XMLFile.Root.Elements(NameSpace + "GradientPanel").Count();index++)
                {
                    XElement GradPanel = XMLFile.Root.Elements(NameSpace + "GradientPanel").ElementAt(index);
                    if (GradPanel != null)
                    {
                        XElement ExportRegEle = GradPanel.Element(NameSpace + "ButtonAdv");
                        if (ExportRegEle != null)
                        {
                            this._objPressureConfiguredData.ExportRegVisibility = Convert.ToBoolean(ExportRegEle.Attribute("visibility").Value);
                        }
                    }
                }
                    // Likewise, the last usercontrol_CRC element decides CRCVisbility.
                    for (int index = 0; index < XMLFile.Root.Elements(NameSpace + "usercontrol_CRC").Count(); index++)
                    {
                        XElement CRCVisbilityEle = XMLFile.Root.Elements(NameSpace + "usercontrol_CRC").ElementAt(index);
                        if (CRCVisbilityEle != null)
                        {
                            this._objPressureConfiguredData.CRCVisbility = Convert.ToBoolean(CRCVisbilityEle.Attribute("visibility").Value);
                        }
                    }
                    // Only the first usercontrol_SensorInfo element is used, and its visibility
                    // attribute must parse as a Boolean.
                    if (XMLFile.Root.Elements(NameSpace + "usercontrol_SensorInfo").Count()>0)
                    {
                        XElement SensorInfoEle = XMLFile.Root.Elements(NameSpace + "usercontrol_SensorInfo").ElementAt(0);
                        this._objPressureConfiguredData.SensorInfoVisibility = Convert.ToBoolean(SensorInfoEle.Attribute("visibility").Value);
                    }

                if (XMLFile.Root.Elements(NameSpace + "NVMRegisterAccess").Count() > 0)
                {
                    XElement NVMRegisterAccessEle = XMLFile.Root.Elements(NameSpace + "NVMRegisterAccess").ElementAt(0);
                    if (NVMRegisterAccessEle != null)
                    {
                        bool NVMRegisterAccessVisibility = Convert.ToBoolean(NVMRegisterAccessEle.Attribute("Visibility").Value.ToString());
                        _objPressureConfiguredData.NVMRegisterAccessVisibility = NVMRegisterAccessVisibility;
                    }
                }

                if (XMLFile.Root.Elements(NameSpace + "GainAdjustment").Count() > 0)
                {
                    XElement GainAdjEle = XMLFile.Root.Elements(NameSpace + "GainAdjustment").ElementAt(0);
                    if (GainAdjEle != null)
                    {
                        bool GainAdjVisibility = Convert.ToBoolean(GainAdjEle.Attribute("Visibility").Value.ToString());
                        _objPressureConfiguredData.GainAdjustmentVisibility = GainAdjVisibility;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        protected IEnumerable<XElement> GetAsicElements(string asicType, XElement parent)
        {
            // Returns a lazy query that is evaluated again each time it is enumerated. Each match
            // is compared exactly against the type attribute, so "gas" and "Gas" are different
            // types.
            return parent.Descendants(NameSpace + "asic").Where(
                asicEle => asicEle.Attribute("type").Value == asicType);
        }

        protected void ReadAsicCommunication(AsicConfiguredData configData, XElement communicationEle)
        {
            // If the communication element has any attribute, protocolselectpinno is treated as
            // required. It is parsed as a decimal UInt16, so values from 0 to 65535 are accepted.
            if (communicationEle.HasAttributes)
            {
                configData.PSPin = Convert.ToUInt16(communicationEle.Attribute("protocolselectpinno").Value);
            }

            var spiCfgEle = communicationEle.Elements(NameSpace + "spi");
            if (spiCfgEle.Count() > 0)
            {
                // Every pin under every chipselect under every spi child is appended to
                // SPIConfigList.
                ReadSPIDetails(configData, spiCfgEle);
            }
            var i2cCfgEle = communicationEle.Element(NameSpace + "i2c");
            if (i2cCfgEle != null)
            {
                // The loadaddress text gets a "0x" prefix, so "18" is stored as "0x18".
                string i2cAddress = "0x" + i2cCfgEle.Attribute("loadaddress").Value;

                configData.objI2CDetails = new I2CDetails(i2cAddress);
                // objI2CDetails is created on the line above. It must exist before the valid
                // addresses are added to its collection.
                ReadI2CAddressCollection(configData, i2cCfgEle);
            }
        }

        protected void ReadPressureExtendedData()
        {
            try
            {
                XElement asicConfigEle = SensorConfigurationEle.Element(NameSpace + "asicconfiguration");
                // Looks for the asic typed "environmental" but fills the extended pressure object.
                // A missing element or displayname is logged and ends the read.
                var asicEle = GetAsicElements("environmental", asicConfigEle).ElementAt(0);
                var displayEle = asicEle.Element(NameSpace + "displayname");
                _objPressureExtendedConfiguredData.DisplayName = displayEle.Attribute("value").Value;
                ReadAsicConfiguredData(_objPressureExtendedConfiguredData, "environmental");
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        protected void ReadGasSensorData()
        {
            try
            {
                XElement asicConfigEle = SensorConfigurationEle.Element(NameSpace + "asicconfiguration");
                var asicEle = GetAsicElements("Gas", asicConfigEle).ElementAt(0);
                var displayEle = asicEle.Element(NameSpace + "displayname");
                // Reads only the shared ASIC data for the "Gas" asic: name, regaccess range and
                // communication.
                ReadAsicConfiguredData(_objGasSensorConfiguredData, "Gas");
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Fills the gas-humidity object from the same "Gas" asic, then from several root-level
        /// groups: gas ranges, heater values, data rates, memory map and visibility flags. One try
        /// block covers everything, so a failure leaves later groups unread.
        /// </summary>
        protected void ReadGasHumiditySensorData()
        {
            try
            {
                XElement asicConfigEle = SensorConfigurationEle.Element(NameSpace + "asicconfiguration");
                var asicEle = GetAsicElements("Gas", asicConfigEle).ElementAt(0);
                var displayEle = asicEle.Element(NameSpace + "displayname");
                ReadAsicConfiguredData(_objGasHumiditySensorConfiguredData, "Gas");
                // Elements() on the sequence flattens the children of every
                // gasconfigurationsettings element. Each child produces a fresh list.
                foreach (XElement xChildElement in XMLFile.Root.Elements(NameSpace + "gasconfigurationsettings").Elements())
                {
                    List<int> localGasSetting = new List<int>();
                    localGasSetting.Clear();
                    foreach (var item in xChildElement.Elements())
                    {                                               
                        if (xChildElement.Name.LocalName.ToString() == "internalairquality")
                        {
                            // For internalairquality, each item contributes its minvalue then its
                            // maxvalue. For example, items (0,50) and (51,100) give [0, 50, 51,
                            // 100]. Convert.ToInt16 accepts only -32768 to 32767.
                            localGasSetting.Add(Convert.ToInt16(item.Attribute(("minvalue")).Value));
                            localGasSetting.Add(Convert.ToInt16(item.Attribute(("maxvalue")).Value));
                        }
                        else
                        {
                            // For every other category, each item contributes only its first
                            // attribute. Two items whose first attributes are "-40" and "85" give
                            // [-40, 85].
                            localGasSetting.Add(Convert.ToInt16(item.FirstAttribute.Value));
                        }
                       
                    }
                              
                    // Only internalairquality, temperature and humidity are stored. Lists for any
                    // other child name are built and then discarded. A repeated category
                    // overwrites the earlier list.
                    switch (xChildElement.Name.LocalName.ToString())
                    {
                        case "internalairquality":
                            // The internalairquality case requires a power element under
                            // SensorConfigurationEle. Without it, the next line throws and the gas
                            // list is never stored.
                            XElement internalAirqualityCategory = SensorConfigurationEle.Element(NameSpace + "power");
                            XElement internalAirqualityRange = internalAirqualityCategory.Element(NameSpace + "internalairquality");
                            _objGasHumiditySensorConfiguredData.GetGasAribitaryValue = localGasSetting;
                            break;
                        case "temperature":
                            _objGasHumiditySensorConfiguredData.GetTemperatureValue = localGasSetting;
                            break;
                        case "humidity":
                            _objGasHumiditySensorConfiguredData.GetHumdityAirValue = localGasSetting;
                            break;
                    }
                }
                var HeaterConfiguration = XMLFile.Root.Elements(NameSpace + "heaterconfigurationsettings").Elements();
                List<double> HeaterConfig = new List<double>();
                foreach (XElement HeaterElement in HeaterConfiguration)
                {
                    switch (HeaterElement.Name.LocalName.ToString())
                    {
                        case "inputvoltage":
                            HeaterConfig.Add(Convert.ToDouble(HeaterElement.Attribute("value").Value));
                            break;
                        case "tkreffvalue":
                            HeaterConfig.Add(Convert.ToDouble(HeaterElement.Attribute("value").Value));
                            break;
                    }
                }
                _objGasHumiditySensorConfiguredData.GetHeaterConfiguration = HeaterConfig;

               
                foreach (XElement xDataUpdateRateChildElement in XMLFile.Root.Elements(NameSpace + "Dataupdaterateconfigurationsettings").Elements())
                {
                    switch (xDataUpdateRateChildElement.Name.LocalName.ToString())
                    {
                        case "PTHdataratesettings":                           
                            // Data rates are parsed as single-precision floats from the datarate
                            // attribute. A repeated element overwrites the earlier value.
                            _objGasHumiditySensorConfiguredData.GetPTHDataRateConfiguration = Convert.ToSingle(xDataUpdateRateChildElement.Attribute("datarate").Value);
                            break;
                        case "IAQGasBurnIndataratesettings":                           
                            _objGasHumiditySensorConfiguredData.GetIAQDataRateConfiguration = Convert.ToSingle(xDataUpdateRateChildElement.Attribute("datarate").Value);
                            break;
                    }
                }
                var memoryMapEle = asicEle.Element(NameSpace + "memorymap");
                if (memoryMapEle != null)
                {
                    int memoryMapMin, memoryMapMax;
                    ReadMinMax(memoryMapEle, out memoryMapMin, out memoryMapMax);
                    _objGasHumiditySensorConfiguredData.MemoryMapMinRange = memoryMapMin;
                    _objGasHumiditySensorConfiguredData.MemoryMapMaxRange = memoryMapMax;
                }

                // When several SensorControlDatalog or HiddenBSECOutputsVisibility elements exist,
                // the last one decides the flag.
                foreach (XElement xChildElement in XMLFile.Root.Elements(NameSpace + "SensorControlDatalog"))
                {
                    {
                        bool logVisibility = Convert.ToBoolean((xChildElement.Attribute(("Sensor_control_log")).Value.ToString()));
                        _objGasHumiditySensorConfiguredData.logSensorControlSettings = logVisibility;
                    }

                }

                foreach (XElement xChildElement in XMLFile.Root.Elements(NameSpace + "HiddenBSECOutputsVisibility"))
                {
                    {
                        bool HiddenBSECOutputsVisibility = Convert.ToBoolean((xChildElement.Attribute(("Visibility")).Value.ToString()));
                        _objGasHumiditySensorConfiguredData.HiddenBSECOutputsVisbility = HiddenBSECOutputsVisibility;
                    }

                }
                // As in the pressure reader, the last GradientPanel with a ButtonAdv decides
                // ExportRegisters.
                for (int index = 0; index < XMLFile.Root.Elements(NameSpace + "GradientPanel").Count(); index++)
                {
                    XElement GradPanel = XMLFile.Root.Elements(NameSpace + "GradientPanel").ElementAt(index);
                    if (GradPanel != null)
                    {
                        XElement ExportRegEle = GradPanel.Element(NameSpace + "ButtonAdv");
                        if (ExportRegEle != null)
                        {
                            this._objGasHumiditySensorConfiguredData.ExportRegisters = Convert.ToBoolean(ExportRegEle.Attribute("visibility").Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
      

        protected void LogError(Exception ex)
        {
            // The message combines the file name, the exception message and the stack trace. No
            // separator comes between the message and the stack-trace label.
            StringBuilder sb = new StringBuilder();
            sb.Append("Error on reading the sensor configuration file ");
            sb.Append(_xmlFileName);
            sb.Append(". The error message is - ");
            sb.Append(ex.Message);
            sb.Append("The error stack trace is -");
            sb.Append(ex.StackTrace);

            // Only the top exception's message and stack trace are written; inner exceptions are
            // not included.
            BSTTraceLog.WriteLine(sb.ToString());
        }
        #endregion

        #region private functions

        private void ReadAsicConfiguredData(AsicConfiguredData objConfigData, string asicType)
        {
            int memoryMapMin, memoryMapMax;
            XElement asicConfigEle = SensorConfigurationEle.Element(NameSpace + "asicconfiguration");
            // The asic element is looked up again by type. The caller's asicType must match the
            // type attribute exactly, or ElementAt(0) throws to the caller.
            var asicEle = GetAsicElements(asicType, asicConfigEle).ElementAt(0);

            // The name attribute is required. regaccess and communication are optional, and
            // regaccess ranges are hexadecimal like the memory map.
            objConfigData.Name = asicEle.Attribute("name").Value;
            var regaccEle = asicEle.Element(NameSpace + "regaccess");
            if (regaccEle != null)
            {
                ReadMinMax(regaccEle, out memoryMapMin, out memoryMapMax);
                objConfigData.RegAccessMinRange = memoryMapMin;
                objConfigData.RegAccessMaxRange = memoryMapMax;
            }
            var communicationEle = asicEle.Element(NameSpace + "communication");
            if (communicationEle != null)
            {
                ReadAsicCommunication(objConfigData, communicationEle);
            }

        }

        private void ReadSPIDetails(AsicConfiguredData configData, IEnumerable<XElement> spiConfigEles)
        {
            // Gathers chipselect children across all spi elements passed in.
            IEnumerable<XElement> chipSelectEles = spiConfigEles.Elements(NameSpace + "chipselect");
            ReadChipSelectInformation(configData, chipSelectEles);
        }

        private void ReadProtocolSelectPinDetails(AsicConfiguredData configData, XElement protocolSelectPinConfig)
        {
            foreach (XElement xmlItems in protocolSelectPinConfig.Element(NameSpace + "spi").Elements(NameSpace + "pin"))
            {
                Pin objPin = ReadPin(xmlItems);
                // This assumes SPIConfigList already holds at least one entry, from
                // ReadAsicConfiguredData. Every protocol-select SPI pin is attached to entry 0.
                if (configData.SPIConfigList[0].ProtocolSelectPinCollectionsForSPI == null)
                {
                    configData.SPIConfigList[0].ProtocolSelectPinCollectionsForSPI = new List<Pin>();
                }

                configData.SPIConfigList[0].ProtocolSelectPinCollectionsForSPI.Add(objPin);
            }

            // The spi and i2c children of the protocol-select element are both required. This loop
            // also needs objI2CDetails to have been created from the asic's i2c element.
            foreach (XElement xmlItems in protocolSelectPinConfig.Element(NameSpace + "i2c").Elements(NameSpace + "pin"))
            {
                Pin objPin = ReadPin(xmlItems);

                if (configData.objI2CDetails.ProtocolSelectPinCollectionsForI2C == null)
                {
                    configData.objI2CDetails.ProtocolSelectPinCollectionsForI2C = new List<Pin>();
                }

                configData.objI2CDetails.ProtocolSelectPinCollectionsForI2C.Add(objPin);
            }
        }

        private void ReadBootModePinDetails(AsicConfiguredData configData, XElement bootModePinConfig)
        {
            IEnumerable<XElement> pinEles = bootModePinConfig.Elements(NameSpace + "pin");
            // The container and its pin list are created only if absent. Pins are appended, so
            // calling this twice repeats them.
            if (configData.objBootModePinDetails == null)
            {
                configData.objBootModePinDetails = new BootModePinDetails();
            }
            foreach (XElement xmlItems in pinEles)
            {
                Pin objPin = ReadPin(xmlItems);
                if (configData.objBootModePinDetails.pindetails == null)
                {
                    configData.objBootModePinDetails.pindetails =  new List<Pin>();
                }

                configData.objBootModePinDetails.pindetails.Add(objPin);
            }
        }

        private void ReadChipSelectInformation(AsicConfiguredData configData, IEnumerable<XElement> chipSelectElement)
        {
            foreach (XElement xmlItems in chipSelectElement.Elements(NameSpace + "pin"))
            {
                // Each chip-select pin becomes its own SPIDetails entry. Since the list is
                // appended to, reading the same asic twice duplicates the entries.
                SPIDetails objSPIDetails = new SPIDetails(ReadPin(xmlItems));
                configData.SPIConfigList.Add(objSPIDetails);
            }
        }

        private Pin ReadPin(XElement ele)
        {
            // type, pinno and state are required. pinno and state are decimal bytes, so a value
            // above 255 throws OverflowException.
            string type = ele.Attribute("type").Value;

            byte pinno = Convert.ToByte(ele.Attribute("pinno").Value);
            bool state;
            byte duration = 0;
            // Any non-zero state is true. For example, "1" and "2" both give true, while "0" gives
            // false.
            if (Convert.ToByte(ele.Attribute("state").Value) == 0)
            {
                state = false;
            }
            else
            {
                state = true;
            }

            // pinstateduration is optional and stays 0 when absent.
            if (ele.Attribute("pinstateduration") != null)
            {
                duration = Convert.ToByte(ele.Attribute("pinstateduration").Value);
            }

            return new Pin(type, pinno, state, duration,true);
        }

        private void ReadI2CAddressCollection(AsicConfiguredData configData, XElement parentEle)
        {

            foreach (XElement validAddressEle in parentEle.Elements(NameSpace + "validaddress"))
            {
                // Each validaddress gets the same "0x" prefix as the load address. Pins under all
                // of its sdo children are collected into that address's configuration.
                string validAddress = "0x" + validAddressEle.Attribute("address").Value;
                I2CAddressConfig objAddresConfig = new I2CAddressConfig(validAddress);

                var sdoEles = validAddressEle.Elements(NameSpace + "sdo");
                foreach (XElement sdoEle in sdoEles)
                {
                    var pinEles = sdoEle.Elements(NameSpace + "pin");
                    foreach (XElement pinEle in pinEles)
                    {
                        Pin pin = ReadPin(pinEle);

                        objAddresConfig.PinConfigurations.Add(pin);
                    }
                }

                // The prefixed address string is the collection key, and objI2CDetails must
                // already exist.
                configData.objI2CDetails.I2CAddressConfigCollection.Add(validAddress, objAddresConfig);
            }
        }

        private void ReadBoardPowerData()
        {
            try
            {
                // The power element and its boardvdd and boardvddio children are required. Every
                // value is a decimal UInt16, so "3300" gives 3300, and a negative or over-65535
                // value throws OverflowException.
                XElement parentEle = SensorConfigurationEle.Element(NameSpace + "power");
                XElement ele = parentEle.Element(NameSpace + "boardvdd");

                string boardVDD = ele.Attribute("current").Value;
                _objBoardPowerDetails.BoardVDD = Convert.ToUInt16(boardVDD, 10);

                string boardVDDMin = ele.Attribute("min_range").Value;
                _objBoardPowerDetails.BoardVDDMIN = Convert.ToUInt16(boardVDDMin, 10);

                string boardVDDMax = ele.Attribute("max_range").Value;
                _objBoardPowerDetails.BoardVDDMAX = Convert.ToUInt16(boardVDDMax, 10);

                // If any boardvdd value fails, these boardvddio values are never read and keep
                // their defaults in the cached object.
                ele = parentEle.Element(NameSpace + "boardvddio");
                string boardvddIO = ele.Attribute("current").Value;
                _objBoardPowerDetails.BoardVDDIO = Convert.ToUInt16(boardvddIO, 10);

                string boardvddIOMin = ele.Attribute("min_range").Value;
                _objBoardPowerDetails.BoardVDDIOMIN = Convert.ToUInt16(boardvddIOMin, 10);

                string boardvddIOMax = ele.Attribute("max_range").Value;
                _objBoardPowerDetails.BoardVDDIOMAX = Convert.ToUInt16(boardvddIOMax, 10);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void ReadCommunicationSettings()
        {
            try
            {
                XElement commSettings = SensorConfigurationEle.Element(NameSpace + "communicationsettings");
                // I2C settings are read before SPI settings. An exception while reading the I2C
                // settings skips the SPI settings too.
                if (commSettings.Element(NameSpace + "i2csettings") != null)
                {
                    ReadI2CSettings(commSettings.Element(NameSpace + "i2csettings"));
                }

                if (commSettings.Element(NameSpace + "spisettings") != null)
                {
                    ReadSPISettings(commSettings.Element(NameSpace + "spisettings"));
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void ReadI2CSettings(XElement parentEle)
        {
            if (this._objCommSettings.I2CSettings == null)
                this._objCommSettings.I2CSettings = new I2CSettings(IsSupportingI2C());
            XElement i2cSpeedEle = parentEle.Element(NameSpace + "i2cspeed");
            // The i2cspeed element and its loadvalue attribute are required.
            this._objCommSettings.I2CSettings.SelectedI2CSpeed = i2cSpeedEle.Attribute("loadvalue").Value;
            this._objCommSettings.I2CSettings.I2CSpeedCollection = LoadConfigData(i2cSpeedEle);
        }

        private void ReadSPISettings(XElement parentEle)
        {
            XElement spiSpeedEle = parentEle.Element(NameSpace + "spispeed");
            XElement spiModeEle = parentEle.Element(NameSpace + "spimode");
            XElement spiLengthEle = parentEle.Element(NameSpace + "spilength");
            XElement spiBusEle = parentEle.Element(NameSpace + "spibus");
            // On first creation, spispeed, spimode and spilength must each have a loadvalue
            // attribute. They are passed in the order mode, length, speed.
            if (this._objCommSettings.SPISettings == null)
            {
                string spiSpeed = spiSpeedEle.Attribute("loadvalue").Value;
                string spiMode = spiModeEle.Attribute("loadvalue").Value;
                string spiLength = spiLengthEle.Attribute("loadvalue").Value;
                this._objCommSettings.SPISettings = new SPISettings(spiMode, spiLength, spiSpeed);            
            }
            // The four option collections are reloaded on every call. A missing element, including
            // spibus, just yields an empty collection.
            this._objCommSettings.SPISettings.SPISpeedCollection = LoadConfigData(spiSpeedEle);
            this._objCommSettings.SPISettings.SPIModeCollection = LoadConfigData(spiModeEle);
            this._objCommSettings.SPISettings.SPILengthCollection = LoadConfigData(spiLengthEle);
            this._objCommSettings.SPISettings.SPIBusCollection = LoadConfigData(spiBusEle);
        }

        /// <summary>
        /// Builds an ordered map from item children in document order. Each item's text is the key
        /// and its value attribute is the value; for example, an item with value "1" and text
        /// "Fast" gives key "Fast" with value "1".
        /// </summary>
        private OrderedDictionary LoadConfigData(XElement parent)
        {
            OrderedDictionary orderDic = new OrderedDictionary();

            try
            {
                if (parent != null)
                {
                    foreach (XElement item in parent.Elements(NameSpace + "item"))
                    {
                        // A duplicate key or a missing value attribute throws. The exception is
                        // swallowed without logging, and the items added before it are returned.
                        orderDic.Add(item.Value, item.Attribute("value").Value);
                    }
                }

                return orderDic;
            }
            catch (Exception)
            {
            }

            return orderDic;
        }

       

        private void GetSensorConfigurationEle()
        {
            // Returns early when no document was loaded, leaving SensorConfigurationEle null.
            if (XMLFile == null)
                return;
            try
            {
                // XDocument.Elements yields only the root element, so this succeeds only when the
                // root itself is sensorconfiguration in NameSpace. Otherwise ElementAt(0) throws
                // and the error is logged.
                SensorConfigurationEle = XMLFile.Elements(NameSpace + "sensorconfiguration").ElementAt(0);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Both range attributes are required and are parsed as hexadecimal. For example, min_range
        /// "00" and max_range "7F" give 0 and 127.
        /// </summary>
        private void ReadMinMax(XElement elementName, out int min, out int max)
        {
            string minValue = elementName.Attribute("min_range").Value;
            string maxValue = elementName.Attribute("max_range").Value;

            min = Convert.ToInt32(minValue, 16);
            max = Convert.ToInt32(maxValue, 16);
        }

        private XDocument GetMasterViewXml()
        {
            XDocument xmldoc= null;
            if (_xmlFileName != null)
            {
                // With a file name, a false result from the decrypt call throws
                // InvalidDataException. With no file name, null is returned and nothing is parsed.
                if (!(Utility.DecryptFileAsXDocument(_xmlFileName,out xmldoc)))
                {
                    throw new InvalidDataException("The sensor configuration file could not be decrypted.");
                }
            }
            return xmldoc;     
        }
        #endregion
        #region Production Line Settings
        private void ReadProductionLineSettings()
        {
            try
            {
                // The ProductionLineSettings element is required, and a missing one is logged.
                // AccelSettings is read before GyroSettings; both are optional, but a failure in
                // the first stops the second.
                XElement ProdLineSettings = SensorConfigurationEle.Element(NameSpace + "ProductionLineSettings");
                if (ProdLineSettings.Element(NameSpace + "AccelSettings") != null)
                {
                    ReadAccelSettings(ProdLineSettings.Element(NameSpace + "AccelSettings"));
                }

                if (ProdLineSettings.Element(NameSpace + "GyroSettings") != null)
                {
                    ReadGyroSettings(ProdLineSettings.Element(NameSpace + "GyroSettings"));
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void ReadAccelSettings(XElement parentEle)
        {
            XElement AccelODREle = parentEle.Element(NameSpace + "AccelOdr");
            XElement AccelModeEle = parentEle.Element(NameSpace + "AccelMode");

            // Created only when absent. The AccelOdr and AccelMode elements and their loadvalue
            // attributes are both required at that point.
            if (this._objProdSettings.AccelSettings == null)
            {
                string AccelODR = AccelODREle.Attribute("loadvalue").Value;
                string AccelMode = AccelModeEle.Attribute("loadvalue").Value;
                this._objProdSettings.AccelSettings = new AccelSettings(AccelODR,AccelMode);
            }
        }
        /// <summary>
        /// Mirrors ReadAccelSettings: it creates GyroSettings once from the loadvalue attributes of
        /// GyroOdr and GyroMode, and both must exist.
        /// </summary>
        private void ReadGyroSettings(XElement parentEle)
        {
            XElement GyroODREle = parentEle.Element(NameSpace + "GyroOdr");
            XElement GyroModeEle = parentEle.Element(NameSpace + "GyroMode");

            if (this._objProdSettings.GyroSettings == null)
            {
                string GyroODR = GyroODREle.Attribute("loadvalue").Value;
                string GyroMode = GyroModeEle.Attribute("loadvalue").Value;
                this._objProdSettings.GyroSettings = new GyroSettings(GyroODR, GyroMode);
            }
        }
        #endregion
    }
}
