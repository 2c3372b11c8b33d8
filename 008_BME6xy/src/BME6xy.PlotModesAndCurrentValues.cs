/*
 * Builds the sensor view's option lists, switches the pressure and humidity plots between their
 * display modes, and turns each parsed sample into the current pressure, altitude, temperature,
 * humidity and gas readings the view shows. DictionaryItems must run before anything reads the
 * combo boxes, because the other methods use their selected index or cast their items back to
 * DictionaryEntry. The plot-mode methods share state with the update methods:
 * PressurePlotterModeIndex sets Mode, which UpdateCurrentValues and UpdateCurrentValuesBme68x read
 * to choose how sea-level pressure is derived. The 69x and 68x variants do the same work for the
 * two sample message types and write the same fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BaseMasterView;
using BSTMVDLLInterface;
using Syncfusion.Windows.Forms.Tools;
using System.Windows.Forms;
using Google.Protobuf;


namespace BME6xy
{
    public partial class BME6xy : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Sets the captions and click handlers of the six plot-mode menu items, adds them to the
        /// two plotters' mode dropdowns, and fills each settings combo box. Each combo item is a
        /// DictionaryEntry whose Key is the shown text and whose Value is a string code, so the
        /// position in the list also fixes the code that is written.
        /// </summary>
        private void DictionaryItems()
        {

            // Each mode item gets its click handler here, so calling this method twice would
            // attach every handler a second time.
            _altimeterMode.Text = "Altimeter";
            _altimeterMode.Click += Altimeter_Click;
            _barometerMode.Text = "Barometer";
            _barometerMode.Click += Barometer_Click;
            _manometerMode.Text = "Manometer";
            _manometerMode.Click += Manometer_Click;

            _relativehumidity.Text = "Relative humidity";
            _relativehumidity.Click += RelativeHumidity_Click;
            _absolutehumidity.Text = "Absolute humidity";
            _absolutehumidity.Click += AbsoluteHumidity_Click;
            _dewpoint.Text = "Dew point";
            _dewpoint.Click += Dewpoint_Click;

            // The first three items go to the pressure plotter and the last three to the humidity
            // plotter; the plot-mode methods check the Checked state of these same item objects.
            objPressurePlotter.Plottermode.Visible = true;
            objPressurePlotter.Plottermode.Items.Add(_altimeterMode);
            objPressurePlotter.Plottermode.Items.Add(_barometerMode);
            objPressurePlotter.Plottermode.Items.Add(_manometerMode);
            objHumidityPlotter.Plottermode.Visible = true;
            objHumidityPlotter.Plottermode.Items.Add(_relativehumidity);
            objHumidityPlotter.Plottermode.Items.Add(_absolutehumidity);
            objHumidityPlotter.Plottermode.Items.Add(_dewpoint);

            // Clearing first keeps a repeated call from adding a second copy of each entry;
            // WriteCurrentPowerModeAgain later casts the selected item back to DictionaryEntry, so
            // only DictionaryEntry objects may go in this list.
            cmbMeasurementMode.Items.Clear();
            cmbMeasurementMode.Items.AddRange(new object[] {
                    new DictionaryEntry("Sleep", "0"),
                    new DictionaryEntry("Forced", "1"),
                    new DictionaryEntry("Parallel", "2"),
                    new DictionaryEntry("Sequential", "3")});
            // DisplayMember and ValueMember name the Key and Value properties of DictionaryEntry,
            // so the list shows "Forced" while its value is the string "1".
            cmbMeasurementMode.DisplayMember = "Key";
            cmbMeasurementMode.ValueMember = "Value";

            cmbOversamplingPressure.Items.Clear();
            // Index 0 is "Skipped"; UpdateCurrentValues and UpdateCurrentValuesBme68x test for
            // SelectedIndex 0 and then leave the pressure-derived values as they were.
            cmbOversamplingPressure.Items.AddRange(new object[] {
                    new DictionaryEntry("Skipped", "0"),
                    new DictionaryEntry("OS x 1", "1"),
                    new DictionaryEntry("OS x 2", "2"),
                    new DictionaryEntry("OS x 4", "3"),
                    new DictionaryEntry("OS x 8", "4"),
                    new DictionaryEntry("OS x 16", "5")});
            cmbOversamplingPressure.DisplayMember = "Key";
            cmbOversamplingPressure.ValueMember = "Value";

            cmbOversamplingHumidity.Items.Clear();
            cmbOversamplingHumidity.Items.AddRange(new object[] {
                    new DictionaryEntry("Skipped", "0"),
                    new DictionaryEntry("OS x 1", "1"),
                    new DictionaryEntry("OS x 2", "2"),
                    new DictionaryEntry("OS x 4", "3"),
                    new DictionaryEntry("OS x 8", "4"),
                    new DictionaryEntry("OS x 16", "5")});
            cmbOversamplingHumidity.DisplayMember = "Key";
            cmbOversamplingHumidity.ValueMember = "Value";

            cmbIIRFilterSetting.Items.Clear();
            // The shown text and the stored code differ here: picking "15" stores code "4", and
            // picking "127" stores code "7".
            cmbIIRFilterSetting.Items.AddRange(new object[] {
                    new DictionaryEntry("0", "0"),
                    new DictionaryEntry("1", "1"),
                    new DictionaryEntry("3", "2"),
                    new DictionaryEntry("7", "3"),
                    new DictionaryEntry("15", "4"),
                    new DictionaryEntry("31", "5"),
                    new DictionaryEntry("63", "6"),
                    new DictionaryEntry("127", "7"),
                    });
            cmbIIRFilterSetting.DisplayMember = "Key";
            cmbIIRFilterSetting.ValueMember = "Value";

            cmbODR.Items.Clear();
            // Nine entries with codes "0" to "8"; for example, "62.5 ms" stores code "4".
            cmbODR.Items.AddRange(new object[] {
                    new DictionaryEntry("No wake-up", "0"),
                    new DictionaryEntry("0.59 ms", "1"),
                    new DictionaryEntry("10 ms", "2"),
                    new DictionaryEntry("20 ms", "3"),
                    new DictionaryEntry("62.5 ms", "4"),
                    new DictionaryEntry("125 ms", "5"),
                    new DictionaryEntry("250 ms", "6"),
                    new DictionaryEntry("500 ms", "7"),
                    new DictionaryEntry("1000 ms", "8"),
                    });
            cmbODR.DisplayMember = "Key";
            cmbODR.ValueMember = "Value";

            cmbOverSamplingTemperature.Items.Clear();
            cmbOverSamplingTemperature.Items.AddRange(new object[] {
                    new DictionaryEntry("Skipped", "0"),
                    new DictionaryEntry("OS x 1", "1"),
                    new DictionaryEntry("OS x 2", "2"),
                    new DictionaryEntry("OS x 4", "3"),
                    new DictionaryEntry("OS x 8", "4"),
                    new DictionaryEntry("OS x 16", "5")});
            cmbOverSamplingTemperature.DisplayMember = "Key";
            cmbOverSamplingTemperature.ValueMember = "Value";
        }
        /// <summary>
        /// Reads the XML configuration file only on the first call, because the reader object is
        /// created just once and later calls find it set.
        /// </summary>
        private void InitXmlConfiguration()
        {
            if (ObjReadGasHumiditySensorConfig == null)
            {
                ObjReadGasHumiditySensorConfig = new XMLConfigLib.ReadGasHumiditySensorConfig(XMLFileName);
                XMLConfigData.GasHumidityConfiguredData gasSettings = ObjReadGasHumiditySensorConfig.GetGasSensorConfiguredData();
                // Each ?? keeps the current settings value when the file gives null for that
                // group, so a partial file replaces only the groups it holds.
                IAQSettings = gasSettings.GetGasAribitaryValue ?? IAQSettings;
                TemperatureSettings = gasSettings.GetTemperatureValue ?? TemperatureSettings;
                HumiditySettings = gasSettings.GetHumdityAirValue ?? HumiditySettings;
            }
        }
        /// <summary>
        /// Writes the single byte from the register-access panel to the chosen address and then
        /// refreshes the general settings so the other controls match what was written.
        /// </summary>
        private void ObjRegisterAccess_WriteButtonEvent()
        {
            // The casts from the numeric controls' decimal values to byte throw OverflowException
            // for values outside 0 to 255, so both controls must stay in that range.
            byte address = (byte)_objRegisterAccess.numAdressRegAccess.Value;
            byte value = (byte)_objRegisterAccess.numDataRegAccess.Value;
            registerAccessAddress = address;
            // The byte is widened to a ushort and converted by the utility, and the write call is
            // given a count of 1.
            byte[] ByteValues = VelviRex.Utility.ConvertWordArrayToByteArray(new ushort[] { Convert.ToUInt16(value) });
            writeRegs(address, 1, ByteValues);
            // Runs after the write so that settings shown elsewhere in the view are read again
            // from the device.
            UpdateGeneralSettingsAfterWrite();
        }
        /// <summary>
        /// Reads one register at the address from the panel and shows its first returned byte in
        /// the data field.
        /// </summary>
        private void ObjRegisterAccess_ReadButtonEvent()
        {
            registerAccessAddress = (byte)_objRegisterAccess.numAdressRegAccess.Value;
            CoinesRegisterData regData = readRegs(registerAccessAddress, 1);
            _objRegisterAccess.numDataRegAccess.Value = regData.RegisterData[0];
        }
        #region Plot Mode
        /// <summary>
        /// Marks that a header must be exported again, but only while streaming has been started;
        /// otherwise the flag is left unchanged.
        /// </summary>
        private void CheckForHeaderExport()
        {
            if (_startButtonClicked == true)
            {
                isHeaderExportNeeded = true;
            }
        }
        /// <summary>
        /// Sets up the pressure plotter for whichever of the altimeter, barometer or manometer
        /// items is checked: axis name, unit list, colour and selected unit, then the dial caption
        /// and a plotter reset. Each block is tested on its own, so if more than one item were
        /// checked the last one (manometer) would decide Mode; if none is checked, Mode becomes 0.
        /// </summary>
        private void PressurePlotterModeIndex()
        {
            // Index becomes Mode at the end: 0 for altimeter, 1 for barometer, 2 for manometer.
            Byte Index = 0;
            byte PressureIndex = 0;
            String axis = null;

            _pressureAxis = new List<string>();

            // ColorUpdateCheck chooses between applying colours configured for this mode's caption
            // and assigning the axis colour with index 0.
            if (_altimeterMode.Checked == true)
            {
                Index = 0;
                // SelectedIndex -1 casts to byte 255, which matches no case below, so the plotter
                // keeps its previous unit when the combo has no selection.
                PressureIndex = (byte)cmbAbsoluteAltitude.SelectedIndex;
                AssignNameToPanel(panPressurePlotter, "Altitude");
                pressureToolStripMenuItem.Text = "Altitude";
                axis = "Altitude - ";
                _pressureAxis.Clear();
                _pressureAxis.Add("Altimeter");
                objPressurePlotter.AxesNames(_pressureAxis);
                objPressurePlotter.Axisname = axis;
                objPressurePlotter.UnitNames(_altimeterUnits);
                if (objPressurePlotter.ColorUpdateCheck)
                {
                    objPressurePlotter.ConfigureAxesColor(_altimeterMode.Text);
                }
                else
                {
                    objPressurePlotter.AxisColor(_altimeterMode.Text, 0);
                }

                // The altimeter list has two units, so only indices 0 and 1 are handled; any other
                // index leaves the unit unchanged.
                switch (PressureIndex)
                {
                    case 0:
                        objPressurePlotter.SelectedUnit(_altimeterUnits[0]);
                        break;
                    case 1:
                        objPressurePlotter.SelectedUnit(_altimeterUnits[1]);
                        break;
                }
            }
            // Barometer and manometer share the three-entry _pressureBMUnits list, but each one
            // reads its index from its own unit combo box.
            if (_barometerMode.Checked == true)
            {
                Index = 1;
                PressureIndex = (byte)cmbSeaLevelPressure.SelectedIndex;
                AssignNameToPanel(panPressurePlotter, "Barometer");
                pressureToolStripMenuItem.Text = "Pressure";
                axis = "Pressure At Sea Level - ";
                _pressureAxis.Clear();
                _pressureAxis.Add("Barometer");
                objPressurePlotter.AxesNames(_pressureAxis);
                objPressurePlotter.Axisname = axis;
                objPressurePlotter.UnitNames(_pressureBMUnits);
                if (objPressurePlotter.ColorUpdateCheck)
                {
                    objPressurePlotter.ConfigureAxesColor(_barometerMode.Text);
                }
                else
                {
                    objPressurePlotter.AxisColor(_barometerMode.Text, 0);
                }

                switch (PressureIndex)
                {
                    case 0:
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[0]);
                        break;
                    case 1:
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[1]);
                        break;
                    case 2:
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[2]);
                        break;
                }
            }
            // Manometer plots absolute pressure; its unit follows cmbAbsolutePressure.
            if (_manometerMode.Checked == true)
            {
                Index = 2;
                PressureIndex = (byte)cmbAbsolutePressure.SelectedIndex;
                AssignNameToPanel(panPressurePlotter, "Manometer");
                pressureToolStripMenuItem.Text = "Pressure";
                axis = "Absolute Pressure - ";
                _pressureAxis.Clear();
                _pressureAxis.Add("Manometer");
                objPressurePlotter.AxesNames(_pressureAxis);
                objPressurePlotter.Axisname = axis;
                // Same unit list as the barometer, so indices 0 to 2 are the valid cases.
                objPressurePlotter.UnitNames(_pressureBMUnits);

                if (objPressurePlotter.ColorUpdateCheck)
                {
                    objPressurePlotter.ConfigureAxesColor(_manometerMode.Text);
                }
                else
                {
                    objPressurePlotter.AxisColor(_manometerMode.Text, 0);
                }

                switch (PressureIndex)
                {
                    case 0:
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[0]);
                        break;
                    case 1:
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[1]);
                        break;
                    case 2:
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[2]);
                        break;
                }
            }
            // Mode is read by the value-update methods: when it equals 1, sea-level pressure is
            // computed from each sample rather than from the reference pressure.
            Mode = Index;
            // The dial menu item and dial panel are labelled with the enum name for Mode, so the
            // Plottermode values must stay in the order 0, 1, 2 used above.
            Plottermode m = (Plottermode)Mode;
            dialToolStripMenuItem.Text = m.ToString();
            AssignNameToPanel(panDial,  m.ToString());
            UpdateAnalogDial();
            // Resetting after the axis and unit changes starts the plot again, so points in the
            // old mode are not mixed with the new one.
            objPressurePlotter.ResetPlotter(true);
        }
        /// <summary>
        /// Sets the humidity plotter to relative humidity, absolute humidity or dew point,
        /// recording the choice in HumidityPlotterMode, and then redraws right away from the last
        /// stored sample. As with pressure, each item is tested separately, so the last checked one
        /// wins; if none is checked, HumidityPlotterMode is left as it was.
        /// </summary>
        private void HumidityPlotterModeIndex()
        {
            String axis = null;

            _humidityAxis = new List<string>();

            // HumidityPlotterMode is 0, 1 or 2 in the same order as the items were added to the
            // dropdown.
            if (_relativehumidity.Checked == true)
            {
                HumidityPlotterMode = 0;
                humidityToolStripMenuItem.Text = "Relative humidity";
                AssignNameToPanel(panHumidityPlotter, "Relative humidity");
                axis = "Relative humidity - %";
                _humidityAxis.Clear();
                _humidityAxis.Add("Relative humidity");
                objHumidityPlotter.AxesNames(_humidityAxis);
                objHumidityPlotter.Axisname = axis;
                if (objHumidityPlotter.ColorUpdateCheck)
                {
                    objHumidityPlotter.ConfigureAxesColor(_relativehumidity.Text);
                }
                else
                {
                    // Without a colour update the axis colour is assigned by axis name with index
                    // 2, unlike the pressure plotter, which uses index 0.
                    objHumidityPlotter.AxisColor(_humidityAxis[0], 2);
                }

            }
            if (_absolutehumidity.Checked == true)
            {
                HumidityPlotterMode = 1;
                humidityToolStripMenuItem.Text = "Absolute humidity";
                AssignNameToPanel(panHumidityPlotter, "Absolute humidity");
                axis = "Absolute humidity - g/m³";
                _humidityAxis.Clear();
                _humidityAxis.Add("Absolute humidity");
                objHumidityPlotter.AxesNames(_humidityAxis);
                objHumidityPlotter.Axisname = axis;
                if (objHumidityPlotter.ColorUpdateCheck)
                {
                    objHumidityPlotter.ConfigureAxesColor(_absolutehumidity.Text);
                }
                else
                {
                    objHumidityPlotter.AxisColor(_humidityAxis[0], 2);
                }

            }
            if (_dewpoint.Checked == true)
            {
                HumidityPlotterMode = 2;
                humidityToolStripMenuItem.Text = "Dew point";
                AssignNameToPanel(panHumidityPlotter, "Dew point");
                axis = "Dew point - °C";
                _humidityAxis.Clear();
                _humidityAxis.Add("Dew point");
                objHumidityPlotter.AxesNames(_humidityAxis);
                objHumidityPlotter.Axisname = axis;
                if (objHumidityPlotter.ColorUpdateCheck)
                {
                    objHumidityPlotter.ConfigureAxesColor(_dewpoint.Text);
                }
                else
                {
                    objHumidityPlotter.AxisColor(_humidityAxis[0], 2);
                }

            }
            // The sensor name picks which stored sample and which redraw method is used: the exact
            // name "BME690" uses the 69x data, and every other name uses the 68x data.
            if (LorveZo.CBoard.SensorName == "BME690")
            {
                UpdateHumidityPlotter(globalData69x, null);       // Update here also to handle the situation when only plot mode is changed, but no new data was parsed/shown
            }
            else
            {
                UpdateHumidityPlotterBme68x(globalData68x, null);       // Update here also to handle the situation when only plot mode is changed, but no new data was parsed/shown
            }
        }
        #endregion
        #region Update Values
        /// <summary>
        /// Turns one 69x sample into the current pressure-derived values, temperature and gas
        /// resistance. A value group whose oversampling is set to "Skipped" (index 0) is not
        /// updated, so it keeps its last value.
        /// </summary>
        private void UpdateCurrentValues(Bme69xDataPB sensData)
        {

            // Sea-level pressure, altitude and absolute pressure are all derived from
            // sensData.Pressure, so all three stay frozen while pressure oversampling is skipped.
            if (cmbOversamplingPressure.SelectedIndex != 0)
            {
                // Outside barometer mode (Mode 1), sea-level pressure is just the reference
                // pressure converted to the selected unit, not a measured value.
                if (Mode != 1)
                {
                    currentSeaLevelPressure = objSensor.ObjBAPE680.GasStreaming.SeaLevelPressureUnitValue(Convert.ToSingle(referencePressureinhPa), SeaLevelPressureUnit);
                }
                else
                {
                    // This uses altitudeinMeter before the next line updates it, so the barometer
                    // result uses the altitude computed from the previous sample.
                    currentSeaLevelPressure = objSensor.ObjBAPE680.GasStreaming.GetSeaLevelPressureForSelectedUnit(sensData.Pressure, referencePressureinhPa, altitudeinMeter, SeaLevelPressureUnit);
                }
                // The altitude stored in altitudeinMeter is computed with unit argument 0, while
                // the next call uses the user-selected AltitudeUnit for the displayed value.
                altitudeinMeter = Convert.ToDouble(objSensor.ObjBAPE680.GasStreaming.GetAltitudeForSelectedUnit(sensData.Pressure, referencePressureinhPa, 0));
                currentAltitude = objSensor.ObjBAPE680.GasStreaming.GetAltitudeForSelectedUnit(sensData.Pressure, referencePressureinhPa, AltitudeUnit);
                currentAbsolutePressure = objSensor.ObjBAPE680.GasStreaming.GetAbsolutePressureForSelcetedUnit(sensData.Pressure, AbsolutePressureUnit);
            }

            if (cmbOverSamplingTemperature.SelectedIndex != 0)
            {
                currentTemperature = objSensor.ObjBAPE680.GasStreaming.GetTemperatureForSelectedUnit(sensData.Temperature, TemperatureUnit);
            }
            // Bits of Status: the bit with value 32 sets gasValid and the bit with value 16 sets
            // gasStability; for example, Status 48 sets both and Status 32 sets only gasValid.
            gasValid = (sensData.Status & 32u) != 0;
            gasStability = (sensData.Status & 16u) != 0;
            channelIndex = (int)sensData.GasIndex;
            // The gas resistance string changes only when both flags are set; otherwise the last
            // accepted value stays.
            if (gasValid && gasStability)
            {
                currentGasResistanceinOhms = sensData.GasResistance.ToString();
            }
        }
        /// <summary>
        /// Same derivation as UpdateCurrentValues for a 68x sample, with one difference in how gas
        /// resistance is accepted.
        /// </summary>
        private void UpdateCurrentValuesBme68x(Bme68xDataPB sensData)
        {
            if (cmbOversamplingPressure.SelectedIndex != 0)
            {
                if (Mode != 1)
                {
                    currentSeaLevelPressure = objSensor.ObjBAPE680.GasStreaming.SeaLevelPressureUnitValue(Convert.ToSingle(referencePressureinhPa), SeaLevelPressureUnit);
                }
                else
                {
                    currentSeaLevelPressure = objSensor.ObjBAPE680.GasStreaming.GetSeaLevelPressureForSelectedUnit(sensData.Pressure, referencePressureinhPa, altitudeinMeter, SeaLevelPressureUnit);
                }
                altitudeinMeter = Convert.ToDouble(objSensor.ObjBAPE680.GasStreaming.GetAltitudeForSelectedUnit(sensData.Pressure, referencePressureinhPa, 0));
                currentAltitude = objSensor.ObjBAPE680.GasStreaming.GetAltitudeForSelectedUnit(sensData.Pressure, referencePressureinhPa, AltitudeUnit);
                currentAbsolutePressure = objSensor.ObjBAPE680.GasStreaming.GetAbsolutePressureForSelcetedUnit(sensData.Pressure, AbsolutePressureUnit);
            }

            if (cmbOverSamplingTemperature.SelectedIndex != 0)
            {
                currentTemperature = objSensor.ObjBAPE680.GasStreaming.GetTemperatureForSelectedUnit(sensData.Temperature, TemperatureUnit);
            }
            gasValid = (sensData.Status & 32u) != 0;
            gasStability = (sensData.Status & 16u) != 0;
            channelIndex = (int)sensData.GasIndex;
            // On this path gas resistance is also taken only while chkRunGasRl is checked, in
            // addition to both status flags.
            if (chkRunGasRl.Checked && gasValid && gasStability)
            {
                currentGasResistanceinOhms = sensData.GasResistance.ToString();
            }
        }
        /// <summary>
        /// Works out relative humidity, absolute humidity and dew point for a 69x sample. The
        /// source of the data depends on _bsecMode: in that mode the values come from the buffer
        /// and its own sensor object; otherwise they come from the raw sample.
        /// </summary>
        private void UpdatCurrentHumidityValues(Bme69xDataPB sensData, SensorDatabuffer objDataBuffer = null)
        {
            // In BSEC mode sensData is not read at all; a null buffer means nothing is updated.
            if (_bsecMode)
            {
                // The raw and compensated groups have separate valid flags, so either one can be
                // updated without the other.
                if (objDataBuffer != null)
                {
                    if (objDataBuffer._humidityValid)
                    {
                        _currentRelativeHumidity = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetRelativeHumidity(objDataBuffer._humdityValue);
                        _currentAbsoluteHumidity = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity(objDataBuffer._humdityValue, objDataBuffer._temperatureValue);
                        _currentDewPoint = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetDewPoint(objDataBuffer._humdityValue, objDataBuffer._temperatureValue);
                    }

                    // Compensated values are set only on this BSEC path; the direct path never
                    // writes them.
                    if (objDataBuffer._compensatedHumidityValid)
                    {
                        _currentCompensatedRelativeHumidity = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetRelativeHumidity(objDataBuffer._compesatedHumidityValue);
                        _currentCompensatedAbsoluteHumidity = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity(objDataBuffer._compesatedHumidityValue, objDataBuffer._compesatedTemperatureValue);
                        _currentCompensatedDewPoint = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetDewPoint(objDataBuffer._compesatedHumidityValue, objDataBuffer._compesatedTemperatureValue);
                    }
                }
            }
            else
            {
                // Outside BSEC mode the three values need humidity oversampling not set to
                // "Skipped"; absolute humidity and dew point also use the sample's temperature.
                if (cmbOversamplingHumidity.SelectedIndex != 0)
                {
                    _currentRelativeHumidity = objSensor.ObjBAPE680.GasStreaming.GetRelativeHumidity(sensData.Humidity);
                    _currentAbsoluteHumidity = objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity(sensData.Humidity, sensData.Temperature);
                    _currentDewPoint = objSensor.ObjBAPE680.GasStreaming.GetDewPoint(sensData.Humidity, sensData.Temperature);
                }
            }
        }
        /// <summary>
        /// Same logic as UpdatCurrentHumidityValues, but it takes a 68x sample; it writes the same
        /// current-value fields.
        /// </summary>
        private void UpdatCurrentHumidityValuesBme68x(Bme68xDataPB sensData, SensorDatabuffer objDataBuffer = null)
        {
            if (_bsecMode)
            {
                if (objDataBuffer != null)
                {
                    if (objDataBuffer._humidityValid)
                    {
                        _currentRelativeHumidity = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetRelativeHumidity(objDataBuffer._humdityValue);
                        _currentAbsoluteHumidity = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity(objDataBuffer._humdityValue, objDataBuffer._temperatureValue);
                        _currentDewPoint = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetDewPoint(objDataBuffer._humdityValue, objDataBuffer._temperatureValue);
                    }

                    if (objDataBuffer._compensatedHumidityValid)
                    {
                        _currentCompensatedRelativeHumidity = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetRelativeHumidity(objDataBuffer._compesatedHumidityValue);
                        _currentCompensatedAbsoluteHumidity = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity(objDataBuffer._compesatedHumidityValue, objDataBuffer._compesatedTemperatureValue);
                        _currentCompensatedDewPoint = objDataBuffer.objSensor.ObjBAPE680.GasStreaming.GetDewPoint(objDataBuffer._compesatedHumidityValue, objDataBuffer._compesatedTemperatureValue);
                    }
                }
            }
            else
            {
                if (cmbOversamplingHumidity.SelectedIndex != 0)
                {
                    _currentRelativeHumidity = objSensor.ObjBAPE680.GasStreaming.GetRelativeHumidity(sensData.Humidity);
                    _currentAbsoluteHumidity = objSensor.ObjBAPE680.GasStreaming.GetAbsoluteHumidity(sensData.Humidity, sensData.Temperature);
                    _currentDewPoint = objSensor.ObjBAPE680.GasStreaming.GetDewPoint(sensData.Humidity, sensData.Temperature);
                }
            }
        }
        #endregion

        #region Update Combo-boxes after download
        /// <summary>
        /// Sets OperationMode from the selected measurement-mode entry by comparing its code with
        /// each SensorMode constant.
        /// </summary>
        private void WriteCurrentPowerModeAgain()
        {
            // The selected item is cast to DictionaryEntry, as DictionaryItems stored it, and its
            // string Value (for example "1" for Forced) is converted to a byte; with no selection
            // the index is -1 and reading the item throws.
            DictionaryEntry entry = (System.Collections.DictionaryEntry)cmbMeasurementMode.Items[cmbMeasurementMode.SelectedIndex];
            switch (Convert.ToByte(entry.Value))
            {
                case (byte)Bme6XyConstants.SensorMode.Sequential:
                    OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Sequential);
                    break;
                case (byte)Bme6XyConstants.SensorMode.Force:
                    OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Force);
                    break;
                case (byte)Bme6XyConstants.SensorMode.Parallel:
                    OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Parallel);
                    break;
                case (byte)Bme6XyConstants.SensorMode.Sleep:
                    OperationMode = Convert.ToByte(Bme6XyConstants.SensorMode.Sleep);
                    break;
                // A code that matches no SensorMode constant leaves OperationMode as it was.
                default:
                    break;
            }
        }


        #endregion

        #region TVOC & unscaled & CO2 Click
        /// <summary>
        /// Switches the extra BSEC plot to the TVOC output. The three data-bar handlers uncheck the
        /// other two items, so only one is checked at a time, and each one resets the plot and sets
        /// its own axis, unit, ranges and tooltips.
        /// </summary>
        private void TvocDataBarItem_Click(object sender, EventArgs e)
        {
            unscaledDataBarItem.Checked = false;
            co2DataBarItme.Checked = false;
            tvocDataBarItem.Checked = true;
            AssignNameToPanel(panBSECHiddenOutputPlotter, "Additional BSEC Output - TVOC Estimate");
            objHiddenBSECValuesPlotter.AxesNames(_tvocAxis);
            objHiddenBSECValuesPlotter.AxisColor(_tvocAxis[0], 1);
            objHiddenBSECValuesPlotter.SelectedUnit("TVOC - PPM");
            objHiddenBSECValuesPlotter.ResetPlotter(true);
            // The Y range is 0 to 50 for TVOC, against 0 to 500 for stationary IAQ and 0 to 1000
            // for CO2.
            objHiddenBSECValuesPlotter.SetYAxisRange(0d, 50d, 1);
            objPressurePlotter.EnableXAxistoTimeFormat = true;
            // The X range starts at the current time as an OLE Automation date and spans
            // _spanDuration, so the reset plot begins at the moment of the click.
            objHiddenBSECValuesPlotter.SetXAxisRange(DateTime.Now.ToOADate(), _spanDuration);
            _isBSECHiddenOutputGraphRequired = true;

            objHiddenBSECValuesPlotter.ResetBarITemtoolTip = "Resets the TVOC plotter to its initial configuration";
            objHiddenBSECValuesPlotter.ColorBarITemtoolTip = "To configure the color of TVOC data";
            objHiddenBSECValuesPlotter.AxesZoomBarITemtoolTip = "Zoom in / out the TVOC data to control the speed of plotting";
        }
        /// <summary>
        /// Switches the extra BSEC plot to the stationary IAQ output, using the 0 to 500 Y range.
        /// </summary>
        private void UnscaledIAQDataBarItem_Click(object sender, EventArgs e)
        {
            tvocDataBarItem.Checked = false;
            co2DataBarItme.Checked = false;
            unscaledDataBarItem.Checked = true;
            AssignNameToPanel(panBSECHiddenOutputPlotter, "Additional BSEC outputs - Stationary IAQ");
            objHiddenBSECValuesPlotter.AxesNames(_unscaledAxis);
            objHiddenBSECValuesPlotter.AxisColor(_unscaledAxis[0], 1);
            // This output has no unit, so an empty unit string is set.
            objHiddenBSECValuesPlotter.SelectedUnit(string.Empty);
            objHiddenBSECValuesPlotter.ResetPlotter(true);
            objHiddenBSECValuesPlotter.SetYAxisRange(0d, 500d, 1);
            objPressurePlotter.EnableXAxistoTimeFormat = true;
            objHiddenBSECValuesPlotter.SetXAxisRange(DateTime.Now.ToOADate(), _spanDuration);
            _isBSECHiddenOutputGraphRequired = true;

            objHiddenBSECValuesPlotter.ResetBarITemtoolTip = "Resets the stationary IAQ plotter to its initial configuration";
            objHiddenBSECValuesPlotter.ColorBarITemtoolTip = "To configure the color of stationary IAQ data";
            objHiddenBSECValuesPlotter.AxesZoomBarITemtoolTip = "Zoom in / out the stationary IAQ data to control the speed of plotting";
        }
        /// <summary>
        /// Switches the extra BSEC plot to the CO2 estimate with a Y range of 0 to 1000.
        /// </summary>
        private void Co2DataBarItem_Click(object sender, EventArgs e)
        {
            // Here unit, axis names and colour are set before the check states change, but the
            // plotter is still reset after all of them, as in the other two handlers.
            objHiddenBSECValuesPlotter.SelectedUnit("CO2 - PPM");
            objHiddenBSECValuesPlotter.AxesNames(_co2Axis);
            objHiddenBSECValuesPlotter.AxisColor(_co2Axis[0], 1);
            tvocDataBarItem.Checked = false;
            unscaledDataBarItem.Checked = false;
            co2DataBarItme.Checked = true;
            AssignNameToPanel(panBSECHiddenOutputPlotter, "Additional BSEC outputs - CO2 Estimate");
            objHiddenBSECValuesPlotter.ResetPlotter(true);
            objHiddenBSECValuesPlotter.SetYAxisRange(0d, 1000d, 1);
            objPressurePlotter.EnableXAxistoTimeFormat = true;
            objHiddenBSECValuesPlotter.SetXAxisRange(DateTime.Now.ToOADate(), _spanDuration);
            _isBSECHiddenOutputGraphRequired = true;

            objHiddenBSECValuesPlotter.ResetBarITemtoolTip = "Resets the CO2 plotter to its initial configuration";
            objHiddenBSECValuesPlotter.ColorBarITemtoolTip = "To configure the color of CO2 data";
            objHiddenBSECValuesPlotter.AxesZoomBarITemtoolTip = "Zoom in / out the CO2 data to control the speed of plotting";
        }
        #endregion



    }
}
