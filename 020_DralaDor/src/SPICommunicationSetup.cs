/*
 * Configures a sensor connection for SPI by overriding three steps of SensorCommunicationSetup.
 * The constructor keeps the ASIC list and the SPI speed, length and mode as names. SpeedSettings
 * turns those names into enum values only when it runs, so a name the enums lack causes Enum.Parse
 * to throw there rather than in the constructor. CommunicationSpecificInit drives the
 * protocol-select pins for every ASIC that has SPI entries, and then, in a second pass, drives the
 * chip-select pins of all ASICs.
 */
using System;
using System.Collections.Generic;
using GarmeZo;
using XMLConfigData;

namespace DralaDor
{
    /// <summary>
    /// SPI Communication setup v1.0
    /// </summary>
    public class SPICommunicationSetup : SensorCommunicationSetup
    {
        private string _selectedSPISpeed;
        private string _selectedSPILength;
        private string _selectedSPIMode;

        /// <summary>
        /// Initialize ProtocolSelect pin and Chip Select pin details
        /// </summary>
        /// <param name="asicConfiguredData"></param>
        /// <param name="selectedSPISpeed"></param>
        /// <param name="selectedSPILength"></param>
        /// <param name="selectedSPIMode"></param>
        public SPICommunicationSetup(List<AsicConfiguredData> asicConfiguredData, string selectedSPISpeed, string selectedSPILength, string selectedSPIMode)
        {
            // The list is copied, so adding or removing entries in the caller's list later does
            // not change which ASICs get set up.
            AsicsConfiguredData = new List<AsicConfiguredData>(asicConfiguredData);
            _selectedSPISpeed = selectedSPISpeed;
            _selectedSPILength = selectedSPILength;
            _selectedSPIMode = selectedSPIMode;
        }

        /// <summary>
        /// SPI handshake process
        /// </summary>
        /// <param name="bma552"></param>
        protected override void CommunicationSpecificInit(bool bma552)
        {
            foreach (AsicConfiguredData item in AsicsConfiguredData)
            {
                // An ASIC with no SPI entries gets no protocol-select setup here, and ChipSelect
                // finds no pins for it.
                if (item.SPIConfigList.Count > 0)
                {
                    //Protocolselect pin section new code >=21072020
                    if (item.SPIConfigList[0].ProtocolSelectPinCollectionsForSPI == null)
                    {
                        // With no pin collection, the single PSPin is driven with state false.
                        ProtocolSelectionConfig(item.PSPin, bma552, false, true, true);
                    }
                    else
                    {
                        // Only the first SPI entry's protocol-select pins are used.
                        foreach (Pin pin in item.SPIConfigList[0].ProtocolSelectPinCollectionsForSPI)
                        {
                            ProtocolSelectionConfig(pin.MultiIOPinNo, bma552, pin.MultiIOPinstate, true, true);
                        }
                    }
                }
            }
            // Chip selects are set only after every protocol-select pin has been set.
            foreach (AsicConfiguredData item in AsicsConfiguredData)
            {
                ChipSelect(item.SPIConfigList);
            }
        }

        /// <summary>
        /// Communication setup for SPI speed
        /// </summary>
        protected override void SpeedSettings()
        {
            ESPISpeed selectedSpeed = (ESPISpeed)(Enum.Parse(typeof(ESPISpeed), _selectedSPISpeed));
            ESPILength selectedLength = (ESPILength)(Enum.Parse(typeof(ESPILength), _selectedSPILength));
            CInterfaceSelection.SetSPIConfig((ESPIMode)Enum.Parse(typeof(ESPIMode), _selectedSPIMode), selectedLength, selectedSpeed);
        }

        /// <summary>
        /// Interface selection
        /// </summary>
        protected override void SetInterface()
        {
            Protocol.Set.Interface(ESensorInterface.SPI, ESDOState.Low);
        }

        /// <summary>
        /// Chipselect pin selection
        /// </summary>
        /// <param name="spiConfigList"></param>
        private void ChipSelect(List<SPIDetails> spiConfigList)
        {
            foreach (SPIDetails details in spiConfigList)
            {
                foreach (Pin csPin in details.ChipSelect)
                {
                    // The pin type is compared without regard to case, and pins of any other type
                    // are skipped.
                    if (csPin.PinType.ToLower() == "multiio")
                    {
                        EstablishPin(csPin.MultiIOPinNo, true, Convert.ToBoolean(csPin.MultiIOPinstate), true);
                    }
                }
            }
        }
    }
}
