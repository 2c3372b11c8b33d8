/*
 * Fills an I2C/SPI interface form from the sensor configuration and the current interface
 * settings, and on Apply writes the chosen settings back and restarts communication. The
 * constructor hooks LoadUI and Apply to the base form's events. LoadUI fills each combo box's list
 * first and then selects the current values. Apply reads the selected items through Value, stores
 * them, builds an SPI or I2C setup and initialises the sensor again.
 */
using System;
using System.Collections;
using System.Linq;
using DralaDor;
using GarmeZo;

namespace BMM150
{
    /// <summary>
    /// The sensor interface dialog of the BMM150: RenviBex's I2C/SPI form, filled from the
    /// configuration file and the current settings; Apply sets the board up for the chosen
    /// interface and initialises the sensor again.
    /// </summary>
    public class InterfaceSelection : RenviBex.InterfaceSelection
    {
        /// <summary>
        /// Supplies the configuration and the current interface; Apply only reads from it.
        /// </summary>
        private readonly BMM150 _objBMM150;
        /// <summary>
        /// Receives the chosen interface and is initialised again at the end of Apply.
        /// </summary>
        private readonly CSALL261 _objSensor;

        public InterfaceSelection(BMM150 objBMM150, CSALL261 objSensor)
        {
            _objBMM150 = objBMM150;
            _objSensor = objSensor;
            LoadUIEvent += LoadUI;
            ApplyButtonEvent += Apply;
        }

        private void LoadUI()
        {
            XMLConfigData.CommunicationSetting settings = _objBMM150.objMagSensorConfig.GetCommSettings();
            UpdateComboboxCollection(ComboSPILength, settings.SPISettings.SPILengthCollection, settings.SPISettings.SelectedSPILength);
            UpdateComboboxCollection(ComboSPIMode, settings.SPISettings.SPIModeCollection, settings.SPISettings.SelectedSPIMode);
            UpdateComboboxCollection(ComboSPISpeed, settings.SPISettings.SPISpeedCollection, settings.SPISettings.SelectedSPICSpeed);
            UpdateComboboxCollection(ComboI2CSpeed, settings.I2CSettings.I2CSpeedCollection, settings.I2CSettings.SelectedI2CSpeed);
            ICollection keys = _objBMM150.objMagSensorConfig.GetConfiguredMagData().objI2CDetails.I2CAddressConfigCollection.Keys;
            // The address list is the configured address keys as text, with no initial selection.
            UpdateComboboxCollection(ComboI2CAddress, keys.Cast<object>().Select(key => key.ToString()).ToList(), null);
            // Selects the current device address as two hex digits, for example 0x10 becomes "10",
            // so it matches only a key whose text has that form.
            ComboI2CAddress.SelectedItem = Convert.ToByte(PrilaVo.CAAZL161.DeviceAddress).ToString("X2");
            if (_objBMM150.GetSensorInterface() == ESensorInterface.SPI)
                RadioButtonSPI.Checked = true;
            else
                RadioButtonI2C.Checked = true;
            // Each stored enum is selected by its numeric value as text, for example a value of 3
            // selects "3".
            UpdateSelectedValue(ComboSPILength, Convert.ToByte(CInterfaceSelection.SPILength).ToString());
            UpdateSelectedValue(ComboSPIMode, Convert.ToByte(CInterfaceSelection.SPIMODE).ToString());
            UpdateSelectedValue(ComboSPISpeed, Convert.ToByte(CInterfaceSelection.SPISPEED).ToString());
            UpdateSelectedValue(ComboI2CSpeed, Convert.ToByte(CInterfaceSelection.I2CSPEED).ToString());
        }

        private void Apply()
        {
            var asics = _objBMM150.objMagSensorConfig.GetAsicConfiguredDataList();
            SensorCommunicationSetup setup;
            if (RadioButtonSPI.Checked)
            {
                // Items may be key/value pairs, so Value takes the pair's value; each string must
                // parse as a number.
                string speed = Value(ComboSPISpeed.SelectedItem), length = Value(ComboSPILength.SelectedItem), mode = Value(ComboSPIMode.SelectedItem);
                CInterfaceSelection.SPISPEED = (ESPISpeed)Convert.ToUInt16(speed);
                CInterfaceSelection.SPILength = (ESPILength)Convert.ToUInt16(length);
                CInterfaceSelection.SPIMODE = (ESPIMode)Convert.ToUInt16(mode);
                // The static settings are updated before the setup is built from the same strings.
                setup = new SPICommunicationSetup(asics, speed, length, mode);
                _objSensor.SensorInterface = ESensorInterface.SPI;
            }
            else
            {
                string speed = Value(ComboI2CSpeed.SelectedItem);
                CInterfaceSelection.I2CSPEED = (EI2CSpeed)Convert.ToUInt16(speed);
                // The address text is parsed as hex, so "1A" becomes 26; with no selection the
                // address stays as it was.
                if (ComboI2CAddress.SelectedItem != null)
                    BMM150.SensorI2CAddress(Convert.ToInt32(ComboI2CAddress.SelectedItem.ToString(), 16));
                setup = new I2CCommunicationSetup(asics, speed);
                _objSensor.SensorInterface = ESensorInterface.I2C;
            }
            // The setup is initialised before SensorInit, and SensorInterface is already set for
            // it.
            setup.Initialise(false, false);
            _objSensor.SensorInit();
        }

        private static string Value(object item)
        {
            // A null item gives null, which Convert.ToUInt16 turns into 0.
            return item is DictionaryEntry entry ? entry.Value.ToString() : item?.ToString();
        }
    }
}
