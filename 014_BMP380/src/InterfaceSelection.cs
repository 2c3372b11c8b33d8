/*
 * Fills RenviBex's interface dialog from the configuration file's communication settings and the
 * current CInterfaceSelection values, then writes the chosen interface, SPI speed, length and
 * mode, I2C speed and I2C address back and re-initialises the sensor. The base form's load and
 * Apply events, InterfaceSelection_Load, SelectI2C and SelectSPI all run the same LoadUI and
 * Apply. Both methods reach the device through Asic, so BMP380Enabled at call time decides which
 * sensor object is read and changed.
 */
using System;
using System.Collections;
using System.Linq;
using DralaDor;
using GarmeZo;

namespace BMP380
{
    /// <summary>
    /// The sensor interface dialog of the BMP plug-in: RenviBex's I2C/SPI form, filled from the
    /// configuration file and the current settings; Apply (or SelectI2C/SelectSPI, which the
    /// register export uses without showing the form) sets the board up for the chosen interface.
    /// </summary>
    public class InterfaceSelection : RenviBex.InterfaceSelection
    {
        private readonly BMP380 _objBMP380;
        private readonly SensorBMP284 _objSensor;

        public InterfaceSelection(BMP380 objBMP380, SensorBMP284 objSensor)
        {
            _objBMP380 = objBMP380;
            _objSensor = objSensor;
            // The form's own Load and Apply button run the same code as the public helpers below.
            LoadUIEvent += LoadUI;
            ApplyButtonEvent += Apply;
        }

        /// <summary>Fills the dialog as its Load does, for a dialog that is not shown.</summary>
        public void InterfaceSelection_Load(object sender, EventArgs e)
        {
            LoadUI();
        }

        /// <summary>
        /// Apply reads its speed from the combos' current items, so the combos should already be
        /// filled, as InterfaceSelection_Load does.
        /// </summary>
        public void SelectI2C()
        {
            RadioButtonI2C.Checked = true;
            Apply();
        }

        public void SelectSPI()
        {
            RadioButtonSPI.Checked = true;
            Apply();
        }

        /// <summary>
        /// Resolved again on each access, so a change of BMP380Enabled moves both LoadUI and Apply
        /// to the other sensor object.
        /// </summary>
        private WriteReadProcess Asic => _objBMP380.BMP380Enabled ? (WriteReadProcess)_objBMP380.SensorBMP380Object.ObjBAP380 : _objSensor.ObjBAP284;

        private void LoadUI()
        {
            XMLConfigData.CommunicationSetting settings = _objBMP380.sensorConfiguration.GetCommSettings();
            UpdateComboboxCollection(ComboSPILength, settings.SPISettings.SPILengthCollection, settings.SPISettings.SelectedSPILength);
            UpdateComboboxCollection(ComboSPIMode, settings.SPISettings.SPIModeCollection, settings.SPISettings.SelectedSPIMode);
            UpdateComboboxCollection(ComboSPISpeed, settings.SPISettings.SPISpeedCollection, settings.SPISettings.SelectedSPICSpeed);
            UpdateComboboxCollection(ComboI2CSpeed, settings.I2CSettings.I2CSpeedCollection, settings.I2CSettings.SelectedI2CSpeed);
            ICollection keys = _objBMP380.sensorConfiguration.GetConfiguredPressureData().objI2CDetails.I2CAddressConfigCollection.Keys;
            // The address keys go in with no selection; the selection is then matched as two
            // upper-case hex digits of the device's address, for example 0x76 gives "76".
            UpdateComboboxCollection(ComboI2CAddress, keys.Cast<object>().Select(key => key.ToString()).ToList(), null);
            ComboI2CAddress.SelectedItem = Asic.DeviceAddress.ToString("X2");
            // The radio button follows the sensor's current interface; I2C is also the choice for
            // any interface other than SPI.
            if (_objBMP380.GetSensorInterface() == ESensorInterface.SPI)
                RadioButtonSPI.Checked = true;
            else
                RadioButtonI2C.Checked = true;
            // Each stored enum is selected by its byte value written in decimal.
            UpdateSelectedValue(ComboSPILength, Convert.ToByte(CInterfaceSelection.SPILength).ToString());
            UpdateSelectedValue(ComboSPIMode, Convert.ToByte(CInterfaceSelection.SPIMODE).ToString());
            UpdateSelectedValue(ComboSPISpeed, Convert.ToByte(CInterfaceSelection.SPISPEED).ToString());
            UpdateSelectedValue(ComboI2CSpeed, Convert.ToByte(CInterfaceSelection.I2CSPEED).ToString());
        }

        private void Apply()
        {
            var asics = _objBMP380.sensorConfiguration.GetAsicConfiguredDataList();
            SensorCommunicationSetup setup;
            ESensorInterface selected;
            if (RadioButtonSPI.Checked)
            {
                // Value turns a DictionaryEntry item into its Value string, and that one string
                // both sets CInterfaceSelection and goes to the board setup.
                string speed = Value(ComboSPISpeed.SelectedItem), length = Value(ComboSPILength.SelectedItem), mode = Value(ComboSPIMode.SelectedItem);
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
                if (ComboI2CAddress.SelectedItem != null)
                    Asic.DeviceAddress = Convert.ToUInt16(ComboI2CAddress.SelectedItem.ToString(), 16);
                setup = new I2CCommunicationSetup(asics, speed);
                selected = ESensorInterface.I2C;
            }
            // The board communication is set up before SensorInit, so the sensor's initialisation
            // runs over the newly chosen interface.
            setup.Initialise(false, false);
            if (_objBMP380.BMP380Enabled)
            {
                _objBMP380.SensorBMP380Object.SensorInterface = selected;
                _objBMP380.SensorBMP380Object.SensorInit();
            }
            else
            {
                _objSensor.SensorInterface = selected;
                _objSensor.SensorInit();
            }
        }

        private static string Value(object item)
        {
            // A DictionaryEntry gives its Value, any other item its own text, and a null item
            // stays null.
            return item is DictionaryEntry entry ? entry.Value.ToString() : item?.ToString();
        }
    }
}
