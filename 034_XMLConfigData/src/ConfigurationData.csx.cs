using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace XMLConfigData
{
    /// <summary>
    /// I2C details
    /// </summary>
    /// 
    public class I2CDetails
    {
        public I2CDetails(string loadAddress)
        {
            // The address configurations are kept in an OrderedDictionary. Entries therefore come
            // back in the order they were added, which lets a consumer rely on configuration order
            // as well as lookup by key. The collection is created here, so it is never null after
            // construction.
            I2CAddressConfigCollection = new OrderedDictionary();
            // LoadAddress is stored exactly as given, with no check against the keys of
            // I2CAddressConfigCollection. A value with no matching entry is accepted.
            LoadAddress = loadAddress;
        }

        public String LoadAddress { get; set; }

        public OrderedDictionary I2CAddressConfigCollection { get; private set; }

        /// <summary>
        /// This list has no default value and stays null until a caller assigns it. Code that reads
        /// it should allow for null.
        /// </summary>
        public List<Pin> ProtocolSelectPinCollectionsForI2C { get; set; }
    }


    /// <summary>
    /// Boot Mode Pin details
    /// </summary>
    /// 
    public class BootModePinDetails
    {
        /// <summary>
        /// This is a public field with no initializer, so it is null until it is assigned.
        /// </summary>
        public List<Pin> pindetails;
    }

    /// <summary>
    /// Holds the information of a pin
    /// </summary>
    /// 
    public class Pin
    {
        /// <summary>
        /// pinStateDuration defaults to 0 and pinDirection defaults to true when they are not
        /// supplied. All pin properties have private setters, so a Pin cannot be changed after
        /// construction.
        /// </summary>
        public Pin(string pinType, byte pinNo, bool pinState, int pinStateDuration = 0, bool pinDirection = true)
        {
            PinType = pinType;
            MultiIOPinNo = pinNo;
            MultiIOPinstate = pinState;
            PinStateDuration = pinStateDuration;
            PinDirection = pinDirection;
        }
        public String PinType { get; private set; }
        public byte MultiIOPinNo { get; private set; }

        public bool MultiIOPinstate { get; private set; }

        /// <summary>
        /// The duration is a plain int with no range check, so negative values are stored as given.
        /// </summary>
        public int PinStateDuration { get; private set; }

        public bool PinDirection { get; private set; }
    }

    /// <summary>
    /// Holds the information of a <Register>
    /// </summary>
    public class RegisterInfo
    {
        /// <summary>
        /// Both values are single bytes, so a register location can only be in the range 0 to 255.
        /// The instance cannot be changed after construction.
        /// </summary>
        public RegisterInfo(byte regValue, byte location)
        {
            RegisterValue = regValue;
            Location = location;
        }

        public byte RegisterValue { get; private set; }

        public byte Location { get; private set; }
    }


    /// <summary>
    /// Holds the information of a <returns_I2CAddress>
    /// </summary>
    public class I2CAddressConfig
    {
        public I2CAddressConfig(string i2cAddress)
        {
            // The pin list is created up front, so PinConfigurations is never null. Callers add
            // pins to this list instead of replacing it.
            PinConfigurations = new List<Pin>();
            I2CAddress = i2cAddress;
        }
        public string I2CAddress { get; private set; }

        public List<Pin> PinConfigurations { get; private set; }
    }


    /// <summary>
    /// Holds the information of a <SPIDetails>
    /// </summary>
    public class SPIDetails
    {
        /// <summary>
        /// An instance always starts with exactly one chip-select pin, the one passed in. Further
        /// chip selects are added to ChipSelect afterwards. A null argument is added to the list as
        /// given.
        /// </summary>
        public SPIDetails(Pin chipselectInformation)
        {
            ChipSelect = new List<Pin>();
            ChipSelect.Add(chipselectInformation);
        }

        public List<Pin> ChipSelect { get; private set; }

        /// <summary>
        /// This list has no default value and is null until it is assigned.
        /// </summary>
        public List<Pin> ProtocolSelectPinCollectionsForSPI { get; set; }
    }

    /// <summary>
    /// Holds the information of a <returns_i2SPIModeType>
    /// </summary>
    public class I2CSettings
    {
        /// <summary>
        /// IsEnabled is fixed at construction. The speed selection and its collection are set
        /// separately and start out null.
        /// </summary>
        public I2CSettings(bool enabled)
        {
            IsEnabled = enabled;
        }

        public bool IsEnabled { get; private set; }

        public String SelectedI2CSpeed { get; set; }
        public OrderedDictionary I2CSpeedCollection { get; set; }
    }

    /// <summary>
    /// Holds the information of a <returns_SPIModetype>
    /// </summary>
    public class SPISettings
    {
        /// <summary>
        /// The three selections can only be set through this constructor. The matching
        /// OrderedDictionary collections are assigned separately and start out null. A selection is
        /// not checked against its collection.
        /// </summary>
        public SPISettings(string selectedSPIMode, string selectedSPILength, string selectedSPISpeed)
        {

           SelectedSPIMode = selectedSPIMode;
           SelectedSPILength = selectedSPILength;
           // The speed argument is stored in SelectedSPICSpeed, a property whose name differs from
           // the parameter's.
           SelectedSPICSpeed = selectedSPISpeed;

        }
        public String SelectedSPIMode { get; private set; }

        public String SelectedSPILength { get; private set; }

        public String SelectedSPICSpeed { get; private set; }
        public OrderedDictionary SPIModeCollection { get; set; }
		
        public OrderedDictionary SPILengthCollection { get; set; }
        public OrderedDictionary SPIBusCollection { get; set; }
        public OrderedDictionary SPISpeedCollection { get; set; }
    }

    /// <summary>
    /// Holds the information of a <returns_AccelSettings>
    /// </summary>
    public class AccelSettings
    {
        /// <summary>
        /// The selected values are stored as strings and are not checked against
        /// AccelModeCollection or AccelOdrCollection. Both collections are null until they are
        /// assigned.
        /// </summary>
        public AccelSettings(string selectedAccelOdr, string selectedAccelMode)
        {
            SelectedAccelOdr = selectedAccelOdr;
            SelectedAccelMode = selectedAccelMode;            
        }

        public String SelectedAccelOdr { get; set; }
        public String SelectedAccelMode { get; set; }
        public OrderedDictionary AccelModeCollection { get; set; }
        public OrderedDictionary AccelOdrCollection { get; set; }

    }

    /// <summary>
    /// Holds the information of a <returns_GyroSettings>
    /// </summary>
    public class GyroSettings
    {
        /// <summary>
        /// The selected values are stored as strings and are not checked against GyroModeCollection
        /// or GyroOdrCollection. Both collections are null until they are assigned.
        /// </summary>
        public GyroSettings(string selectedGyroOdr, string selectedGyroMode)
        {
            SelectedGyroOdr = selectedGyroOdr;
            SelectedGyroMode = selectedGyroMode;
        }

        public String SelectedGyroOdr { get; set; }
        public String SelectedGyroMode { get; set; }
        public OrderedDictionary GyroModeCollection { get; set; }
        public OrderedDictionary GyroOdrCollection { get; set; }

    }

    /// <summary>
    /// Holds the information of a<communication - settings>
    /// </summary>
    public class CommunicationSetting
    {
        /// <summary>
        /// Neither bus setting is created by default. Either one may be null, so consumers must
        /// check before using it.
        /// </summary>
        public I2CSettings I2CSettings { get; set; }
        public SPISettings SPISettings { get; set; }       
    }

    /// <summary>
    /// Holds the information of a<ProductionLineSettings>
    /// </summary>
    public class ProductionLineSettings
    {
        /// <summary>
        /// Both settings start out null until they are assigned.
        /// </summary>
        public AccelSettings AccelSettings { get; set; }
        public GyroSettings GyroSettings { get; set; }
    }

    /// <summary>
    /// Holds the information of a <returns_SensorInformation>
    /// Note : (Sensor = Device as per BESTI2 naming convention)
    /// </summary>
    public class AsicConfiguredData
    {
        /// <summary>
        /// Only SPIConfigList and RemappedBitMask are created here. objI2CDetails,
        /// objBootModePinDetails, ChipIDInfo and PowerControl stay null until they are assigned.
        /// </summary>
        public AsicConfiguredData()
        {
            SPIConfigList = new List<SPIDetails>();
            // RemappedBitMask has a public setter, so it can be replaced with null afterwards.
            // IsRemappingRequired allows for that case.
            RemappedBitMask = new List<BitMask>();
        }
       
        /// <summary>
        /// Holds the information of <regAccessMinRange>
        /// </summary>
        public int RegAccessMinRange { get; set; }

        /// <summary>
        /// Holds the information of <regAccessMaxRange>
        /// </summary>
        public int RegAccessMaxRange { get; set; }

        /// <summary>
        /// Holds the information of <Protocol_Select_pin>
        /// </summary>
        public UInt16 PSPin { get; set; }

        /// <summary>
        /// Holds the information of <name>
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Holds the information of <returns_SPIDetails>
        /// </summary>
        public List<SPIDetails> SPIConfigList { get; private set; }

        /// <summary>
        /// Holds the information of <returns_I2C>
        /// </summary>
        public I2CDetails objI2CDetails { get; set; }

        /// <summary>
        /// Holds the information of <returns_RemappedBitMask>
        /// </summary>
        public List<BitMask> RemappedBitMask { get; set; }

        /// <summary>
        /// Holds the information of <returns_BootModePinDetails>
        /// </summary>
        public BootModePinDetails objBootModePinDetails { get; set; }

        /// <summary>
        /// Holds the information of <Selected_I2CAddress>
        /// </summary>
        public string SelectedI2CAddress
        {
            // This property is write-only and only updates I2CDetails.LoadAddress. If
            // objI2CDetails is still null, the value is dropped without any error. So
            // objI2CDetails has to be assigned before this setter is used, or the selection is
            // lost.
            set { if (objI2CDetails != null) objI2CDetails.LoadAddress = value; }
        }

        /// <summary>
        /// Holds the information of <chipIDInfo>
        /// </summary>
        public RegisterInfo ChipIDInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the information of <powerControl>
        /// </summary>
        public RegisterInfo PowerControl
        {
            get;
            set;
        }

        public bool IsRemappingRequired
        {
            get
            {
                // Remapping is required only when the list is non-null and holds at least one
                // entry. A null list and an empty list both give false, so clearing the list and
                // assigning null to it have the same effect here.
                if (RemappedBitMask != null)
                    if (RemappedBitMask.Count >= 1)               
                        return true;
                    
                    
                return false;
            }
        }
    }

    /// <summary>
    /// Holds the information for returns_PressureConfiguredData
    /// </summary>
    public class PressureConfiguredData : AsicConfiguredData
    {
        /// <summary>
        /// Holds the information of <CDS Mode visibility>
        /// </summary>
        public bool _cdsModeAvailable;

        /// <summary>
        /// Holds the information corresponding to the variant
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Holds the information of the DIGP10 name
        /// </summary>
        public string DigP10Name { get; set; }

        /// <summary>
        /// Holds the information of export register
        /// </summary>
        public bool ExportRegVisibility { get; set; }

        /// <summary>
        /// Holds the information of <SensorInfoVisibility>
        /// </summary>
        public bool SensorInfoVisibility { get; set; }

        /// <summary>
        /// Holds the information of <NVMRegisterAccessVisibility>
        /// </summary>
        public bool NVMRegisterAccessVisibility { get; set; }

        /// <summary>
        /// Holds the information of <GainAdjustmentVisibility>
        /// </summary>
        public bool GainAdjustmentVisibility { get; set; }

        /// <summary>
        /// Holds the information of <CRCVisbility>
        /// </summary>
        public bool CRCVisbility { get; set; }

        /// <summary>
        /// Holds the information of <memoryMapMinRange>
        /// </summary>
        public int MemoryMapMinRange { get; set; }

        /// <summary>
        /// Holds the information of <memoryMapMaxRange>
        /// </summary>
        public int MemoryMapMaxRange { get; set; }
    }


    /// <summary>
    /// Holds the information of <returns_GasConfiguredData>
    /// </summary>
    public class GasConfiguredData : AsicConfiguredData
    {
    }

    /// <summary>
    /// Holds the information of <returns_GasHumidityConfiguredData>
    /// </summary>
    public class GasHumidityConfiguredData : AsicConfiguredData
    {
        /// <summary>
        /// Holds the information of <getgasAribitaryValue>
        /// </summary>
        public List<int> GetGasAribitaryValue { get; set; }

        /// <summary>
        /// Holds the information of <getHumdityAirValue>
        /// </summary>
        public List<int> GetHumdityAirValue { get; set; }

        /// <summary>
        /// Holds the information of <getTemperatureValue>
        /// </summary>
        public List<int> GetTemperatureValue { get; set; }

        /// <summary>
        /// Holds the information of <CDS Mode visibility>
        /// </summary>
        public bool _cdsModeAvailable;

        /// <summary>
        /// Holds the information of <heater configuration settings>
        /// </summary>
        public List<double> GetHeaterConfiguration { get; set; }

        /// <summary>
        /// Holds the information of <iaq data rate settings>
        /// </summary>
        public float GetIAQDataRateConfiguration { get; set; }

        /// <summary>
        /// Holds the information of <pthdatarate settings>
        /// </summary>
        public float GetPTHDataRateConfiguration { get; set; }

        /// <summary>
        /// Holds the information of selected mode from temp and humidity sensor
        /// </summary>
        public bool logSensorControlSettings { get; set; }

        /// <summary>
        /// Holds the info of hidden physical sensor outputs visibility
        /// </summary>
        public bool HiddenBSECOutputsVisbility { get; set; }
        /// <summary>
        /// Only the property name describes this flag, which is separate from the visibility flags
        /// above.
        /// </summary>
        public bool ExportRegisters { get; set; }

        /// <summary>
        /// Holds the info of memory map start
        /// </summary>
        public int MemoryMapMinRange { get; set; }

        /// <summary>
        /// Holds the info of memory map end
        /// </summary>
        public int MemoryMapMaxRange { get; set; }
    }

    /// <summary>
    /// Holds the information of <returns_MagConfiguredData>
    /// </summary>
    public class MagConfiguredData : AsicConfiguredData
    {
        /// <summary>
        /// Holds the information of <memoryMapMinRange>
        /// </summary>
        public int MemoryMapMinRange { get; set; }

        /// <summary>
        /// Holds the information of <memoryMapMaxRange>
        /// </summary>
        public int MemoryMapMaxRange { get; set; }
        /// <summary>
        /// Holds the information of <performance enhancement setting>
        /// </summary>
        public bool PerformanceEnhancement { get; set; }
    }

    /// <summary>
    /// Holds the information of <returns_AccelConfiguredData>
    /// </summary>
    public class AccelConfiguredData : AsicConfiguredData
    {
        /// <summary>
        /// Holds the information of <memoryMapMinRange>
        /// </summary>
        public int MemoryMapMinRange { get; set; }

        /// <summary>
        /// Holds the information of <memoryMapMaxRange>
        /// </summary>
        public int MemoryMapMaxRange { get; set; }
        /// <summary>
        /// Holds the information of sensor resolution
        /// </summary>
        public int Resolution { get; set; }


        /// <summary>
        /// Holds the information of <chipIDs>
        /// </summary>
        public Dictionary<int, Dictionary<string, string[]>> ChipIdsAndRAMPatches { get; set; }

    }

    /// <summary>
    /// Holds the information of <returns_GyroConfiguredData>
    /// </summary>
    public class GyroConfiguredData : AsicConfiguredData
    {
        /// <summary>
        /// Holds the information of <memoryMapMinRange>
        /// </summary>
        public int MemoryMapMinRange { get; set; }

        /// <summary>
        /// Holds the information of <memoryMapMaxRange>
        /// </summary>
        public int MemoryMapMaxRange { get; set; }
        /// <summary>
        /// Holds the information of sensor resolution
        /// </summary>
        public int Resolution { get; set; }

    }

    /// <summary>
    /// Holds the information of <returns_BnoConfiguredData>
    /// </summary>
    public class BnoConfiguredData : AsicConfiguredData
    {
        /// <summary>
        /// Holds the information of <memoryMapMinRange>
        /// </summary>
        public int MemoryMapMinRange { get; set; }

        /// <summary>
        /// Holds the information of <memoryMapMaxRange>
        /// </summary>
        public int MemoryMapMaxRange { get; set; }


        /// <summary>
        /// Holds the information of <accelerometerResolution>
        /// </summary>
        public int AccelerometerResolution { get; set; }

        /// <summary>
        /// Holds the information of <gyroscopeResolution>
        /// </summary>

        public int GyroscopeResolution { get; set; }

        /// <summary>
        /// This flag has no documentation beyond the property name.
        /// </summary>
        public bool SoftwareUpdate { get; set; }
    }

    /// <summary>
    /// Holds the information of <returns_BmiConfiguredData>
    /// </summary>
    public class BmiConfiguredData : AsicConfiguredData
    {
        /// <summary>
        /// Holds the information of <memoryMapMinRange>
        /// </summary>
        public int MemoryMapMinRange { get; set; }

        /// <summary>
        /// Holds the information of <memoryMapMaxRange>
        /// </summary>
        public int MemoryMapMaxRange { get; set; }

        /// <summary>
        /// Holds the information of <accelerometerResolution>
        /// </summary>
        public int AccelerometerResolution { get; set; }

        /// <summary>
        /// Holds the information of <gyroscopeResolution>
        /// </summary>
        public int GyroscopeResolution { get; set; }

        /// <summary>
        /// Holds the information of <quadratureEnabled>
        /// </summary>
        public bool QuadratureEnabled { get; set; }

        /// <summary>
        /// Holds the information of <isMagAvailable>
        /// </summary>
        public bool IsMagAvailable { get; set; }

        /// <summary>
        /// Holds the information of <MagSelfTestEnable>
        /// </summary>
        public bool MagSelfTestEnable { get; set; }

        /// <summary>
        /// Holds the information of <EngineeringVersion>
        /// </summary>
        public bool EngineeringVersion { get; set; }

        /// <summary>
        /// Holds the information of <InterruptStreamingEnabled>
        /// </summary>
        public bool InterruptStreamingEnabled { get; set; }

        /// <summary>
        /// Holds the information of export register
        /// </summary>
        public bool ExportRegVisibility { get; set; }


        /// <summary>
        /// Holds the information of <GyroCrossSenseEvaluationVisibility>
        /// </summary>
        public bool GyroCrossSenseEvaluationVisibility { get; set; }

        /// <summary>
        /// Holds the information of <NVMProgrammingVisibility>
        /// </summary>
        public bool NVMProgrammingVisibility { get; set; }

        /// <summary>
        /// Holds the information of <ConfigFileVersionNumberBMI2xy>
        /// </summary>
        public bool ConfigFileVersionNumberBMI2xy { get; set; }
        /// <summary>
        /// Holds the information of <ConfigFileVersionNumberBMA4xy>
        /// </summary>
        public bool ConfigFileVersionNumberBMA4xy { get; set; }

        /// <summary>
        /// Holds the information of <BMI263 Variant C2/C1 Support>
        /// </summary>
        public bool BMI263C2Support { get; set; }

        /// <summary>
        /// Holds the information of <BMI263 Variant C3 Support>
        /// </summary>
        public bool BMI263C3Support { get; set; }

        /// <summary>
        /// Holds the information of <BMI270 Variant HC Support>
        /// </summary>
        public bool BMI270HCSupport { get; set; }

        /// <summary>
        /// Holds the information of <BMI220 Variant AN Support>
        /// </summary>
        public bool BMI220ANSupport { get; set; }

        /// <summary>
        /// Holds the information of <BMI263 Max FIFO Support>
        /// </summary>
        public bool BMI263MaxFIFOSupport { get; set; }

         /// <summary>
        /// Holds the information of <TOIS TAP Support>
        /// </summary>
        public bool BMI260TOisTap { get; set; }

        /// <summary>
        /// Holds the information of <BMI260 Low Power Detection Support>
        /// </summary>
        public bool BMI260LPD { get; set; }
        /// <summary>
        /// Holds the information of <BMI422 Any/No Motion Support>
        /// </summary>
        public bool BMI422AnyNoMotion { get; set; }

        /// <summary>
        /// Holds the information of <BMA455 Galvorio Support>
        /// </summary>
        public bool BMA455Galvorio { get; set; }

        /// <summary>
        /// Holds the information of <ProductionLine>
        /// </summary>
        public bool ProductionLineTest { get; set; }

        /// <summary>
        /// Holds the information of <BMI-BMA selection enabled or disabled>
        /// </summary>
        public bool SensorSelection { get; set; }
        /// <summary>
        /// Holds the information of <chipids>
        /// </summary>
        public Dictionary<int, Dictionary<string, string[]>> ChipIdsAndRAMPatches { get; set; }

        /// <summary>
        /// Holds the information of <featuresandinterruptpin>
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> FeaturesAndInterruptPin { get; set; }
    }

    /// <summary>
    /// Holds the information of <PowerDetails>
    /// </summary>
    public class PowerDetails
    {
        /// <summary>
        /// All voltage values are unsigned 16-bit numbers, so each ranges from 0 to 65535. Nothing
        /// checks that the nominal values lie between their MIN and MAX bounds.
        /// </summary>
        public UInt16 BoardVDD { get; set; }

        public UInt16 BoardVDDMIN { get; set; }

        public UInt16 BoardVDDMAX { get; set; }

        public UInt16 BoardVDDIO { get; set; }

        public UInt16 BoardVDDIOMIN { get; set; }

        public UInt16 BoardVDDIOMAX { get; set; }
}

    /// <summary>
    /// Holds the information of a bit mask range
    /// </summary>
    public class BitMask
    {
        /// <summary>
        /// A bit mask picks BitLength bits starting at BitPosition within the register at Address.
        /// For example, position 2 with length 3 covers bits 2 to 4, which is mask 0x1C. Nothing
        /// checks that position plus length stays within 8 bits. All values are fixed at
        /// construction.
        /// </summary>
        public BitMask(string name, byte address, byte bitPosition, byte bitLength, bool invert)
        {
            Name = name;
            Address = address;
            BitPosition = bitPosition;
            BitLength = bitLength;
            InvertData = invert;

        }

        public byte BitLength { get; private set; }

        public byte BitPosition { get; private set; }

        public string Name { get; private set; }

        public byte Address { get; private set; }

        /// <summary>
        /// InvertData marks that the masked bits are read or written inverted.
        /// </summary>
        public bool InvertData { get; private set; }
    };
}
