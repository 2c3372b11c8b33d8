/*
 * Handles the sensor view's control events and its incoming protocol replies. Unit and mode combos
 * store their choice in shared fields, then rebuild the pressure, temperature or humidity
 * plotter's axes and units, restarting streaming where a running stream must pick up a new
 * pressure unit. The register-access buttons send one read or write to the pressure or gas sensor
 * and set a pending flag. Protocol_MemoryMapUpdate clears that flag once the reply for the same
 * address arrives and shows the value. It also fills the memory map, its shadow and the
 * per-register controls, then signals the waiting events. Protocol_Controlsupdate and the property
 * and identification handlers copy board-reported settings into static settings objects or combo
 * selections.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BaseMasterView;
using PrilaVo;
using GarmeZo;
using DralaDor;
using BSTMVDLLInterface;
using XMLConfigLib;
using static BME280.BME280;

namespace BME280 {
    public partial class BME280 : BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin {

        #region Event Handlers
        /// <summary>
        /// Applies a newly selected sea-level pressure unit. The combo index is compared with the
        /// stored SeaLevelPressureUnit before that field is overwritten, so the plotter's unit list
        /// is rebuilt only when the unit really differs. The plotter and dial are touched only in
        /// Barometer mode, while values, general settings and header export are refreshed in every
        /// mode.
        /// </summary>
        private void cmbSeaLevelPressure_SelectedIndexChanged(object sender, EventArgs e) {
            // Despite its name this holds the combo's new index; the previous unit is the stored
            // field read on the next line.
            byte OldselectedUnit = (byte)cmbSeaLevelPressure.SelectedIndex;
            byte currentSelectedunit = SeaLevelPressureUnit;
            SeaLevelPressureUnit = (byte)cmbSeaLevelPressure.SelectedIndex;
            if (Mode == (byte)PressureMode.Barometer) {
                if (blStartButtonClicked) {
                    // While streaming, the stream is stopped, the thread blocks 250 ms and the
                    // stream is restarted, so later samples use the new unit.
                    HandleStreamingData(false, false);
                    // Join with a timeout on the current thread only blocks it for that time, here
                    // the thread that raised the combo event.
                    Thread.CurrentThread.Join(250);
                    HandleStreamingData(true, false);
                }
                UpdatePressurePlotter();
                UpdateAnalogDial();
                if (OldselectedUnit != currentSelectedunit) {
                    objPressurePlotter.UnitNames(_pressureBMUnits);
                    // hpa selects entry 0, mmHg entry 1 and any other value entry 2 of
                    // _pressureBMUnits.
                    if (SeaLevelPressureUnit == (byte)Pressureunit.hpa) {
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[0]);
                    } else if (SeaLevelPressureUnit == (byte)Pressureunit.mmHg) {
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[1]);
                    } else {
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[2]);
                    }
                }
            }
            // These run in every mode, so displayed values and export headers follow the new unit
            // even when the plotter shows altitude or absolute pressure.
            UpdateCurrentValues();
            UpdateGeneralSettings();
            CheckForHeaderExport();
        }
        /// <summary>
        /// Same flow as the sea-level handler, but for AbsolutePressureUnit, touching plotter and
        /// dial only in Manometer mode.
        /// </summary>
        private void cmbAbsolutePressure_SelectedIndexChanged(object sender, EventArgs e) {
            byte OldselectedUnit = (byte)cmbAbsolutePressure.SelectedIndex;
            byte currentSelectedunit = AbsolutePressureUnit;
            AbsolutePressureUnit = (byte)cmbAbsolutePressure.SelectedIndex;
            if (Mode == (byte)PressureMode.Manometer) {
                if (blStartButtonClicked) {
                    HandleStreamingData(false, false);
                    Thread.CurrentThread.Join(250);
                    HandleStreamingData(true, false);
                }
                UpdatePressurePlotter();
                UpdateAnalogDial();
                if (OldselectedUnit != currentSelectedunit) {
                    objPressurePlotter.UnitNames(_pressureBMUnits);
                    if (AbsolutePressureUnit == (byte)Pressureunit.hpa) {
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[0]);
                    } else if (AbsolutePressureUnit == (byte)Pressureunit.mmHg) {
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[1]);
                    } else {
                        objPressurePlotter.SelectedUnit(_pressureBMUnits[2]);
                    }
                }
            }
            UpdateCurrentValues();
            UpdateGeneralSettings();
            CheckForHeaderExport();
        }
        /// <summary>
        /// Stores the temperature unit and always rebuilds the temperature plotter's unit list.
        /// Values, settings and header export are refreshed only when the index differs from the
        /// previously stored unit.
        /// </summary>
        private void cmbAbsoluteTemperature_SelectedIndexChanged(object sender, EventArgs e) {
            byte OldselectedUnit = (byte)cmbAbsoluteTemperature.SelectedIndex;
            byte currentSelectedunit = TemperatureUnit;
            TemperatureUnit = (byte)cmbAbsoluteTemperature.SelectedIndex;
            UpdateTemperaturePlotter();
            objTemparaturePlotter.UnitNames(_temparatureUnits);
            if (OldselectedUnit != currentSelectedunit) {
                UpdateCurrentValues();
                UpdateGeneralSettings();
                CheckForHeaderExport();

            }
            // Celcius, Farenheit and Kelvin select entries 0, 1 and 2 of _temparatureUnits; any
            // other index leaves the plotter's selected unit as it was.
            switch (TemperatureUnit) {
                case (byte)Tempertureunit.Celcius:
                    objTemparaturePlotter.SelectedUnit(_temparatureUnits[0]);
                    break;
                case (byte)Tempertureunit.Farenheit:
                    objTemparaturePlotter.SelectedUnit(_temparatureUnits[1]);
                    break;
                case (byte)Tempertureunit.Kelvin:
                    objTemparaturePlotter.SelectedUnit(_temparatureUnits[2]);
                    break;
            }
        }
        /// <summary>
        /// Delegates to Oversamplingsettings.
        /// </summary>
        private void cmbOverSamplingSettings_SelectedIndexChanged(object sender, EventArgs e) {
            Oversamplingsettings();
        }
        /// <summary>
        /// SensorMode runs first so the default sampling rate is recomputed for the mode just
        /// applied.
        /// </summary>
        private void cmbPowerMode_SelectedIndexChanged(object sender, EventArgs e) {
            SensorMode();
            UpdateDefaultSamplingRate();
        }
        /// <summary>
        /// Switches the pressure plotter between altitude, sea-level pressure and absolute
        /// pressure. The enum name of the mode becomes the dial menu text and dial name. Each
        /// branch sets the axis label, unit list, axis color and selected unit from that mode's own
        /// unit combo, and plotter and dial are redrawn afterwards.
        /// </summary>
        private void cmbPlotterMode_SelectedIndexChanged(object sender, EventArgs e) {
            Mode = (byte)cmbPressurePlotterMode.SelectedIndex;
            PressureMode Mode1 = (PressureMode)Mode;
            dialToolStripMenuItem.Text = Mode1.ToString();
            byte SelectedPressureunit;
            string Dialname = null;
            // Create a new instance of _axes list
            _pressureAxis = new List<string> { };
            AssignNameToDial(panDial, Mode1.ToString());
            switch (Mode) {
                case (byte)PressureMode.Altimeter:
                    // Altitude takes its unit from the altitude combo: meter selects entry 0 and
                    // feet entry 1 of _altimeterUnits.
                    SelectedPressureunit = (byte)cmbAbsoluteAltitude.SelectedIndex;
                    AssignNameToDial(panPressurePlotter, "Altitude");
                    pressureToolStripMenuItem.Text = "Altitude";
                    Dialname = "Altitude - ";
                    _pressureAxis.Clear();
                    _pressureAxis.Add("Altimeter");
                    objPressurePlotter.AxesNames(_pressureAxis);
                    objPressurePlotter.Axisname = Dialname;
                    objPressurePlotter.UnitNames(_altimeterUnits);

                    // When the plotter reports ColorUpdateCheck, its configured color for the
                    // mode's text is applied; otherwise the axis falls back to red.
                    if (objPressurePlotter.ColorUpdateCheck)
                        objPressurePlotter.ConfigureAxesColor(cmbPressurePlotterMode.Text);
                    else
                        objPressurePlotter.AxisColor(cmbPressurePlotterMode.Text, (byte)RenviBex.Graphcolor.Red);
                    switch (SelectedPressureunit) {
                        case (byte)Altitudeunit.meter:
                            objPressurePlotter.SelectedUnit(_altimeterUnits[0]);
                            break;
                        case (byte)Altitudeunit.feet:
                            objPressurePlotter.SelectedUnit(_altimeterUnits[1]);
                            break;
                    }

                    break;
                case (byte)PressureMode.Barometer:
                    // Barometer takes its unit from the sea-level combo; hpa, mmHg and PSI select
                    // entries 0, 1 and 2 of _pressureBMUnits.
                    SelectedPressureunit = (byte)cmbSeaLevelPressure.SelectedIndex;
                    AssignNameToDial(panPressurePlotter, "Barometer");
                    pressureToolStripMenuItem.Text = "Pressure";
                    Dialname = "Pressure At Sea Level - ";
                    _pressureAxis.Clear();
                    _pressureAxis.Add("Barometer");
                    objPressurePlotter.AxesNames(_pressureAxis);
                    objPressurePlotter.Axisname = Dialname;
                    objPressurePlotter.UnitNames(_pressureBMUnits);
                    if (objPressurePlotter.ColorUpdateCheck)
                        objPressurePlotter.ConfigureAxesColor(cmbPressurePlotterMode.Text);
                    else
                        objPressurePlotter.AxisColor(cmbPressurePlotterMode.Text, (byte)RenviBex.Graphcolor.Red);
                    switch (SelectedPressureunit) {
                        case (byte)Pressureunit.hpa:
                            objPressurePlotter.SelectedUnit(_pressureBMUnits[0]);
                            break;
                        case (byte)Pressureunit.mmHg:
                            objPressurePlotter.SelectedUnit(_pressureBMUnits[1]);
                            break;
                        case (byte)Pressureunit.PSI:
                            objPressurePlotter.SelectedUnit(_pressureBMUnits[2]);
                            break;
                    }
                    break;
                case (byte)PressureMode.Manometer:
                    // Manometer takes its unit from the absolute-pressure combo, with the same
                    // index mapping as Barometer.
                    SelectedPressureunit = (byte)cmbAbsolutePressure.SelectedIndex;
                    AssignNameToDial(panPressurePlotter, "Manometer");
                    pressureToolStripMenuItem.Text = "Pressure";
                    Dialname = "Absolute Pressure - ";
                    _pressureAxis.Clear();
                    _pressureAxis.Add("Manometer");
                    objPressurePlotter.AxesNames(_pressureAxis);
                    objPressurePlotter.Axisname = Dialname;
                    objPressurePlotter.UnitNames(_pressureBMUnits);
                    if (objPressurePlotter.ColorUpdateCheck)
                        objPressurePlotter.ConfigureAxesColor(cmbPressurePlotterMode.Text);
                    else
                        objPressurePlotter.AxisColor(cmbPressurePlotterMode.Text, (byte)RenviBex.Graphcolor.Red);

                    switch (SelectedPressureunit) {
                        case (byte)Pressureunit.hpa:
                            objPressurePlotter.SelectedUnit(_pressureBMUnits[0]);
                            break;
                        case (byte)Pressureunit.mmHg:
                            objPressurePlotter.SelectedUnit(_pressureBMUnits[1]);
                            break;
                        case (byte)Pressureunit.PSI:
                            objPressurePlotter.SelectedUnit(_pressureBMUnits[2]);
                            break;
                    }
                    break;
            }
            // Redrawn only after the axis setup, so plotter and dial show the new mode's labels
            // and units.
            UpdatePressurePlotter();
            UpdateAnalogDial();
        }
        /// <summary>
        /// Reconfigures the humidity plotter for relative humidity, absolute humidity or dew point.
        /// Each axis title carries a fixed unit (%, g/m³ or °C), and the axis color is the
        /// configured one or green by default. An index outside these three modes leaves the axis
        /// list empty before UpdateHumidityPlotter runs.
        /// </summary>
        private void cmbHumidityPlotterMode_SelectedIndexChanged(object sender, EventArgs e) {
            HumidityPlotterMode = (byte)cmbHumidityPlotterMode.SelectedIndex;
            string Dailname = null;
            _humidityAxis = new List<string> { };
            switch (HumidityPlotterMode) {
                case (byte)Humiditymode.ReleativeHumidity:
                    humidityToolStripMenuItem.Text = "Relative humidity";
                    AssignNameToDial(panHumidityPlotter, "Relative humidity");
                    Dailname = "Relative humidity - %";
                    _humidityAxis.Clear();
                    _humidityAxis.Add("Relative humidity");
                    objHumidityPlotter.AxesNames(_humidityAxis);
                    objHumidityPlotter.Axisname = Dailname;
                    if (objHumidityPlotter.ColorUpdateCheck)
                        objHumidityPlotter.ConfigureAxesColor(cmbHumidityPlotterMode.Text);
                    else
                        objHumidityPlotter.AxisColor(_humidityAxis[0], (byte)RenviBex.Graphcolor.Green);
                    break;
                case (byte)Humiditymode.AbsoluteHumidity:
                    humidityToolStripMenuItem.Text = "Absolute humidity";
                    AssignNameToDial(panHumidityPlotter, "Absolute humidity");
                    Dailname = "Absolute humidity - g/m³";
                    _humidityAxis.Clear();
                    _humidityAxis.Add("Absolute humidity");
                    objHumidityPlotter.AxesNames(_humidityAxis);
                    objHumidityPlotter.Axisname = Dailname;
                    if (objHumidityPlotter.ColorUpdateCheck)
                        objHumidityPlotter.ConfigureAxesColor(cmbHumidityPlotterMode.Text);
                    else
                        objHumidityPlotter.AxisColor(_humidityAxis[0], (byte)RenviBex.Graphcolor.Green);
                    break;
                case (byte)Humiditymode.DewPoint:
                    humidityToolStripMenuItem.Text = "Dew point";
                    AssignNameToDial(panHumidityPlotter, "Dew point");
                    Dailname = "Dew point - °C";
                    _humidityAxis.Clear();
                    _humidityAxis.Add("Dew point");
                    objHumidityPlotter.AxesNames(_humidityAxis);
                    objHumidityPlotter.Axisname = Dailname;
                    if (objHumidityPlotter.ColorUpdateCheck)
                        objHumidityPlotter.ConfigureAxesColor(cmbHumidityPlotterMode.Text);
                    else
                        objHumidityPlotter.AxisColor(_humidityAxis[0], (byte)RenviBex.Graphcolor.Green);
                    break;
            }
            UpdateHumidityPlotter();
        }
        /// <summary>
        /// Writes one byte from the register-access controls, with both numeric values cast to
        /// byte. The pressure sensor receives it when its radio button is checked or the gas sensor
        /// is not enabled; otherwise the gas sensor does.
        /// </summary>
        private void btnWriteRegAcces_Click(object sender, EventArgs e) {
            byte byAddress = (byte)ObjRegisterAccess.numAdressRegAccess.Value;
            byte byData = (byte)ObjRegisterAccess.numDataRegAccess1.Value;
            if (rdbtnBME280.Checked || !BME680Enabled) {
                // Streaming is stopped only when it is running and 0xB6 goes to 0xE0; this handler
                // does not restart it.
                if ((byAddress == 0xE0) && (byData == 0xB6) && blStartButtonClicked) // Soft Reset Check
                    HandleStreamingData(false, false);
                // Marks the address as pending, so Protocol_MemoryMapUpdate copies the value read
                // back for it into the data control and then clears the flag.
                byRegisterAccessAddress = byAddress;
                blRegAccess = true;
                objSensor.OCAALD391.Write(byAddress, byData, EWriteRespone.WriteRead);
                // After any write to 0xE0 the memory map is reread with AllowIndexToUpdateAgain
                // set, and the flag stays set through the one-second block that follows.
                if (byAddress == 0xE0) {
                    objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = true;
                    ReadMemoryMapRegisters();
                    Thread.CurrentThread.Join(1000);
                    objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = false;
                }
            } else {
                byRegisterAccessAddress = byAddress;
                blRegAccess = true;
                objGasSensor.OCAALD791.Write(byAddress, byData, EWriteRespone.WriteRead);
            }
        }
        /// <summary>
        /// Requests a single register read after marking the address pending, so the reply fills
        /// the data control. The sensor is chosen by the same radio button and gas-sensor check as
        /// for writes.
        /// </summary>
        private void btnReadRegAcces_Click(object sender, EventArgs e) {
            byRegisterAccessAddress = (byte)ObjRegisterAccess.numAdressRegAccess.Value;
            blRegAccess = true;
            if (rdbtnBME280.Checked || !BME680Enabled)
                objSensor.OCAALD391.Read((byte)ObjRegisterAccess.numAdressRegAccess.Value);
            else
                objGasSensor.OCAALD791.Read((byte)ObjRegisterAccess.numAdressRegAccess.Value);
        }
        /// <summary>
        /// The custom rate box is editable only while the default sampling rate is not selected.
        /// </summary>
        private void rdbtnDefaultSamplingRate_CheckedChanged(object sender, EventArgs e) {
            if (rdbtnDefaultSamplingRate.Checked) {
                txtCustomSamplingRate.Enabled = false;
            } else {
                txtCustomSamplingRate.Enabled = true;
            }
        }
        /// <summary>
        /// Applies a board-reported setting chosen by byFeature. For the three IO cases usValues[1]
        /// is the pin index 0 to 8 and usValues[0] its state, any non-zero value meaning true;
        /// other indices are ignored. Interface cases take their enum value from usValues[1], and
        /// the axis map copies usValues[1..4]. Unlisted features do nothing.
        /// </summary>
        public void Protocol_Controlsupdate(byte byFeature, ushort[] usValues) {
            switch (byFeature) {
                case (byte)EEventID.ANALOG_SWITCH://for ASW parameter
                    // Example: usValues {1, 3} sets AswMultiIO3 true, {0, 3} clears it and {1, 9}
                    // changes nothing.
                    switch (usValues[1]) {
                        case 0: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO0 = false; } else { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO0 = true; } break;
                        case 1: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO1 = false; } else { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO1 = true; } break;
                        case 2: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO2 = false; } else { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO2 = true; } break;
                        case 3: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO3 = false; } else { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO3 = true; } break;
                        case 4: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO4 = false; } else { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO4 = true; } break;
                        case 5: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO5 = false; } else { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO5 = true; } break;
                        case 6: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO6 = false; } else { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO6 = true; } break;
                        case 7: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO7 = false; } else { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO7 = true; } break;
                        case 8: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO8 = false; } else { DralaDor.CSensorGeneralSettings.oAsw.AswMultiIO8 = true; } break;
                    }
                    break;
                //for GPIO/Multi IO Direction 
                case (byte)EEventID.IO_DIRECTION:
                    // Same value and index layout as the analog switch case, writing the IO
                    // direction flags.
                    switch (usValues[1]) {
                        case 0: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIODir.MultiIO0 = false; } else { DralaDor.CSensorGeneralSettings.oIODir.MultiIO0 = true; } break;
                        case 1: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIODir.MultiIO1 = false; } else { DralaDor.CSensorGeneralSettings.oIODir.MultiIO1 = true; } break;
                        case 2: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIODir.MultiIO2 = false; } else { DralaDor.CSensorGeneralSettings.oIODir.MultiIO2 = true; } break;
                        case 3: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIODir.MultiIO3 = false; } else { DralaDor.CSensorGeneralSettings.oIODir.MultiIO3 = true; } break;
                        case 4: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIODir.MultiIO4 = false; } else { DralaDor.CSensorGeneralSettings.oIODir.MultiIO4 = true; } break;
                        case 5: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIODir.MultiIO5 = false; } else { DralaDor.CSensorGeneralSettings.oIODir.MultiIO5 = true; } break;
                        case 6: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIODir.MultiIO6 = false; } else { DralaDor.CSensorGeneralSettings.oIODir.MultiIO6 = true; } break;
                        case 7: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIODir.MultiIO7 = false; } else { DralaDor.CSensorGeneralSettings.oIODir.MultiIO7 = true; } break;
                        case 8: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIODir.MultiIO8 = false; } else { DralaDor.CSensorGeneralSettings.oIODir.MultiIO8 = true; } break;
                    }
                    break;
                //for GPIO/Multi IO Pin Level
                case (byte)EEventID.IO_PIN:
                    // Same layout again, writing the IO pin level flags.
                    switch (usValues[1]) {
                        case 0: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO0 = false; } else { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO0 = true; } break;
                        case 1: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO1 = false; } else { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO1 = true; } break;
                        case 2: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO2 = false; } else { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO2 = true; } break;
                        case 3: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO3 = false; } else { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO3 = true; } break;
                        case 4: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO4 = false; } else { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO4 = true; } break;
                        case 5: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO5 = false; } else { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO5 = true; } break;
                        case 6: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO6 = false; } else { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO6 = true; } break;
                        case 7: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO7 = false; } else { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO7 = true; } break;
                        case 8: if (usValues[0] == 0) { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO8 = false; } else { DralaDor.CSensorGeneralSettings.oIOPin.MultiIO8 = true; } break;
                    }
                    break;
                //interface settings fr SPI3 START
                case (byte)EEventID.SPI_MODE:
                    DralaDor.CInterfaceSelection.SPIMODE = (ESPIMode)usValues[1];
                    break;
                case (byte)EEventID.SPI_LENGTH:
                    DralaDor.CInterfaceSelection.SPILength = (ESPILength)usValues[1];
                    break;
                case (byte)EEventID.SPI_SPEED:
                    DralaDor.CInterfaceSelection.SPISPEED = (ESPISpeed)usValues[1];
                    break;
                   //interface settings fr SPI3 END
                case (byte)EEventID.I2C_SPEED:
                    DralaDor.CInterfaceSelection.I2CSPEED = (EI2CSpeed)usValues[1];
                    break;
                // Sets all three SPI settings from one message: mode from usValues[1], length from
                // [2] and speed from [3].
                case (byte)EEventID.SPI_PARAMETERS:
                    DralaDor.CInterfaceSelection.SPIMODE = (ESPIMode)usValues[1];
                    DralaDor.CInterfaceSelection.SPILength = (ESPILength)usValues[2];
                    DralaDor.CInterfaceSelection.SPISPEED = (ESPISpeed)usValues[3];
                    break;
                // Each value is truncated to its low byte by the cast, e.g. 0x0102 is stored as
                // 0x02.
                case (byte)EEventID.GET_AXIS_MAP:
                    DralaDor.CSensorGeneralSettings.AX = (byte)usValues[1];
                    DralaDor.CSensorGeneralSettings.AY = (byte)usValues[2];
                    DralaDor.CSensorGeneralSettings.AZ = (byte)usValues[3];
                    DralaDor.CSensorGeneralSettings.AMUX = (byte)usValues[4];
                    break;
            }
        }
        /// <summary>
        /// Parses a register read reply. Byte 0 is the command type, byte 1 the module ID, byte 2
        /// the start register and byte 3 the byte count, and data begins at byte 6. Only read-block
        /// (0x16) and read-register (0x22) replies are parsed; pressure sensor replies update the
        /// memory map, shadow and register controls, and others go to ElseStatement. Transmission
        /// is re-enabled afterwards and signalResponse is set.
        /// </summary>
        private void Protocol_MemoryMapUpdate(byte[] byMemoryMap) {
            // Replies arriving during disposal are dropped before any control, flag or event is
            // touched.
            if (_isDisposing)
                return;
            byte byTypeCmd = byMemoryMap[0];
            byte byModID = byMemoryMap[1];
            // Without the gas sensor, addresses below 128 get their top bit set, e.g. 0x60 becomes
            // 0xE0; this changes the caller's array in place.
            if (!BME680Enabled)
                if (byMemoryMap[2] < 128) byMemoryMap[2] += 128;
            byte byRegAddress = byMemoryMap[2];
            byte byNoOfBytes = byMemoryMap[3];
            byte byStartingdata = 6;
            // Both transmit flags stay off for the whole parse and are switched back on after the
            // switch, on every path including unhandled command types.
            bTransmit = false; // transmith flase for data parsing
            objSensor.OCAALD391.PressureExtendedMMP.TransmitToBoard = false;
            switch (byTypeCmd) {
                case 0x16: //READ BLOCK (READ MULTIPLE REGISTER)
                case 0x22: //READ REGISTER (READ SINGLE REGISTER)
                    if (byModID == objSensor.OCAALD391.SensorID) {
                        // With CRC checking active, a 26-byte block restarts the collected bytes
                        // and a later 7-byte block is appended, after which the 33 collected bytes
                        // go to UpdateCRCValue. Neither block reaches the memory map.
                        if ((panCRC.CRCPressure) && (byNoOfBytes == 26)) // 26 is fixed data
                        {
                            crcMemvalue.Clear();
                            for (int i = 6; i < (byNoOfBytes + 6); i++) {
                                crcMemvalue.Add(byMemoryMap[i]);
                            }
                        } else if ((panCRC.CRCPressure) && (byNoOfBytes == 7)) {
                            for (int i = 6; i < (byNoOfBytes + 6); i++) {
                                crcMemvalue.Add(byMemoryMap[i]);
                            }
                            panCRC.UpdateCRCValue(crcMemvalue.ToArray());
                        } else {
                            // Walks every byte from offset 6 to the array end, not just
                            // byNoOfBytes, storing each at the current register.
                            // ProcessAndUpdateData returns the address plus one, so each byte
                            // lands on the next register.
                            for (byte index = byStartingdata; index < byMemoryMap.Length; index++) {
                                // The byte whose register equals the pending register-access
                                // address is shown in the access controls. The pending flag is
                                // then cleared, so later bytes cannot overwrite that display.
                                if (blRegAccess && (byRegAddress == byRegisterAccessAddress)) {
                                    ObjRegisterAccess.numAdressRegAccess.Value = byRegAddress;
                                    ObjRegisterAccess.numDataRegAccess1.Value = (decimal)byMemoryMap[index];
                                    blRegAccess = false;
                                }
                                objSensor.OCAALD391.PressureExtendedMMP[byRegAddress] = byMemoryMap[index];
                                (byRegAddress, byMemoryMap, index) = AddMemoryMapRegister(byRegAddress, byMemoryMap, index);
                                (byRegAddress, byStartingdata, byNoOfBytes, index, byMemoryMap) = ProcessAndUpdateData(byRegAddress, byStartingdata, byNoOfBytes, index, byMemoryMap);
                            }
                        }
                    } else {
                        // Replies carrying any other module ID go to ElseStatement.
                        ElseStatement(byRegAddress, byNoOfBytes, byStartingdata, byMemoryMap);
                    }
                    break;
                default:
                    break;
            }
            objSensor.OCAALD391.PressureExtendedMMP.TransmitToBoard = true;
            bTransmit = true;
            // Waiters on signalResponse are released for every reply that gets this far, including
            // ignored command types.
            signalResponse.Set();
            // Flags to change only polling rate after configuring over sampling settings.
            _pressureOverSamplingSettingsChanged = false;
            _humidityOverSamplingSettingsChanged = false;
            // ElseStatement sets _sendCommands for the first 12-byte block from 0x64; it is
            // consumed here, so ms_oGasValuesEvent fires once.
            if (_sendCommands) {
                _sendCommands = false;
                ms_oGasValuesEvent.Set();
            }
        }
        /// <summary>
        /// Per-byte follow-up of the memory map parse for the current register. It runs a pending
        /// forced-measurement decode, feeds the self test, updates the self-heating notes, mirrors
        /// the byte into the shadow map and returns the next register address. All other returned
        /// values come back unchanged.
        /// </summary>
        private (byte newRegAddress, byte newStartingData, byte newNoOfBytes, byte newIndex, byte[] updatedMemoryMap) ProcessAndUpdateData(byte byRegAddress, byte byStartingdata, byte byNoOfBytes, byte byindex, byte[] byMemoryMap) {
            // A forced measurement is decoded once, on the first byte of a reply that starts at
            // 0xF7 with 8 bytes. BitAssignment receives the whole frame with its start offset and
            // count, and the cleared flag makes the remaining bytes skip this step.
            if (bForceMeasure && byRegAddress == 0xF7 && byNoOfBytes == 8) {
                bForceMeasure = false;
                objSensor.OCAALD391.PressureExtendedStreaming.BitAssignment(byMemoryMap, byStartingdata, byNoOfBytes);
                UpdateCurrentValues();
                UpdatCurrentHumidityValues();
                UpdateGeneralSettings();
            }
            if (bapeSelfTest1.SelfTest) {
                bapeSelfTest1.UpdateSelfTestValues(byRegAddress, byStartingdata, byNoOfBytes, byMemoryMap);
            }
            // In Normal mode the notes are re-evaluated only for bytes of 0xF2, 0xF4 or 0xF5, and
            // shown when CalculatedPowerConsumption exceeds _typicalPowerConsumption. Any other
            // mode clears them.
            if (objSensor.OCAALD391.PressureExtendedMMP.Mode == CAALD391MMP.SensorMode.Normal) {
                if ((byRegAddress == 0xF2) || (byRegAddress == 0xF4) || (byRegAddress == 0xF5)) {
                    if (CalculatedPowerConsumption() > _typicalPowerConsumption) {
                        lblMessage.Text = "NOTE : Measured sensor temperature will be higher than the ambient temperature at the selected data rate";
                        lblMessage.ForeColor = Color.Black;
                        lblMessage1.Text = "NOTE : Measured relative humidity will be lower than the ambient relative humidity due to sensor self-heating";
                        lblMessage1.ForeColor = lblMessage.ForeColor;
                    } else {
                        lblMessage.Text = string.Empty;
                        lblMessage1.Text = string.Empty;
                    }
                }
            } else {
                lblMessage.Text = string.Empty;
                lblMessage1.Text = string.Empty;
            }
            // UpdateControl is held true only around the shadow write, the same bracketing
            // userControl_UpDownValueChanged uses.
            objSensor.OCAALD391.PressureExtendedMMPShadow.UpdateControl = true;
            objSensor.OCAALD391.PressureExtendedMMPShadow[byRegAddress] = byMemoryMap[byindex];
            objSensor.OCAALD391.PressureExtendedMMPShadow.UpdateControl = false;
            // This increment moves the caller's loop to the next register: a block starting at
            // 0xF2 fills 0xF2, 0xF3, 0xF4 and so on.
            byRegAddress++;
            // Outside Normal mode streaming start is disabled again for every byte parsed.
            if (objSensor.OCAALD391.PressureExtendedMMP.Mode != CAALD391MMP.SensorMode.Normal)
                DisableStartStreaming();
            return (byRegAddress, byStartingdata, byNoOfBytes, byindex, byMemoryMap);
        }
        /// <summary>
        /// Copies a received byte into the user control for its register. 0xD0 maps to slot 0 and
        /// 0xE0 to slot 1. 0xF2 to 0xF5 map to slots 2 to 5, and registers above 0xF6 skip one
        /// slot, e.g. 0xF7 to 6 and 0xFA to 9, while 0xF6 is only logged. 0xE8, other addresses
        /// under 0xF2 and empty slots are skipped, and all three inputs are returned unchanged.
        /// </summary>
        private (byte newRegAddress, byte[] newMemoryMap, byte newIndex) AddMemoryMapRegister(byte byRegAddress, byte[] byMemoryMap, byte byindex) {
            if (byRegAddress >= 0xD0 && byRegAddress != 0xE8) {
                switch (byRegAddress) {
                    case 0xD0:
                        if (usercontrolPressureArray[0] != null) {
                            usercontrolPressureArray[0].MemValue = byMemoryMap[byindex];
                        }
                        break;
                    case 0xE0:
                        if (usercontrolPressureArray[1] != null) {
                            usercontrolPressureArray[1].MemValue = byMemoryMap[byindex];
                        }
                        break;
                    case 0xF6:
                        VelviRex.BSTTraceLog.WriteLine("Wrong address recieved...!");
                        break;
                    default:
                        if (byRegAddress >= 0xF2) {
                            int index = (byRegAddress > 0xF6) ? byRegAddress - 1 - 0xF0 : byRegAddress - 0xF0;
                            var control = usercontrolPressureArray[index];
                            if (control != null) {
                                usercontrolPressureArray[index].MemValue = byMemoryMap[byindex];
                            }
                        }
                        break;
                }
            }
            return (byRegAddress, byMemoryMap, byindex);
        }
        /// <summary>
        /// Handles read replies from other modules, and only while the gas sensor is enabled. The
        /// first 12-byte block starting at 0x64 sets _sendCommands and _sendGasSettings, so
        /// Protocol_MemoryMapUpdate fires the gas values event only once. The loop then serves a
        /// pending register access.
        /// </summary>
        private void ElseStatement(byte byRegAddress, byte byNoOfBytes, byte byStartingdata, byte[] byMemoryMap) {
            if (BME680Enabled) {
                if (!_sendGasSettings) {
                    if (byRegAddress == 0x64 && byNoOfBytes == 12) {
                        _sendCommands = true;
                        _sendGasSettings = true;
                    }
                }
                // The address advances only after a capture, and the capture clears blRegAccess.
                // So at most one byte per reply is shown, and only when the block's start register
                // equals the requested address.
                for (byte iTemp = byStartingdata; iTemp < byMemoryMap.Length; iTemp++) {
                    if (blRegAccess && byRegAddress == byRegisterAccessAddress) {
                        ObjRegisterAccess.numAdressRegAccess.Value = byRegAddress;
                        ObjRegisterAccess.numDataRegAccess1.Value = (decimal)byMemoryMap[iTemp];
                        blRegAccess = false;
                        UpdateGasControlData(byRegAddress, byMemoryMap[iTemp]);
                        byRegAddress++;
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors values of registers 0x70 and 0x71 into CtrlGas0 and CtrlGas1 of the streaming
        /// object; other registers are ignored.
        /// </summary>
        private void UpdateGasControlData(byte regAddress, byte Data) {
            switch (regAddress) {
                case 0x70: objGasSensor.OCAALD791.GasSensorStreaming.CtrlGas0 = Data; break;
                case 0x71: objGasSensor.OCAALD791.GasSensorStreaming.CtrlGas1 = Data; break;
            }
        }
        /// <summary>
        /// Stores a value edited in a register user control into the shadow map, with UpdateControl
        /// raised only for that write.
        /// </summary>
        private void userControl_UpDownValueChanged(byte address, byte memValue) {
            objSensor.OCAALD391.PressureExtendedMMPShadow.UpdateControl = true;
            objSensor.OCAALD391.PressureExtendedMMPShadow[address] = memValue;
            objSensor.OCAALD391.PressureExtendedMMPShadow.UpdateControl = false;
        }
        /// <summary>
        /// Refreshes a register user control from the shadow map when a binary view update names
        /// its register. It uses the same register-to-slot mapping as AddMemoryMapRegister, e.g.
        /// 0xF5 refreshes slot 5 and 0xFC slot 11. 0xE8 reaches the default branch but is below
        /// 0xF2, so it is ignored here as well.
        /// </summary>
        private void CAALD391MMP_EvtBinaryViewUpdate(byte byindex) {
            if (byindex >= 0xD0) {
                switch (byindex) {
                    case 0xD0:
                        if (usercontrolPressureArray[0] != null) {
                            usercontrolPressureArray[0].MemValue = objSensor.OCAALD391.PressureExtendedMMPShadow[byindex];
                        }
                        break;
                    case 0xE0:
                        if (usercontrolPressureArray[1] != null) {
                            usercontrolPressureArray[1].MemValue = objSensor.OCAALD391.PressureExtendedMMPShadow[byindex];
                        }
                        break;
                    case 0xF6:
                        VelviRex.BSTTraceLog.WriteLine("Wrong address recieved...!");
                        break;
                    default:
                        if (byindex >= 0xF2) {
                            int index = (byindex > 0xF6) ? byindex - 1 - 0xF0 : byindex - 0xF0;
                            usercontrolPressureArray[index].MemValue = objSensor.OCAALD391.PressureExtendedMMPShadow[byindex];
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Selects the combo item whose DictionaryEntry value equals index when the sensor reports
        /// a property change; with no match the selection stays. Both "OSS" and "HumidityOSS"
        /// target the humidity oversampling combo, and unknown property names change nothing.
        /// </summary>
        private void CAALD391MMP_EvtPressureASICProperty(string prop, byte index) {
            if (prop == "Mode") {
                // Assigning SelectedItem raises the combo's SelectedIndexChanged event when the
                // index actually changes.
                foreach (System.Collections.DictionaryEntry item in cmbPowerMode.Items) {
                    if (Convert.ToByte(item.Value) == index) {
                        cmbPowerMode.SelectedItem = item;
                        break;
                    }
                }
            } else if (prop == "OSS") {
                foreach (System.Collections.DictionaryEntry item in cmbOversamplingHumidity.Items) {
                    if (Convert.ToByte(item.Value) == index) {
                        cmbOversamplingHumidity.SelectedItem = item;
                        break;
                    }
                }
            } else if (prop == "TempOSS") {
                foreach (System.Collections.DictionaryEntry item in cmbOverSamplingTemperature.Items) {
                    if (Convert.ToByte(item.Value) == index) {
                        cmbOverSamplingTemperature.SelectedItem = item;
                        break;
                    }
                }
            } else if (prop == "PressureOSS") {
                foreach (System.Collections.DictionaryEntry item in cmbOversamplingPressure.Items) {
                    if (Convert.ToByte(item.Value) == index) {
                        cmbOversamplingPressure.SelectedItem = item;
                        break;
                    }
                }
            } else if (prop == "Filter") {
                foreach (System.Collections.DictionaryEntry item in cmbIIRFilterSetting.Items) {
                    if (Convert.ToByte(item.Value) == index) {
                        cmbIIRFilterSetting.SelectedItem = item;
                        break;
                    }
                }
            } else if (prop == "HumidityOSS") {
                foreach (System.Collections.DictionaryEntry item in cmbOversamplingHumidity.Items) {
                    if (Convert.ToByte(item.Value) == index) {
                        cmbOversamplingHumidity.SelectedItem = item;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Builds m_strChipId from an identification reply of exactly 29 bytes. Bit 7 of byte 28
        /// gives the first character and bit 6 of byte 4 the second: byte 4 = 0x40 with byte 28 =
        /// 0x80 gives "11", and 0x40 with 0x00 gives "01". Only then is ms_oResetEvent set; replies
        /// of any other length release no waiter.
        /// </summary>
        private void Protocol_IdentificationRegisterUpdate(byte[] readValue) {
            if (readValue.Count() == 29) {
                long bmedatachip = (readValue[4] & 0b01000000) >> 6;
                long bmedatachip2 = (readValue[28] & 0b10000000) >> 7;
                m_strChipId = $"{bmedatachip2}{bmedatachip}";
                ms_oResetEvent.Set();
            }
        }
        /// <summary>
        /// Delegates to FilterSettings.
        /// </summary>
        private void cmbIIRFilterSetting_SelectedIndexChanged(object sender, EventArgs e) {
            FilterSettings();
        }
        #endregion


    }
}
