/*
 * Sets up the board for talking to sensors over I2C, as the I2C variant of
 * SensorCommunicationSetup, whose Initialise calls SetInterface, SpeedSettings and
 * CommunicationSpecificInit in that order. The list constructor only stores the ASIC configuration
 * and the speed text. The parameterless constructor applies speed value 0 and the I2C interface at
 * once. During initialisation the pins of each ASIC's loaded address entry are driven first, then
 * its protocol-select pins, taken either from the pin collection or from the single PSPin.
 */
using GarmeZo;
using System;
using System.Collections.Generic;
using XMLConfigData;

namespace DralaDor
{
    public class I2CCommunicationSetup : SensorCommunicationSetup
    {
        private string _selectedI2CSpeed;

        public I2CCommunicationSetup()
        {
            // The base constructor has already run, so the pin map exists; the string is parsed as
            // an EI2CSpeed, and "0" picks whichever member has value 0.
            _selectedI2CSpeed = "0";
            SpeedSettings();
            Protocol.Set.Interface(ESensorInterface.I2C, ESDOState.Low, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }
        public I2CCommunicationSetup(List<AsicConfiguredData> asicConfiguredData,
            string selectedI2CSpeed)
        {
            // Copies the list, so later adds or removes on the caller's list don't change it; the
            // elements themselves are shared.
            AsicsConfiguredData = new List<AsicConfiguredData>(asicConfiguredData);
            _selectedI2CSpeed = selectedI2CSpeed;
        }
        protected override void CommunicationSpecificInit(bool bma552)
        {
            foreach(AsicConfiguredData dd in AsicsConfiguredData)
            {
                if(dd.objI2CDetails != null)
                {
                    string strInterface = dd.objI2CDetails.LoadAddress;
                    // Keys are matched to LoadAddress ignoring case, so every entry whose key
                    // matches, in any casing, has its pins applied.
                    foreach(System.Collections.DictionaryEntry dic in dd.objI2CDetails.I2CAddressConfigCollection)
                    {
                        if (System.String.Compare(((string)dic.Key), strInterface, true) == 0)
                        {
                            I2CAddressConfig i2cd = (I2CAddressConfig)dic.Value;
                            I2CAddressPinSetting(i2cd);
                        }
                    }

                }
            }

            // This second pass runs after all address pins are set, so ProtocolSelectionConfig's
            // supply power cycle happens with those pins already at their levels.
            foreach (AsicConfiguredData dd in AsicsConfiguredData)
            {
                if (dd.objI2CDetails != null)
                   
                {
                        if (dd.objI2CDetails.ProtocolSelectPinCollectionsForI2C != null)
                         {
                             foreach (Pin p in dd.objI2CDetails.ProtocolSelectPinCollectionsForI2C)
                             {
                                 // Pins 0 to 8 go through ProtocolSelectionConfig, which also
                                 // power-cycles VDD and VDDIO unless bma552 is set; pin 9 is
                                 // handled as the chip-select line, which is only switched on and
                                 // pulled low.
                                 if(p.MultiIOPinNo >=0 && p.MultiIOPinNo <=8)
                                 {
                                     ProtocolSelectionConfig(p.MultiIOPinNo, bma552, p.MultiIOPinstate, true, true);
                                 }
                                 else if (p.MultiIOPinNo == 9)
                                 {
                                     Protocol.Set.AnalogSwitch(EONOFF.ON, AswMultiIO.CS_SW, CommandHeaderType.NORMAL_COMMAND_HEADER);
                                     Protocol.Set.SPIChipSelect(EHIGHLOW.LOW, ESPIChipSelect.ChipSelectSensor);
                                 }
                             }
                         }
                        else
                        {
                            // Without a pin collection, PSPin 0 to 8 is driven high as an output;
                            // PSPin 9 is configured low and then the chip-select line is switched
                            // on and pulled low; other values are ignored.
                            if(dd.PSPin>=0 && dd.PSPin<=8)
                            { 
                                ProtocolSelectionConfig(dd.PSPin, bma552, true, true, true);
                             
                            }
                            else if (dd.PSPin == 9)
                            {
                                ProtocolSelectionConfig(dd.PSPin, bma552, false, true, true);
                                Protocol.Set.AnalogSwitch(EONOFF.ON, AswMultiIO.CS_SW, CommandHeaderType.NORMAL_COMMAND_HEADER);
                                Protocol.Set.SPIChipSelect(EHIGHLOW.LOW, ESPIChipSelect.ChipSelectSensor);
  

                            }
                        }
                    }
                  
            }

        }

        protected override void SpeedSettings()
        {
            // Enum.Parse accepts a member name or a numeric string and throws for an unknown name,
            // so a bad setting fails here during Initialise.
            CInterfaceSelection.SetI2CSpeed((EI2CSpeed)Enum.Parse(typeof(EI2CSpeed), _selectedI2CSpeed));
           
        }

        protected override void SetInterface()
        {
           
            // Only the first ASIC decides the interface, and its LoadAddress must be a key in the
            // collection for the cast to get an entry.
            AsicConfiguredData dd = AsicsConfiguredData[0];
            I2CAddressConfig i2cd = (I2CAddressConfig)dd.objI2CDetails.I2CAddressConfigCollection[dd.objI2CDetails.LoadAddress];

            // The SDO level follows the state of the first pin in that address entry; with no
            // pins, the interface isn't set here at all.
            if (i2cd.PinConfigurations.Count > 0)
            {
                if (i2cd.PinConfigurations[0].MultiIOPinstate)
                    Protocol.Set.Interface(ESensorInterface.I2C, ESDOState.High, CommandHeaderType.NORMAL_COMMAND_HEADER);
                else
                    Protocol.Set.Interface(ESensorInterface.I2C, ESDOState.Low, CommandHeaderType.NORMAL_COMMAND_HEADER);
            }
        }

        private void I2CAddressPinSetting(I2CAddressConfig i2cAddress)
        {
            foreach (Pin p in i2cAddress.PinConfigurations)
            {
                // Pin types are compared case-insensitively: a multiio pin is set with its own
                // direction and state, a cs pin switches on the chip-select path and sets it high
                // or low from its state, and other types are skipped.
                if (p.PinType.ToLower() == "multiio")
                    EstablishPin(p.MultiIOPinNo, p.PinDirection, System.Convert.ToBoolean(p.MultiIOPinstate), true);
                else if (p.PinType.ToLower() == "cs")
                {
                    Protocol.Set.AnalogSwitch(EONOFF.ON, AswMultiIO.CS_SW, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    if (p.MultiIOPinstate)
                        Protocol.Set.SPIChipSelect(EHIGHLOW.HIGH, ESPIChipSelect.ChipSelectSensor);
                    else
                        Protocol.Set.SPIChipSelect(EHIGHLOW.LOW, ESPIChipSelect.ChipSelectSensor);
                }
            }
        }
        
    }
}
