/*
 * Fills a dialog from the plug-in's XML communication settings and the current static interface
 * state, then applies the user's choice. The constructor wires LoadUI and Apply to the base form's
 * events. Apply writes the chosen speeds, modes and I2C address into the static
 * CInterfaceSelection values and CAALD391.DeviceAddress, which BME280.ConfigSensorInterface also
 * sets. It then initialises the bus and re-initialises each sensor. GasInterfaceSelection must be
 * called before ShowDialog for the gas sensor to be switched too.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DralaDor;
using GarmeZo;
using PrilaVo;

namespace BME280
{
    /// <summary>
    /// The sensor interface dialog of the BME280 plug-in: RenviBex's I2C/SPI form, filled from the
    /// configuration file and the current settings; Apply sets the board up for the chosen interface
    /// and initialises the sensor (and the BME680 gas sensor, when one is given) again.
    /// </summary>
    public class InterfaceSelection : RenviBex.InterfaceSelection
    {
        private readonly BME280 _objBME280;
        private readonly CSALD391 _objSensor;
        /// <summary>
        /// Not readonly because it is set after construction; while null, Apply re-initialises only
        /// the environmental sensor.
        /// </summary>
        private CSALD791 _objGasSensor;

        public InterfaceSelection(BME280 objBME280, CSALD391 objSensor)
        {
            _objBME280 = objBME280;
            _objSensor = objSensor;
            LoadUIEvent += LoadUI;
            ApplyButtonEvent += Apply;
        }

        /// <summary>The gas sensor of a BME680 follows the same interface.</summary>
        public void GasInterfaceSelection(CSALD791 objGasSensor)
        {
            _objGasSensor = objGasSensor;
        }

        private void LoadUI()
        {
            XMLConfigData.CommunicationSetting settings = _objBME280.objReadEnvironementalSensorConfig.GetCommSettings();
            UpdateComboboxCollection(ComboSPILength, settings.SPISettings.SPILengthCollection, settings.SPISettings.SelectedSPILength);
            UpdateComboboxCollection(ComboSPIMode, settings.SPISettings.SPIModeCollection, settings.SPISettings.SelectedSPIMode);
            UpdateComboboxCollection(ComboSPISpeed, settings.SPISettings.SPISpeedCollection, settings.SPISettings.SelectedSPICSpeed);
            UpdateComboboxCollection(ComboI2CSpeed, settings.I2CSettings.I2CSpeedCollection, settings.I2CSettings.SelectedI2CSpeed);
            ICollection keys = _objBME280.objReadEnvironementalSensorConfig.GetAsicConfiguredDataList()[0].objI2CDetails.I2CAddressConfigCollection.Keys;
            // The address list comes from the keys of the first ASIC's I2C address collection. The
            // current address is then selected as two uppercase hex digits, so 0x76 selects "76".
            UpdateComboboxCollection(ComboI2CAddress, keys.Cast<object>().Select(key => key.ToString()).ToList(), null);
            ComboI2CAddress.SelectedItem = CAALD391.DeviceAddress.ToString("X2");
            if (_objSensor.SensorInterface == ESensorInterface.SPI)
                RadioButtonSPI.Checked = true;
            else
                RadioButtonI2C.Checked = true;
            // Current values are matched as decimal strings of their byte value, so an enum value
            // of 3 selects the item "3".
            UpdateSelectedValue(ComboSPILength, Convert.ToByte(CInterfaceSelection.SPILength).ToString());
            UpdateSelectedValue(ComboSPIMode, Convert.ToByte(CInterfaceSelection.SPIMODE).ToString());
            UpdateSelectedValue(ComboSPISpeed, Convert.ToByte(CInterfaceSelection.SPISPEED).ToString());
            UpdateSelectedValue(ComboI2CSpeed, Convert.ToByte(CInterfaceSelection.I2CSPEED).ToString());
        }

        private void Apply()
        {
            var asics = _objBME280.objReadEnvironementalSensorConfig.GetAsicConfiguredDataList();
            SensorCommunicationSetup setup;
            ESensorInterface selected;
            if (RadioButtonSPI.Checked)
            {
                // Value unwraps DictionaryEntry items to their Value, so combo entries may be
                // key/value pairs carrying the numeric string.
                string speed = Value(ComboSPISpeed.SelectedItem), length = Value(ComboSPILength.SelectedItem), mode = Value(ComboSPIMode.SelectedItem);
                // Parsed as decimal; a null selection gives 0 through Convert.ToUInt16, and
                // non-numeric text throws FormatException.
                CInterfaceSelection.SPISPEED = (ESPISpeed)Convert.ToUInt16(speed);
                CInterfaceSelection.SPILength = (ESPILength)Convert.ToUInt16(length);
                CInterfaceSelection.SPIMODE = (ESPIMode)Convert.ToUInt16(mode);
                setup = new SPICommunicationSetup(asics, speed, length, mode);
                selected = ESensorInterface.SPI;
            }
            else
            {
                string speed = Value(ComboI2CSpeed.SelectedItem);
                CInterfaceSelection.I2CSPEED = (EI2CSpeed)Convert.ToUInt16(speed);
                // Without a selection the previous address stays; the text is parsed as hex, so
                // "77" becomes 0x77.
                if (ComboI2CAddress.SelectedItem != null)
                    CAALD391.DeviceAddress = Convert.ToUInt16(ComboI2CAddress.SelectedItem.ToString(), 16);
                setup = new I2CCommunicationSetup(asics, speed);
                selected = ESensorInterface.I2C;
            }
            // The bus is set up before the interface is switched and SensorInit runs, so
            // initialisation talks over the new interface.
            setup.Initialise(false, false);
            _objSensor.SensorInterface = selected;
            _objSensor.SensorInit();
            if (_objGasSensor != null)
            {
                _objGasSensor.SensorInterface = selected;
                _objGasSensor.SensorInit();
            }
            // Setting DialogResult closes the modal dialog with OK, which makes BME280's caller
            // read the EEPROM values.
            DialogResult = DialogResult.OK;
        }

        private static string Value(object item)
        {
            return item is DictionaryEntry entry ? entry.Value.ToString() : item?.ToString();
        }
    }
}
