/*
 * Handles the BMA510 plug-in's communication dialog through two events raised by the RenviBex base
 * form. On load, the SPI and I2C combo boxes are filled from the configuration's communication
 * settings, and the radio button matching the sensor's current interface is checked. On apply, an
 * SPI or I2C setup is built from the combo selections. The chosen interface is then recorded on
 * both the sensor object and the plug-in before that setup is initialised.
 */
using System;
using System.Collections;
using DralaDor;
using GarmeZo;

namespace BMA510
{
    /// <summary>
    /// The sensor interface dialog of the BMA510 plug-in: RenviBex's I2C/SPI form, filled from the
    /// configuration file; Apply sets the board up for the chosen interface and is remembered in Apply.
    /// </summary>
    public class InterfaceSelection : RenviBex.InterfaceSelection
    {
        private readonly BMA510 _objBMA510;
        private readonly CSALZ621 _objSensor;

        public InterfaceSelection(BMA510 objBMA510, CSALZ621 objSensor)
        {
            _objBMA510 = objBMA510;
            _objSensor = objSensor;
            // LoadUI and ApplySelection run only when the base form raises these events; nothing
            // in this class calls them directly.
            LoadUIEvent += LoadUI;
            ApplyButtonEvent += ApplySelection;
        }

        /// <summary>Set once the chosen interface has been applied.</summary>
        public bool Apply { get; set; }

        /// <summary>Allows or blocks applying another interface.</summary>
        public void EnableButtons(bool enable)
        {
            // The search includes nested containers, so the button is found wherever the base
            // layout places it; if it is renamed, the loop matches nothing and the call has no
            // effect.
            foreach (var control in Controls.Find("btnApply", true))
            {
                control.Enabled = enable;
            }
        }

        private void LoadUI()
        {
            NumberofAsics = 1;
            XMLConfigData.CommunicationSetting settings = _objBMA510.SensorConfig.GetCommSettings();
            UpdateComboboxCollection(ComboSPILength, settings.SPISettings.SPILengthCollection, settings.SPISettings.SelectedSPILength);
            UpdateComboboxCollection(ComboSPIMode, settings.SPISettings.SPIModeCollection, settings.SPISettings.SelectedSPIMode);
            UpdateComboboxCollection(ComboSPISpeed, settings.SPISettings.SPISpeedCollection, settings.SPISettings.SelectedSPICSpeed);
            UpdateComboboxCollection(ComboI2CSpeed, settings.I2CSettings.I2CSpeedCollection, settings.I2CSettings.SelectedI2CSpeed);
            // Any interface other than SPI, not just I2C, checks the I2C radio button.
            if (_objSensor.ObjSensorInterface == ESensorInterface.SPI)
                RadioButtonSPI.Checked = true;
            else
                RadioButtonI2C.Checked = true;
        }

        private void ApplySelection()
        {
            var asics = _objBMA510.SensorConfig.GetAsicConfiguredDataList();
            // A combo with nothing selected keeps the configuration file's value.
            XMLConfigData.CommunicationSetting settings = _objBMA510.SensorConfig.GetCommSettings();
            SensorCommunicationSetup setup;
            if (RadioButtonSPI.Checked)
            {
                // The constructor takes speed, length and mode in that order, which differs from
                // the order LoadUI fills the combos.
                setup = new SPICommunicationSetup(asics, Value(ComboSPISpeed.SelectedItem) ?? settings.SPISettings.SelectedSPICSpeed,
                    Value(ComboSPILength.SelectedItem) ?? settings.SPISettings.SelectedSPILength, Value(ComboSPIMode.SelectedItem) ?? settings.SPISettings.SelectedSPIMode);
                _objSensor.ObjSensorInterface = ESensorInterface.SPI;
                _objBMA510.InterfaceType = "SPI";
            }
            else
            {
                setup = new I2CCommunicationSetup(asics, Value(ComboI2CSpeed.SelectedItem) ?? settings.I2CSettings.SelectedI2CSpeed);
                _objSensor.ObjSensorInterface = ESensorInterface.I2C;
                _objBMA510.InterfaceType = "I2C";
            }
            // If Initialise throws, Apply stays unchanged even though the interface fields were
            // already updated.
            setup.Initialise();
            Apply = true;
        }

        private static string Value(object item)
        {
            // For a DictionaryEntry, the Value is returned rather than the Key. A null item yields
            // null, so the caller falls back to the configured value.
            return item is DictionaryEntry entry ? entry.Value.ToString() : item?.ToString();
        }
    }
}
